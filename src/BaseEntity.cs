/*
 * Generic entity base with a [Key]-marked Id of equatable type T, and a non-generic variant whose
 * Id is a long.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace DRALAVAN.Lib.Entity
{
    public abstract class BaseEntity<T> : BaseEntityRoot where T : IEquatable<T>
    {
        [Key]
        public virtual T Id { get; set; }

        protected BaseEntity()
        {

        }
    }

    public abstract class BaseEntity : BaseEntity<long>
    {
        protected BaseEntity()
        {

        }
    }
}
