// Stand-in for Volo.Abp.EntityFrameworkCore.
using Microsoft.EntityFrameworkCore;

namespace Volo.Abp.EntityFrameworkCore;

/// <summary>
/// Adds nothing to DbContext; ABP's also applies auditing and data filters.
/// </summary>
public abstract class AbpDbContext<TDbContext> : DbContext, IEfCoreDbContext
    where TDbContext : DbContext
{
    protected AbpDbContext(DbContextOptions<TDbContext> options)
        : base(options)
    {
    }
}
