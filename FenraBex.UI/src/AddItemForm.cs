/*
 * Edits one database backup job, read from and kept in the DatabaseOptions property, through a
 * DevExpress wizard. When PopulateControls runs, it fills the database combo with the databases
 * reported by the Act framework. It then fills each field and each schedule page from the options,
 * creating empty options when none were given, and hides the destination page for a database
 * flagged as sync. Four schedule check edits each bring up one page of a TablessControl.
 * CustomizeButtons shows the Finish button early, on the options page, and slides the command
 * buttons over to make room for it.
 */
using Act.Framework;
using FenraBex.Config;
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace FenraBex.UI
{
public partial class AddItemForm : DevExpress.XtraBars.Ribbon.RibbonForm
{
   private IContainer components;
   private DevExpress.XtraWizard.WizardControl wizard;
   private DevExpress.XtraWizard.WelcomeWizardPage welcomePage;
   private DevExpress.XtraWizard.WizardPage selectionPage;
   private DevExpress.XtraWizard.CompletionWizardPage completionPage;
   private Label databaseLabel;
   private ComboBox databaseCombo;
   private DevExpress.XtraWizard.WizardPage destinationPage;
   private Label scheduleLabel;
   private Button browseFtpButton;
   private NumericUpDown oldBackupCountNumeric;
   private Label intervalLabel;
   private TextBox ftpPathBox;
   private Label pathLabel;
   private CheckBox saveToFtpCheck;
   private TextBox backupFolderBox;
   private CheckBox noAttachmentsCheck;
   private Button browseButton;
   private CheckBox maintenanceCheck;
   private DevExpress.XtraWizard.WizardPage optionsPage;
   private DevExpress.XtraEditors.GroupControl scheduleGroup;
   private DevExpress.XtraEditors.CheckEdit hourlyScheduleCheck;
   private DevExpress.XtraEditors.CheckEdit monthlyScheduleCheck;
   private DevExpress.XtraEditors.CheckEdit dailyScheduleCheck;
   private DevExpress.XtraEditors.CheckEdit weeklyScheduleCheck;
   private DevExpress.XtraBars.Ribbon.RibbonControl ribbon;
   private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage;
   private DevExpress.XtraEditors.GroupControl ftpGroup;
   private TablessControl tabControl;
   private TabPage hourlyTab;
   private TabPage dailyTab;
   private TabPage weeklyTab;
   private TabPage monthlyTab;
   private DevExpress.XtraEditors.SpinEdit hourSpin;
   private DevExpress.XtraEditors.LabelControl hourLabel;
   private DevExpress.XtraEditors.LabelControl minuteLabel;
   private DevExpress.XtraEditors.CheckEdit sundayCheck;
   private DevExpress.XtraEditors.CheckEdit saturdayCheck;
   private DevExpress.XtraEditors.CheckEdit fridayCheck;
   private DevExpress.XtraEditors.CheckEdit thursdayCheck;
   private DevExpress.XtraEditors.CheckEdit wednesdayCheck;
   private DevExpress.XtraEditors.CheckEdit tuesdayCheck;
   private DevExpress.XtraEditors.CheckEdit mondayCheck;
   private ComboBox dayOfWeekCombo;
   private DevExpress.XtraEditors.SpinEdit weekNumberSpin;
   private DevExpress.XtraEditors.LabelControl periodLabel;
   private DevExpress.XtraEditors.LabelControl intervalUnitLabel;
   private ComboBox dayCombo;
   private ComboBox weekCombo;
   private ComboBox dateCombo;
   private DevExpress.XtraEditors.CheckEdit runOnWeekCheck;
   private DevExpress.XtraEditors.CheckEdit runOnDateCheck;
   private CheckBox blankPasswordCheck;
   private Label overwriteLabel;
   private TextBox overridePasswordBox;

   /// <summary>
   /// Job settings shown by the form; may be null when the form opens, in which case
   /// PopulateScheduleFields replaces it with a new DatabaseOptions instance.
   /// </summary>
   public FenraBex.Config.DatabaseOptions DatabaseOptions
   {
        get;
        set;
   }

   public FenraBex.Config.FTPOptions FTPOptions
   {
      get;
      set;
   }

   public AddItemForm()
    {
       InitializeComponent();
   }

   /// <summary>
   /// Event handler that loads the database list before the stored values are applied, then hides
   /// the destination page for sync databases.
   /// </summary>
   private void PopulateControls(object sender, EventArgs e)
   {
      LoadDatabaseNames();
      // Starts both day combos on their first entry; PopulateScheduleFields then applies the
      // stored indexes over these defaults.
      SetSelectedIndex(dayOfWeekCombo, 0);
      SetSelectedIndex(dayCombo, 0);
      PopulateScheduleFields();

      // Runs after PopulateScheduleFields, so the sync check reads options that were created there
      // if none were given.
      if (GetDatabaseIsSync(DatabaseOptions))
      {
         SetPageVisible(destinationPage, false);
      }
   }

   private void PopulateScheduleFields()
   {
      if (DatabaseOptions == null)
      {
         DatabaseOptions = new FenraBex.Config.DatabaseOptions();
      }

      SetControlText(databaseCombo, GetDatabaseName(DatabaseOptions));
      SetControlText(backupFolderBox, GetBackupFolderPath(DatabaseOptions));
      SetCheckBoxChecked(maintenanceCheck, GetDoMaintenance(DatabaseOptions));
      SetNumericValue(oldBackupCountNumeric, ToDecimal(GetOldBackupCount(DatabaseOptions)));
      SetCheckBoxChecked(noAttachmentsCheck, GetDoNotIncludeAttachments(DatabaseOptions));
      SetCheckBoxChecked(saveToFtpCheck, GetSaveToFtp(DatabaseOptions));
      SetCheckBoxChecked(blankPasswordCheck, GetUseBlankPassword(DatabaseOptions));
      SetControlText(ftpPathBox, GetFtpFolderPath(DatabaseOptions));
      SetControlText(overridePasswordBox, GetOverridePassword(DatabaseOptions));

      // The schedule is read once and every sub-setting below is taken from it. The switch checks
      // only the edit matching the stored type, and a type outside the four cases leaves all four
      // unchecked.
      ScheduleSettings schedule = (ScheduleSettings)GetScheduleSettings(DatabaseOptions);

      switch (GetScheduleType(schedule))
      {
         case ScheduleType.Hourly:
         {
            SetCheckEditChecked(hourlyScheduleCheck, true);
            break;
         }

         case ScheduleType.Daily:
         {
            SetCheckEditChecked(dailyScheduleCheck, true);
            break;
         }

         case ScheduleType.Weekly:
         {
            SetCheckEditChecked(weeklyScheduleCheck, true);
            break;
         }

         case ScheduleType.Monthly:
         {
            SetCheckEditChecked(monthlyScheduleCheck, true);
            break;
         }
      }

      // Every tab is filled whatever the stored type is, so moving to another schedule type in the
      // wizard shows the values saved for that type.
      SetSpinValue(hourSpin, GetHourlyFrequency(GetHourlyScheduleSettings(schedule)));
      SetCheckEditChecked(mondayCheck, GetMonday(GetDailyScheduleSettings(schedule)));
      SetCheckEditChecked(tuesdayCheck, GetTuesday(GetDailyScheduleSettings(schedule)));
      SetCheckEditChecked(wednesdayCheck, GetWednesday(GetDailyScheduleSettings(schedule)));
      SetCheckEditChecked(thursdayCheck, GetThursday(GetDailyScheduleSettings(schedule)));
      SetCheckEditChecked(fridayCheck, GetFriday(GetDailyScheduleSettings(schedule)));
      SetCheckEditChecked(saturdayCheck, GetSaturday(GetDailyScheduleSettings(schedule)));
      SetCheckEditChecked(sundayCheck, GetSunday(GetDailyScheduleSettings(schedule)));
      SetSpinValue(weekNumberSpin, GetWeeklyWeekNumber(GetWeeklyScheduleSettings(schedule)));
      // Weekly and monthly choices are stored as numbers and used directly as item positions in
      // the combos, so the combo item order must match the stored numbering.
      SetSelectedIndex(dayOfWeekCombo, GetDayOfWeekNumber(GetWeeklyScheduleSettings(schedule)));
      SetCheckEditChecked(runOnDateCheck, GetRunOnDate(GetMonthlyScheduleSettings(schedule)));
      SetCheckEditChecked(runOnWeekCheck, GetRunOnWeek(GetMonthlyScheduleSettings(schedule)));
      SetSelectedIndex(dateCombo, GetDateNumber(GetMonthlyScheduleSettings(schedule)));
      SetSelectedIndex(weekCombo, GetMonthlyWeekNumber(GetMonthlyScheduleSettings(schedule)));
      SetSelectedIndex(dayCombo, GetDayNumber(GetMonthlyScheduleSettings(schedule)));

      // For sync databases the hourly option keeps its state and stays enabled. All other jobs go
      // on below.
      if (GetDatabaseIsSync(DatabaseOptions))
      {
         return;
      }

      // Jobs for other databases can't choose hourly: the option is disabled, and a job loaded as
      // hourly gets the daily check set instead. For example, a non-sync job stored as Hourly
      // first checks the hourly edit in the switch above, then reaches here and checks daily.
      SetControlEnabled(hourlyScheduleCheck, false);

      if (GetCheckEditChecked(hourlyScheduleCheck))
      {
         SetCheckEditChecked(dailyScheduleCheck, true);
      }
   }

   private void LoadDatabaseNames()
   {
    using IDataReader reader = (IDataReader)GetActiveDatabases(GetActDatabase(new ActFramework()));

    ClearComboItems(GetComboBoxItems(databaseCombo));

    while (ReadRecord(reader))
    {
        object value = GetRecordValue(reader, 0);
        AddComboItem(GetComboBoxItems(databaseCombo), value.ToString());
    }
   }

   /// <summary>
   /// Each schedule check edit's handler brings up its own page of the tab control, keeping the
   /// shown settings in step with the chosen schedule type.
   /// </summary>
   private void ShowHourlyTab(object sender, EventArgs e)
   {
      SetSelectedTab(tabControl, hourlyTab);
   }

   private void ShowDailyTab(object sender, EventArgs e)
   {
      SetSelectedTab(tabControl, dailyTab);
   }

   private void ShowWeeklyTab(object sender, EventArgs e)
   {
      SetSelectedTab(tabControl, weeklyTab);
   }

   private void ShowMonthlyTab(object sender, EventArgs e)
   {
      SetSelectedTab(tabControl, monthlyTab);
   }

   /// <summary>
   /// Runs on each refresh of the wizard buttons; once Finish is visible it returns at once, so the
   /// move below is done at most once while Finish stays shown.
   /// </summary>
   private void CustomizeButtons(object sender, DevExpress.XtraWizard.CustomizeCommandButtonsEventArgs e)
    {
       if (GetButtonVisible(GetFinishButton(e)))
       {
          return;
       }
       if (GetEventPage(e) == optionsPage)
       {
          SetButtonVisible(GetFinishButton(e), true);
          // Order matters: each button takes the old spot of its left neighbour before that
          // neighbour moves. Example: with Prev at X 200 and width 75, Finish goes to Next's spot,
          // Next goes to X 200, and Prev goes to X 125.
          SetButtonLocation(GetFinishButton(e), GetButtonLocation(GetNextButton(e)));
          SetButtonLocation(GetNextButton(e), GetButtonLocation(GetPrevButton(e)));
          SetButtonLocation(GetPrevButton(e), new Point(GetButtonLocation(GetPrevButton(e)).X - GetButtonSize(GetPrevButton(e)).Width, GetButtonLocation(GetPrevButton(e)).Y));
       }
    }
}
}
