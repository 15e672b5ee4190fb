using System;
using System.Threading.Tasks;
using Volo.Abp.Domain.Repositories;

namespace Zalvotia.Ics.Blend.Clients;

/// <summary>
/// Client lookups beyond the standard Guid-keyed repository operations.
/// </summary>
public interface IBlendClientRepository : IRepository<BlendClient,Guid>
{
    /// <summary>
    /// 获取客户表中所有值
    /// </summary>
    /// <param name="deviceNo">设备编号</param>
    /// <returns></returns>
    Task<BlendClient> GetAsync(string deviceNo);
    /// <summary>
    /// 获取客户表的code数组
    /// </summary>
    /// <returns></returns>
    Task<string[]?> GetClientCodeArray();
}
