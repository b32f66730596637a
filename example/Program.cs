using System;
using DRALAVAN.Lib.Entity;

namespace DRALAVAN.Lib.Entity.Example
{
    /// <summary>
    /// A settings row as a back end would store it.
    /// </summary>
    public class SettingRow : AuditableEntity<long>, IKeyValueEntity<string, string>, IHasValueDataTypePropertyEntity
    {
        public string Key { get; set; }

        public string Value { get; set; }

        public Type ValueDataType { get; set; }
    }

    /// <summary>
    /// A row of a plain table whose key and value columns have other names.
    /// </summary>
    public class ParameterRow
    {
        public string Name { get; set; }

        public string Text { get; set; }
    }

    /// <summary>
    /// Mail server options built from the rows.
    /// </summary>
    public class MailOptions
    {
        public MailOptions(string profile) { Profile = profile; }

        public string Profile { get; }

        public string Host { get; set; }

        public int Port { get; set; }

        public bool UseSsl { get; set; }

        public override string ToString()
        {
            return $"Profile={Profile} Host={Host} Port={Port} UseSsl={UseSsl}";
        }
    }

    public static class Program
    {
        public static void Main()
        {
            var rows = new[]
            {
                new SettingRow { Key = "Host", Value = "smtp.example.local", ValueDataType = typeof(string) },
                new SettingRow { Key = "Port", Value = "587", ValueDataType = typeof(int) },
                // Declared as a string, so it does not fit the bool property and is skipped.
                new SettingRow { Key = "UseSsl", Value = "true", ValueDataType = typeof(string) },
            };
            Console.WriteLine("Typed rows:  " + rows.ConvertFromKeyValueDefinations<SettingRow, MailOptions>("default"));

            var parameters = new[]
            {
                new ParameterRow { Name = "Host", Text = "relay.example.local" },
                new ParameterRow { Name = "UseSsl", Text = "true" },
            };
            Console.WriteLine("Plain rows:  " + parameters.ConvertFromKeyValueDefinations<ParameterRow, MailOptions, string, string>("Name", "Text", "backup"));

            Console.WriteLine("Row created: " + rows[0].CreatedUTCTime.ToString("o"));
        }
    }
}
