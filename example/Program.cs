using System;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Localization;
using Volo.Abp;
using Volo.Abp.Settings;
using Zalvotia.Ics.Blend.Settings;
using Zalvotia.Ics.Blend.Example;
using static Zalvotia.Ics.SettingUi.Settings.SettingUiSettingDefinitionContextExtensions;

using var application = AbpApplicationFactory.Create<BlendExampleModule>();
application.Initialize();

Console.WriteLine("Modules loaded:");
foreach (var module in application.Modules)
{
    Console.WriteLine($"  {module.Type.FullName}");
}

var setting = application.ServiceProvider.GetRequiredService<ISettingDefinitionManager>()
    .Get(BlendSettings.ShowBlendRecordCement);
var localizerFactory = application.ServiceProvider.GetRequiredService<IStringLocalizerFactory>();
Console.WriteLine($"Setting {setting.Name}: default {setting.DefaultValue}, group {setting.Properties[GroupProperty]}, " +
    $"type {setting.Properties[TypeProperty]}, display name {setting.DisplayName!.Localize(localizerFactory)}");

application.Shutdown();
