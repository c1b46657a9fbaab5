/*
 * EF Core repository for PreContentInfos over ISpiderDbContext, plus an IncludeDetails extension
 * that WithDetailsAsync applies to the base query.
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

public static class PreContentInfosEfCoreQueryableExtensions
{
    /// <summary>
    /// Returns the queryable unchanged whether include is true or false; no navigation properties
    /// are loaded here.
    /// </summary>
    public static IQueryable<PreContentInfos> IncludeDetails(this IQueryable<PreContentInfos> queryable, bool include = true)
    {
        if (!include)
        {
            return queryable;
        }

        return queryable;
    }
}

public class PreContentInfosRepository : EfCoreRepository<ISpiderDbContext, PreContentInfos, Guid>, IPreContentInfosRepository
{
    public PreContentInfosRepository(IDbContextProvider<ISpiderDbContext> dbContextProvider)
        : base(dbContextProvider)
    {
    }

    /// <summary>
    /// Because IncludeDetails adds no Include calls, this yields the same query that
    /// GetQueryableAsync returns.
    /// </summary>
    public override async Task<IQueryable<PreContentInfos>> WithDetailsAsync()
    {
        return (await GetQueryableAsync()).IncludeDetails();
    }
}
