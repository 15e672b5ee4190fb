/*
 * Counts the BlendRecord rows that match a caller's predicate, using the scoped BlendDbContext.
 */
using System;
using System.Linq.Expressions;
using System.Threading.Tasks;
using Microsoft.EntityFrameworkCore;
using Volo.Abp.DependencyInjection;
using Zalvotia.Ics.Blend.Records;

namespace Zalvotia.Ics.Blend.EntityFrameworkCore;

/// <summary>
/// 拌和记录仓储
/// </summary>
public class BlendRecordRepository : IBlendRecordRepository, ITransientDependency
{
    private readonly BlendDbContext _dbContext;

    public BlendRecordRepository(BlendDbContext dbContext)
    {
        _dbContext = dbContext;
    }

    public async Task<long> GetCountAsync(Expression<Func<BlendRecord, bool>> predicate)
    {
        // EF Core turns the predicate into a SQL COUNT, so it may use only translatable members.
        // No match gives 0.
        return await _dbContext.Set<BlendRecord>().LongCountAsync(predicate);
    }
}
