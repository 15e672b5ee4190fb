/*
 * Defines the tenant-scoped, soft-deletable client entity that ties a device number to a project,
 * an optional client group, three preset material values, and SMS or message-center targets. The
 * protected constructor is for ORM materialization, and the public one assigns every field from
 * its arguments without checks.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Volo.Abp.Data;
using Volo.Abp.Domain.Entities.Auditing;
using Volo.Abp.MultiTenancy;

namespace Zalvotia.Ics.Blend.Clients;

public class BlendClient : FullAuditedEntity<Guid>, IMultiTenant, IHasExtraProperties
{
    /// <summary>
    /// 租户Id
    /// </summary>
    public Guid? TenantId { get; set; }

    /// <summary>
    /// 客户分组Id
    /// </summary>
    public Guid? GroupId { get; set; }

    /// <summary>
    /// 客户分组
    /// </summary>
    [ForeignKey(nameof(GroupId))]
    public BlendClientGroup? Group { get; set; }


    /// <summary>
    /// 项目名称
    /// </summary>
    [MaxLength(256)]
    public string Name { get; set; }

    /// <summary>
    /// 设备编号
    /// </summary>
    [MaxLength(64)]
    public string DeviceNo { get; set; }

    /// <summary>
    /// C料预设值
    /// </summary>
    public double ValueC { get; set; }
    /// <summary>
    /// Z料预设值
    /// </summary>
    public double ValueZ { get; set; }
    /// <summary>
    /// G料预设值
    /// </summary>
    public double ValueG { get; set; }
    /// <summary>
    /// 短信手机号（多个号码使用逗号分隔）
    /// </summary>
    [MaxLength(2048)]
    public string? SmsPhoneNumbers { get; set; }

    /// <summary>
    /// 消息中心分组Id
    /// </summary>
    public Guid? MessageCenterGroupId { get; set; }

    /// <summary>
    /// 备注
    /// </summary>
    [MaxLength(2048)]
    public string? Remark { get; set; }

    /// <summary>
    /// 工程名称
    /// </summary>
    [MaxLength(1024)]
    public string? ProjectName { get; set; }

    /// <summary>
    /// Implements IHasExtraProperties; the public constructor stores the dictionary it is handed,
    /// and the protected one leaves it unset.
    /// </summary>
    public ExtraPropertyDictionary ExtraProperties { get; set; }

    /// <summary>
    /// Parameterless constructor that lets the ORM rebuild instances from stored rows; it sets no
    /// fields.
    /// </summary>
    protected BlendClient()
    {

    }

    /// <summary>
    /// Passes the id to the audited base, which fixes the entity key, then copies each remaining
    /// argument into the property of the same name.
    /// </summary>
    public BlendClient(
        Guid id,
        Guid? tenantId,
        Guid? groupId,
        BlendClientGroup? group,
        string name,
        string deviceNo,
        double valueC,
        double valueZ,
        double valueG,
        string? smsPhoneNumbers,
        Guid? messageCenterGroupId,
        string? remark,
        string? projectName,
        ExtraPropertyDictionary extraProperties
    ) : base(id)
    {
        TenantId = tenantId;
        // GroupId and Group are assigned separately and not compared, so callers keep group?.Id
        // equal to groupId for the ForeignKey link to stay consistent.
        GroupId = groupId;
        Group = group;
        Name = name;
        DeviceNo = deviceNo;
        ValueC = valueC;
        ValueZ = valueZ;
        ValueG = valueG;
        // Stored exactly as given, with several numbers sharing this one string inside the
        // 2048-character column; no splitting or format check happens here.
        SmsPhoneNumbers = smsPhoneNumbers;
        MessageCenterGroupId = messageCenterGroupId;
        Remark = remark;
        ProjectName = projectName;
        ExtraProperties = extraProperties;
    }
}
