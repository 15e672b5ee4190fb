// Stand-in for ABP's ISettingDefinitionContext (Volo.Abp.Settings, not served here).
namespace Volo.Abp.Settings;

/// <summary>
/// What a provider adds its setting definitions to.
/// </summary>
public interface ISettingDefinitionContext
{
    void Add(params SettingDefinition[] definitions);
}
