// Stand-in for Volo.Abp.EntityFrameworkCore.
using Microsoft.Extensions.DependencyInjection;

namespace Volo.Abp.EntityFrameworkCore;

/// <summary>
/// Registers a context's custom repositories in place of the defaults.
/// </summary>
public class AbpDbContextRegistrationOptions
{
    private readonly IServiceCollection _services;

    public AbpDbContextRegistrationOptions(IServiceCollection services)
    {
        _services = services;
    }

    public void AddRepository<TEntity, TRepository>()
    {
        foreach (var type in typeof(TRepository).GetInterfaces())
        {
            _services.AddTransient(type, typeof(TRepository));
        }
    }
}
