using System;

namespace DRALAVAN.Lib.Entity
{
    /// <summary>
    /// 拉链表实体
    /// </summary>
    public interface IZipperEntity
    {
        /// <summary>
        /// 生效开始时间
        /// </summary>
        public DateTime EffectiveUtcDate { get; set; }

        /// <summary>
        /// 失效时间
        /// </summary>
        public DateTime ExpireUtcDate { get; set; }

        /// <summary>
        /// 创建时间
        /// </summary>
        public DateTime CreateUtcTime { get; set; }
    }
}
