/*
 * Abstract base that adds audit fields to an entity keyed by T: UTC creation and update times,
 * plus the user names behind them, each capped at 256 characters.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace DRALAVAN.Lib.Entity
{
    public abstract class AuditableEntity<T> : BaseEntity<T>, IAuditableEntity where T : IEquatable<T>
    {
        #region Auditable Properties

        /// <summary>
        /// 创建时间（UTC时间）
        /// </summary>
        public DateTime CreatedUTCTime { get; set; } = DateTime.UtcNow;

        /// <summary>
        /// 创建记录的用户名
        /// </summary>
        [MaxLength(256)]
        public string CreatedBy { get; set; }

        /// <summary>
        /// 更新时间（UTC时间）
        /// </summary>
        public DateTime UpdatedUTCTime { get; set; }

        /// <summary>
        /// 最后修改记录的用户名
        /// </summary>
        [MaxLength(256)]
        public string UpdatedBy { get; set; }

        public AuditableEntity()
        {
            // Stamps the current UTC time at construction; UpdatedUTCTime keeps its default
            // DateTime.MinValue until a caller sets it.
            CreatedUTCTime = DateTime.UtcNow;
        }

        #endregion
    }
}
