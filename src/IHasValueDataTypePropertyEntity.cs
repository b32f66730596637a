/*
 * Gives the type of a record's value, so conversions can skip records that do not match the target
 * property.
 */
using System;

namespace DRALAVAN.Lib.Entity
{
    public interface IHasValueDataTypePropertyEntity
    {
        Type ValueDataType { get; }
    }
}
