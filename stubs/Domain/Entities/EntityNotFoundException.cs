// Stand-in for ABP's EntityNotFoundException (Volo.Abp.Ddd.Domain, not served here).
using System;

namespace Volo.Abp.Domain.Entities;

/// <summary>
/// Thrown when a repository is asked for an entity that is not stored.
/// </summary>
public class EntityNotFoundException : AbpException
{
    public Type EntityType { get; }

    public object? Id { get; }

    public EntityNotFoundException(Type entityType, object? id)
        : base($"There is no such an entity. Entity type: {entityType.FullName}, id: {id}")
    {
        EntityType = entityType;
        Id = id;
    }
}
