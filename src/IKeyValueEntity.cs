/*
 * Generic key/value pair contract read by the key/value conversion extension.
 */
namespace DRALAVAN.Lib.Entity
{
    public interface IKeyValueEntity<TKey,TValue>
    {
        TKey Key { get; set; }

        TValue Value { get; set; }
    }
}
