// Stand-in for ABP's Volo.Abp.Ddd.Domain module, which is not served here.
using Volo.Abp.Modularity;

namespace Volo.Abp.Domain;

/// <summary>
/// The DDD domain module; its assembly holds the other stand-ins, so ABP registers their services.
/// </summary>
public class AbpDddDomainModule : AbpModule
{
}
