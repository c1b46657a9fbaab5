using Volo.Abp.Modularity;

namespace QuaviNia.XTime.Spider;

/// <summary>
/// The module's domain layer.
/// </summary>
public class SpiderDomainModule : AbpModule
{
}
