namespace QuaviNia.XTime.Spider;

/// <summary>
/// Table prefix and schema of the module's tables.
/// </summary>
public static class SpiderDbProperties
{
    public static string DbTablePrefix { get; set; } = "Spider";

    public static string DbSchema { get; set; } = null;
}
