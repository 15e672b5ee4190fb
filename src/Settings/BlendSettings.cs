/*
 * Holds setting-name constants; the cement flag's full name is "Ics.Blend.ShowBlendRecordCement".
 */
namespace Zalvotia.Ics.Blend.Settings;

public static class BlendSettings
{
    public const string GroupName = "Ics.Blend";

    /// <summary>
    /// 是否显示拌和记录水泥
    /// </summary>
    public const string ShowBlendRecordCement = GroupName + "." + "ShowBlendRecordCement";
}
