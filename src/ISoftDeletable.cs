/*
 * Contract for entities that carry a boolean deleted flag.
 */
namespace DRALAVAN.Lib.Entity
{
    public interface ISoftDeletable
    {
        /// <summary>
        /// 是否已删除
        /// </summary>
        bool IsDeleted { get; set; }
    }
}
