// Stand-in for Volo.Abp.EntityFrameworkCore.
using Microsoft.EntityFrameworkCore;

namespace Volo.Abp.EntityFrameworkCore;

public class AbpDbContextConfigurationContext
{
    public string ConnectionString { get; init; }

    public DbContextOptionsBuilder DbContextOptions { get; init; }
}
