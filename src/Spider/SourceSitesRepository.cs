/*
 * EF Core repository for SourceSites over ISpiderDbContext, with an IncludeDetails extension that
 * WithDetailsAsync applies to the base query.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using Microsoft.EntityFrameworkCore;
using Volo.Abp.Domain.Repositories;
using Volo.Abp.Domain.Repositories.EntityFrameworkCore;
using Volo.Abp.EntityFrameworkCore;
using QuaviNia.XTime.Spider;
using QuaviNia.XTime.Spider.EntityFrameworkCore;
namespace QuaviNia.XTime.Spider.Spider;

public static class SourceSitesEfCoreQueryableExtensions
{
    /// <summary>
    /// Both branches return the incoming queryable as is, so include has no effect on the result.
    /// </summary>
    public static IQueryable<SourceSites> IncludeDetails(this IQueryable<SourceSites> queryable, bool include = true)
    {
        if (!include)
        {
            return queryable;
        }

        return queryable;
    }
}

public class SourceSitesRepository : EfCoreRepository<ISpiderDbContext, SourceSites, Guid>, ISourceSitesRepository
{
    public SourceSitesRepository(IDbContextProvider<ISpiderDbContext> dbContextProvider)
        : base(dbContextProvider)
    {
    }

    /// <summary>
    /// Since IncludeDetails leaves the query untouched, this gives the same query as
    /// GetQueryableAsync.
    /// </summary>
    public override async Task<IQueryable<SourceSites>> WithDetailsAsync()
    {
        return (await GetQueryableAsync()).IncludeDetails();
    }
}
