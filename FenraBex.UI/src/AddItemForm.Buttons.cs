/*
 * Validates and saves one database's backup and schedule settings from this form's controls into
 * DatabaseOptions and its schedule settings object. It also handles the browse buttons for the
 * local backup folder and the FTP folder. The save handler checks its required fields first and
 * writes nothing if a check fails. The dispose override releases the form's component container.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using FenraBex.Config;
using DevExpress.XtraBars.Ribbon;

namespace FenraBex.UI
{
    public partial class AddItemForm : RibbonForm
    {
        /// <summary>
        /// A failed check sets e.Cancel and returns before any setter runs, so DatabaseOptions is
        /// unchanged. Success ends with DialogResult set to OK.
        /// </summary>
        private void OnSaveClicked(object sender, CancelEventArgs e)
        {
            try
            {
                // The database name is required in every case. The backup folder and FTP path are
                // required only when GetDatabaseIsSync returns false.
                if (IsTextEmpty(databaseCombo.Text))
                {
                    ShowMessage(ConvertToLookupValue(7558), "", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    e.Cancel = true;
                    return;
                }

                if (!GetDatabaseIsSync(DatabaseOptions))
                {
                    if (IsTextEmpty(backupFolderBox.Text))
                    {
                        ShowMessage(ConvertToLookupValue(906), "", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        e.Cancel = true;
                        return;
                    }

                    if (saveToFtpCheck.Checked && IsTextEmpty(ftpPathBox.Text.Trim()))
                    {
                        ShowMessage(ConvertToLookupValue(1206), "", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        e.Cancel = true;
                        return;
                    }
                }

                SetDatabaseName(DatabaseOptions, databaseCombo.Text);
                SetBackupFolderPath(DatabaseOptions, backupFolderBox.Text);
                SetDoMaintenance(DatabaseOptions, maintenanceCheck.Checked);
                SetOldBackupCount(DatabaseOptions, Convert.ToInt32(oldBackupCountNumeric.Value));
                SetDoNotIncludeAttachments(DatabaseOptions, noAttachmentsCheck.Checked);
                SetSaveToFtp(DatabaseOptions, saveToFtpCheck.Checked);
                SetFtpFolderPath(DatabaseOptions, ftpPathBox.Text);
                SetUseBlankPassword(DatabaseOptions, blankPasswordCheck.Checked);
                SetOverridePassword(DatabaseOptions, overridePasswordBox.Text);

                // The first checked box wins, in the order hourly, daily, weekly, monthly. If none
                // is checked, the schedule keeps its previous type.
                ScheduleSettings schedule = (ScheduleSettings)GetScheduleSettings(DatabaseOptions);

                if (hourlyScheduleCheck.Checked)
                {
                    SetScheduleType(schedule, ScheduleType.Hourly);
                }
                else if (dailyScheduleCheck.Checked)
                {
                    SetScheduleType(schedule, ScheduleType.Daily);
                }
                else if (weeklyScheduleCheck.Checked)
                {
                    SetScheduleType(schedule, ScheduleType.Weekly);
                }
                else if (monthlyScheduleCheck.Checked)
                {
                    SetScheduleType(schedule, ScheduleType.Monthly);
                }

                // The settings for all four schedule kinds are written whatever type was chosen,
                // so the unused kinds still take the current control values.
                SetHourlyFrequency(GetHourlyScheduleSettings(schedule), hourSpin.Value);

                SetMonday(GetDailyScheduleSettings(schedule), mondayCheck.Checked);
                SetTuesday(GetDailyScheduleSettings(schedule), tuesdayCheck.Checked);
                SetWednesday(GetDailyScheduleSettings(schedule), wednesdayCheck.Checked);
                SetThursday(GetDailyScheduleSettings(schedule), thursdayCheck.Checked);
                SetFriday(GetDailyScheduleSettings(schedule), fridayCheck.Checked);
                SetSaturday(GetDailyScheduleSettings(schedule), saturdayCheck.Checked);
                SetSunday(GetDailyScheduleSettings(schedule), sundayCheck.Checked);

                SetWeeklyWeekNumber(GetWeeklyScheduleSettings(schedule), weekNumberSpin.Value);
                // SelectedIndex is stored as it is, so an empty combo stores -1.
                SetDayOfWeekNumber(GetWeeklyScheduleSettings(schedule), dayOfWeekCombo.SelectedIndex);

                SetRunOnDate(GetMonthlyScheduleSettings(schedule), runOnDateCheck.Checked);
                SetRunOnWeek(GetMonthlyScheduleSettings(schedule), runOnWeekCheck.Checked);
                SetDateNumber(GetMonthlyScheduleSettings(schedule), dateCombo.SelectedIndex);
                SetMonthlyWeekNumber(GetMonthlyScheduleSettings(schedule), weekCombo.SelectedIndex);
                SetDayNumber(GetMonthlyScheduleSettings(schedule), dayCombo.SelectedIndex);

                DialogResult = DialogResult.OK;
            }
            catch (Exception ex)
            {
                // Setters that ran before the exception have already changed DatabaseOptions, and
                // DialogResult is not set to OK. The message includes the full exception text.
                ShowMessage(ConvertToLookupValue(7624) + ex.ToString(), "", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        private void OnBrowseFolderClicked(object sender, EventArgs e)
        {
            using FolderBrowserDialog dialog = new FolderBrowserDialog();
            // The dialog opens at a looked-up starting path, not the current text. Cancelling
            // leaves backupFolderBox unchanged.
            SetSelectedPath(dialog, ConvertToLookupValue(1692));
            if (dialog.ShowDialog() == DialogResult.OK)
            {
                backupFolderBox.Text = dialog.SelectedPath;
            }
        }

        private void OnBrowseFtpClicked(object sender, EventArgs e)
        {
            using FTPBrowserForm browser = new FTPBrowserForm();
            // The browser is given the FTP options and the current path. Only an OK result copies
            // its selected folder back.
            SetBrowserFtpOptions(browser, FTPOptions);
            SetBrowserSelectedFolder(browser, ftpPathBox.Text);
            if (browser.ShowDialog() == DialogResult.OK)
            {
                ftpPathBox.Text = (string)GetBrowserSelectedFolder(browser);
            }
        }

        protected override void Dispose(bool disposing)
        {
            // The component container is disposed only on an explicit dispose, and only if one was
            // created.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
