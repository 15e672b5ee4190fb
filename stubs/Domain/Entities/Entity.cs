// Stand-in for ABP's Entity<TKey> (Volo.Abp.Ddd.Domain, not served here).
namespace Volo.Abp.Domain.Entities;

/// <summary>
/// An entity with a key of type <typeparamref name="TKey"/>.
/// </summary>
public abstract class Entity<TKey>
{
    public TKey Id { get; protected set; } = default!;

    protected Entity()
    {
    }

    protected Entity(TKey id)
    {
        Id = id;
    }
}
