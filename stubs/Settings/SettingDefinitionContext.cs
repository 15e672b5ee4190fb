// Stand-in for ABP's SettingDefinitionContext (Volo.Abp.Settings, not served here).
using System.Collections.Generic;

namespace Volo.Abp.Settings;

/// <summary>
/// Collects the definitions that the providers add; a later one of the same name replaces the earlier.
/// </summary>
public class SettingDefinitionContext : ISettingDefinitionContext
{
    public Dictionary<string, SettingDefinition> Settings { get; } = new();

    public void Add(params SettingDefinition[] definitions)
    {
        foreach (var definition in definitions)
        {
            Settings[definition.Name] = definition;
        }
    }
}
