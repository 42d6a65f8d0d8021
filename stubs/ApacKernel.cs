// Stand-in for the maker's ApacKernel library: only what Now.Entities calls.
using System;
using System.Collections.Specialized;
using System.Configuration;
using System.Globalization;
using ApacKernel.Configuration;

namespace ApacKernel
{
    /// <summary>
    /// The application's own configuration: its .exe.config, or web.config under ASP.NET.
    /// </summary>
    public static class ApacConfig
    {
        public static AppSettings AppSettings
        {
            get { return new AppSettings(ConfigurationManager.AppSettings); }
        }

        public static ConnectionStrings ConnectionStrings
        {
            get { return new ConnectionStrings(ConfigurationManager.ConnectionStrings); }
        }
    }
}

namespace ApacKernel.Configuration
{
    /// <summary>
    /// Typed readers over appSettings; each gives its default when the key is absent or its value
    /// does not parse.
    /// </summary>
    public class AppSettings
    {
        private delegate bool TryParse<T>(string value, out T result);

        private readonly NameValueCollection _settings;

        public AppSettings(NameValueCollection settings)
        {
            _settings = settings;
        }

        public string GetStringSetting(string key)
        {
            return _settings[key];
        }

        public string GetStringSetting(string key, string defaultValue)
        {
            return _settings[key] ?? defaultValue;
        }

        public bool GetBoolSetting(string key, bool defaultValue)
        {
            return Get(key, defaultValue, bool.TryParse);
        }

        public int GetIntSetting(string key, int defaultValue)
        {
            return Get(key, defaultValue, (string s, out int v) => int.TryParse(s, NumberStyles.Integer, CultureInfo.InvariantCulture, out v));
        }

        public TimeSpan GetTimeSpanSetting(string key, TimeSpan defaultValue)
        {
            return Get(key, defaultValue, (string s, out TimeSpan v) => TimeSpan.TryParse(s, CultureInfo.InvariantCulture, out v));
        }

        public DateTime GetDateTimeSetting(string key, DateTime defaultValue, string[] formats)
        {
            return Get(key, defaultValue, (string s, out DateTime v) => DateTime.TryParseExact(s, formats, CultureInfo.InvariantCulture, DateTimeStyles.None, out v));
        }

        private T Get<T>(string key, T defaultValue, TryParse<T> parse)
        {
            T value;
            var text = _settings[key];
            return text != null && parse(text, out value) ? value : defaultValue;
        }
    }

    public class ConnectionStrings
    {
        private readonly ConnectionStringSettingsCollection _connectionStrings;

        public ConnectionStrings(ConnectionStringSettingsCollection connectionStrings)
        {
            _connectionStrings = connectionStrings;
        }

        /// <summary>
        /// Null when no connection string has that name.
        /// </summary>
        public string GetString(string name)
        {
            var setting = _connectionStrings[name];
            return setting != null ? setting.ConnectionString : null;
        }
    }
}

namespace ApacKernel.Extensions
{
    public static class StringExtensions
    {
        public static bool IsNotNullOrEmpty(this string value)
        {
            return !string.IsNullOrEmpty(value);
        }

        public static string F(this string format, params object[] args)
        {
            return string.Format(format, args);
        }
    }
}

namespace ApacKernel.Date
{
    public enum PeriodTypes
    {
        Today,
        Yesterday,
        ThisMonth,
        LastMonth,
        LastYear,
        ThisYearOverLastYearByMonth,
        YearOverLastYear
    }
}
