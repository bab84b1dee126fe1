/*
 * Dialog that edits one database backup entry. OnLoad fills the database list from ActFramework's
 * active databases and copies the given DatabaseOptions into the controls. OK runs a chain of
 * checks, writes the control values back into that DatabaseOptions, may warn about a large data
 * file, and closes with DialogResult.Yes. ExistingDatabases feeds the duplicate backup-folder
 * check, which runs only when Editing is false. FTPOptions is only passed on to the FTP folder
 * browser.
 */
using System;
using System.Data;
using FenraBex.Config;
using FenraBex.UI;
using System.IO;
using System.Windows.Forms;
using Act.Framework;

namespace Keystroke.Monitoring.SyncReports
{
	/// <summary>
	/// Modal dialog that edits the DatabaseOptions it is given. DatabaseOptions must be set before
	/// the form loads, because OnLoad reads it and OK writes into it.
	/// </summary>
	public class AddDatabaseForm : System.Windows.Forms.Form
	{
		#region Form Fields
		/// <summary>
		/// Read in OnLoad and written in OnOKClick. The form never creates one, so it must be set
		/// to a non-null value before the form loads.
		/// </summary>
		private FenraBex.Config.DatabaseOptions m_DatabaseOptions;
		/// <summary>
		/// Used only to hand the FTP settings to FTPBrowserForm in OnFTPBrowse.
		/// </summary>
		private FenraBex.Config.FTPOptions		 m_FTPOptions;
       
        /// <summary>
        /// Searched by BackupFolderAlreadyPicked. It is read only when a new entry is being added.
        /// </summary>
        private	System.Collections.Generic.List<DatabaseOptions>	m_ExistingDatabases;

		/// <summary>
		/// When true, OnOKClick skips the duplicate backup-folder check.
		/// </summary>
		private bool m_Editing;
		private System.ComponentModel.IContainer components;
		
		private System.Windows.Forms.Label label6;
		private System.Windows.Forms.Button m_Button_Cancel;
		private System.Windows.Forms.Button m_Button_OK;
		private System.Windows.Forms.Label label9;
		private System.Windows.Forms.TextBox m_TextBox_DatabaseDirectory;
		private System.Windows.Forms.Button m_Button_Browse;
		private System.Windows.Forms.CheckBox m_CheckBox_DoMaintenance;
		private System.Windows.Forms.NumericUpDown m_NumericUpDown_OldCount;
		private System.Windows.Forms.Label label10;
		private System.Windows.Forms.ComboBox m_ComboBox_DatabaseName;
		private System.Windows.Forms.CheckBox m_CheckBox_MultipleItems;
		private System.Windows.Forms.CheckBox m_CheckBox_SaveToFTP;
		private System.Windows.Forms.TextBox m_TextBox_FTPFolder;
		private System.Windows.Forms.Button m_Button_FTPFolder;
		private System.Windows.Forms.Label m_Label_FTPFolder;
		private System.Windows.Forms.GroupBox m_GroupBox_WindowsCredentials;
		private System.Windows.Forms.GroupBox m_GroupBox_DatabaseDetails;
		private System.Windows.Forms.CheckBox m_CheckBox_UseBlankPassword;
        private Label m_Label_Password;
        private TextBox m_TextBox_DatabasePassword;
		#endregion

        #region Form Constructors And Destructors
		public AddDatabaseForm()
		{
			InitializeComponent();
		}
        #endregion

        #region Form Properties	
		public FenraBex.Config.DatabaseOptions DatabaseOptions
		{
			get { return m_DatabaseOptions; }
			set { m_DatabaseOptions = value; }
		}

		public FenraBex.Config.FTPOptions FTPOptions
		{
			get { return m_FTPOptions; }
			set { m_FTPOptions = value; }
		}

		// We use this to determine whether a backup folder has already been picked
		public System.Collections.Generic.List<DatabaseOptions> ExistingDatabases
		{
			get { return m_ExistingDatabases; }
			set { m_ExistingDatabases = value; }
		}

		public bool Editing
		{
			get { return m_Editing; }
			set { m_Editing = value; }
		}
		#endregion

