namespace Zalvotia.Ics.Blend.Enums;

/// <summary>
/// 通知单状态
/// </summary>
public enum BlendBillState
{
    /// <summary>
    /// 未开始
    /// </summary>
    NotStarted = 0,

    /// <summary>
    /// 进行中
    /// </summary>
    InProgress = 1,

    /// <summary>
    /// 已完成
    /// </summary>
    Completed = 2
}
