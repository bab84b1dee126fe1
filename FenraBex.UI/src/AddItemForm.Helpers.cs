/*
 * Static one-line helpers that move values between the wizard's controls and a
 * FenraBex.Config.DatabaseOptions object and its nested schedule settings, and that drive a few
 * framework calls. Each helper takes its target as object, casts it to one concrete type and
 * reads, writes or invokes a single member. Option getters pair with control setters to load the
 * form, and control getters pair with option setters to write back. ToDecimal and ToInt32Value
 * convert between the int fields and the decimal values of numeric editors. The rest fill a combo
 * box from a data reader, adjust wizard command buttons, show dialogs and dispose.
 */
using System.ComponentModel;
using DevExpress.XtraEditors;

namespace FenraBex.UI
{
    public partial class AddItemForm : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        /// <summary>
        /// Returns the constant true. NoInlining applies to every helper here and keeps each one a
        /// real call, so the JIT cannot fold this constant into its caller.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static bool AlwaysTrue() => true;

        /// <summary>
        /// The whole body is one call to Bootstrap.Placeholder.DoNothing, with no arguments and no
        /// result.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void RunInitialization()
        {
            Bootstrap.Placeholder.DoNothing();
        }

        /// <summary>
        /// For a ComboBox, an index of -1 clears the selection, and an index at or beyond the item
        /// count throws ArgumentOutOfRangeException. Setting a new index also raises the control's
        /// SelectedIndexChanged handlers.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetSelectedIndex(object control, int index)
        {
            ((System.Windows.Forms.ListControl)control).SelectedIndex = index;
        }

