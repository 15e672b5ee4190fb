/*
 * Declares the ABP domain module, which loads the DDD domain, shared and setting UI modules first.
 */
using Zalvotia.Ics.SettingUi;
using Volo.Abp.Domain;
using Volo.Abp.Modularity;

namespace Zalvotia.Ics.Blend;

[DependsOn(
    typeof(AbpDddDomainModule),
    typeof(BlendDomainSharedModule)
)]
[DependsOn(typeof(SettingUiDomainModule))]
public class BlendDomainModule : AbpModule
{
}
