/*
 * Runs Program.Main with each verb end to end. A Windows handler fills in and confirms the form
 * the verb opens, and the saved config is then read back through ConfigurationManager. xUnit makes
 * a new instance per test, so each test gets fresh pad files, and Dispose deletes config.json so
 * that no saved entries carry over.
 */
using System;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using FenraBex.Config;
using FenraBex.UI;
using Keystroke.Monitoring.SyncReports;
using Xunit;

namespace FenraBex.Tests
{
    public class StartTests : IDisposable
    {
        /// <summary>
        /// pads[0] is Marketing.pad and pads[1] is Sales.pad.
        /// </summary>
        private readonly string[] pads = Ui.PadFiles();
        private readonly ConfigurationManager manager = new ConfigurationManager();

        public void Dispose()
        {
            File.Delete(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "config.json"));
        }

        private void SaveEntry()
        {
            ConfigurationItem config = new ConfigurationItem();
            // One saved entry, with a backup folder and a count of 8, for the "database" verb to
            // load.
            config.DatabaseOptionsList.Add(new DatabaseOptions { DatabaseName = pads[0], BackupFolderPath = "/srv/backups", OldBackupCount = 8 });
            manager.SaveConfig(config);
        }

        [Fact]
        public void DatabaseVerbOpensTheSavedEntryAndSavesIt()
        {
            SaveEntry();
            string shown = null;
            using (new Windows(form =>
            {
                // The cast is unchecked because the dialog is the only window this verb opens.
                AddDatabaseForm dialog = (AddDatabaseForm)form;
                shown = Ui.Field<ComboBox>(dialog, "m_ComboBox_DatabaseName").Text + "|" + Ui.Field<TextBox>(dialog, "m_TextBox_DatabaseDirectory").Text
                    + "|" + Ui.Field<NumericUpDown>(dialog, "m_NumericUpDown_OldCount").Value;
                // Changing 8 to 9 and pressing OK must update the one entry in place; the next
                // assertions expect a single entry.
                Ui.Field<NumericUpDown>(dialog, "m_NumericUpDown_OldCount").Value = 9;
                Ui.Click(Ui.Field<Button>(dialog, "m_Button_OK"));
                return true;
            }))
                Program.Main(new[] { "database", pads[0] });

            Assert.Equal(pads[0] + "|/srv/backups|8", shown);
            DatabaseOptions saved = Assert.Single(manager.LoadConfig().DatabaseOptionsList);
            Assert.Equal(9, saved.OldBackupCount);
        }

        [Fact]
        public void WizardVerbAddsTheNewEntry()
        {
            using (new Windows(form =>
            {
                // Index 1 picks pads[1], because the combo lists the pads in PadFiles order.
                Ui.Field<ComboBox>(form, "databaseCombo").SelectedIndex = 1;
                Ui.Field<TextBox>(form, "backupFolderBox").Text = "/srv/sales";
                // Two Next presses pass the wizard's pages, and Finish saves the entry.
                AddItemFormTests.Press((AddItemForm)form, "Next >");
                AddItemFormTests.Press((AddItemForm)form, "Next >");
                AddItemFormTests.Press((AddItemForm)form, "Finish");
                return true;
            }))
                Program.Main(new[] { "wizard" });

            DatabaseOptions saved = Assert.Single(manager.LoadConfig().DatabaseOptionsList);
            Assert.Equal(pads[1], saved.DatabaseName);
            Assert.Equal("/srv/sales", saved.BackupFolderPath);
        }

        [Fact]
        public void ScheduleSyncVerbListsTheDatabasesAndSavesTheHours()
        {
            object[] listed = null;
            using (new Windows(form =>
            {
                ComboBox combo = Ui.Field<ComboBox>(form, "cbDatabaseName");
                listed = new object[combo.Items.Count];
                combo.Items.CopyTo(listed, 0);
                combo.SelectedIndex = 1;
                // A fractional hour count, checked to survive saving as a decimal.
                Ui.Field<NumericUpDown>(form, "nudSyncEveryHour").Value = 12.5m;
                Ui.Click(Ui.Field<Button>(form, "btnOK"));
                return true;
            }))
                Program.Main(new[] { "schedule-sync" });

            Assert.Equal(pads, listed);
            ScheduledSyncOptions saved = Assert.Single(manager.LoadConfig().ScheduledSyncOptionsList);
            Assert.Equal(pads[1], saved.DatabaseName);
            Assert.Equal(12.5m, saved.SyncEveryHour);
        }

        [Theory]
        [InlineData("backup", "Backing up...")]
        [InlineData("sync", "Verifying Sync Options for Database!")]
        public void RunShowsItsLogAndEndsAtTheLicenceRefusal(string verb, string firstStep)
        {
            SaveEntry();
            string log = null;
            Windows windows;
            using (windows = new Windows(form =>
            {
                Button close = Ui.Field<Button>(form, "btnClose");
                // Returns false until the close button reads OK and the worker thread has ended,
                // so the handler is retried each tick while the run goes on.
                if (close.Text != "OK" || Ui.Field<Thread>(form, "thr").IsAlive)
                    return false;
                log = Ui.Field<TextBox>(form, "txtLog").Text;
                Ui.Click(close);
                return true;
            }))
                Program.Main(new[] { verb, pads[0] });

            // The log's first step depends on the verb. The run then ends on one licence-refusal
            // message box.
            Assert.Contains(firstStep, log);
            Assert.Contains("Your license does not allow this action.", Assert.Single(windows.Messages));
        }

        [Fact]
        public void CloseAsksFirstWhileTheRunWaits()
        {
            using (Windows windows = new Windows())
            using (BackupProgressForm form = new BackupProgressForm { RunType = RunProcessType.Backup, DatabaseOptions = new DatabaseOptions { DatabaseName = pads[0] } })
            {
                form.Show();
                // thr is the form's worker, which starts when the form is shown.
                Thread worker = Ui.Field<Thread>(form, "thr");
                // The run's first log line waits on this thread, which pumps no messages yet.
                while ((worker.ThreadState & ThreadState.WaitSleepJoin) == 0)
                    Thread.Sleep(10);
                // Clicking Close mid-run raises a confirmation box, which Windows closes. The form
                // is still visible afterwards.
                Ui.Click(Ui.Field<Button>(form, "btnClose"));
                Assert.True(form.Visible);
                Assert.Equal("This action will be cancelled! Are you sure you want to quit?", windows.Messages[0]);
                // Pumping messages lets the waiting worker finish before the form is disposed.
                while (worker.IsAlive)
                    Application.DoEvents();
            }
        }

        [Fact]
        public void WithoutAVerbItPrintsTheVerbs()
        {
            TextWriter console = Console.Out;
            StringWriter output = new StringWriter();
            Console.SetOut(output);
            try
            {
                // With no arguments Main prints the verb list and saves nothing, so LoadConfig
                // returns null.
                Program.Main(new string[0]);
            }
            finally
            {
                Console.SetOut(console);
            }
            Assert.Contains("schedule-sync", output.ToString());
            Assert.Null(manager.LoadConfig());
        }
    }
}
