// Stand-in for ABP's ISettingDefinitionProvider (Volo.Abp.Settings, not served here).
namespace Volo.Abp.Settings;

/// <summary>
/// The service under which ABP core's conventional registration exposes every setting definition provider.
/// </summary>
public interface ISettingDefinitionProvider
{
    void Define(ISettingDefinitionContext context);
}
