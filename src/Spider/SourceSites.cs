using System;

namespace QuaviNia.XTime.Spider.Spider;

/// <summary>
/// Entity stored in the prefixed SourceSites table.
/// </summary>
public class SourceSites
{
    public Guid Id { get; set; }
}
