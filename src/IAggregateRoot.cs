namespace DRALAVAN.Lib.Entity
{
    /// <summary>
    /// Marker for an entity that is the root of an aggregate.
    /// </summary>
    public interface IAggregateRoot
    {
    }
}
