/*
 * Checks the typed settings readers against an in-memory collection, and the settings summary
 * against a real configuration file by running the example program as a separate mono process. The
 * readers share one AppSettings, which looks keys up in the collection it was given; the summary
 * test depends on the example printing NowWebConfig.GetSettings() as its first line.
 */
using System;
using System.Collections.Specialized;
using System.Configuration;
using System.Diagnostics;
using System.IO;
using ApacKernel.Configuration;
using Xunit;

namespace Now.Entities.Tests
{
    public class SettingsTests
    {
        /// <summary>
        /// Takes alternating keys and values; an odd count throws IndexOutOfRangeException on the
        /// missing value.
        /// </summary>
        private static AppSettings Settings(params string[] keysAndValues)
        {
            var values = new NameValueCollection();
            for (var i = 0; i < keysAndValues.Length; i += 2)
                values.Add(keysAndValues[i], keysAndValues[i + 1]);
            return new AppSettings(values);
        }

        [Fact]
        public void ReadersGiveTheSetValueOrTheDefault()
        {
            // Dates are given as yyyyMMdd and spans as hh:mm:ss, the text forms these readers are
            // expected to parse.
            var set = Settings("TimeZone", "UTC", "MeasureServiceEndpoint", "http://localhost/m", "FlasFrenzyStart", "20200102",
                "CookiesActualFrom", "20210304", "UseRandomNumbers", "true", "FlashFrenzyTicks", "00:02:00", "MaxOrigin", "7",
                "DcStatisticsTicks", "00:10:00");
            Assert.Equal("UTC", set.TimeZone());
            Assert.Equal("http://localhost/m", set.MeasureApiUrl());
            Assert.Equal(new DateTime(2020, 1, 2), set.FlasFrenzyStart());
            Assert.Equal(new DateTime(2021, 3, 4), set.CookiesActualFrom());
            Assert.True(set.UseRandomNumbers());
            Assert.Equal(TimeSpan.FromMinutes(2), set.FlashFrenzyTicks());
            Assert.Equal(7, set.MaxOrigin());
            Assert.Equal(TimeSpan.FromMinutes(10), set.DcStatisticsTicks());

            // With no keys each reader returns its default; MeasureApiUrl has none and gives null.
            var empty = Settings();
            Assert.Equal("AUS Eastern Standard Time", empty.TimeZone());
            Assert.Null(empty.MeasureApiUrl());
            Assert.Equal(new DateTime(2014, 10, 12), empty.FlasFrenzyStart());
            Assert.Equal(new DateTime(2015, 4, 17), empty.CookiesActualFrom());
            Assert.False(empty.UseRandomNumbers());
            Assert.Equal(TimeSpan.FromSeconds(1), empty.NowTicks());
            Assert.Equal(12, empty.MaxOrigin());
            Assert.Equal(TimeSpan.FromMinutes(5), empty.DcStatisticsTicks());

            // Unlike the readers that fall back to a default, DcStatisticsTicks throws
            // FormatException on text that is not a time span.
            Assert.Throws<FormatException>(() => Settings("DcStatisticsTicks", "soon").DcStatisticsTicks());

            var connectionStrings = new ConnectionStringSettingsCollection { new ConnectionStringSettings("MeasureDB", "Initial Catalog=Sales;") };
            Assert.Equal("Initial Catalog=Sales;", new ConnectionStrings(connectionStrings).MeasureDB());
            // MeasureDB reads the connection string named MeasureDB, and gives null when there is
            // none.
            Assert.Null(new ConnectionStrings(new ConnectionStringSettingsCollection()).MeasureDB());
        }

        /// <summary>
        /// Runs the example program with mono beside the given configuration; it prints
        /// NowWebConfig.GetSettings() first.
        /// </summary>
        private static Process RunExample(string configuration)
        {
            var binaries = AppDomain.CurrentDomain.BaseDirectory;
            // Each run gets its own empty temporary folder so that the configuration files of
            // different runs do not collide.
            var folder = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            File.Copy(Path.Combine(binaries, "Example.exe"), Path.Combine(folder, "Example.exe"));
            // The file is named after the executable so that ConfigurationManager in the example
            // loads it as the application configuration.
            File.WriteAllText(Path.Combine(folder, "Example.exe.config"), "<configuration>" + configuration + "</configuration>");
            var start = new ProcessStartInfo("mono", "Example.exe")
            {
                WorkingDirectory = folder,
                UseShellExecute = false,
                RedirectStandardOutput = true,
                RedirectStandardError = true,
            };
            // Only the executable is copied; MONO_PATH lets mono resolve the referenced assemblies
            // from the test's binary folder.
            start.EnvironmentVariables["MONO_PATH"] = binaries;
            var process = Process.Start(start);
            // Waits at most 60 seconds; the caller reads the redirected output after this returns.
            process.WaitForExit(60000);
            return process;
        }

        private const string MeasureDB = "<connectionStrings><add name='MeasureDB' connectionString='Server=db;Initial Catalog=Reports;' /></connectionStrings>";
        private const string Login = "<appSettings><add key='LoginServiceUrl' value='http://localhost/Login.svc' /></appSettings>";

        [Fact]
        public void SettingsSummaryFromARealConfiguration()
        {
            var endpoints = "<system.serviceModel><client>"
                + "<endpoint name='Measure' address='http://localhost/Measure.svc' binding='basicHttpBinding' contract='IMeasure' />"
                + "<endpoint name='Stock' address='http://localhost/Stock.svc' binding='basicHttpBinding' contract='IStock' />"
                + "</client></system.serviceModel>";
            // The database name comes from the connection string's Initial Catalog, each client
            // endpoint's name and address follow in configuration order, and the login service URL
            // comes last.
            Assert.Equal("<i>DataBase: </i><b>\"Reports\"</b>, <i> Measure </i>: \"http://localhost/Measure.svc\" , "
                + "<i> Stock </i>: \"http://localhost/Stock.svc\", <i>LoginServiceUrl</i>: \"http://localhost/Login.svc\"",
                RunExample(MeasureDB + Login + endpoints).StandardOutput.ReadLine());

            // Without client endpoints the summary holds only the database and the login URL.
            Assert.Equal("<i>DataBase: </i><b>\"Reports\"</b>, <i>LoginServiceUrl</i>: \"http://localhost/Login.svc\"",
                RunExample(MeasureDB + Login).StandardOutput.ReadLine());

            // Without the MeasureDB connection string the program fails with a
            // NullReferenceException and a non-zero exit code.
            var missing = RunExample(Login);
            Assert.Contains("NullReferenceException", missing.StandardError.ReadToEnd());
            Assert.NotEqual(0, missing.ExitCode);
        }
    }
}
