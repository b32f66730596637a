/*
 * Builds an object from a sequence of key/value records. Each record's key names a writable
 * property on the result type, and its value, as a string, is converted to that property's type
 * and assigned. A record gives its key and value through IKeyValueEntity if it implements it,
 * otherwise through properties read by name via reflection. A record is skipped when its key
 * matches no writable property, or when its ValueDataType fails the IsDerivedFrom check against
 * the property type.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Reflection;
using DRALAVAN.Lib.Core;

namespace DRALAVAN.Lib.Entity
{
    /// <summary>
    /// 实体类扩展
    /// </summary>
    public static class EntityExtension
    {
        #region keyvalue extension

        /// <summary>
        /// Shortcut for string-keyed records that passes "Key" and "Value" as the property names.
        /// </summary>
        public static TResult ConvertFromKeyValueDefinations<TSource, TResult>(this IEnumerable<TSource> items,params object[] args)
            where TSource : class ,IKeyValueEntity<string,string>,IHasValueDataTypePropertyEntity
            where TResult : class
        {
            return ConvertFromKeyValueDefinations<TSource, TResult, string, string>(items, "Key", "Value",args);
        }

        public static TResult ConvertFromKeyValueDefinations<TSource,TResult,TKey,TValue>(this IEnumerable<TSource> items, string keyPropertyName = "Key", string valuePropertyName = "Value",params object[] args) 
            where TSource : class where TResult : class
        {
            Type resultType = typeof(TResult);

            // args choose the TResult constructor; with no args, the type needs a public
            // parameterless constructor.
            var result = Activator.CreateInstance(typeof(TResult), args) as TResult;

            foreach (var item in items)
            {
                var config = _getKvConfig<TSource, TKey, TValue>(item,keyPropertyName,valuePropertyName);
                var property = resultType.GetProperty(config.key.ToString());
                if (property == null || !property.CanWrite) continue;
                Type propertyType = property.PropertyType;

                if (item is IHasValueDataTypePropertyEntity hasValueType && !hasValueType.ValueDataType.IsDerivedFrom(propertyType))
                {
                    continue;
                }

                var converter = TypeDescriptor.GetConverter(propertyType);
                // The value goes through a string, so "30" becomes the int 30 via Int32Converter
                // when the property is an int.
                var value = converter.ConvertFromString(config.value.ToString());
                property.SetValue(result, value);
            }
            
            return result;
        }

        private static (TKey key,TValue value) _getKvConfig<TSource,TKey,TValue>(TSource mapper) where TSource :class,IKeyValueEntity<TKey,TValue> 
        {
            return (mapper.Key, mapper.Value);
        }

        private static (string key,string value) _getKvConfig<TSource,TKey,TValue>(TSource mapper,string keyPropertyName,string valuePropertyName) where TSource : class 
        {
            // Records that implement IKeyValueEntity<TKey,TValue> skip the name lookup; otherwise
            // null names fall back to "Key" and "Value".
            if (mapper is IKeyValueEntity<TKey, TValue> config)
            {
                return (config.Key.ToString(), config.Value.ToString());
            }

            string 
                finalKeyPropertyName = keyPropertyName ?? nameof(IKeyValueEntity<string, string>.Key), 
                finalValuePropertyName = valuePropertyName ?? nameof(IKeyValueEntity<string, string>.Value);
            object 
                key = mapper.GetType().GetProperty(finalKeyPropertyName).GetValue(mapper,null), 
                value = mapper.GetType().GetProperty(finalValuePropertyName).GetValue(mapper,null);

            return (key.ToString(), value.ToString());
        }
        #endregion
    }
}
