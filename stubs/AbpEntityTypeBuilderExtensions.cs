// Stand-in for Volo.Abp.EntityFrameworkCore.
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace Volo.Abp.EntityFrameworkCore.Modeling;

public static class AbpEntityTypeBuilderExtensions
{
    /// <summary>
    /// ABP's conventions map only its base-class properties, which these entities do not have.
    /// </summary>
    public static void ConfigureByConvention(this EntityTypeBuilder builder)
    {
    }
}
