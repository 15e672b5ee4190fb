using System;
using System.Linq.Expressions;
using System.Threading.Tasks;
using Volo.Abp.Domain.Repositories;

namespace Zalvotia.Ics.Blend.Records;

/// <summary>
/// 拌和记录仓储
/// </summary>
public interface IBlendRecordRepository:IRepository<BlendRecord,Guid> 
{
    //记录数量
    Task<long> GetCountAsync(Expression<Func<BlendRecord, bool>> predicate);
}
