/*
 * Host module for the example: it loads the Spider EF Core module through DependsOn and, while
 * services are configured, sets the contexts to use SQLite on the connection string handed to each
 * of them.
 */
using Microsoft.EntityFrameworkCore;
using Volo.Abp.EntityFrameworkCore;
using Volo.Abp.Modularity;
using QuaviNia.XTime.Spider.EntityFrameworkCore;

namespace QuaviNia.XTime.Spider.Example;

/// <summary>
/// The example host: the Spider module on SQLite.
/// </summary>
[DependsOn(typeof(SpiderEntityFrameworkCoreModule))]
public class ExampleModule : AbpModule
{
    public override void ConfigureServices(ServiceConfigurationContext context)
    {
        Configure<AbpDbContextOptions>(options =>
        {
            options.Configure(c => c.DbContextOptions.UseSqlite(c.ConnectionString));
        });
    }
}
