// Stand-in for Volo.Abp.Ddd.Domain.
using System.Collections.Generic;
using System.Threading.Tasks;

namespace Volo.Abp.Domain.Repositories;

public interface IRepository<TEntity, TKey>
    where TEntity : class
{
    /// <summary>
    /// ABP's also takes autoSave and a cancellation token.
    /// </summary>
    Task<TEntity> InsertAsync(TEntity entity);

    Task<List<TEntity>> GetListAsync(bool includeDetails = false);
}
