// Stand-in for Volo.Abp.Ddd.Domain's FullAuditedEntity<TKey>.
namespace Volo.Abp.Domain.Entities.Auditing;

/// <summary>
/// Unlike ABP's class, this stub has no audit properties such as CreationTime or IsDeleted.
/// </summary>
public abstract class FullAuditedEntity<TKey> : Entity<TKey>
{
    protected FullAuditedEntity() { }

    protected FullAuditedEntity(TKey id) : base(id) { }
}