		#region Methods
		/// <summary>
		/// Returns whatever Strings.StringTable.DE4DlaO68X gives for the numeric id. Every id-based
		/// text and format in this form comes through here.
		/// </summary>
		private static string GetResourceString( int pId )
		{
			return Strings.StringTable.DE4DlaO68X( pId );
		}

		private void OnCancelClick( Object sender, EventArgs e )
		{
            // Closing a modal form without a result leaves DialogResult as Cancel.
            Close();			
		}

		/// <summary>
		/// The checks run in a fixed order: duplicate folder (new entries only), database selected,
		/// folder text present, folder prefix, then FTP folder when FTP is on. The first failure
		/// shows a message and returns with the form still open.
		/// </summary>
		private void OnOKClick( Object sender, EventArgs e )
		{
            // The duplicate check is skipped when editing, so an entry does not clash with its own
            // folder.
            if ( !this.Editing )
            {
                if ( BackupFolderAlreadyPicked() )
                {
                    MessageBox.Show( "Please pick a different name. This one has already been picked", "", MessageBoxButtons.OK, MessageBoxIcon.Error );
                    return;
                }
            }

            if ( String.IsNullOrEmpty( m_ComboBox_DatabaseName.Text ) )
            {
                MessageBox.Show( "Please pick a database", "", MessageBoxButtons.OK, MessageBoxIcon.Error );
                return;
            }

            if ( String.IsNullOrEmpty( m_TextBox_DatabaseDirectory.Text ) )
            {
                MessageBox.Show( "Please enter a database name", "", MessageBoxButtons.OK, MessageBoxIcon.Error );
                return;
            }

            // The text is lower-cased before comparing, so the prefix only matches if the resource
            // string is lower-case.
            if ( m_TextBox_DatabaseDirectory.Text.ToLower().StartsWith( GetResourceString( 986 ) ) )
            {
                MessageBox.Show( "Please pick a different name from the picked database", "", MessageBoxButtons.OK, MessageBoxIcon.Error );
                return;
            }

            // Trimming makes a whitespace-only folder count as empty. The untrimmed text is what
            // gets stored.
            if ( m_CheckBox_SaveToFTP.Checked && String.IsNullOrEmpty( m_TextBox_FTPFolder.Text.Trim() ) )
            {
                MessageBox.Show( GetResourceString( 1206 ), "", MessageBoxButtons.OK, MessageBoxIcon.Error );
                return;
            }

            // The options are written only after every check passes, so a rejected OK leaves
            // DatabaseOptions unchanged.
            m_DatabaseOptions.DatabaseName = m_ComboBox_DatabaseName.Text;
            m_DatabaseOptions.BackupFolderPath = m_TextBox_DatabaseDirectory.Text;
            m_DatabaseOptions.DoMaintenance = m_CheckBox_DoMaintenance.Checked;
            // The control holds whole numbers from 5 to 100, so the cast from decimal loses
            // nothing.
            m_DatabaseOptions.OldBackupCount = (Int32)m_NumericUpDown_OldCount.Value;
            m_DatabaseOptions.DoNotIncludeAttachments = m_CheckBox_MultipleItems.Checked;
            m_DatabaseOptions.SaveToFTP = m_CheckBox_SaveToFTP.Checked;
            m_DatabaseOptions.FTPFolderPath = m_TextBox_FTPFolder.Text;
            m_DatabaseOptions.UseBlankPassword = m_CheckBox_UseBlankPassword.Checked;
            // The blank-password flag and the typed password are both stored, whatever the state
            // of the flag.
            m_DatabaseOptions.OverridePassword = m_TextBox_DatabasePassword.Text;

            // The catch also swallows a missing file, because FileInfo.Length throws when the file
            // does not exist. A name without a directory is resolved against the process's current
            // directory.
            try
            {
                // Swaps the last four characters of the name for ".data", so "Sales.pad" becomes
                // "Sales.data". A name shorter than four characters throws, and the catch below
                // skips the warning.
                String pFilePath = m_DatabaseOptions.DatabaseName.Substring( 0, m_DatabaseOptions.DatabaseName.Length - 4 ) + ".data";
                // 1048576 is 1024 * 1024, so the size is in MiB. For example, 734003200 bytes
                // gives 700.0, which triggers the warning.
                double pSize = new FileInfo( pFilePath ).Length / 1048576.0;
                // The warning does not stop the save: execution still falls through to the dialog
                // result below.
                if ( pSize >= 500 )
                {
                    // pSize is formatted with the format string returned for its id. The text is
                    // appended directly, with no separator before "No change will be made".
                    MessageBox.Show( "The file " + pFilePath + @" is too big to be included in the tasks, try checking if a ""Data"" database has been backed up at " + pSize.ToString( GetResourceString( 1368 ) ) + "No change will be made", "", MessageBoxButtons.OK, MessageBoxIcon.Exclamation );
                }
            }
            catch { }

            // Setting DialogResult closes the modal form. Callers must test for Yes, not OK.
            DialogResult = DialogResult.Yes;
		}

