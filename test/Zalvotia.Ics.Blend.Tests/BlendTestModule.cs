using Volo.Abp.Modularity;

namespace Zalvotia.Ics.Blend;

/// <summary>
/// The tests' application module: it loads the Blend module as an application would.
/// </summary>
[DependsOn(typeof(BlendDomainModule))]
public class BlendTestModule : AbpModule
{
}
