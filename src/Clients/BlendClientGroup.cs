/*
 * Defines the tenant-scoped, soft-deletable client group that BlendClient points to through
 * GroupId, holding a code, a name and a remark.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Volo.Abp.Domain.Entities.Auditing;
using Volo.Abp.MultiTenancy;

namespace Zalvotia.Ics.Blend.Clients;

public class BlendClientGroup:FullAuditedEntity<Guid>,IMultiTenant
{
    public Guid? TenantId { get; set; }

    /// <summary>
    /// 分组编码
    /// </summary>
    [MaxLength(BlendDbProperties.MaxLength_Code)]
    public string Code { get; set; }

    /// <summary>
    /// 分组名称
    /// </summary>
    [MaxLength(256)]
    public string Name { get; set; }

    /// <summary>
    /// 备注
    /// </summary>
    [MaxLength(2048)]
    public string Remark { get; set; }

    /// <summary>
    /// Used by the ORM when loading rows; it sets nothing.
    /// </summary>
    protected BlendClientGroup()
    {
    }
    /// <summary>
    /// Sets the key through the audited base and copies the four values unchanged, without length
    /// or null checks.
    /// </summary>
    public BlendClientGroup(
        Guid id,
        Guid? tenantId,
        string code,
        string name,
        string? remark
    ) : base(id)
    {
        TenantId = tenantId;
        Code = code;
        Name = name;
        Remark = remark;
    }
}
