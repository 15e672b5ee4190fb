using Volo.Abp.Domain;
using Volo.Abp.Modularity;

namespace Zalvotia.Ics.SettingUi;

/// <summary>
/// 设置界面模块：marks setting definitions so that a settings page can place them.
/// </summary>
[DependsOn(typeof(AbpDddDomainModule))]
public class SettingUiDomainModule : AbpModule
{
}
