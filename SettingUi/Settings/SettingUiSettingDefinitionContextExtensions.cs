using Volo.Abp.Settings;

namespace Zalvotia.Ics.SettingUi.Settings;

/// <summary>
/// Adds setting definitions with the marks that the settings page reads.
/// </summary>
public static class SettingUiSettingDefinitionContextExtensions
{
    /// <summary>
    /// 设置所属分组
    /// </summary>
    public const string GroupProperty = "Group";

    /// <summary>
    /// 设置的控件类型
    /// </summary>
    public const string TypeProperty = "Type";

    /// <summary>
    /// 复选框
    /// </summary>
    public const string CheckboxType = "checkbox";

    /// <summary>
    /// 添加复选框设置：the definition is shown as a checkbox in the page of <paramref name="groupName"/>.
    /// </summary>
    public static void AddCheckboxSettingDefinition(this ISettingDefinitionContext context, string groupName, SettingDefinition definition)
    {
        context.Add(definition
            .WithProperty(GroupProperty, groupName)
            .WithProperty(TypeProperty, CheckboxType));
    }
}
