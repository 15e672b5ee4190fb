namespace Zalvotia.Ics.Blend.Enums;

/// <summary>
/// 拌和记录状态
/// </summary>
public enum BlendRecordState
{
    /// <summary>
    /// 录入
    /// </summary>
    Input = 0,

    /// <summary>
    /// 确认
    /// </summary>
    Confirmed = 1,

    /// <summary>
    /// 打印
    /// </summary>
    Printed = 2,

    /// <summary>
    /// 作废
    /// </summary>
    Voided = 3
}
