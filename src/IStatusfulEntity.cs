/*
 * Contract for entities that hold a status of caller-chosen type T.
 */
namespace DRALAVAN.Lib.Entity
{
    public interface IStatusfulEntity<T>
    {
        /// <summary>
        /// 状态
        /// </summary>
        T Status { get; set; }
    }
}
