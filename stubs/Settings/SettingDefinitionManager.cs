// Stand-in for ABP's SettingDefinitionManager (Volo.Abp.Settings, not served here).
using System;
using System.Collections.Generic;
using Volo.Abp.DependencyInjection;

namespace Volo.Abp.Settings;

/// <summary>
/// Runs every registered provider once, at the first request, and keeps their definitions by name.
/// </summary>
public class SettingDefinitionManager : ISettingDefinitionManager, ISingletonDependency
{
    private readonly Lazy<Dictionary<string, SettingDefinition>> _definitions;

    public SettingDefinitionManager(IEnumerable<ISettingDefinitionProvider> providers)
    {
        _definitions = new Lazy<Dictionary<string, SettingDefinition>>(() =>
        {
            var context = new SettingDefinitionContext();
            foreach (var provider in providers)
            {
                provider.Define(context);
            }
            return context.Settings;
        });
    }

    public SettingDefinition Get(string name)
    {
        return _definitions.Value.TryGetValue(name, out var definition)
            ? definition
            : throw new AbpException("Undefined setting: " + name);
    }
}
