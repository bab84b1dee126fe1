/*
 * Runs one database backup or sync on a worker thread and shows its progress in a log box.
 * Form_Load picks the database name for the title from RunType and starts RunBackup on the thread.
 * A backup logs on through ActProcessor, writes the backup file, trims old local copies, and can
 * upload to FTP and run maintenance; a sync only calls SynchronizeDB. The worker reaches the UI
 * only through Invoke: AppendUICode for log lines, and finally invokeEnableButton to turn Cancel
 * into OK. The Close button aborts the thread while it runs, and AllowClose stops the error box
 * from showing for that abort.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.IO;
using System.Threading;
using System.Linq;
using FluentFTP;
using System.Diagnostics;

using FenraBex.Utilities;

namespace FenraBex.UI
{
    public partial class BackupProgressForm : Form
    {
        /// <summary>
        /// The caller must set these before the form loads: a backup reads DatabaseOptions,
        /// FTPOptions, config and CurrentConfigurationService, while a sync takes its database name
        /// from ScheduledSyncOptions.
        /// </summary>
        public Config.DatabaseOptions DatabaseOptions { get; set; }
        public Config.FTPOptions FTPOptions { get; set; }
        public RunProcessType RunType { get; set; }
        public Config.DatabaseOptions ScheduledSyncOptions { get; set; }
        public Config.ConfigurationItem config { get; set; }
        public Config.ConfigurationManager CurrentConfigurationService { get; set; }
        public bool IsFTP { get; set; }

        /// <summary>
        /// The worker running RunBackup; btnClose_Click checks IsAlive on it to choose between
        /// cancelling and a plain close.
        /// </summary>
        private Thread thr;
        /// <summary>
        /// Set only when the user confirms a cancel, so the abort that follows is not reported as
        /// an error.
        /// </summary>
        private bool AllowClose;

        public BackupProgressForm()
        {
            InitializeComponent();
            // Mono records the window's thread only after Load has started the run, so the
            // handle is made here, before any Invoke asks for that thread.
            CreateHandle();
        }

        /// <summary>
        /// With a RunType other than Backup or Sync, the title stays as it is, and the thread
        /// starts but only runs its finally block.
        /// </summary>
        private void Form_Load(object sender, EventArgs e)
        {
            // Start Backup as a Seperate thread.
            thr = new Thread(new ThreadStart(RunBackup));
            if (RunType == RunProcessType.Backup)
            {
                lblText.Text = DatabaseOptions.DatabaseName;
                this.Text = "Status: " + DatabaseOptions.DatabaseName;
            }
            else if (RunType == RunProcessType.Sync)
            {
                lblText.Text = ScheduledSyncOptions.DatabaseName;
                this.Text = "Status: " + ScheduledSyncOptions.DatabaseName;
            }
            thr.Start();
        }

        private void AppendUICode(string msg)
        {
            // Invoke is synchronous, so the worker waits until the line is on screen, and log
            // lines keep the order they were written in.
            this.Invoke(new MethodInvoker(delegate
            {
                // Each entry begins with a line break and ends with NewLine, so entries are split
                // by a blank line; the format is timestamp, tab, message.
                txtLog.AppendText("\r\n" + DateTime.Now.ToString() + "\t" + msg + Environment.NewLine);
            }));

        }

        // Main Entry Process for the Process
        private void RunBackup()
        {
            // Timer to track the time it takes to backup the DB.
            Stopwatch sw = new Stopwatch();
            // The stopwatch is reset before each phase, so each "Time Taken" covers only that
            // phase and not the whole run.
            double elapsedMinutes = 0;
            sw.Reset();
            sw.Start();
            try
            {
                // Logic for Backup Processing.
                if (RunType == RunProcessType.Backup)
                {
                    // Backup Logic
                    AppendUICode(@"Backing up...");
                    // The result text is stored in DatabaseOptions, and config is saved at once,
                    // before the logon check, so it is written whether or not the logon worked.
                    ActProc.ActProcessor act = new ActProc.ActProcessor(DatabaseOptions.DatabaseName, DatabaseOptions.UseBlankPassword, DatabaseOptions.OverridePassword);

                    // Set the last result.
                    DatabaseOptions.LastResult = (act.LastResult == "") ? @"Error encountered in ACT! Backup disabled!" : act.LastResult;
                    CurrentConfigurationService.SaveConfig(config);

                    // Check for logon.
                    if (act.IsLoggedOn)
                    {
                        AppendUICode(@"Verifying local backup path...");
                        // Validate local backup path.
                        if (!Directory.Exists(DatabaseOptions.BackupFolderPath))
                        {
                            AppendUICode(@"Creating local backup path for " + DatabaseOptions.BackupFolderPath);
                            Directory.CreateDirectory(DatabaseOptions.BackupFolderPath);
                            AppendUICode(@"Created Path!");
                        }

                        // Backup the Database
                        AppendUICode(@"Backing up the ACT Database...");
                        // The returned file name is the file that the FTP step uploads later.
                        string backupFName = act.Backup(DatabaseOptions.BackupFolderPath, DatabaseOptions.DoNotIncludeAttachments);

                        // Stop the timer.
                        sw.Stop();
                        // Fetch elapsed minutes.
                        elapsedMinutes = sw.Elapsed.TotalMinutes;

                        // Plain ToString prints the full fraction, for example 1.2345678, unlike
                        // the "00.00" format used further down.
                        AppendUICode(@"Finished backing up the ACT Database! " + "Time Taken: " + elapsedMinutes.ToString() + @" Minutes");
                        AppendUICode(@"Purging old backups!");
                        // Purge the Local Back-ups
                        BackupPurger(DatabaseOptions.OldBackupCount, DatabaseOptions.BackupFolderPath);

                        // Check if FTP...
                        if (DatabaseOptions.SaveToFTP)
                        {
                            sw.Reset();
                            // Enable the timer.
                            sw.Start();
                            AppendUICode(@"Starting to FTP Upload to Site...");
                            // The package is filled from the shared FTPOptions plus this
                            // database's own FTP folder; 1000 * 30 gives a timeout value of 30000.
                            FTP.FTPPackage pkg = new FTP.FTPPackage();
                            // Initialize FTP Package with Server Parameters.
                            pkg.ServerAddress = FTPOptions.Hostname;
                            pkg.Username = FTPOptions.Username;
                            // Decrypt FTP Password.
                            pkg.Password = new SimpleAES().DecryptString(FTPOptions.Password);
                            pkg.FTPPort = FTPOptions.Port;
                            pkg.ServerFolder = DatabaseOptions.FTPFolderPath;
                            pkg.FTPTimeout = 1000 * 30;
                            pkg.LocalFilename = backupFName;
                            FTP.FTPManager man = new FTP.FTPManager(pkg);
                            man.UploadFile();

                            // The server listing is taken after the upload, so the new file counts
                            // toward the limit.
                            FTP.FTPFiles flist = man.GetFiles();

                            if (flist.IsError == false)
                            {
                                // When FileList is null, the lifted comparison is false and
                                // nothing is deleted. Only the single oldest item by Modified is
                                // removed per run: with OldBackupCount 5 and 7 files listed, one
                                // is deleted and 6 stay.
                                if (flist.FileList?.Count > DatabaseOptions.OldBackupCount)
                                {
                                    var dateOrderedList = flist.FileList.OrderBy(x => x.Modified);
                                    if (dateOrderedList != null)
                                    {
                                        FtpListItem fileToDelete = dateOrderedList.First();
                                        if (fileToDelete != null)
                                        {
                                            AppendUICode("Deleting Backup : " + fileToDelete.FullName);
                                            AppendUICode("Delete Dated: " + fileToDelete.Modified.ToString());
                                            man.DeleteFiles(new List<string>() { fileToDelete.Name });
                                            AppendUICode(@"Deleted Backups from FTP.");
                                        }
                                    }
                                }
                            }
                            else
                            {
                                AppendUICode(flist.ErrorMessage);
                            }

                            // Stop the timer.
                            sw.Stop();
                            // Fetch elapsed minutes.
                            elapsedMinutes = sw.Elapsed.TotalMinutes;

                            AppendUICode(@"Finished with FTP Upload Process! " + "Time Taken: " + elapsedMinutes.ToString() + @" Minutes");
                        }

                        // The maintenance timer runs even when DoMaintenance is false, so that
                        // case logs a time close to zero.
                        sw.Reset();
                        sw.Start();
                        AppendUICode(@"Checking maintenance options...");
                        if (DatabaseOptions.DoMaintenance)
                        {
                            RunMaintenance(ref act);
                        }

                        // Stop the timer.
                        sw.Stop();
                        // Fetch elapsed minutes.
                        elapsedMinutes = sw.Elapsed.TotalMinutes;

                        // "00.00" pads and rounds, so 3.456 minutes prints as 03.46.
                        AppendUICode(@"Backup Process has Finished and Disconnected from Database!" + "Time Taken: " + elapsedMinutes.ToString(@"00.00") + @" Minutes");

                        // Show the completion notice.
                        this.Invoke(new MethodInvoker(BackupSuccess));
                    }
                    else
                    {
                        // Nothing else runs on a failed logon, and no success box is shown.
                        AppendUICode(@"Error accessing ACT Database!" + DatabaseOptions.LastResult);
                    }
                }
                else if (RunType == RunProcessType.Sync)
                {

                    AppendUICode(@"Verifying Sync Options for Database!");
                    // The database name comes from ScheduledSyncOptions, but the password flags
                    // are read from DatabaseOptions.
                    ActProc.ActProcessor act = new ActProc.ActProcessor(ScheduledSyncOptions.DatabaseName, DatabaseOptions.UseBlankPassword, DatabaseOptions.OverridePassword);
                    AppendUICode("Performing Synchronization Sequence...");
                    // Synchronize Database
                    act.SynchronizeDB();

                    // Stop the timer.
                    sw.Stop();
                    // Fetch elapsed minutes.
                    elapsedMinutes = sw.Elapsed.TotalMinutes;

                    AppendUICode(@"Finished synchronization! " + "Time Taken: " + elapsedMinutes.ToString(@"00.00") + @" Minutes");
                    this.Invoke(new MethodInvoker(SyncSuccess));
                }
            }
            catch (Exception ex)
            {
                // A confirmed cancel calls Thread.Abort, and the ThreadAbortException that follows
                // lands here; AllowClose keeps it from showing as an error.
                if (AllowClose == false)
                {
                    this.Invoke(new MethodInvoker(delegate
                    {
                        MessageBox.Show(ex.ToString(), @"Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }));
                }
            }
            finally
            {
                // Disable the progress bar.
                try
                {
                    // Once the form has been closed after a cancel, Invoke can throw, so any
                    // failure in this last UI update is ignored.
                    this.Invoke(new MethodInvoker(invokeEnableButton));
                }
                catch { }
            }
        }

        /// <summary>
        /// Every file in the folder is counted, not only backups, and at most the one oldest file
        /// by CreationTime is deleted per call. With desiredFileCount 3 and 5 files, one is deleted
        /// and 4 remain; when the count is equal or lower, nothing happens.
        /// </summary>
        private void BackupPurger(int desiredFileCount, string path)
        {
            string[] flist = Directory.GetFiles(path);
            List<FileInfo> files = new List<FileInfo>();
            if (flist.Length > desiredFileCount)
            {
                foreach (string f in flist)
                {
                    FileInfo fi = new FileInfo(f);
                    files.Add(fi);
                }
                // Order by Date.
                var dateOrderedList = files.OrderBy(x => x.CreationTime);
                if (dateOrderedList != null)
                {
                    FileInfo d = dateOrderedList.First();
                    if (d != null)
                    {
                        AppendUICode(@"Deleting: " + d.FullName);
                        AppendUICode(@"Created: " + d.CreationTime.ToString());
                        File.Delete(d.FullName);
                        AppendUICode(@"Deleted Backups from FTP.");
                    }
                }
            }
        }

        /// <summary>
        /// Runs the five ActProcessor steps in a fixed order and logs the string each one returns.
        /// If any step throws, the rest are skipped, UnlockDB is tried (its own errors are ignored)
        /// and the exception is logged. It does not rethrow, so RunBackup still goes on to the
        /// success notice.
        /// </summary>
        private void RunMaintenance(ref ActProc.ActProcessor act)
        {
            try
            {
                AppendUICode(@"Checking database...");
                AppendUICode(act.CheckDatabase());
                AppendUICode(@"Deleting orphan data...");
                AppendUICode(act.DeleteOrphanData());
                AppendUICode(@"Purging sync logs...");
                AppendUICode(act.PurgeSyncLogs());
                AppendUICode(@"Purging event logs...");
                AppendUICode(act.PurgeEventLogs());
                AppendUICode(@"Reindexing database...");
                AppendUICode(act.ReindexDatabase());
            }
            catch (Exception ex)
            {
                try
                {
                    AppendUICode(@"Unlocking database...");
                    AppendUICode(act.UnlockDB());
                }
                catch { }
                AppendUICode(@"Maintenance failed: " + ex.ToString());
            }
        }

        /// <summary>
        /// While the worker is alive, closing needs a Yes answer. AllowClose is set before Abort,
        /// so the worker's catch sees it. Once the worker is done, the button reads OK and only
        /// closes the form.
        /// </summary>
        private void btnClose_Click(object sender, EventArgs e)
        {
            // Confirm before cancelling a running process.
            if (thr.IsAlive)
            {
                if (MessageBox.Show("This action will be cancelled! Are you sure you want to quit?", "Confirm", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    AllowClose = true;
                    thr.Abort();
                    this.Close();
                }
            }
            else
            {
                this.Close();
            }
        }

        /// <summary>
        /// Both success notices are called through Invoke from the worker, so they show on the UI
        /// thread, and the worker waits until they are closed.
        /// </summary>
        private void BackupSuccess()
        {
            MessageBox.Show("Backup has been generated for " + DatabaseOptions.DatabaseName, @"Notice", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        }

        private void SyncSuccess()
        {
            MessageBox.Show("Synchronization has been performed for " + ScheduledSyncOptions.DatabaseName, @"Notice", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        }

        /// <summary>
        /// Runs last, from RunBackup's finally block, after success or failure.
        /// </summary>
        private void invokeEnableButton()
        {
            btnClose.Text = "OK";
            pbProgress.Visible = false;
        }
    }
}
