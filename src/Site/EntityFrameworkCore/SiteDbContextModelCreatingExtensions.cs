using Microsoft.EntityFrameworkCore;
using Volo.Abp;

namespace QuaviNia.XTime.Site.EntityFrameworkCore;

public static class SiteDbContextModelCreatingExtensions
{
    /// <summary>
    /// Maps the Site model into the calling context; the Site module has no entities yet.
    /// </summary>
    public static void ConfigureSite(
        this ModelBuilder builder)
    {
        Check.NotNull(builder, nameof(builder));
    }
}
