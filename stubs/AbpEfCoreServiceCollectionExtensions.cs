// Stand-in for Volo.Abp.EntityFrameworkCore.
using System;
using System.Linq;
using System.Reflection;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.Options;
using Volo.Abp.Data;
using Volo.Abp.EntityFrameworkCore;

namespace Microsoft.Extensions.DependencyInjection;

public static class AbpEfCoreServiceCollectionExtensions
{
    /// <summary>
    /// Registers the context on the connection string that its [ConnectionStringName] names, and the
    /// same scoped instance for each of its context interfaces.
    /// </summary>
    public static void AddAbpDbContext<TDbContext>(
        this IServiceCollection services,
        Action<AbpDbContextRegistrationOptions> optionsBuilder)
        where TDbContext : AbpDbContext<TDbContext>
    {
        optionsBuilder(new AbpDbContextRegistrationOptions(services));
        // Without [ConnectionStringName] this stub throws; ABP uses the type's full name instead.
        var name = typeof(TDbContext).GetCustomAttribute<ConnectionStringNameAttribute>().Name;
        services.AddDbContext<TDbContext>((serviceProvider, builder) =>
            serviceProvider.GetRequiredService<IOptions<AbpDbContextOptions>>().Value.Configurer(new AbpDbContextConfigurationContext
            {
                ConnectionString = serviceProvider.GetRequiredService<IConfiguration>().GetConnectionString(name),
                DbContextOptions = builder
            }));
        foreach (var type in typeof(TDbContext).GetInterfaces().Where(typeof(IEfCoreDbContext).IsAssignableFrom))
        {
            services.AddScoped(type, serviceProvider => serviceProvider.GetRequiredService<TDbContext>());
        }
    }
}
