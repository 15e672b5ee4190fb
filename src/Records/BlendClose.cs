/*
 * Defines an entity that stores one close event for a blend record: the record and device it
 * belongs to, when and by whom it was closed, the responsible department, the cause, treatment and
 * outcome text, and an integer close type. It derives from plain Entity rather than an audited or
 * multi-tenant base, so it carries no tenant id, audit columns or soft-delete flag.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Volo.Abp.Domain.Entities;

namespace Zalvotia.Ics.Blend.Records;

/// <summary>
/// 记录开合盖记录，而且绑定出错、记录等信息
/// </summary>
public class BlendClose :Entity<Guid>
{
    /// <summary>
    /// 记录唯一标识
    /// </summary>
    public Guid RecordId { get; set; }

    /// <summary>
    /// 服务器时间，可用于排序（由服务端时间比较规范.DateTime类型）
    /// </summary>
    public DateTime ServerTime { get; set; }

    /// <summary>
    /// 业务ID（可能是子系统或者拌和机的业务Id）
    /// </summary>
    [MaxLength(64)]
    public string SrcId { get; set; }

    /// <summary>
    /// 设备编号
    /// </summary>
    [MaxLength(64)]
    public string DeviceNo { get; set; }

    /// <summary>
    /// 是否已关盖
    /// </summary>
    public bool IsClosed { get; set; }
    /// <summary>
    /// 关盖时间
    /// </summary>
    public DateTime CloseTime { get; set; }

    /// <summary>
    /// 关盖人Id（本地人员表Id，可关联系统用户，只在关盖人操作系统时绑定）
    /// </summary>
    public Guid CloserId { get; set; }

    /// <summary>
    /// 关盖人姓名
    /// </summary>
    [MaxLength(64)]
    public string CloserName { get; set; }

    /// <summary>
    /// 主体责任单位
    /// </summary>
    [MaxLength(64)]
    public string Department { get; set; }
    /// <summary>
    /// 发生原因
    /// </summary>
    [MaxLength(2048)]
    public string ProblemReason { get; set; }

    /// <summary>
    /// 处理措施
    /// </summary>
    [MaxLength(2048)]
    public string TreatmentMethod { get; set; }

    /// <summary>
    /// 处理结果
    /// </summary>
    [MaxLength(2048)]
    public string ProcessingResults { get; set; }

    /// <summary>
    /// 记录开盖类型（误差来自：操作员、调整来自：管理员、异常来自：系统...）
    /// 参考<see cref="BlendCloseType"/>
    /// </summary>
    public int CloseType { get; set; }

    /// <summary>
    /// 录入来自（可能是子系统或者拌和机的业务Id、如果是管理员操作可能是一个特定代码标识、如果是系统操作可能是一个特殊标识）
    /// </summary>
    [MaxLength(64)]
    public string? CloseSrcId { get; set; }

    /// <summary>
    /// Parameterless constructor for the ORM; the string properties stay null until the stored
    /// values are set.
    /// </summary>
    protected BlendClose()
    {

    }
    /// <summary>
    /// Copies all fourteen values as given; CloseType is a plain int, so no range check against
    /// BlendCloseType is made.
    /// </summary>
    public BlendClose(Guid id, Guid recordId, DateTime serverTime, string srcId, string deviceNo, bool isClosed, DateTime closeTime, Guid closerId, string closerName, string department, string problemReason, string treatmentMethod, string processingResults, int closeType, string? closeSrcId) : base(id)
    {
        // RecordId links this entry to a blend record by value only, because no navigation
        // property or foreign key attribute is declared.
        RecordId = recordId;
        ServerTime = serverTime;
        SrcId = srcId;
        DeviceNo = deviceNo;
        IsClosed = isClosed;
        CloseTime = closeTime;
        CloserId = closerId;
        CloserName = closerName;
        Department = department;
        ProblemReason = problemReason;
        TreatmentMethod = treatmentMethod;
        ProcessingResults = processingResults;
        CloseType = closeType;
        CloseSrcId = closeSrcId;
    }
}
