// Stand-in for ABP's IMultiTenant (Volo.Abp.MultiTenancy, not served here).
using System;

namespace Volo.Abp.MultiTenancy;

/// <summary>
/// An entity that belongs to a tenant, or to the host when TenantId is null.
/// </summary>
public interface IMultiTenant
{
    Guid? TenantId { get; }
}
