// Stand-in for ABP's SettingDefinition (Volo.Abp.Settings, not served here).
using System.Collections.Generic;
using Volo.Abp.Localization;

namespace Volo.Abp.Settings;

/// <summary>
/// A setting: its name, default value, texts, flags and free properties for other modules.
/// </summary>
public class SettingDefinition
{
    public string Name { get; }

    public string? DefaultValue { get; }

    public LocalizableString? DisplayName { get; }

    public LocalizableString? Description { get; }

    public bool IsVisibleToClients { get; }

    public bool IsInherited { get; }

    public bool IsEncrypted { get; }

    public Dictionary<string, object> Properties { get; } = new();

    public SettingDefinition(
        string name,
        string? defaultValue = null,
        LocalizableString? displayName = null,
        LocalizableString? description = null,
        bool isVisibleToClients = false,
        bool isInherited = true,
        bool isEncrypted = false)
    {
        Name = name;
        DefaultValue = defaultValue;
        // A null displayName stays null in this stub, where ABP's SettingDefinition uses a fixed
        // text of the setting name.
        DisplayName = displayName;
        Description = description;
        IsVisibleToClients = isVisibleToClients;
        IsInherited = isInherited;
        IsEncrypted = isEncrypted;
    }

    public SettingDefinition WithProperty(string key, object value)
    {
        Properties[key] = value;
        return this;
    }
}
