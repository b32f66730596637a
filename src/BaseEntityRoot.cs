/*
 * Abstract root that makes every subclass both IEntity and IAggregateRoot.
 */
namespace DRALAVAN.Lib.Entity
{
    public abstract class BaseEntityRoot : IEntity, IAggregateRoot
    {
        protected BaseEntityRoot() 
        {

        }
    }
}
