/*
 * Lets the user edit a ScheduledSyncOptions object supplied by the caller. On load, the combo box
 * lists the first column of each active-database row, and both controls show the current values.
 * OK writes the choices back into that same object and returns DialogResult.OK. Cancel closes
 * without writing anything. The property must be set before the form is shown, because Load and OK
 * both dereference it.
 */
using System;
using System.Data;
using System.Windows.Forms;
using FenraBex.Config;
using Act.Framework;

namespace FenraBex.UI
{
    public partial class AddScheduledSyncForm : Form
    {
        private ScheduledSyncOptions _scheduledSyncOptions;

        public AddScheduledSyncForm()
        {
            InitializeComponent();
        }

        public ScheduledSyncOptions ScheduledSyncOptions
        {
            get { return _scheduledSyncOptions; }
            set { _scheduledSyncOptions = value; }
        }

        void AddScheduledSyncForm_Load(object sender, EventArgs e)
        {
            using IDataReader dr = new ActFramework().ActDatabase.GetActiveDatabaseList();

            cbDatabaseName.Items.Clear();

            while (dr.Read()) {
                cbDatabaseName.Items.Add(dr.GetValue(0).ToString());
            }

            cbDatabaseName.Text = _scheduledSyncOptions.DatabaseName;

            // The designer sets no Minimum or Maximum, so the stored value must fall within the
            // default range of 0 to 100, or this assignment throws.
            nudSyncEveryHour.Value = _scheduledSyncOptions.SyncEveryHour;

        }

        void btnOK_Click(object sender, EventArgs e)
        {
            _scheduledSyncOptions.DatabaseName = cbDatabaseName.Text;

            _scheduledSyncOptions.SyncEveryHour = nudSyncEveryHour.Value;

            DialogResult = DialogResult.OK;
        }

        void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