        /// <summary>
        /// All DatabaseOptions getters follow this pattern. An argument of another type throws
        /// InvalidCastException, and a null argument passes the cast and then throws
        /// NullReferenceException at the property read.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static bool GetDatabaseIsSync(object options)
        {
            return ((FenraBex.Config.DatabaseOptions)options).IsSync;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetPageVisible(object page, bool visible)
        {
            ((DevExpress.XtraWizard.BaseWizardPage)page).Visible = visible;
        }

        /// <summary>
        /// The string comes back typed as object. It can go straight into SetControlText, which
        /// casts it back to string.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetDatabaseName(object options)
        {
            return ((FenraBex.Config.DatabaseOptions)options).DatabaseName;
        }

        /// <summary>
        /// The (string) cast lets a null through but throws InvalidCastException for any other
        /// non-string object, such as a boxed number.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetControlText(object control, object text)
        {
            ((System.Windows.Forms.Control)control).Text = (string)text;
        }

        /// <summary>
        /// The folder path is a plain string. The same value can seed a FolderBrowserDialog through
        /// SetSelectedPath.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetBackupFolderPath(object options)
        {
            return ((FenraBex.Config.DatabaseOptions)options).BackupFolderPath;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static bool GetDoMaintenance(object options)
        {
            return ((FenraBex.Config.DatabaseOptions)options).DoMaintenance;
        }

        /// <summary>
        /// Takes a WinForms CheckBox, while SetCheckEditChecked takes a DevExpress CheckEdit. The
        /// two types are unrelated, so passing the wrong kind throws InvalidCastException. A change
        /// of state also fires CheckedChanged handlers while the form is loading.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetCheckBoxChecked(object checkBox, bool isChecked)
        {
            ((System.Windows.Forms.CheckBox)checkBox).Checked = isChecked;
        }

        /// <summary>
        /// The count is an int, but NumericUpDown.Value is decimal, so this value passes through
        /// ToDecimal before SetNumericValue.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static int GetOldBackupCount(object options)
        {
            return ((FenraBex.Config.DatabaseOptions)options).OldBackupCount;
        }

        /// <summary>
        /// Widening from int to decimal is exact for every int, so 5 becomes 5m and int.MinValue
        /// stays exact.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static decimal ToDecimal(int value)
        {
            return (decimal)value;
        }

        /// <summary>
        /// NumericUpDown rejects values outside its Minimum to Maximum range with
        /// ArgumentOutOfRangeException. A stored count of 50 on a control with Maximum 30 fails
        /// here rather than being clamped.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetNumericValue(object numeric, decimal value)
        {
            ((System.Windows.Forms.NumericUpDown)numeric).Value = value;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static bool GetDoNotIncludeAttachments(object options)
        {
            return ((FenraBex.Config.DatabaseOptions)options).DoNotIncludeAttachments;
        }

        /// <summary>
        /// The FTP flag and the FTP folder path are separate fields, and this getter reads only the
        /// flag.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static bool GetSaveToFtp(object options)
        {
            return ((FenraBex.Config.DatabaseOptions)options).SaveToFTP;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static bool GetUseBlankPassword(object options)
        {
            return ((FenraBex.Config.DatabaseOptions)options).UseBlankPassword;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetFtpFolderPath(object options)
        {
            return ((FenraBex.Config.DatabaseOptions)options).FTPFolderPath;
        }

        /// <summary>
        /// Returned as object, so callers can hand it to SetControlText without a cast of their
        /// own.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetOverridePassword(object options)
        {
            return ((FenraBex.Config.DatabaseOptions)options).OverridePassword;
        }

        /// <summary>
        /// Returns the nested schedule object. It is the input to GetScheduleType and to the four
        /// getters for the hourly, daily, weekly and monthly sub-settings, so reading a schedule
        /// always takes two steps, options first and then settings.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetScheduleSettings(object options)
        {
            return ((FenraBex.Config.DatabaseOptions)options).ScheduleSettings;
        }

        /// <summary>
        /// Unlike most getters here, this returns the enum itself rather than object, so callers
        /// can compare or switch on it directly.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static FenraBex.Config.ScheduleType GetScheduleType(object settings)
        {
            return ((FenraBex.Config.ScheduleSettings)settings).ScheduleType;
        }

        /// <summary>
        /// The DevExpress counterpart of SetCheckBoxChecked. The argument must be a CheckEdit.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetCheckEditChecked(object checkEdit, bool isChecked)
        {
            ((CheckEdit)checkEdit).Checked = isChecked;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetHourlyScheduleSettings(object settings)
        {
            return ((FenraBex.Config.ScheduleSettings)settings).HourlyScheduleSettings;
        }

        /// <summary>
        /// Frequency is already decimal, so it goes to SetSpinValue with no conversion.
        /// SetHourlyFrequency takes the spin value back the same way.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static decimal GetHourlyFrequency(object settings)
        {
            return ((FenraBex.Config.HourlyScheduleSettings)settings).Frequency;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetSpinValue(object spinEdit, decimal value)
        {
            ((SpinEdit)spinEdit).Value = value;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetDailyScheduleSettings(object settings)
        {
            return ((FenraBex.Config.ScheduleSettings)settings).DailyScheduleSettings;
        }

        /// <summary>
        /// The seven weekday getters each read one independent bool. Any mix, from none to all
        /// seven, can be returned.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static bool GetMonday(object settings)
        {
            return ((FenraBex.Config.DailyScheduleSettings)settings).Monday;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static bool GetTuesday(object settings)
        {
            return ((FenraBex.Config.DailyScheduleSettings)settings).Tuesday;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static bool GetWednesday(object settings)
        {
            return ((FenraBex.Config.DailyScheduleSettings)settings).Wednesday;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static bool GetThursday(object settings)
        {
            return ((FenraBex.Config.DailyScheduleSettings)settings).Thursday;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static bool GetFriday(object settings)
        {
            return ((FenraBex.Config.DailyScheduleSettings)settings).Friday;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static bool GetSaturday(object settings)
        {
            return ((FenraBex.Config.DailyScheduleSettings)settings).Saturday;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static bool GetSunday(object settings)
        {
            return ((FenraBex.Config.DailyScheduleSettings)settings).Sunday;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetWeeklyScheduleSettings(object settings)
        {
            return ((FenraBex.Config.ScheduleSettings)settings).WeeklyScheduleSettings;
        }

        /// <summary>
        /// The weekly WeekNumber is decimal, while DayOfWeekNumber and every monthly number are
        /// int. Only this one can move to or from a spin editor without ToDecimal or ToInt32Value.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static decimal GetWeeklyWeekNumber(object settings)
        {
            return ((FenraBex.Config.WeeklyScheduleSettings)settings).WeekNumber;
        }

        /// <summary>
        /// An int, the same type that SetSelectedIndex takes and GetSelectedIndex returns. A -1
        /// read from an empty selection would arrive here unchanged when stored back through
        /// SetDayOfWeekNumber.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static int GetDayOfWeekNumber(object settings)
        {
            return ((FenraBex.Config.WeeklyScheduleSettings)settings).DayOfWeekNumber;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetMonthlyScheduleSettings(object settings)
        {
            return ((FenraBex.Config.ScheduleSettings)settings).MonthlyScheduleSettings;
        }

        /// <summary>
        /// RunOnDate and RunOnWeek are read as two separate flags, and nothing in these helpers
        /// forces exactly one of them to be true.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static bool GetRunOnDate(object settings)
        {
            return ((FenraBex.Config.MonthlyScheduleSettings)settings).RunOnDate;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static bool GetRunOnWeek(object settings)
        {
            return ((FenraBex.Config.MonthlyScheduleSettings)settings).RunOnWeek;
        }

        /// <summary>
        /// DateNumber is int, so a decimal editor needs ToDecimal on the way in, for example 15
        /// becomes 15m.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static int GetDateNumber(object settings)
        {
            return ((FenraBex.Config.MonthlyScheduleSettings)settings).DateNumber;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static int GetMonthlyWeekNumber(object settings)
        {
            return ((FenraBex.Config.MonthlyScheduleSettings)settings).WeekNumber;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static int GetDayNumber(object settings)
        {
            return ((FenraBex.Config.MonthlyScheduleSettings)settings).DayNumber;
        }

        /// <summary>
        /// In WinForms, disabling a container also disables every child control inside it.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetControlEnabled(object control, bool enabled)
        {
            ((System.Windows.Forms.Control)control).Enabled = enabled;
        }

        /// <summary>
        /// Reads the DevExpress CheckEdit state. For the WinForms CheckBox, use GetCheckBoxChecked.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static bool GetCheckEditChecked(object checkEdit)
        {
            return ((CheckEdit)checkEdit).Checked;
        }

        /// <summary>
        /// Returns the framework's ActDatabase member typed as object. GetActiveDatabases expects
        /// an ActDatabaseManager as its argument.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetActDatabase(object framework)
        {
            return ((Act.Framework.ActFramework)framework).ActDatabase;
        }

        /// <summary>
        /// Returns the result of GetActiveDatabaseList boxed as object, without inspecting it.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetActiveDatabases(object databaseManager)
        {
            return ((Act.Framework.ActDatabase.ActDatabaseManager)databaseManager).GetActiveDatabaseList();
        }

        /// <summary>
        /// Items is the combo box's live ObjectCollection, so ClearComboItems and AddComboItem
        /// change the visible list directly.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetComboBoxItems(object comboBox)
        {
            return ((System.Windows.Forms.ComboBox)comboBox).Items;
        }

        /// <summary>
        /// Clearing the collection also resets the combo box selection to -1.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void ClearComboItems(object items)
        {
            ((System.Windows.Forms.ComboBox.ObjectCollection)items).Clear();
        }

        /// <summary>
        /// GetValue returns DBNull.Value, not null, for a database null. An index outside the
        /// record's field count throws IndexOutOfRangeException.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetRecordValue(object record, int index)
        {
            return ((System.Data.IDataRecord)record).GetValue(index);
        }

        /// <summary>
        /// Returns the zero-based position of the new item. With three items already present, the
        /// next Add returns 3, which can be passed to SetSelectedIndex.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static int AddComboItem(object items, object item)
        {
            return ((System.Windows.Forms.ComboBox.ObjectCollection)items).Add(item);
        }

        /// <summary>
        /// Read advances the reader to the next row and returns false once the rows are used up. It
        /// must be called once before the first GetRecordValue, because the reader starts before
        /// the first row.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static bool ReadRecord(object reader)
        {
            return ((System.Data.IDataReader)reader).Read();
        }

        /// <summary>
        /// The tab argument is cast to TabPage, and that page is expected to belong to this
        /// TabControl.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetSelectedTab(object tabControl, object tabPage)
        {
            ((System.Windows.Forms.TabControl)tabControl).SelectedTab = (System.Windows.Forms.TabPage)tabPage;
        }

        /// <summary>
        /// The Finish, Next and Prev getters each pull one ButtonInfo out of the wizard's
        /// CustomizeCommandButtonsEventArgs. The visibility, location and size helpers act on that
        /// ButtonInfo.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetFinishButton(object eventArgs)
        {
            return ((DevExpress.XtraWizard.CustomizeCommandButtonsEventArgs)eventArgs).FinishButton;
        }

        /// <summary>
        /// Reads whether the wizard button is shown. SetButtonVisible writes the same property.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static bool GetButtonVisible(object button)
        {
            return ((DevExpress.XtraWizard.ButtonInfo)button).Visible;
        }

        /// <summary>
        /// The argument must be a WizardPageEventArgs, which carries the page the event concerns.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetEventPage(object eventArgs)
        {
            return ((DevExpress.XtraWizard.WizardPageEventArgs)eventArgs).Page;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetButtonVisible(object button, bool visible)
        {
            ((DevExpress.XtraWizard.ButtonInfo)button).Visible = visible;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetNextButton(object eventArgs)
        {
            return ((DevExpress.XtraWizard.CustomizeCommandButtonsEventArgs)eventArgs).NextButton;
        }

        /// <summary>
        /// Point is a struct, so this returns a copy and changing it has no effect on the button.
        /// To move Next 75 pixels left from (400, 10), build (325, 10) and pass it to
        /// SetButtonLocation.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static System.Drawing.Point GetButtonLocation(object button)
        {
            return ((DevExpress.XtraWizard.ButtonInfo)button).Location;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetButtonLocation(object button, System.Drawing.Point location)
        {
            ((DevExpress.XtraWizard.ButtonInfo)button).Location = location;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetPrevButton(object eventArgs)
        {
            return ((DevExpress.XtraWizard.CustomizeCommandButtonsEventArgs)eventArgs).PrevButton;
        }

        /// <summary>
        /// Size is also a struct copy. Its Width is what an offset like the 75 pixels above would
        /// be taken from.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static System.Drawing.Size GetButtonSize(object button)
        {
            return ((DevExpress.XtraWizard.ButtonInfo)button).Size;
        }

        /// <summary>
        /// Control.Text comes back as object. IsTextEmpty and TrimText cast it back to string.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetControlText(object control)
        {
            return ((System.Windows.Forms.Control)control).Text;
        }

        /// <summary>
        /// Only null and "" count as empty, so "   " returns false. Calling TrimText first turns "
        /// " into "", and this then returns true.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static bool IsTextEmpty(object text)
        {
            return string.IsNullOrEmpty((string)text);
        }

        /// <summary>
        /// The id goes straight to Strings.StringTable.DE4DlaO68X and the result comes back as
        /// string, so the designer assigns it to text properties as it is.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string ConvertToLookupValue(int id)
        {
            return Strings.StringTable.DE4DlaO68X(id);
        }

        /// <summary>
        /// Blocks until the user closes the box and returns the DialogResult of the button pressed.
        /// Both text and caption must be strings or null.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static System.Windows.Forms.DialogResult ShowMessage(object text, object caption, System.Windows.Forms.MessageBoxButtons buttons, System.Windows.Forms.MessageBoxIcon icon)
        {
            return System.Windows.Forms.MessageBox.Show((string)text, (string)caption, buttons, icon);
        }

        /// <summary>
        /// Setting Cancel to true on a CancelEventArgs tells the code that raised the event to stop
        /// the pending action.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetCancelRequested(object eventArgs, bool cancel)
        {
            ((CancelEventArgs)eventArgs).Cancel = cancel;
        }

        /// <summary>
        /// The getter counterpart of SetCheckBoxChecked, also limited to a WinForms CheckBox.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static bool GetCheckBoxChecked(object checkBox)
        {
            return ((System.Windows.Forms.CheckBox)checkBox).Checked;
        }

        /// <summary>
        /// Removes leading and trailing whitespace, so "  Sales " becomes "Sales". A null argument
        /// throws NullReferenceException at Trim, unlike IsTextEmpty, which accepts null.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object TrimText(object text)
        {
            return ((string)text).Trim();
        }

        /// <summary>
        /// The option setters mirror the getters above. The value is cast to string, so any
        /// non-string object throws InvalidCastException before the property is assigned.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetDatabaseName(object options, object value)
        {
            ((FenraBex.Config.DatabaseOptions)options).DatabaseName = (string)value;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetBackupFolderPath(object options, object value)
        {
            ((FenraBex.Config.DatabaseOptions)options).BackupFolderPath = (string)value;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetDoMaintenance(object options, bool value)
        {
            ((FenraBex.Config.DatabaseOptions)options).DoMaintenance = value;
        }

        /// <summary>
        /// Returns the NumericUpDown value as decimal. ToInt32Value converts it for int fields such
        /// as OldBackupCount.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static decimal GetNumericValue(object numeric)
        {
            return ((System.Windows.Forms.NumericUpDown)numeric).Value;
        }

        /// <summary>
        /// An explicit decimal-to-int conversion truncates toward zero, so 3.7m gives 3 and -2.5m
        /// gives -2. A value outside the int range throws OverflowException.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static int ToInt32Value(decimal value)
        {
            return (int)value;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetOldBackupCount(object options, int value)
        {
            ((FenraBex.Config.DatabaseOptions)options).OldBackupCount = value;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetDoNotIncludeAttachments(object options, bool value)
        {
            ((FenraBex.Config.DatabaseOptions)options).DoNotIncludeAttachments = value;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetSaveToFtp(object options, bool value)
        {
            ((FenraBex.Config.DatabaseOptions)options).SaveToFTP = value;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetFtpFolderPath(object options, object value)
        {
            ((FenraBex.Config.DatabaseOptions)options).FTPFolderPath = (string)value;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetUseBlankPassword(object options, bool value)
        {
            ((FenraBex.Config.DatabaseOptions)options).UseBlankPassword = value;
        }

        /// <summary>
        /// The text is stored exactly as given. No trimming or emptiness check happens here.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetOverridePassword(object options, object value)
        {
            ((FenraBex.Config.DatabaseOptions)options).OverridePassword = (string)value;
        }

        /// <summary>
        /// Writes the enum value into the schedule object that the caller obtained through
        /// GetScheduleSettings.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetScheduleType(object settings, FenraBex.Config.ScheduleType value)
        {
            ((FenraBex.Config.ScheduleSettings)settings).ScheduleType = value;
        }

        /// <summary>
        /// Returns the DevExpress SpinEdit value as decimal. It fits SetHourlyFrequency and
        /// SetWeeklyWeekNumber directly, but needs ToInt32Value for the int setters.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static decimal GetSpinValue(object spinEdit)
        {
            return ((SpinEdit)spinEdit).Value;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetHourlyFrequency(object settings, decimal value)
        {
            ((FenraBex.Config.HourlyScheduleSettings)settings).Frequency = value;
        }

        /// <summary>
        /// Each weekday setter writes one flag and leaves the other six unchanged.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetMonday(object settings, bool value)
        {
            ((FenraBex.Config.DailyScheduleSettings)settings).Monday = value;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetTuesday(object settings, bool value)
        {
            ((FenraBex.Config.DailyScheduleSettings)settings).Tuesday = value;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetWednesday(object settings, bool value)
        {
            ((FenraBex.Config.DailyScheduleSettings)settings).Wednesday = value;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetThursday(object settings, bool value)
        {
            ((FenraBex.Config.DailyScheduleSettings)settings).Thursday = value;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetFriday(object settings, bool value)
        {
            ((FenraBex.Config.DailyScheduleSettings)settings).Friday = value;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetSaturday(object settings, bool value)
        {
            ((FenraBex.Config.DailyScheduleSettings)settings).Saturday = value;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetSunday(object settings, bool value)
        {
            ((FenraBex.Config.DailyScheduleSettings)settings).Sunday = value;
        }

        /// <summary>
        /// Takes decimal, matching GetSpinValue, so no conversion is needed on the way back.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetWeeklyWeekNumber(object settings, decimal value)
        {
            ((FenraBex.Config.WeeklyScheduleSettings)settings).WeekNumber = value;
        }

        /// <summary>
        /// Returns -1 when nothing is selected. That value flows on unchanged if no check is made
        /// before it is stored.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static int GetSelectedIndex(object control)
        {
            return ((System.Windows.Forms.ListControl)control).SelectedIndex;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetDayOfWeekNumber(object settings, int value)
        {
            ((FenraBex.Config.WeeklyScheduleSettings)settings).DayOfWeekNumber = value;
        }

        /// <summary>
        /// Writes only this flag. Keeping RunOnDate and RunOnWeek consistent with each other is
        /// left to the caller.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetRunOnDate(object settings, bool value)
        {
            ((FenraBex.Config.MonthlyScheduleSettings)settings).RunOnDate = value;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetRunOnWeek(object settings, bool value)
        {
            ((FenraBex.Config.MonthlyScheduleSettings)settings).RunOnWeek = value;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetDateNumber(object settings, int value)
        {
            ((FenraBex.Config.MonthlyScheduleSettings)settings).DateNumber = value;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetMonthlyWeekNumber(object settings, int value)
        {
            ((FenraBex.Config.MonthlyScheduleSettings)settings).WeekNumber = value;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetDayNumber(object settings, int value)
        {
            ((FenraBex.Config.MonthlyScheduleSettings)settings).DayNumber = value;
        }

        /// <summary>
        /// On a form shown with ShowDialog, assigning any result other than None closes the form
        /// and makes ShowDialog return that value.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetDialogResult(object form, System.Windows.Forms.DialogResult result)
        {
            ((System.Windows.Forms.Form)form).DialogResult = result;
        }

        /// <summary>
        /// C# string concatenation treats null as empty, so null plus "x" gives "x" and null plus
        /// null gives "".
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object ConcatText(object first, object second)
        {
            return (string)first + (string)second;
        }

        /// <summary>
        /// Sets the folder the dialog opens at. It must be assigned before ShowCommonDialog to take
        /// effect for that showing.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetSelectedPath(object dialog, object path)
        {
            ((System.Windows.Forms.FolderBrowserDialog)dialog).SelectedPath = (string)path;
        }

        /// <summary>
        /// Blocks until the dialog closes. It returns OK when the user confirms, and
        /// GetSelectedPath is then meaningful.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static System.Windows.Forms.DialogResult ShowCommonDialog(object dialog)
        {
            return ((System.Windows.Forms.CommonDialog)dialog).ShowDialog();
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetSelectedPath(object dialog)
        {
            return ((System.Windows.Forms.FolderBrowserDialog)dialog).SelectedPath;
        }

        /// <summary>
        /// Assigns the FTP options to the browser form. The argument must be a
        /// FenraBex.Config.FTPOptions.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetBrowserFtpOptions(object browser, object options)
        {
            ((FTPBrowserForm)browser).FTPOptions = (FenraBex.Config.FTPOptions)options;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetBrowserSelectedFolder(object browser, object folder)
        {
            ((FTPBrowserForm)browser).SelectedFolder = (string)folder;
        }

        /// <summary>
        /// Shows the form modally and returns its DialogResult once it closes. A browser's
        /// SelectedFolder can then be read through GetBrowserSelectedFolder.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static System.Windows.Forms.DialogResult ShowFormDialog(object form)
        {
            return ((System.Windows.Forms.Form)form).ShowDialog();
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetBrowserSelectedFolder(object browser)
        {
            return ((FTPBrowserForm)browser).SelectedFolder;
        }

        /// <summary>
        /// Calls Dispose through the IDisposable interface. An object that does not implement it
        /// throws InvalidCastException.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void DisposeObject(object disposable)
        {
            ((System.IDisposable)disposable).Dispose();
        }

        /// <summary>
        /// Calls the protected Dispose(bool) overload, which is reachable from this static helper
        /// only because the helper lives inside AddItemForm itself.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void DisposeForm(object form, bool disposing)
        {
            ((AddItemForm)form).Dispose(disposing);
        }

        /// <summary>
        /// Turns a RuntimeTypeHandle, such as the one behind a typeof expression, into its Type
        /// object.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static System.Type ResolveTypeFromHandle(System.RuntimeTypeHandle handle)
        {
            return System.Type.GetTypeFromHandle(handle);
        }

        /// <summary>
        /// Control.DefaultBackColor is the static WinForms default background colour, shared by
        /// every control that has no colour of its own.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static System.Drawing.Color GetDefaultBackColor()
        {
            return System.Windows.Forms.Control.DefaultBackColor;
        }
    }
}
