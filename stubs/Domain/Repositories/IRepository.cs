// Stand-in for ABP's IRepository<TEntity, TKey> (Volo.Abp.Ddd.Domain, not served here).
using Volo.Abp.Domain.Entities;

namespace Volo.Abp.Domain.Repositories;

/// <summary>
/// Marks a repository of <typeparamref name="TEntity"/>; the module's repositories add their own queries.
/// </summary>
public interface IRepository<TEntity, TKey> where TEntity : Entity<TKey>
{
}
