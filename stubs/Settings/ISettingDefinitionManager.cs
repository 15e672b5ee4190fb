// Stand-in for ABP's ISettingDefinitionManager (Volo.Abp.Settings, not served here).
namespace Volo.Abp.Settings;

/// <summary>
/// The setting definitions of the running application, by name.
/// </summary>
public interface ISettingDefinitionManager
{
    SettingDefinition Get(string name);
}
