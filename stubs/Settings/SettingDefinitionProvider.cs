// Stand-in for ABP's SettingDefinitionProvider (Volo.Abp.Settings, not served here).
namespace Volo.Abp.Settings;

/// <summary>
/// A module's setting definitions; every provider is run by the definition manager.
/// </summary>
public abstract class SettingDefinitionProvider
{
    public abstract void Define(ISettingDefinitionContext context);
}
