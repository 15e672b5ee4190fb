using System;
using System.ComponentModel.DataAnnotations;
using Zalvotia.Ics.Blend.Enums;
using JetBrains.Annotations;
using Volo.Abp.Data;
using Volo.Abp.Domain.Entities.Auditing;
using Volo.Abp.MultiTenancy;

namespace Zalvotia.Ics.Blend.Bills;

/// <summary>
/// 通知单
/// </summary>
public class BlendBill : FullAuditedEntity<Guid>,IMultiTenant
{
    /// <summary>
    /// BlendBill has no public constructor, so it is filled through property setters.
    /// </summary>
    public Guid? TenantId { get; set; }

    /// <summary>
    /// 工程名称
    /// </summary>
    [MaxLength(BlendDbProperties.MaxLength_Name)]
    public string? Name { get; set; }

    /// <summary>
    /// 单号
    /// </summary>
    [MaxLength(BlendDbProperties.MaxLength_Code)]
    public string Code { get; set; }

    /// <summary>
    /// 构件Id
    /// </summary>
    public Guid? ComponentId { get; set; }

    /// <summary>
    /// 构件类型编号
    /// </summary>
    [MaxLength(BlendDbProperties.MaxLength_Code)]
    public string ComponentCode { get; set; }

    /// <summary>
    /// 浇筑部位
    /// </summary>
    [MaxLength(64)] 
    public string? ConsPos { get; set; }

    /// <summary>
    /// 强度标号
    /// </summary>
    [MaxLength(64)]
    public string BetLev { get; set; }

    /// <summary>
    /// 配比编号
    /// </summary>
    [MaxLength(64)] 
    public string? Recipe { get; set; }

    /// <summary>
    /// 方量
    /// </summary>
    public double ProdMete { get; set; }

    /// <summary>
    /// 状态
    /// </summary>
    public BlendBillState State { get; set; }

    /// <summary>
    /// 备注
    /// </summary>
    [MaxLength(BlendDbProperties.MaxLength_Text)]
    public string? Remark { get; set; }

    /// <summary>
    /// 质量检查状态
    /// </summary>
    public BlendBillCheckState QualityState { get; set; }

    /// <summary>
    /// 质量检查用户Id
    /// </summary>
    public Guid? QualityUserId { get; set; }

    /// <summary>
    /// 质量检查时间
    /// </summary>
    public DateTime? QualityTime { get; set; }

    /// <summary>
    /// 质量检查备注
    /// </summary>
    [MaxLength(BlendDbProperties.MaxLength_Text)]
    public string? QualityRemark { get; set; }

    /// <summary>
    /// 安全检查状态
    /// </summary>
    public BlendBillCheckState SecurityState { get; set; }

    /// <summary>
    /// 安全检查用户Id
    /// </summary>
    public Guid? SecurityUserId { get; set; }

    /// <summary>
    /// 安全检查时间
    /// </summary>
    public DateTime? SecurityTime { get; set; }

    /// <summary>
    /// 安全检查备注
    /// </summary>
    [MaxLength(BlendDbProperties.MaxLength_Text)]
    public string? SecurityRemark { get; set; }
}
