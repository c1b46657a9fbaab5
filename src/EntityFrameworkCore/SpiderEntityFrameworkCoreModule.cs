/*
 * ABP module that registers SpiderDbContext with dependency injection; its DependsOn list makes
 * the domain, EF Core and Site EF Core modules load first.
 */
using Microsoft.Extensions.DependencyInjection;
using Volo.Abp.Modularity;
using Volo.Abp.EntityFrameworkCore;
using QuaviNia.XTime.Site.EntityFrameworkCore;
using QuaviNia.XTime.Spider.Spider;

namespace QuaviNia.XTime.Spider.EntityFrameworkCore;

[DependsOn(
    typeof(SpiderDomainModule),
    typeof(AbpEntityFrameworkCoreModule),
    typeof(SiteEntityFrameworkCoreModule)
)]
public class SpiderEntityFrameworkCoreModule : AbpModule
{
    public override void ConfigureServices(ServiceConfigurationContext context)
    {
        context.Services.AddAbpDbContext<SpiderDbContext>(options =>
        {
            // Each AddRepository binds an entity to its custom repository class, so requests for
            // that entity's repository resolve to these types.
            options.AddRepository<SourceSites, SourceSitesRepository>();
            options.AddRepository<PreContents, PreContentsRepository>();
            options.AddRepository<PreContentInfos, PreContentInfosRepository>();
        });
    }
}
