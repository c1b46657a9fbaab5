/*
 * EF Core context implementing ISpiderDbContext; one model on the "Spider" connection holds both
 * the spider tables and the Site module's entities.
 */
using Microsoft.EntityFrameworkCore;
using Volo.Abp.Data;
using Volo.Abp.EntityFrameworkCore;
using QuaviNia.XTime.Site.EntityFrameworkCore;
using QuaviNia.XTime.Spider.Spider;

namespace QuaviNia.XTime.Spider.EntityFrameworkCore;

[ConnectionStringName("Spider")]
public class SpiderDbContext : AbpDbContext<SpiderDbContext>, ISpiderDbContext
{
    public DbSet<SourceSites> SourceSites { get; set; }
    public DbSet<PreContents> PreContents { get; set; }
    public DbSet<PreContentInfos> PreContentInfos { get; set; }
    public SpiderDbContext(DbContextOptions<SpiderDbContext> options)
        : base(options)
    {

    }

    protected override void OnModelCreating(ModelBuilder builder)
    {
        // The base call runs first so ABP's own model setup is in place before the spider and site
        // mappings are added.
        base.OnModelCreating(builder);

        builder.ConfigureSpider();
        builder.ConfigureSite();
    }
}
