using System;

namespace DRALAVAN.Lib.Core
{
    /// <summary>
    /// Type extensions.
    /// </summary>
    public static class TypeExtension
    {
        /// <summary>
        /// True when the type is baseType, derives from it or implements it.
        /// </summary>
        public static bool IsDerivedFrom(this Type type, Type baseType)
        {
            return baseType.IsAssignableFrom(type);
        }
    }
}
