/*
 * Checks the cement display setting as the definition manager returns it. The test covers its
 * name, default value and flags, the group and checkbox marks that AddCheckboxSettingDefinition
 * adds, and its localized display name and description.
 */
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Localization;
using Volo.Abp;
using Volo.Abp.Settings;
using Xunit;
using Zalvotia.Ics.Blend.Settings;
using Zalvotia.Ics.SettingUi.Settings;

namespace Zalvotia.Ics.Blend;

public class BlendSettingTests
{
    [Fact]
    public void Cement_setting_is_defined_as_a_checkbox_of_the_blend_group_with_its_texts()
    {
        // Each test builds its own application. The definition manager runs the setting providers
        // on its first Get.
        using var application = AbpApplicationFactory.Create<BlendTestModule>();
        application.Initialize();

        var setting = application.ServiceProvider.GetRequiredService<ISettingDefinitionManager>()
            .Get(BlendSettings.ShowBlendRecordCement);
        var localizerFactory = application.ServiceProvider.GetRequiredService<IStringLocalizerFactory>();

        Assert.Equal("Ics.Blend.ShowBlendRecordCement", setting.Name);
        // The default is the string "True", not a bool, since setting defaults are strings.
        Assert.Equal("True", setting.DefaultValue);
        Assert.True(setting.IsVisibleToClients);
        Assert.True(setting.IsInherited);
        Assert.False(setting.IsEncrypted);
        // The group is the name passed to AddCheckboxSettingDefinition, and the type is the
        // checkbox mark it always adds.
        Assert.Equal("BlendGroup", setting.Properties[SettingUiSettingDefinitionContextExtensions.GroupProperty]);
        Assert.Equal(SettingUiSettingDefinitionContextExtensions.CheckboxType,
            setting.Properties[SettingUiSettingDefinitionContextExtensions.TypeProperty]);
        // The texts come from BlendResource through the localizer factory, so the test passes only
        // if the culture it runs under resolves to these texts.
        Assert.Equal("是否显示拌和记录水泥", setting.DisplayName!.Localize(localizerFactory).Value);
        Assert.Equal("开启后拌和记录显示所用水泥，关闭后不显示", setting.Description!.Localize(localizerFactory).Value);
    }
}
