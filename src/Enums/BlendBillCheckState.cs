namespace Zalvotia.Ics.Blend.Enums;

/// <summary>
/// 通知单检查状态
/// </summary>
public enum BlendBillCheckState
{
    /// <summary>
    /// 未检查
    /// </summary>
    Unchecked = 0,

    /// <summary>
    /// 合格
    /// </summary>
    Passed = 1,

    /// <summary>
    /// 不合格
    /// </summary>
    Failed = 2
}
