/*
 * Checks that a new AuditableEntity subclass stamps a UTC creation time while it is constructed
 * and leaves the update time unset.
 */
using System;
using DRALAVAN.Lib.Entity;
using Xunit;

namespace DRALAVAN.Lib.Entity.Tests
{
    /// <summary>
    /// Audit fields of a new AuditableEntity.
    /// </summary>
    public class AuditableEntityTests
    {
        public class Order : AuditableEntity<long>
        {
        }

        [Fact]
        public void NewEntityHasUtcCreationTimeAndNoUpdateTime()
        {
            // Clock reads on both sides of the constructor bound the stamp without needing its
            // exact value.
            var before = DateTime.UtcNow;
            var order = new Order();
            var after = DateTime.UtcNow;

            Assert.InRange(order.CreatedUTCTime, before, after);
            Assert.Equal(DateTimeKind.Utc, order.CreatedUTCTime.Kind);
            Assert.Equal(default, order.UpdatedUTCTime);
        }
    }
}