        /// <summary>
        /// Returns true on the first entry whose BackupFolderPath equals the folder text. An empty
        /// list gives false.
        /// </summary>
        private bool BackupFolderAlreadyPicked()
        {
            try
            {
                // Paths match ignoring case and surrounding spaces. If ExistingDatabases is null,
                // the catch shows a message and the method returns false.
                foreach ( DatabaseOptions pDatabase in m_ExistingDatabases )
                    if ( pDatabase.BackupFolderPath.ToLower().Trim() == this.m_TextBox_DatabaseDirectory.Text.ToLower().Trim() )
                        return true;
            }
            catch ( Exception ex )
            {
                // Shows the looked-up text followed by the full exception text, including the
                // stack trace.
                MessageBox.Show( GetResourceString( 1536 ) + ex.ToString() );
            }
            return false;
        }
        #endregion

        #region Form Events
        /// <summary>
        /// The combo box is filled before its Text is set, because with DropDownList the stored
        /// name can only be selected if it is already an item.
        /// </summary>
        private void OnLoad( Object pSender, EventArgs pEventArgs )
        {
            // The first column of each row is taken as the database name.
            using IDataReader pReader = new ActFramework().ActDatabase.GetActiveDatabaseList();
            m_ComboBox_DatabaseName.Items.Clear();
            while ( pReader.Read() )
                m_ComboBox_DatabaseName.Items.Add( pReader.GetValue( 0 ).ToString() );

            // The list is DropDownList, so a stored name that is missing from the active list
            // leaves no selection and OK then asks for a database.
            m_ComboBox_DatabaseName.Text = this.m_DatabaseOptions.DatabaseName;
            m_TextBox_DatabaseDirectory.Text = m_DatabaseOptions.BackupFolderPath;
            // The control's Minimum is 5 and its Maximum defaults to 100. A stored count outside
            // that range throws here.
            m_NumericUpDown_OldCount.Value = m_DatabaseOptions.OldBackupCount;
            m_CheckBox_DoMaintenance.Checked = m_DatabaseOptions.DoMaintenance;
            m_CheckBox_MultipleItems.Checked = m_DatabaseOptions.DoNotIncludeAttachments;
            m_CheckBox_UseBlankPassword.Checked = m_DatabaseOptions.UseBlankPassword;
            // If this changes the box to checked, CheckedChanged fires and enables the FTP
            // controls. The direct call below covers the unchecked case.
            m_CheckBox_SaveToFTP.Checked = m_DatabaseOptions.SaveToFTP;
            // Setting the box to its current unchecked state raises no CheckedChanged, so the FTP
            // folder controls are set here as well.
            FTPBrowseCheckedChanged( this, EventArgs.Empty );
            // The folder text is set even when the FTP controls are disabled, so a stored path
            // survives and is written back on OK.
            m_TextBox_FTPFolder.Text = m_DatabaseOptions.FTPFolderPath;
            m_TextBox_DatabasePassword.Text = m_DatabaseOptions.OverridePassword;
        }

        /// <summary>
        /// The folder picker starts at the path returned for its id. Cancelling leaves the current
        /// folder text unchanged.
        /// </summary>
        private void OnBrowseClick( Object sender, EventArgs e )
        {
            using FolderBrowserDialog pFolder = new FolderBrowserDialog();
            pFolder.SelectedPath = GetResourceString( 1692 );
            if ( pFolder.ShowDialog() == DialogResult.OK )
                m_TextBox_DatabaseDirectory.Text = pFolder.SelectedPath;
        }
        #endregion


