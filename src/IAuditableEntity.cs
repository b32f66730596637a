/*
 * Contract for audit fields: creation and update UTC times, and the users who made each change.
 */
using System;

namespace DRALAVAN.Lib.Entity
{
    public interface IAuditableEntity
    {
        public DateTime CreatedUTCTime { get; set; }

        public string CreatedBy { get; set; }

        public DateTime UpdatedUTCTime { get; set; }

        public string UpdatedBy { get; set; }
    }
}
