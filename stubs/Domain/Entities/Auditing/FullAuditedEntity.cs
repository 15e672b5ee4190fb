// Stand-in for ABP's FullAuditedEntity<TKey> (Volo.Abp.Ddd.Domain, not served here); the audit
// fields and their filling are the framework's and are not rebuilt.
namespace Volo.Abp.Domain.Entities.Auditing;

/// <summary>
/// An entity with full auditing in ABP; here only its key.
/// </summary>
public abstract class FullAuditedEntity<TKey> : Entity<TKey>
{
    protected FullAuditedEntity()
    {
    }

    protected FullAuditedEntity(TKey id) : base(id)
    {
    }
}
