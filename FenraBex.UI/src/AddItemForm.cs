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
   private Button testButton;
   private NumericUpDown intervalNumeric;
   private Label intervalLabel;
   private TextBox ftpPathBox;
   private Label pathLabel;
   private CheckBox compressCheck;
   private TextBox backupFolderBox;
   private CheckBox compressionCheck;
   private Button browseButton;
   private CheckBox encryptCheck;
   private DevExpress.XtraWizard.WizardPage optionsPage;
   private DevExpress.XtraEditors.GroupControl scheduleGroup;
   private DevExpress.XtraEditors.CheckEdit dailyScheduleCheck;
   private DevExpress.XtraEditors.CheckEdit allDaysCheck;
   private DevExpress.XtraEditors.CheckEdit monthlyScheduleCheck;
   private DevExpress.XtraEditors.CheckEdit intervalCheck;
   private DevExpress.XtraBars.Ribbon.RibbonControl ribbon;
   private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage;
   private DevExpress.XtraEditors.GroupControl ftpGroup;
   private TablessControl tabControl;
   private TabPage databaseTab;
   private TabPage ftpTab;
   private TabPage scheduleTab;
   private TabPage advancedTab;
   private DevExpress.XtraEditors.SpinEdit hourSpin;
   private DevExpress.XtraEditors.LabelControl hourLabel;
   private DevExpress.XtraEditors.LabelControl minuteLabel;
   private DevExpress.XtraEditors.CheckEdit lastDayCheck;
   private DevExpress.XtraEditors.CheckEdit compactCheck;
   private DevExpress.XtraEditors.CheckEdit hourlyCheck;
   private DevExpress.XtraEditors.CheckEdit keepCheck;
   private DevExpress.XtraEditors.CheckEdit emailAlertCheck;
   private DevExpress.XtraEditors.CheckEdit logCheck;
   private DevExpress.XtraEditors.CheckEdit activeCheck;
   private ComboBox periodCombo;
   private DevExpress.XtraEditors.SpinEdit minuteSpin;
   private DevExpress.XtraEditors.LabelControl periodLabel;
   private DevExpress.XtraEditors.LabelControl intervalUnitLabel;
   private ComboBox dayCombo;
   private ComboBox monthCombo;
   private ComboBox frequencyBox;
   private DevExpress.XtraEditors.CheckEdit loggingCheck;
   private DevExpress.XtraEditors.CheckEdit autoStartCheck;
   private CheckBox overwriteCheck;
   private Label overwriteLabel;
   private TextBox folderTextBox;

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

   private void PopulateControls(object sender, EventArgs e)
   {
      // The names must be listed before PopulateScheduleFields writes the saved database name into
      // the combo.
      LoadDatabaseNames();
      // Both combos start at their first entry. The saved schedule values written later replace
      // this.
      SetSelectedIndex(periodCombo, 0);
      SetSelectedIndex(dayCombo, 0);
      PopulateScheduleFields();

      // Sync databases have no destination step, so that page is hidden.
      if (GetDatabaseIsSync(DatabaseOptions))
      {
         SetPageVisible(destinationPage, false);
      }
   }

   private void PopulateScheduleFields()
   {
      // A new job has no options yet. A default instance gives every getter below something to
      // read from.
      if (DatabaseOptions == null)
      {
         DatabaseOptions = new FenraBex.Config.DatabaseOptions();
      }

      SetControlText(databaseCombo, GetDatabaseName(DatabaseOptions));
      SetControlText(backupFolderBox, GetBackupFolderPath(DatabaseOptions));
      SetCheckBoxChecked(encryptCheck, GetDoMaintenance(DatabaseOptions));
      // NumericUpDown takes a decimal, so the stored count is converted first.
      SetNumericValue(intervalNumeric, ToDecimal(GetOldBackupCount(DatabaseOptions)));
      SetCheckBoxChecked(compressionCheck, GetDoNotIncludeAttachments(DatabaseOptions));
      SetCheckBoxChecked(compressCheck, GetSaveToFtp(DatabaseOptions));
      SetCheckBoxChecked(overwriteCheck, GetUseBlankPassword(DatabaseOptions));
      SetControlText(ftpPathBox, GetFtpFolderPath(DatabaseOptions));
      SetControlText(folderTextBox, GetOverridePassword(DatabaseOptions));

      ScheduleSettings schedule = (ScheduleSettings)GetScheduleSettings(DatabaseOptions);

      switch (GetScheduleType(schedule))
      {
         case ScheduleType.Hourly:
         {
            SetCheckEditChecked(dailyScheduleCheck, true);
            break;
         }

         case ScheduleType.Daily:
         {
            SetCheckEditChecked(monthlyScheduleCheck, true);
            break;
         }

         case ScheduleType.Weekly:
         {
            SetCheckEditChecked(intervalCheck, true);
            break;
         }

         case ScheduleType.Monthly:
         {
            SetCheckEditChecked(allDaysCheck, true);
            break;
         }
      }

      // Every sub-schedule is loaded whatever the saved type, so each tab shows its stored values.
      SetSpinValue(hourSpin, GetHourlyFrequency(GetHourlyScheduleSettings(schedule)));
      SetCheckEditChecked(activeCheck, GetMonday(GetDailyScheduleSettings(schedule)));
      SetCheckEditChecked(logCheck, GetTuesday(GetDailyScheduleSettings(schedule)));
      SetCheckEditChecked(emailAlertCheck, GetWednesday(GetDailyScheduleSettings(schedule)));
      SetCheckEditChecked(keepCheck, GetThursday(GetDailyScheduleSettings(schedule)));
      SetCheckEditChecked(hourlyCheck, GetFriday(GetDailyScheduleSettings(schedule)));
      SetCheckEditChecked(compactCheck, GetSaturday(GetDailyScheduleSettings(schedule)));
      SetCheckEditChecked(lastDayCheck, GetSunday(GetDailyScheduleSettings(schedule)));
      SetSpinValue(minuteSpin, GetWeeklyWeekNumber(GetWeeklyScheduleSettings(schedule)));
      SetSelectedIndex(periodCombo, GetDayOfWeekNumber(GetWeeklyScheduleSettings(schedule)));
      SetCheckEditChecked(autoStartCheck, GetRunOnDate(GetMonthlyScheduleSettings(schedule)));
      SetCheckEditChecked(loggingCheck, GetRunOnWeek(GetMonthlyScheduleSettings(schedule)));
      SetSelectedIndex(frequencyBox, GetDateNumber(GetMonthlyScheduleSettings(schedule)));
      SetSelectedIndex(monthCombo, GetMonthlyWeekNumber(GetMonthlyScheduleSettings(schedule)));
      SetSelectedIndex(dayCombo, GetDayNumber(GetMonthlyScheduleSettings(schedule)));

      // For sync databases the daily option keeps its state and stays enabled. All other jobs go
      // on below.
      if (GetDatabaseIsSync(DatabaseOptions))
      {
         return;
      }

      SetControlEnabled(dailyScheduleCheck, false);

      if (GetCheckEditChecked(dailyScheduleCheck))
      {
         SetCheckEditChecked(monthlyScheduleCheck, true);
      }
   }

   private void LoadDatabaseNames()
   {
    using IDataReader reader = (IDataReader)GetActiveDatabases(GetActDatabase(new ActFramework()));

    // The list is cleared first so that loading again does not add the names twice.
    ClearComboItems(GetComboBoxItems(databaseCombo));

    while (ReadRecord(reader))
    {
        // Only the first column of each row is used as the displayed name.
        object value = GetRecordValue(reader, 0);
        AddComboItem(GetComboBoxItems(databaseCombo), value.ToString());
    }
   }

   private void ShowDatabaseTab(object sender, EventArgs e)
   {
      SetSelectedTab(tabControl, databaseTab);
   }

   private void ShowFtpTab(object sender, EventArgs e)
   {
      SetSelectedTab(tabControl, ftpTab);
   }

   private void ShowScheduleTab(object sender, EventArgs e)
   {
      SetSelectedTab(tabControl, scheduleTab);
   }

   private void ShowAdvancedTab(object sender, EventArgs e)
   {
      SetSelectedTab(tabControl, advancedTab);
   }

   /// <summary>
   /// Runs for each wizard page. Finish already being visible means the buttons were rearranged on
   /// an earlier call, so the method stops; otherwise every call would shift the buttons one more
   /// slot to the left.
   /// </summary>
   private void CustomizeButtons(object sender, DevExpress.XtraWizard.CustomizeCommandButtonsEventArgs e)
    {
       if (GetButtonVisible(GetFinishButton(e)))
       {
          return;
       }
       // On the options page each button takes the place of the one to its left: Finish goes where
       // Next was, Next where Prev was, and Prev moves left by its own width. For example, a Prev
       // at X=300 that is 75 wide ends at X=225.
       if (GetEventPage(e) == optionsPage)
       {
          SetButtonVisible(GetFinishButton(e), true);
          SetButtonLocation(GetFinishButton(e), GetButtonLocation(GetNextButton(e)));
          SetButtonLocation(GetNextButton(e), GetButtonLocation(GetPrevButton(e)));
          // This reads Prev's location after Next has copied it, so the two buttons end up side by
          // side without overlapping.
          SetButtonLocation(GetPrevButton(e), new Point(GetButtonLocation(GetPrevButton(e)).X - GetButtonSize(GetPrevButton(e)).Width, GetButtonLocation(GetPrevButton(e)).Y));
       }
    }
}
}
