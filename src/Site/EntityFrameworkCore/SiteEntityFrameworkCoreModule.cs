using Volo.Abp.Modularity;

namespace QuaviNia.XTime.Site.EntityFrameworkCore;

/// <summary>
/// EF Core layer of the Site module, loaded before the Spider one.
/// </summary>
public class SiteEntityFrameworkCoreModule : AbpModule
{
}
