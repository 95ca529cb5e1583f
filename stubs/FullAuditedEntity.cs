// Stands in for ABP's Volo.Abp.Ddd.Domain package, not served here.
namespace Volo.Abp.Domain.Entities.Auditing;

public abstract class FullAuditedEntity<TKey>
{
    public TKey Id { get; protected set; } = default!;

    protected FullAuditedEntity()
    {

    }

    protected FullAuditedEntity(TKey id)
    {
        Id = id;
    }
}
