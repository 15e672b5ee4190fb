using Volo.Abp.Modularity;

namespace Zalvotia.Ics.Blend;

/// <summary>
/// Blend 共享模块：the enums, the localization resource and the constants that other layers share.
/// </summary>
public class BlendDomainSharedModule : AbpModule
{
}
