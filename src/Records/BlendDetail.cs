using System;
using System.ComponentModel.DataAnnotations;
using Volo.Abp.Domain.Entities;
using Volo.Abp.MultiTenancy;
using Zalvotia.Ics.Blend.Enums;
namespace Zalvotia.Ics.Blend.Records;
/// <summary>
/// 拌和记录材料明细
/// </summary>
public class BlendDetail : Entity<Guid>, IMultiTenant
{
    /// <summary>
    /// Tenant that owns this detail row. It is expected to match the tenant of the owning record,
    /// but nothing here enforces that.
    /// </summary>
    public Guid? TenantId { get; set; }
    /// <summary>
    /// 拌和记录Id
    /// </summary>
    public Guid RecordId { get; set; }
    /// <summary>
    /// 材料名
    /// </summary>
    [MaxLength(64)]
    public string Material { get; set; }
    /// <summary>
    /// 材料类型（参考<see cref="BlendMaterialType"/>）
    /// </summary>
    [MaxLength(64)]
    public string MaterialType { get; set; }
    /// <summary>
    /// 计量（理论量）
    /// </summary>
    public double PlanAmnt { get; set; }
    /// <summary>
    /// 实际量
    /// </summary>
    public double FactAmnt { get; set; }
    /// <summary>
    /// 配比量
    /// </summary>
    public double Ratio { get; set; }
    /// <summary>
    /// 配比1
    /// </summary>
    public double Ratio1 { get; set; }
    /// <summary>
    /// 配比2
    /// </summary>
    public double Ratio2 { get; set; }
    /// <summary>
    /// 配比3
    /// </summary>
    public double Ratio3 { get; set; }
    /// <summary>
    /// 状态
    /// </summary>
    public BlendRecordState State { get; set; }
    /// <summary>
    /// Parameterless constructor kept for the ORM.
    /// </summary>
    protected BlendDetail() { }
    /// <summary>
    /// Assigns every value with no validation. Negative or NaN amounts and ratios are kept as
    /// passed.
    /// </summary>
    public BlendDetail(Guid id, Guid? tenantId, Guid recordId, string material, string materialType, double planAmnt, double factAmnt, double ratio, double ratio1, double ratio2, double ratio3, BlendRecordState state) : base(id)
    {
        TenantId = tenantId;
        RecordId = recordId;
        Material = material;
        // MaterialType is stored as a string, so values outside BlendMaterialType are not
        // rejected.
        MaterialType = materialType;
        PlanAmnt = planAmnt;
        FactAmnt = factAmnt;
        Ratio = ratio;
        Ratio1 = ratio1;
        Ratio2 = ratio2;
        Ratio3 = ratio3;
        State = state;
    }
}
