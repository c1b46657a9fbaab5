using System;

namespace QuaviNia.XTime.Spider.Spider;

/// <summary>
/// Entity stored in the prefixed PreContents table.
/// </summary>
public class PreContents
{
    public Guid Id { get; set; }
}
