using Volo.Abp.Modularity;

namespace Zalvotia.Ics.Blend.Example;

/// <summary>
/// The example application's module: it loads the Blend module.
/// </summary>
[DependsOn(typeof(BlendDomainModule))]
public class BlendExampleModule : AbpModule
{
}
