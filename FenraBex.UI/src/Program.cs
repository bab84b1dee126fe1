/*
 * Runs one configuration dialog, picked by the first command-line argument. It first loads the
 * saved configuration, or starts an empty one when none exists, and looks up the database entry
 * named by the second argument. It hands that entry and the configuration's FTP options to the
 * form. It writes the whole configuration back only when the form closes with its accepting
 * result. Save adds the entry to its list only when it was new, because a found entry is already
 * in the list and the forms change the options object they were given.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using FenraBex.Config;
using Keystroke.Monitoring.SyncReports;

namespace FenraBex.UI
{
    /// <summary>
    /// The start: FenraBex.UI.exe VERB [DATABASE] opens one dialog on the saved configuration and
    /// saves what it confirms. DATABASE is an entry's DatabaseName; without it the dialog gets a
    /// new entry.
    /// </summary>
    public static class Program
    {
        [STAThread]
        public static void Main(string[] args)
        {
            // A missing verb becomes the empty string, which falls through to the usage text.
            string verb = args.Length > 0 ? args[0] : "";
            string database = args.Length > 1 ? args[1] : null;
            ConfigurationManager manager = new ConfigurationManager();
            // LoadConfig gives null when the file does not exist yet, so a first run starts from
            // an empty configuration; a file it cannot parse throws instead, as ConfigurationTests
            // shows.
            ConfigurationItem config = manager.LoadConfig() ?? new ConfigurationItem();
            // Find returns the first entry whose DatabaseName equals DATABASE exactly, case
            // included. The database != null guard keeps a missing argument from matching an entry
            // whose name is null, so with no DATABASE every verb works on a new entry.
            DatabaseOptions entry = config.DatabaseOptionsList.Find(o => database != null && o.DatabaseName == database);
            // editing records that entry came out of the list, which tells Save not to add it a
            // second time.
            bool editing = entry != null;
            entry = entry ?? new DatabaseOptions();

            switch (verb)
            {
                case "wizard":
                    AddItemForm wizard = new AddItemForm();
                    wizard.DatabaseOptions = entry;
                    wizard.FTPOptions = config.FTPOptions;
                    // Each dialog has its own accepting result: the wizard returns OK and the
                    // database dialog Yes. Any other close leaves the file as it was.
                    if (wizard.ShowDialog() == DialogResult.OK)
                        Save(manager, config, config.DatabaseOptionsList, entry, editing);
                    break;
                case "database":
                    AddDatabaseForm dialog = new AddDatabaseForm();
                    dialog.DatabaseOptions = entry;
                    dialog.ExistingDatabases = config.DatabaseOptionsList;
                    dialog.FTPOptions = config.FTPOptions;
                    dialog.Editing = editing;
                    if (dialog.ShowDialog() == DialogResult.Yes)
                        Save(manager, config, config.DatabaseOptionsList, entry, editing);
                    break;
                case "schedule-sync":
                    // Scheduled syncs live in their own list and are matched by DatabaseName the
                    // same way as the entry above.
                    ScheduledSyncOptions sync = config.ScheduledSyncOptionsList.Find(o => database != null && o.DatabaseName == database);
                    AddScheduledSyncForm syncForm = new AddScheduledSyncForm();
                    syncForm.ScheduledSyncOptions = sync ?? new ScheduledSyncOptions();
                    if (syncForm.ShowDialog() == DialogResult.OK)
                        Save(manager, config, config.ScheduledSyncOptionsList, syncForm.ScheduledSyncOptions, sync != null);
                    break;
                case "backup":
                case "sync":
                    BackupProgressForm progress = new BackupProgressForm();
                    // The only other verb that reaches this case is sync, so everything but backup
                    // selects the Sync run.
                    progress.RunType = verb == "backup" ? RunProcessType.Backup : RunProcessType.Sync;
                    progress.DatabaseOptions = entry;
                    progress.ScheduledSyncOptions = entry;
                    // backup and sync call no Save here; the form is given the configuration and
                    // the manager themselves.
                    progress.FTPOptions = config.FTPOptions;
                    progress.config = config;
                    progress.CurrentConfigurationService = manager;
                    progress.ShowDialog();
                    break;
                default:
                    Console.WriteLine("Usage: FenraBex.UI.exe VERB [DATABASE]");
                    Console.WriteLine("Verbs: wizard [DATABASE], database [DATABASE], schedule-sync [DATABASE], backup DATABASE, sync DATABASE");
                    break;
            }
        }

        /// <summary>
        /// Adds a new entry to its list, then saves the whole configuration.
        /// </summary>
        private static void Save<T>(ConfigurationManager manager, ConfigurationItem config, List<T> list, T entry, bool editing)
        {
            // A found entry is already in the list, so adding it again would store it twice.
            if (!editing)
                list.Add(entry);
            // SaveConfig writes the whole configuration, not only this entry. The bool it returns
            // is ignored here.
            manager.SaveConfig(config);
        }
    }
}
