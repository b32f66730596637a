/*
 * Contract for entities that carry a UTC update time.
 */
using System;

namespace DRALAVAN.Lib.Entity
{
    public interface IUpdatedUTCTime
    {
        /// <summary>
        /// 更新时间（UTC时间）
        /// </summary>
        DateTime UpdatedUTCTime { get; set; }
    }
}
