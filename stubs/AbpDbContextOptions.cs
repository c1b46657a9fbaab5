// Stand-in for Volo.Abp.EntityFrameworkCore.
using System;

namespace Volo.Abp.EntityFrameworkCore;

/// <summary>
/// Lets the host choose the database provider for the contexts.
/// </summary>
public class AbpDbContextOptions
{
    internal Action<AbpDbContextConfigurationContext> Configurer { get; private set; }

    public void Configure(Action<AbpDbContextConfigurationContext> action)
    {
        Configurer = action;
    }
}
