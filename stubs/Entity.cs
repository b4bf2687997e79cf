// Stand-in for Volo.Abp.Ddd.Domain's Entity<TKey>.
namespace Volo.Abp.Domain.Entities;

/// <summary>
/// Unlike ABP's Entity&lt;TKey&gt;, this stub implements no IEntity&lt;TKey&gt;.
/// </summary>
public abstract class Entity<TKey>
{
    public TKey Id { get; protected set; } = default!;

    protected Entity() { }

    protected Entity(TKey id)
    {
        Id = id;
    }
}
