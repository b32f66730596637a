/*
 * Exercises the EntityExtension conversion of key/value rows into a settings object in three ways:
 * with rows that declare their value type, with a plain class whose key and value properties are
 * named by string, and with bad input that must throw.
 */
using System;
using System.Collections.Generic;
using DRALAVAN.Lib.Entity;
using Xunit;

namespace DRALAVAN.Lib.Entity.Tests
{
    /// <summary>
    /// Settings built from key/value rows through EntityExtension.
    /// </summary>
    public class EntityExtensionTests
    {
        /// <summary>
        /// Key names a target property, Value holds its text and ValueDataType declares what that
        /// text becomes.
        /// </summary>
        public class SettingRow : BaseEntity, IKeyValueEntity<string, string>, IHasValueDataTypePropertyEntity
        {
            public string Key { get; set; }

            public string Value { get; set; }

            public Type ValueDataType { get; set; }
        }

        public class NamedRow
        {
            public string Name { get; set; }

            public string Text { get; set; }
        }

        public class Options
        {
            public Options(string source) { Source = source; }

            public Options() { }

            public string Source { get; }

            public int Port { get; set; }

            public int? Retries { get; set; }

            public bool UseSsl { get; set; }

            public DayOfWeek Day { get; set; }

            public string Host { get; set; }
        }

        private static SettingRow Row(string key, string value, Type type)
        {
            return new SettingRow { Key = key, Value = value, ValueDataType = type };
        }

        [Fact]
        public void TypedRowsSetFittingWritableProperties()
        {
            // Port, Retries, UseSsl and Day declare fitting types, with int also fitting the int?
            // property; Host declares int for a string property, Missing matches no property and
            // Source targets a get-only one.
            var rows = new List<SettingRow>
            {
                Row("Port", "25", typeof(int)),
                Row("Retries", "3", typeof(int)),
                Row("UseSsl", "true", typeof(bool)),
                Row("Day", "Friday", typeof(DayOfWeek)),
                Row("Host", "42", typeof(int)),
                Row("Missing", "x", typeof(string)),
                Row("Source", "row", typeof(string)),
            };

            var options = rows.ConvertFromKeyValueDefinations<SettingRow, Options>("ctor");

            Assert.Equal(25, options.Port);
            Assert.Equal(3, options.Retries);
            Assert.True(options.UseSsl);
            Assert.Equal(DayOfWeek.Friday, options.Day);
            // Host stays null because its row declares int, which does not fit the string
            // property.
            Assert.Null(options.Host);
            // Source comes from the argument passed to the constructor; the row named Source does
            // not overwrite the get-only property.
            Assert.Equal("ctor", options.Source);
        }

        [Fact]
        public void RowsWithOtherPropertyNamesAreReadByReflection()
        {
            var rows = new[] { new NamedRow { Name = "Host", Text = "smtp.local" }, new NamedRow { Name = "Port", Text = "587" } };

            // The strings name NamedRow's key and value properties, and Port's text "587" is still
            // parsed to int.
            var options = rows.ConvertFromKeyValueDefinations<NamedRow, Options, string, string>("Name", "Text");

            Assert.Equal("smtp.local", options.Host);
            Assert.Equal(587, options.Port);
        }

        [Fact]
        public void UnparsableValueOrNullKeyThrows()
        {
            var unparsable = new[] { Row("Port", "abc", typeof(int)) };
            var nullKey = new[] { Row(null, "25", typeof(int)) };

            Assert.Throws<ArgumentException>(() => unparsable.ConvertFromKeyValueDefinations<SettingRow, Options>());
            // A null key is expected to surface as a NullReferenceException rather than an
            // argument check.
            Assert.Throws<NullReferenceException>(() => nullKey.ConvertFromKeyValueDefinations<SettingRow, Options>());
        }
    }
}
