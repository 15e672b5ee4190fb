// Stand-in for ABP's SettingDefinitionProvider (Volo.Abp.Settings, not served here).
using Volo.Abp.DependencyInjection;

namespace Volo.Abp.Settings;

/// <summary>
/// A module's setting definitions; ABP core registers each provider, and the definition manager runs them all.
/// </summary>
public abstract class SettingDefinitionProvider : ISettingDefinitionProvider, ITransientDependency
{
    public abstract void Define(ISettingDefinitionContext context);
}
