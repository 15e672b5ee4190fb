/*
 * Registers the ShowBlendRecordCement setting with a default of "True" as a checkbox in the
 * BlendGroup group of the setting UI.
 */
using Zalvotia.Ics.Blend.Localization;
using Zalvotia.Ics.SettingUi.Settings;
using Volo.Abp.Localization;
using Volo.Abp.Settings;

namespace Zalvotia.Ics.Blend.Settings;

public class BlendSettingDefinitionProvider : SettingDefinitionProvider
{
    public override void Define(ISettingDefinitionContext context)
    {
        // The trailing flags make the value visible to clients, inherited through the provider
        // chain, and stored unencrypted.
        context.AddCheckboxSettingDefinition("BlendGroup",
            new SettingDefinition(BlendSettings.ShowBlendRecordCement, true.ToString(), L("Setting:ShowBlendRecordCement"), L("Setting:ShowBlendRecordCementDescription"), true, true, false));
    }
    private static LocalizableString L(string name)
    {
        return LocalizableString.Create<BlendResource>(name);
    }
}