        /// <summary>
        /// Keeps the FTP folder box and its browse button enabled only while Save to FTP is
        /// checked. This handler is wired to CheckedChanged and is also called directly from
        /// OnLoad. Disabling keeps the text, so it is still saved.
        /// </summary>
        private void FTPBrowseCheckedChanged( Object pSender, EventArgs pEventArgs )
        {
            m_TextBox_FTPFolder.Enabled = m_CheckBox_SaveToFTP.Checked;
            m_Button_FTPFolder.Enabled = m_CheckBox_SaveToFTP.Checked;
        }

		/// <summary>
		/// Hands the FTP settings and the current folder text to FTPBrowserForm, and takes back
		/// SelectedFolder only on OK.
		/// </summary>
		private void OnFTPBrowse( Object pSender, EventArgs pEventArgs )
		{
			using FTPBrowserForm pDialog = new FTPBrowserForm();	
			pDialog.FTPOptions = this.FTPOptions;
			pDialog.SelectedFolder = this.m_TextBox_FTPFolder.Text;
			// A cancelled browse keeps the current folder text.
			if ( pDialog.ShowDialog() == DialogResult.OK )
				this.m_TextBox_FTPFolder.Text = pDialog.SelectedFolder;
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Managed components are released only when called with disposing true. The base class
			// is disposed in both cases.
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
		/// <summary>
		/// Builds the layout and wires OK, Cancel, both browse buttons, the FTP checkbox and Load
		/// to the handlers above. The backup count's Minimum is set to 5 before its Value, inside
		/// BeginInit/EndInit, so the initial value of 5 is valid. The folder label's text comes
		/// from GetResourceString.
		/// </summary>
		private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager( typeof( AddDatabaseForm ) );
            this.label6 = new System.Windows.Forms.Label();
            this.m_Button_OK = new System.Windows.Forms.Button();
            this.m_Button_Cancel = new System.Windows.Forms.Button();
            this.label9 = new System.Windows.Forms.Label();
            this.m_TextBox_DatabaseDirectory = new System.Windows.Forms.TextBox();
            this.m_Button_Browse = new System.Windows.Forms.Button();
            this.m_CheckBox_DoMaintenance = new System.Windows.Forms.CheckBox();
            this.m_NumericUpDown_OldCount = new System.Windows.Forms.NumericUpDown();
            this.label10 = new System.Windows.Forms.Label();
            this.m_ComboBox_DatabaseName = new System.Windows.Forms.ComboBox();
            this.m_CheckBox_MultipleItems = new System.Windows.Forms.CheckBox();
            this.m_CheckBox_SaveToFTP = new System.Windows.Forms.CheckBox();
            this.m_TextBox_FTPFolder = new System.Windows.Forms.TextBox();
            this.m_Button_FTPFolder = new System.Windows.Forms.Button();
            this.m_Label_FTPFolder = new System.Windows.Forms.Label();
            this.m_GroupBox_DatabaseDetails = new System.Windows.Forms.GroupBox();
            this.m_GroupBox_WindowsCredentials = new System.Windows.Forms.GroupBox();
            this.m_CheckBox_UseBlankPassword = new System.Windows.Forms.CheckBox();
            this.m_Label_Password = new System.Windows.Forms.Label();
            this.m_TextBox_DatabasePassword = new System.Windows.Forms.TextBox();
            ( ( System.ComponentModel.ISupportInitialize )( this.m_NumericUpDown_OldCount ) ).BeginInit();
            this.m_GroupBox_DatabaseDetails.SuspendLayout();
            this.SuspendLayout();
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point( 6, 23 );
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size( 84, 13 );
            this.label6.TabIndex = 0;
            this.label6.Text = "Database Name";
            // 
            // m_Button_OK
            // 
            this.m_Button_OK.Anchor = ( (System.Windows.Forms.AnchorStyles)( ( System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right ) ) );
            this.m_Button_OK.Location = new System.Drawing.Point( 269, 394 );
            this.m_Button_OK.Name = "m_Button_OK";
            this.m_Button_OK.Size = new System.Drawing.Size( 75, 23 );
            this.m_Button_OK.TabIndex = 0;
            this.m_Button_OK.Text = "OK";
            this.m_Button_OK.UseVisualStyleBackColor = true;
            this.m_Button_OK.Click += new System.EventHandler( this.OnOKClick );
            // 
            // m_Button_Cancel
            // 
            this.m_Button_Cancel.Anchor = ( (System.Windows.Forms.AnchorStyles)( ( System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right ) ) );
            this.m_Button_Cancel.Location = new System.Drawing.Point( 350, 394 );
            this.m_Button_Cancel.Name = "m_Button_Cancel";
            this.m_Button_Cancel.Size = new System.Drawing.Size( 75, 23 );
            this.m_Button_Cancel.TabIndex = 1;
            this.m_Button_Cancel.Text = "Cancel";
            this.m_Button_Cancel.UseVisualStyleBackColor = true;
            this.m_Button_Cancel.Click += new System.EventHandler( this.OnCancelClick );
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point( 6, 50 );
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size( 91, 13 );
            this.label9.TabIndex = 8;
            this.label9.Text = GetResourceString( 1852 );
            // 
            // m_TextBox_DatabaseDirectory
            // 
            this.m_TextBox_DatabaseDirectory.Location = new System.Drawing.Point( 123, 47 );
            this.m_TextBox_DatabaseDirectory.Name = "m_TextBox_DatabaseDirectory";
            this.m_TextBox_DatabaseDirectory.Size = new System.Drawing.Size( 238, 20 );
            this.m_TextBox_DatabaseDirectory.TabIndex = 1;
            // 
            // m_Button_Browse
            // 
            this.m_Button_Browse.Location = new System.Drawing.Point( 363, 46 );
            this.m_Button_Browse.Name = "m_Button_Browse";
            this.m_Button_Browse.Size = new System.Drawing.Size( 34, 22 );
            this.m_Button_Browse.TabIndex = 2;
            this.m_Button_Browse.Text = "...";
            this.m_Button_Browse.UseVisualStyleBackColor = true;
            this.m_Button_Browse.Click += new System.EventHandler( this.OnBrowseClick );
            // 
            // m_CheckBox_DoMaintenance
            // 
            this.m_CheckBox_DoMaintenance.AutoSize = true;
            this.m_CheckBox_DoMaintenance.Location = new System.Drawing.Point( 123, 73 );
            this.m_CheckBox_DoMaintenance.Name = "m_CheckBox_DoMaintenance";
            this.m_CheckBox_DoMaintenance.Size = new System.Drawing.Size( 127, 17 );
            this.m_CheckBox_DoMaintenance.TabIndex = 3;
            this.m_CheckBox_DoMaintenance.Text = "Do database backup";
            this.m_CheckBox_DoMaintenance.UseVisualStyleBackColor = true;
            // 
            // m_NumericUpDown_OldCount
            // 
            this.m_NumericUpDown_OldCount.Location = new System.Drawing.Point( 123, 217 );
            this.m_NumericUpDown_OldCount.Minimum = new decimal( new int[] {
            5,
            0,
            0,
            0} );
            this.m_NumericUpDown_OldCount.Name = "m_NumericUpDown_OldCount";
            this.m_NumericUpDown_OldCount.Size = new System.Drawing.Size( 68, 20 );
            this.m_NumericUpDown_OldCount.TabIndex = 10;
            this.m_NumericUpDown_OldCount.Value = new decimal( new int[] {
            5,
            0,
            0,
            0} );
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point( 6, 219 );
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size( 112, 13 );
            this.label10.TabIndex = 13;
            this.label10.Text = "Num of old backups";
            // 
            // m_ComboBox_DatabaseName
            // 
            this.m_ComboBox_DatabaseName.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.m_ComboBox_DatabaseName.FormattingEnabled = true;
            this.m_ComboBox_DatabaseName.Location = new System.Drawing.Point( 123, 20 );
            this.m_ComboBox_DatabaseName.Name = "m_ComboBox_DatabaseName";
            this.m_ComboBox_DatabaseName.Size = new System.Drawing.Size( 238, 21 );
            this.m_ComboBox_DatabaseName.TabIndex = 0;
            // 
            // m_CheckBox_MultipleItems
            // 
            this.m_CheckBox_MultipleItems.AutoSize = true;
            this.m_CheckBox_MultipleItems.Location = new System.Drawing.Point( 123, 96 );
            this.m_CheckBox_MultipleItems.Name = "m_CheckBox_MultipleItems";
            this.m_CheckBox_MultipleItems.Size = new System.Drawing.Size( 156, 17 );
            this.m_CheckBox_MultipleItems.TabIndex = 4;
            this.m_CheckBox_MultipleItems.Text = "Until Max multiple files";
            this.m_CheckBox_MultipleItems.UseVisualStyleBackColor = true;
            // 
            // m_CheckBox_SaveToFTP
            // 
            this.m_CheckBox_SaveToFTP.AutoSize = true;
            this.m_CheckBox_SaveToFTP.Location = new System.Drawing.Point( 123, 119 );
            this.m_CheckBox_SaveToFTP.Name = "m_CheckBox_SaveToFTP";
            this.m_CheckBox_SaveToFTP.Size = new System.Drawing.Size( 120, 17 );
            this.m_CheckBox_SaveToFTP.TabIndex = 5;
            this.m_CheckBox_SaveToFTP.Text = "Save to FTP";
            this.m_CheckBox_SaveToFTP.UseVisualStyleBackColor = true;
            this.m_CheckBox_SaveToFTP.CheckedChanged += new System.EventHandler( this.FTPBrowseCheckedChanged );
            // 
            // m_TextBox_FTPFolder
            // 
            this.m_TextBox_FTPFolder.Location = new System.Drawing.Point( 123, 191 );
            this.m_TextBox_FTPFolder.Name = "m_TextBox_FTPFolder";
            this.m_TextBox_FTPFolder.Size = new System.Drawing.Size( 238, 20 );
            this.m_TextBox_FTPFolder.TabIndex = 8;
            // 
            // m_Button_FTPFolder
            // 
            this.m_Button_FTPFolder.Location = new System.Drawing.Point( 363, 190 );
            this.m_Button_FTPFolder.Name = "m_Button_FTPFolder";
            this.m_Button_FTPFolder.Size = new System.Drawing.Size( 34, 22 );
            this.m_Button_FTPFolder.TabIndex = 9;
            this.m_Button_FTPFolder.Text = "...";
            this.m_Button_FTPFolder.UseVisualStyleBackColor = true;
            this.m_Button_FTPFolder.Click += new System.EventHandler( this.OnFTPBrowse );
            // 
            // m_Label_FTPFolder
            // 
            this.m_Label_FTPFolder.AutoSize = true;
            this.m_Label_FTPFolder.Location = new System.Drawing.Point( 6, 194 );
            this.m_Label_FTPFolder.Name = "m_Label_FTPFolder";
            this.m_Label_FTPFolder.Size = new System.Drawing.Size( 62, 13 );
            this.m_Label_FTPFolder.TabIndex = 8;
            this.m_Label_FTPFolder.Text = "FTP Folder";
            // 
            // m_GroupBox_DatabaseDetails
            // 
            this.m_GroupBox_DatabaseDetails.Controls.Add( this.m_Label_Password );
            this.m_GroupBox_DatabaseDetails.Controls.Add( this.label6 );
            this.m_GroupBox_DatabaseDetails.Controls.Add( this.m_TextBox_DatabasePassword );
            this.m_GroupBox_DatabaseDetails.Controls.Add( this.label10 );
            this.m_GroupBox_DatabaseDetails.Controls.Add( this.m_CheckBox_UseBlankPassword );
            this.m_GroupBox_DatabaseDetails.Controls.Add( this.m_Button_FTPFolder );
            this.m_GroupBox_DatabaseDetails.Controls.Add( this.m_NumericUpDown_OldCount );
            this.m_GroupBox_DatabaseDetails.Controls.Add( this.label9 );
            this.m_GroupBox_DatabaseDetails.Controls.Add( this.m_TextBox_FTPFolder );
            this.m_GroupBox_DatabaseDetails.Controls.Add( this.m_Label_FTPFolder );
            this.m_GroupBox_DatabaseDetails.Controls.Add( this.m_CheckBox_SaveToFTP );
            this.m_GroupBox_DatabaseDetails.Controls.Add( this.m_TextBox_DatabaseDirectory );
            this.m_GroupBox_DatabaseDetails.Controls.Add( this.m_CheckBox_MultipleItems );
            this.m_GroupBox_DatabaseDetails.Controls.Add( this.m_Button_Browse );
            this.m_GroupBox_DatabaseDetails.Controls.Add( this.m_ComboBox_DatabaseName );
            this.m_GroupBox_DatabaseDetails.Controls.Add( this.m_CheckBox_DoMaintenance );
            this.m_GroupBox_DatabaseDetails.Location = new System.Drawing.Point( 12, 12 );
            this.m_GroupBox_DatabaseDetails.Name = "m_GroupBox_DatabaseDetails";
            this.m_GroupBox_DatabaseDetails.Size = new System.Drawing.Size( 416, 249 );
            this.m_GroupBox_DatabaseDetails.TabIndex = 21;
            this.m_GroupBox_DatabaseDetails.TabStop = false;
            this.m_GroupBox_DatabaseDetails.Text = "Database";
            // 
            // m_GroupBox_WindowsCredentials
            // 
            this.m_GroupBox_WindowsCredentials.Location = new System.Drawing.Point( 12, 267 );
            this.m_GroupBox_WindowsCredentials.Name = "m_GroupBox_WindowsCredentials";
            this.m_GroupBox_WindowsCredentials.Size = new System.Drawing.Size( 416, 116 );
            this.m_GroupBox_WindowsCredentials.TabIndex = 22;
            this.m_GroupBox_WindowsCredentials.TabStop = false;
            this.m_GroupBox_WindowsCredentials.Text = "Windows Credentials";
            // 
            // m_CheckBox_UseBlankPassword
            // 
            this.m_CheckBox_UseBlankPassword.AutoSize = true;
            this.m_CheckBox_UseBlankPassword.Location = new System.Drawing.Point( 123, 142 );
            this.m_CheckBox_UseBlankPassword.Name = "m_CheckBox_UseBlankPassword";
            this.m_CheckBox_UseBlankPassword.Size = new System.Drawing.Size( 124, 17 );
            this.m_CheckBox_UseBlankPassword.TabIndex = 6;
            this.m_CheckBox_UseBlankPassword.Text = "Use blank pwd";
            this.m_CheckBox_UseBlankPassword.UseVisualStyleBackColor = true;
            // 
            // m_Label_Password
            // 
            this.m_Label_Password.AutoSize = true;
            this.m_Label_Password.Location = new System.Drawing.Point( 6, 168 );
            this.m_Label_Password.Name = "m_Label_Password";
            this.m_Label_Password.Size = new System.Drawing.Size( 99, 13 );
            this.m_Label_Password.TabIndex = 36;
            this.m_Label_Password.Text = "Password";
            // 
            // m_TextBox_DatabasePassword
            // 
            this.m_TextBox_DatabasePassword.Location = new System.Drawing.Point( 123, 165 );
            this.m_TextBox_DatabasePassword.Name = "m_TextBox_DatabasePassword";
            this.m_TextBox_DatabasePassword.Size = new System.Drawing.Size( 185, 20 );
            this.m_TextBox_DatabasePassword.TabIndex = 7;
            // 
            // AddDatabaseForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF( 6F, 13F );
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size( 441, 429 );
            this.Controls.Add( this.m_GroupBox_WindowsCredentials );
            this.Controls.Add( this.m_GroupBox_DatabaseDetails );
            this.Controls.Add( this.m_Button_Cancel );
            this.Controls.Add( this.m_Button_OK );
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ( ( System.Drawing.Icon )( resources.GetObject( "$this.Icon" ) ) );
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "AddDatabaseForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Add Database";
            this.Load += new System.EventHandler( this.OnLoad );
            ( ( System.ComponentModel.ISupportInitialize )( this.m_NumericUpDown_OldCount ) ).EndInit();
            this.m_GroupBox_DatabaseDetails.ResumeLayout( false );
            this.m_GroupBox_DatabaseDetails.PerformLayout();
            this.ResumeLayout( false );

		}
		#endregion
	}
}
