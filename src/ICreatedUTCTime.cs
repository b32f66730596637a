/*
 * Contract for entities that carry a UTC creation time.
 */
using System;

namespace DRALAVAN.Lib.Entity
{
    public interface ICreatedUTCTime
    {
        /// <summary>
        /// 创建时间（UTC时间）
        /// </summary>
        DateTime CreatedUTCTime { get; set; }
    }
}
