/*
 * Round-trips ConfigurationManager and ServiceConfigurationManager through a JSON file at a fresh
 * temporary path, and checks how loading fails. Saving returns true. Loading gives back nested
 * lists, enum values and option objects. With no file, loading returns null. Unparsable JSON
 * throws a plain Exception whose message names the kind of configuration and whose InnerException
 * is the JsonException.
 */
using System;
using System.IO;
using FenraBex.Config;
using Newtonsoft.Json;
using Xunit;

namespace FenraBex.Tests
{
    public class ConfigurationTests
    {
        /// <summary>
        /// xUnit creates the class anew for each test, so every test gets its own unused path,
        /// which the no-file test relies on.
        /// </summary>
        private readonly string path = Path.Combine(Path.GetTempPath(), "fenrabex-" + Guid.NewGuid().ToString("N") + ".json");

        [Fact]
        public void ConfigurationSavesAndLoadsBack()
        {
            ConfigurationItem config = new ConfigurationItem();
            DatabaseOptions entry = new DatabaseOptions { DatabaseName = "/act/Sales.pad", SaveToFTP = true };
            entry.ScheduleSettings.ScheduleType = ScheduleType.Monthly;
            config.DatabaseOptionsList.Add(entry);
            config.FTPOptions.Hostname = "ftp.example";
            config.ScheduledSyncOptionsList.Add(new ScheduledSyncOptions { DatabaseName = "/act/Sales.pad", SyncEveryHour = 2 });
            ConfigurationManager manager = new ConfigurationManager(path);

            // SaveConfig reports success as a bool.
            Assert.True(manager.SaveConfig(config));
            ConfigurationItem loaded = manager.LoadConfig();

            DatabaseOptions saved = Assert.Single(loaded.DatabaseOptionsList);
            // The ID must survive the round trip, so a saved entry keeps its identity.
            Assert.Equal(entry.ID, saved.ID);
            Assert.True(saved.SaveToFTP);
            Assert.Equal(ScheduleType.Monthly, saved.ScheduleSettings.ScheduleType);
            Assert.Equal("ftp.example", loaded.FTPOptions.Hostname);
            Assert.Equal(2, Assert.Single(loaded.ScheduledSyncOptionsList).SyncEveryHour);
        }

        [Fact]
        public void ServiceConfigurationSavesAndLoadsBack()
        {
            ServiceConfigurationItem config = new ServiceConfigurationItem();
            config.EmailOptions.SMTPServer = "smtp.example";
            config.EmailHistory.DatabaseHistoryList.Add(new DatabaseHistory { DatabaseName = "Sales", MachineName = "PC1" });
            ServiceConfigurationManager manager = new ServiceConfigurationManager(path);

            Assert.True(manager.SaveConfig(config));
            ServiceConfigurationItem loaded = manager.LoadConfig();

            Assert.Equal("smtp.example", loaded.EmailOptions.SMTPServer);
            Assert.Equal(new DatabaseHistory { DatabaseName = "Sales", MachineName = "PC1" }, Assert.Single(loaded.EmailHistory.DatabaseHistoryList));
        }

        [Fact]
        public void NoFileLoadsAsNullAndBrokenJsonGivesTheWrappedError()
        {
            // Nothing has been written to the path yet, so both managers give null instead of
            // throwing.
            Assert.Null(new ConfigurationManager(path).LoadConfig());
            Assert.Null(new ServiceConfigurationManager(path).LoadConfig());

            // The JSON ends right after a property name, so parsing fails and each manager wraps
            // the JsonException in a plain Exception with its own message prefix.
            File.WriteAllText(path, "{ \"FTPOptions\": ");
            Exception error = Assert.Throws<Exception>(() => new ConfigurationManager(path).LoadConfig());
            Assert.StartsWith("Failed to load configuration: ", error.Message);
            Assert.IsAssignableFrom<JsonException>(error.InnerException);
            error = Assert.Throws<Exception>(() => new ServiceConfigurationManager(path).LoadConfig());
            Assert.StartsWith("Failed to load service configuration: ", error.Message);
            Assert.IsAssignableFrom<JsonException>(error.InnerException);
        }
    }
}
