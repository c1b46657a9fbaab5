using Microsoft.EntityFrameworkCore;
using Volo.Abp;
using Volo.Abp.EntityFrameworkCore.Modeling;
using QuaviNia.XTime.Spider.Spider;

namespace QuaviNia.XTime.Spider.EntityFrameworkCore;

public static class SpiderDbContextModelCreatingExtensions
{
    /// <summary>
    /// Shared by every context that hosts these entities, so table names and schema stay identical.
    /// </summary>
    public static void ConfigureSpider(
        this ModelBuilder builder)
    {
        // Fails fast on a null builder before any entity is configured.
        Check.NotNull(builder, nameof(builder));
        builder.Entity<SourceSites>(b =>
        {
            //Configure the main table
            b.ToTable(SpiderDbProperties.DbTablePrefix + "SourceSites", SpiderDbProperties.DbSchema, table =>
            {
                //Add a comment to the table
                table.HasComment("源站点");
            });
            
            //Set the primary key
            b.HasKey(e => e.Id);

            //Apply the ABP conventions
            b.ConfigureByConvention();
        });
        
        // No explicit key here; ConfigureByConvention and EF conventions supply it.
        builder.Entity<PreContents>(b =>
        {
            //Configure the main table
            b.ToTable(SpiderDbProperties.DbTablePrefix + "PreContents", SpiderDbProperties.DbSchema);

            //Apply the ABP conventions
            b.ConfigureByConvention();
        });
        
        // Table name is prefix plus entity name, so changing DbTablePrefix renames all three
        // tables and needs a migration.
        builder.Entity<PreContentInfos>(b =>
        {
            //Configure the main table
            b.ToTable(SpiderDbProperties.DbTablePrefix + "PreContentInfos", SpiderDbProperties.DbSchema);

            //Apply the ABP conventions
            b.ConfigureByConvention();
        });
    }
}
