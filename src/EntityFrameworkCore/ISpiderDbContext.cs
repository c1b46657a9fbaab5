/*
 * Declares the data-access contract for the three spider entity sets, bound to the "Spider"
 * connection string so repositories depend on it.
 */
using Volo.Abp.Data;
using Volo.Abp.EntityFrameworkCore;
using QuaviNia.XTime.Spider.Spider;
using Microsoft.EntityFrameworkCore;

namespace QuaviNia.XTime.Spider.EntityFrameworkCore;

[ConnectionStringName("Spider")]
public interface ISpiderDbContext : IEfCoreDbContext
{
    DbSet<SourceSites> SourceSites { get; set; }
    DbSet<PreContents> PreContents { get; set; }
    DbSet<PreContentInfos> PreContentInfos { get; set; }
} 
