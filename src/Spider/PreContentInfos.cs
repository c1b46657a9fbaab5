using System;

namespace QuaviNia.XTime.Spider.Spider;

/// <summary>
/// Entity stored in the prefixed PreContentInfos table.
/// </summary>
public class PreContentInfos
{
    public Guid Id { get; set; }
}
