// Stand-in for Volo.Abp.EntityFrameworkCore.
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Microsoft.EntityFrameworkCore;
using Volo.Abp.EntityFrameworkCore;

namespace Volo.Abp.Domain.Repositories.EntityFrameworkCore;

public class EfCoreRepository<TDbContext, TEntity, TKey> : IRepository<TEntity, TKey>
    where TDbContext : IEfCoreDbContext
    where TEntity : class
{
    private readonly IDbContextProvider<TDbContext> _dbContextProvider;

    public EfCoreRepository(IDbContextProvider<TDbContext> dbContextProvider)
    {
        _dbContextProvider = dbContextProvider;
    }

    public virtual async Task<IQueryable<TEntity>> GetQueryableAsync()
    {
        return (await _dbContextProvider.GetDbContextAsync()).Set<TEntity>();
    }

    public virtual Task<IQueryable<TEntity>> WithDetailsAsync()
    {
        // Returns the bare set; ABP's adds the entity's configured default includes.
        return GetQueryableAsync();
    }

    public virtual async Task<TEntity> InsertAsync(TEntity entity)
    {
        // Saves at once: the stand-in has no unit of work.
        var dbContext = await _dbContextProvider.GetDbContextAsync();
        dbContext.Set<TEntity>().Add(entity);
        await dbContext.SaveChangesAsync();
        return entity;
    }

    public virtual async Task<List<TEntity>> GetListAsync(bool includeDetails = false)
    {
        return await (includeDetails ? await WithDetailsAsync() : await GetQueryableAsync()).ToListAsync();
    }
}
