/*
 * Defines a tenant-scoped monthly plan entry holding a DateTime for the month, a numeric value, an
 * optional remark and extra properties. It has a protected constructor for the ORM and a public
 * one that copies each argument as given.
 */
using System;
using Volo.Abp.Data;
using Volo.Abp.Domain.Entities.Auditing;
using Volo.Abp.MultiTenancy;

namespace Zalvotia.Ics.Blend.Plans;

public class BlendMonthPlan : FullAuditedEntity<Guid>,IMultiTenant,IHasExtraProperties
{
    public Guid? TenantId { get; set; }
    public DateTime Monthly { get; set; }
    public double Value { get; set; }
    public string? Remark { get; set; }

    public ExtraPropertyDictionary ExtraProperties { get; set; }

    protected BlendMonthPlan()
    {

    }

    public BlendMonthPlan(
        Guid id,
        Guid? tenantId,
        DateTime monthly,
        double value,
        string? remark,
        ExtraPropertyDictionary extraProperties
    ) : base(id)
    {
        TenantId = tenantId;
        Monthly = monthly;
        Value = value;
        Remark = remark;
        ExtraProperties = extraProperties;
    }
}
