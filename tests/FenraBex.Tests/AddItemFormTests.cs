/*
 * Drives the AddItemForm wizard by clicking the WizardControl's child buttons, found by caption.
 * It checks what Finish writes into the DatabaseOptions the form was given. One test fills every
 * page, finishes, then opens a new form on the same options to see the values shown again. The
 * others cover the checks Finish makes, a sync entry whose destination page is skipped, and the
 * schedule radios that switch tabs. Each form is shown and messages are pumped first, since the
 * wizard picks its first page only when it is created.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraWizard;
using FenraBex.Config;
using FenraBex.UI;
using Xunit;

namespace FenraBex.Tests
{
    public class AddItemFormTests
    {
        private readonly string[] pads = Ui.PadFiles();

        /// <summary>
        /// Single throws unless exactly one wizard button carries this caption. The captions are
        /// the ones WizardControl sets.
        /// </summary>
        internal static void Press(AddItemForm form, string button)
        {
            Ui.Click(Ui.Field<WizardControl>(form, "wizard").Controls.OfType<Button>().Single(b => b.Text == button));
        }

        private static AddItemForm Open(DatabaseOptions options)
        {
            AddItemForm form = new AddItemForm { DatabaseOptions = options, FTPOptions = new FTPOptions() };
            form.Show();
            Application.DoEvents();
            return form;
        }

        /// <summary>
        /// The cast reads Control.Visible, because BaseWizardPage.Visible is a separate property
        /// that only says whether the wizard may show the page.
        /// </summary>
        private static bool Showing(AddItemForm form, string page)
        {
            return ((Control)Ui.Field<BaseWizardPage>(form, page)).Visible;
        }

        private static T Get<T>(AddItemForm form, string field)
        {
            return Ui.Field<T>(form, field);
        }

        [Fact]
        public void FinishWritesEveryOptionAndScheduleAndReEditingShowsThem()
        {
            DatabaseOptions options = new DatabaseOptions();
            using (Windows windows = new Windows())
            using (AddItemForm form = Open(options))
            {
                // The combo must list exactly the entries of pads, in the same order.
                Assert.Equal(pads, Get<ComboBox>(form, "databaseCombo").Items.Cast<string>());
                Assert.True(Showing(form, "selectionPage"));
                Get<ComboBox>(form, "databaseCombo").SelectedIndex = 1;
                // For a backup entry, Next leads from the selection page to destinationPage.
                Press(form, "Next >");
                Assert.True(Showing(form, "destinationPage"));
                Get<TextBox>(form, "backupFolderBox").Text = "/srv/sales";
                Get<CheckBox>(form, "maintenanceCheck").Checked = false;
                Get<NumericUpDown>(form, "oldBackupCountNumeric").Value = 7;
                Get<CheckBox>(form, "noAttachmentsCheck").Checked = true;
                Get<CheckBox>(form, "saveToFtpCheck").Checked = true;
                Get<TextBox>(form, "ftpPathBox").Text = "/remote";
                Get<CheckBox>(form, "blankPasswordCheck").Checked = true;
                Get<TextBox>(form, "overridePasswordBox").Text = "pw";
                Press(form, "Next >");
                Assert.True(Showing(form, "optionsPage"));
                // Next must be off on the options page, so Finish is the only way on.
                Assert.False(Ui.Field<WizardControl>(form, "wizard").Controls.OfType<Button>().Single(b => b.Text == "Next >").Enabled);
                // Clicking toggles: Monday goes off and Sunday on. Starting from Monday to Friday
                // checked, that gives Tuesday to Friday plus Sunday, as asserted below.
                Ui.Click(Get<CheckEdit>(form, "mondayCheck"));
                Ui.Click(Get<CheckEdit>(form, "sundayCheck"));
                // Monthly is chosen only to reach its controls. Picking weekly afterwards makes
                // Weekly the saved type, yet the monthly values are still written.
                Ui.Click(Get<CheckEdit>(form, "monthlyScheduleCheck"));
                // Choosing run-on-week turns run-on-date off, so RunOnDate is saved as False.
                Ui.Click(Get<CheckEdit>(form, "runOnWeekCheck"));
                // Combo indexes are stored as they stand: dateCombo 9 gives DateNumber 9,
                // weekCombo 2 gives WeekNumber 2 and dayCombo 5 gives DayNumber 5.
                Get<ComboBox>(form, "dateCombo").SelectedIndex = 9;
                Get<ComboBox>(form, "weekCombo").SelectedIndex = 2;
                Get<ComboBox>(form, "dayCombo").SelectedIndex = 5;
                Ui.Click(Get<CheckEdit>(form, "weeklyScheduleCheck"));
                Get<SpinEdit>(form, "weekNumberSpin").Value = 2;
                Get<ComboBox>(form, "dayOfWeekCombo").SelectedIndex = 4;
                // hourSpin still feeds the hourly Frequency of 3, even though weekly is the chosen
                // type.
                Get<SpinEdit>(form, "hourSpin").Value = 3;
                Press(form, "Finish");
                Assert.Equal(DialogResult.OK, form.DialogResult);
                // A complete form finishes without any message.
                Assert.Empty(windows.Messages);
            }

            Assert.Equal(pads[1], options.DatabaseName);
            Assert.Equal("/srv/sales|False|7|True|True|/remote|True|pw", string.Join("|", options.BackupFolderPath, options.DoMaintenance, options.OldBackupCount,
                options.DoNotIncludeAttachments, options.SaveToFTP, options.FTPFolderPath, options.UseBlankPassword, options.OverridePassword));
            ScheduleSettings schedule = options.ScheduleSettings;
            Assert.Equal(ScheduleType.Weekly, schedule.ScheduleType);
            Assert.Equal(3, schedule.HourlyScheduleSettings.Frequency);
            DailyScheduleSettings days = schedule.DailyScheduleSettings;
            Assert.Equal(new[] { false, true, true, true, true, false, true }, new[] { days.Monday, days.Tuesday, days.Wednesday, days.Thursday, days.Friday, days.Saturday, days.Sunday });
            Assert.Equal(2, schedule.WeeklyScheduleSettings.WeekNumber);
            Assert.Equal(4, schedule.WeeklyScheduleSettings.DayOfWeekNumber);
            MonthlyScheduleSettings month = schedule.MonthlyScheduleSettings;
            Assert.Equal("False|True|9|2|5", string.Join("|", month.RunOnDate, month.RunOnWeek, month.DateNumber, month.WeekNumber, month.DayNumber));

            // A second form on the same options must show what the first one wrote, so loading
            // reads back every field that Finish stored.
            using (AddItemForm form = Open(options))
            {
                Assert.Equal(pads[1], Get<ComboBox>(form, "databaseCombo").Text);
                Assert.Equal("/remote", Get<TextBox>(form, "ftpPathBox").Text);
                Assert.True(Get<CheckEdit>(form, "weeklyScheduleCheck").Checked);
                Assert.True(Get<CheckEdit>(form, "sundayCheck").Checked);
                Assert.False(Get<CheckEdit>(form, "mondayCheck").Checked);
                Assert.Equal(4, Get<ComboBox>(form, "dayOfWeekCombo").SelectedIndex);
                Assert.True(Get<CheckEdit>(form, "runOnWeekCheck").Checked);
                // Only one of run-on-date and run-on-week comes back checked.
                Assert.False(Get<CheckEdit>(form, "runOnDateCheck").Checked);
                Assert.Equal(5, Get<ComboBox>(form, "dayCombo").SelectedIndex);
            }
        }

        [Fact]
        public void FinishRefusesAnEmptyDatabaseBackupFolderOrFtpPath()
        {
            DatabaseOptions options = new DatabaseOptions();
            using (Windows windows = new Windows())
            using (AddItemForm form = Open(options))
            {
                // Two Nexts reach the options page with nothing filled in. The three Finish clicks
                // then come with nothing set, with a database only, and with a folder plus a blank
                // FTP path. Each adds one message, and none closes the form.
                Press(form, "Next >");
                Press(form, "Next >");
                Press(form, "Finish");
                Get<ComboBox>(form, "databaseCombo").SelectedIndex = 0;
                Press(form, "Finish");
                Get<TextBox>(form, "backupFolderBox").Text = "/srv/sales";
                Get<CheckBox>(form, "saveToFtpCheck").Checked = true;
                // Two spaces count as an empty path, so the path is trimmed before it is checked.
                Get<TextBox>(form, "ftpPathBox").Text = "  ";
                Press(form, "Finish");

                Assert.Equal(new[] { "7558", "906", "1206" }, windows.Messages);
                Assert.Equal(DialogResult.None, form.DialogResult);
                // A refused Finish writes nothing into options.
                Assert.Null(options.DatabaseName);
            }
        }

        [Fact]
        public void SyncEntrySkipsTheDestinationAndKeepsItsHourlySchedule()
        {
            // A sync entry may keep an hourly schedule, and the wizard skips its destination page.
            DatabaseOptions options = new DatabaseOptions { IsSync = true, DatabaseName = pads[0] };
            options.ScheduleSettings.ScheduleType = ScheduleType.Hourly;
            options.ScheduleSettings.HourlyScheduleSettings.Frequency = 5;
            using (Windows windows = new Windows())
            using (AddItemForm form = Open(options))
            {
                Assert.True(Get<CheckEdit>(form, "hourlyScheduleCheck").Checked);
                Assert.True(Get<CheckEdit>(form, "hourlyScheduleCheck").Enabled);
                // Next goes straight from selection to optionsPage and Back returns the same way,
                // because the skipped page is passed over in both directions.
                Press(form, "Next >");
                Assert.True(Showing(form, "optionsPage"));
                Press(form, "< Back");
                Assert.True(Showing(form, "selectionPage"));
                Press(form, "Next >");
                Press(form, "Finish");
                Assert.Equal(DialogResult.OK, form.DialogResult);
                Assert.Empty(windows.Messages);
            }
            // Finish keeps the loaded hourly type and its frequency of 5.
            Assert.Equal(ScheduleType.Hourly, options.ScheduleSettings.ScheduleType);
            Assert.Equal(5, options.ScheduleSettings.HourlyScheduleSettings.Frequency);
        }

        [Fact]
        public void ScheduleRadiosSwitchTheTabsAndABackupCannotRunHourly()
        {
            DatabaseOptions options = new DatabaseOptions();
            // Hourly is stored, but for a backup entry the hourly radio is disabled and daily is
            // shown checked, with its tab selected.
            options.ScheduleSettings.ScheduleType = ScheduleType.Hourly;
            using (AddItemForm form = Open(options))
            {
                TabControl tabs = Get<TabControl>(form, "tabControl");
                string[] radios = { "dailyScheduleCheck", "weeklyScheduleCheck", "monthlyScheduleCheck" };
                Assert.False(Get<CheckEdit>(form, "hourlyScheduleCheck").Enabled);
                Assert.True(Get<CheckEdit>(form, "dailyScheduleCheck").Checked);
                Assert.Same(Get<TabPage>(form, "dailyTab"), tabs.SelectedTab);

                Press(form, "Next >");
                Press(form, "Next >");
                // Each pick names a radio and the tab it must select. After each click, only that
                // radio of the three is checked.
                foreach (var pick in new[] { "weeklyScheduleCheck:weeklyTab", "monthlyScheduleCheck:monthlyTab", "dailyScheduleCheck:dailyTab" })
                {
                    string radio = pick.Split(':')[0];
                    Ui.Click(Get<CheckEdit>(form, radio));
                    Assert.Same(Get<TabPage>(form, pick.Split(':')[1]), tabs.SelectedTab);
                    Assert.Equal(new[] { radio }, radios.Where(r => Get<CheckEdit>(form, r).Checked));
                }
                // Clicking the already checked daily radio leaves it checked, because a checked
                // radio ignores clicks.
                Ui.Click(Get<CheckEdit>(form, "dailyScheduleCheck"));
                Assert.True(Get<CheckEdit>(form, "dailyScheduleCheck").Checked);
            }
        }
    }
}
