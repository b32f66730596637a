/*
 * Contract for a byte-array row version marked [Timestamp] as a concurrency token.
 */
using System.ComponentModel.DataAnnotations;

namespace DRALAVAN.Lib.Entity
{
    public interface IVersionEntity
    {
        [Timestamp]
        byte[] RowVersion { get; set; }
    }
}
