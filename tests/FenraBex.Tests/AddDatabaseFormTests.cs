/*
 * Drives AddDatabaseForm through its OK button. The first test walks the checks one failure at a
 * time: each click must add exactly one message, keep the form open and leave the options
 * unwritten. Then a valid form must write every field and return Yes. The second test edits an
 * existing entry. It checks that the entry's own folder does not count as taken, and that a 500 MB
 * data file beside the pad draws a warning without stopping the save.
 */
using System.Collections.Generic;
using System.Linq;
using System.IO;
using System.Windows.Forms;
using FenraBex.Config;
using Keystroke.Monitoring.SyncReports;
using Xunit;

namespace FenraBex.Tests
{
    public class AddDatabaseFormTests
    {
        private readonly string[] pads = Ui.PadFiles();

        /// <summary>
        /// Shows the form without blocking and processes pending messages once, so its loading has
        /// run before the test reads controls.
        /// </summary>
        private static AddDatabaseForm Open(DatabaseOptions options, List<DatabaseOptions> existing, bool editing)
        {
            AddDatabaseForm form = new AddDatabaseForm { DatabaseOptions = options, ExistingDatabases = existing, FTPOptions = new FTPOptions(), Editing = editing };
            form.Show();
            Application.DoEvents();
            return form;
        }

        [Fact]
        public void OkChecksInTurnThenWritesTheOptionsAndReturnsYes()
        {
            DatabaseOptions options = new DatabaseOptions();
            // Another entry already owns /srv/Taken, so the first OK must be refused.
            List<DatabaseOptions> existing = new List<DatabaseOptions> { new DatabaseOptions { DatabaseName = "other", BackupFolderPath = "/srv/Taken" } };
            using (Windows windows = new Windows())
            using (AddDatabaseForm form = Open(options, existing, false))
            {
                ComboBox database = Ui.Field<ComboBox>(form, "m_ComboBox_DatabaseName");
                TextBox folder = Ui.Field<TextBox>(form, "m_TextBox_DatabaseDirectory");
                TextBox ftpFolder = Ui.Field<TextBox>(form, "m_TextBox_FTPFolder");
                Button ok = Ui.Field<Button>(form, "m_Button_OK");
                Assert.Equal(pads, database.Items.Cast<string>());
                Assert.False(ftpFolder.Enabled || Ui.Field<Button>(form, "m_Button_FTPFolder").Enabled);

                // Both padding and case differ from /srv/Taken, yet the first expected message is
                // the taken-name one, so the folder comparison trims and ignores case.
                folder.Text = " /SRV/taken ";
                Ui.Click(ok);
                // The folder is now free but no database is picked, which gives the second
                // message.
                folder.Text = "/srv/sales";
                Ui.Click(ok);
                database.SelectedIndex = 1;
                folder.Text = "";
                // With a database picked, an empty folder and then the folder 986/srv each stop at
                // their own check, giving the third and fourth messages.
                Ui.Click(ok);
                folder.Text = "986/srv";
                Ui.Click(ok);
                folder.Text = "/srv/sales";
                Ui.Field<CheckBox>(form, "m_CheckBox_SaveToFTP").Checked = true;
                ftpFolder.Text = " ";
                // A blank FTP folder with FTP turned on gives the fifth message, 1206; a single
                // space counts as blank.
                Ui.Click(ok);
                Assert.Equal(new[]
                {
                    "Please pick a different name. This one has already been picked", "Please pick a database", "Please enter a database name",
                    "Please pick a different name from the picked database", "1206"
                }, windows.Messages);
                // None of the refused clicks may close the form or write into options.
                Assert.Equal(DialogResult.None, form.DialogResult);
                Assert.Null(options.DatabaseName);

                ftpFolder.Text = "/remote";
                Ui.Field<CheckBox>(form, "m_CheckBox_DoMaintenance").Checked = false;
                Ui.Field<NumericUpDown>(form, "m_NumericUpDown_OldCount").Value = 6;
                Ui.Field<CheckBox>(form, "m_CheckBox_MultipleItems").Checked = true;
                Ui.Field<CheckBox>(form, "m_CheckBox_UseBlankPassword").Checked = true;
                Ui.Field<TextBox>(form, "m_TextBox_DatabasePassword").Text = "pw";
                // Every check passes now, so the options are written and DialogResult becomes Yes
                // with no new message.
                Ui.Click(ok);
                Assert.Equal(DialogResult.Yes, form.DialogResult);
                Assert.Equal(5, windows.Messages.Count);
            }
            // Fields joined in order. The combo's second item becomes the name, maintenance is off
            // with 6 old backups kept, and the MultipleItems box ends up in
            // DoNotIncludeAttachments.
            Assert.Equal(pads[1] + "|/srv/sales|False|6|True|True|/remote|True|pw", string.Join("|", options.DatabaseName, options.BackupFolderPath, options.DoMaintenance,
                options.OldBackupCount, options.DoNotIncludeAttachments, options.SaveToFTP, options.FTPFolderPath, options.UseBlankPassword, options.OverridePassword));
        }

        [Fact]
        public void EditingKeepsItsOwnFolderAndWarnsOfALargeDataFile()
        {
            // A file with the first pad's name and a .data extension is created beside it, and
            // SetLength makes it 500 MB without writing data.
            string data = Path.ChangeExtension(pads[0], ".data");
            using (FileStream stream = File.Create(data))
                stream.SetLength(500L * 1024 * 1024);
            DatabaseOptions options = new DatabaseOptions { DatabaseName = pads[0], BackupFolderPath = "/srv/marketing" };
            using (Windows windows = new Windows())
            using (AddDatabaseForm form = Open(options, new List<DatabaseOptions> { options }, true))
            {
                Ui.Click(Ui.Field<Button>(form, "m_Button_OK"));
                Assert.Equal(DialogResult.Yes, form.DialogResult);
                // The large-file warning is the only message, and the form still returns Yes.
                Assert.StartsWith("The file " + data + " is too big", Assert.Single(windows.Messages));
            }
        }
    }
}
