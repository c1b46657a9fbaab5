using System;

namespace QuaviNia.XTime.Spider.Spider;

/// <summary>
/// Entity stored in the SourceSites table.
/// </summary>
public class SourceSites
{
    public Guid Id { get; set; }
}
