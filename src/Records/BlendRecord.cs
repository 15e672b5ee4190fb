/*
 * Defines the tenant-scoped blend record. Each record describes one batch from a device: its
 * project, pour position, grade, produced and last-batch volumes, production time, cement and
 * recipe. It also holds a qualification flag and close fields that match those on BlendClose. It
 * derives from plain Entity, so it has no audit or soft-delete columns. Material lines are kept in
 * BlendDetail rows that point back through RecordId. SetId lets callers replace the key after
 * construction.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Linq.Expressions;
using Zalvotia.Ics.Blend.Enums;
using Volo.Abp.Domain.Entities;
using Volo.Abp.Domain.Repositories;
using Volo.Abp.MultiTenancy;

namespace Zalvotia.Ics.Blend.Records;

/// <summary>
/// 拌和记录
/// </summary>
public class BlendRecord : Entity<Guid>, IMultiTenant
{
    /// <summary>
    /// ABP's multi-tenancy data filter matches this against the current tenant on queries, and a
    /// null value marks a host-side record.
    /// </summary>
    public Guid? TenantId { get; set; }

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
    /// 记录标识（日拌、月拌、机械台账...）
    /// 参考<see cref="BlendRecordMarkType"/>
    /// </summary>
    [MaxLength(64)]
    public string Mark { get; set; }

    /// <summary>
    /// 工程名称
    /// </summary>
    [MaxLength(BlendDbProperties.MaxLength_Name)]
    public string ProjName { get; set; }

    /// <summary>
    /// 记录号
    /// </summary>
    [MaxLength(BlendDbProperties.MaxLength_Code)]
    public string Code { get; set; }

    /// <summary>
    /// 浇筑部位
    /// </summary>
    [MaxLength(512)]
    public string ConsPos { get; set; }

    /// <summary>
    /// 标号
    /// </summary>
    [MaxLength(64)]
    public string BetLev { get; set; }

    /// <summary>
    /// （实际生产方量）方量
    /// </summary>
    public double ProdMete { get; set; }
    /// <summary>
    /// 本盘方量
    /// </summary>
    public double MixLast { get; set; }

    /// <summary>
    /// 生产时间（装料的时间）
    /// </summary>
    public DateTime ProdTimE { get; set; }

    /// <summary>
    /// 水泥名
    /// </summary>
    [MaxLength(64)]
    public string Cement { get; set; }

    /// <summary>
    /// 配合比名
    /// </summary>
    [MaxLength(64)]
    public string? Recipe { get; set; }

    /// <summary>
    /// 是否合格
    /// </summary>
    public bool IsQualified { get; set; }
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
    /// 发生原因
    /// </summary>
    [MaxLength(2048)]
    public string? ProblemReason { get; set; }

    /// <summary>
    /// 处理措施
    /// </summary>
    [MaxLength(2048)]
    public string? TreatmentMethod { get; set; }

    /// <summary>
    /// 处理结果
    /// </summary>
    [MaxLength(2048)]
    public string? ProcessingResults { get; set; }

    /// <summary>
    /// 记录状态（录入、确认、打印、作废）
    /// </summary>
    public BlendRecordState State { get; set; }

    /// <summary>
    /// 构件Id
    /// </summary>
    public Guid? ComponentId { get; set; }

    /// <summary>
    /// For ORM materialization only; strings stay null and dates keep their default until the row
    /// values are set.
    /// </summary>
    protected BlendRecord()
    {
    }

    /// <summary>
    /// Takes twenty-four values after the id and assigns each to the property of the same name,
    /// with no validation, so the volumes are not checked for sign or range.
    /// </summary>
    public BlendRecord(
        Guid id, 
        Guid? tenantId,
        DateTime serverTime,
        string srcId,
        string deviceNo,
        string mark, string projName,
        string code,
        string consPos,
        string betLev,
        double prodMete,
        double mixLast,
        DateTime prodTimE,
        string cement,
        string? recipe, 
        bool isQualified,
        bool isClosed,
        DateTime closeTime,
        Guid closerId,
        string closerName,
        string? problemReason,
        string? treatmentMethod,
        string? processingResults,
        BlendRecordState state,
        Guid? componentId
        ) : base(id)
    {
        TenantId = tenantId;
        ServerTime = serverTime;
        SrcId = srcId;
        DeviceNo = deviceNo;
        // Mark is free text up to 64 characters and is not restricted to BlendRecordMarkType
        // values here.
        Mark = mark;
        ProjName = projName;
        Code = code;
        ConsPos = consPos;
        BetLev = betLev;
        ProdMete = prodMete;
        MixLast = mixLast;
        ProdTimE = prodTimE;
        Cement = cement;
        Recipe = recipe;
        IsQualified = isQualified;
        // IsClosed and CloseTime are set independently; CloseTime is not nullable, so a record
        // that is not closed still holds whatever date the caller passes.
        IsClosed = isClosed;
        CloseTime = closeTime;
        CloserId = closerId;
        CloserName = closerName;
        ProblemReason = problemReason;
        TreatmentMethod = treatmentMethod;
        ProcessingResults = processingResults;
        State = state;
        ComponentId = componentId;
    }

    /// <summary>
    /// Id's setter is protected in Entity&lt;TKey&gt;, so outside code changes the key after
    /// construction only through this method.
    /// </summary>
    public void SetId(Guid id)
    {
        Id = id;
    }
}
