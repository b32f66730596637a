namespace DRALAVAN.Lib.Entity
{
    /// <summary>
    /// Marker for every entity type.
    /// </summary>
    public interface IEntity
    {
    }
}
