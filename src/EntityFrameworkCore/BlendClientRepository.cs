/*
 * Reads BlendClient rows through the scoped BlendDbContext. It fetches either one client by device
 * number with its group loaded, or the device numbers of all clients.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using Microsoft.EntityFrameworkCore;
using Volo.Abp.DependencyInjection;
using Volo.Abp.Domain.Entities;
using Zalvotia.Ics.Blend.Clients;

namespace Zalvotia.Ics.Blend.EntityFrameworkCore;

/// <summary>
/// 客户仓储
/// </summary>
public class BlendClientRepository : IBlendClientRepository, ITransientDependency
{
    private readonly BlendDbContext _dbContext;

    public BlendClientRepository(BlendDbContext dbContext)
    {
        _dbContext = dbContext;
    }

    public async Task<BlendClient> GetAsync(string deviceNo)
    {
        // If device numbers repeat, one matching row is taken. No match throws
        // EntityNotFoundException with the device number as its id, instead of returning null.
        return await _dbContext.Set<BlendClient>()
                   .Include(x => x.Group)
                   .FirstOrDefaultAsync(x => x.DeviceNo == deviceNo)
               ?? throw new EntityNotFoundException(typeof(BlendClient), deviceNo);
    }

    public async Task<string[]?> GetClientCodeArray()
    {
        // With no clients stored, this gives an empty array, not null.
        return await _dbContext.Set<BlendClient>().Select(x => x.DeviceNo).ToArrayAsync();
    }
}
