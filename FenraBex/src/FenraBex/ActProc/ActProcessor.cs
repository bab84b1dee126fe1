using System;
using System.Collections.Generic;
using System.IO;
using Norbetec.Lic;
using Act.Framework.Synchronization;
using Act.Framework;


namespace FenraBex.ActProc
{
    /// <summary>
    /// This is helper class that runs maintenance operations on an Act database
    /// </summary>
    public class ActProcessor
    {
        private ActFramework m_actFramework = null;
        private ActFrameworkEx m_actFrameworkEx = null;
        private FrameworkLauncher launcher = new FrameworkLauncher();
        public string LastResult = "";

        /// <summary>
        /// This method constructs the ActProcessor Class
        /// </summary>
        /// <param name="DatabaseName"></param>
        /// <param name="UseBlankPassword"></param>
        /// <param name="overridePassword"></param>
        public ActProcessor(string DatabaseName, bool UseBlankPassword, string overridePassword)
        {
            // The licence is checked before any login, so an unlicensed install never opens a
            // database connection.
            QLicenseManager licenseManager = QLicenseManager.GetInstance;
            // A null override password is turned into an empty string before it is passed to
            // Login.
            overridePassword = overridePassword == null ? "" : overridePassword;

            //See if Licensed
            if (!licenseManager.IsActivated)
            {
                // Throws from the constructor, so no ActProcessor object exists when the licence
                // is not activated.
                throw new Exception("Your license does not allow this action.");
            }

            launcher = new FrameworkLauncher();
            // The server name passed here is fixed; only the database name and password options
            // come from the caller.
            m_actFrameworkEx = launcher.Login("SERVER_NAME_PLACEHOLDER", DatabaseName, UseBlankPassword, overridePassword);
            // This can be null when the login fails; every maintenance method below tests it
            // before use.
            m_actFramework = m_actFrameworkEx.ActFramework;
            // Holds the login message so a caller can see why the connection failed without an
            // exception.
            LastResult = m_actFrameworkEx.ErrorMessage; //Get the last result set
        }

        /// <summary>
        /// This property returns the SAPassword of the engine
        /// </summary>
        public string SAPassword
        {
            get { return m_actFrameworkEx.SAPassword; }
        }

        /// <summary>
        /// This property tells whether the framework is logged on
        /// </summary>
        public bool IsLoggedOn
        {
            // Checks for null first because a failed login leaves the framework unset.
            get { return m_actFramework != null && m_actFramework.IsLoggedOn; }
        }

        /// <summary>
        /// Returns a valid list of remote databases
        /// but are past the number of days since the last SUCCESSFUL syncronization
        /// threshold is an integer value
        /// </summary>
        public List<RDBDetails> GetRemotesPastThreshold(int threshold)
        {
            // Unlike the other operations, this does not test for a null framework, so calling it
            // after a failed login throws.
            SyncDB[] sDBList = m_actFramework.SynchronizationManager.GetAllRemoteSyncDBs();

            // The current time is read once so every remote copy is measured against the same
            // moment.
            DateTime now = DateTime.UtcNow;
            List<RDBDetails> pastThreshold = new List<RDBDetails>();
            foreach (var sdb in sDBList)
            {
                // Only active remote copies are listed; copies in any other status are skipped
                // even when long out of date.
                if (sdb.SyncDBStatus == Act.Framework.Synchronization.Utils.SyncDBStatus.Active)
                {
                    var lastSyncSuccess = sdb.LastSuccessSyncDate;
                    // The comparison is strict: with threshold 7, a copy last synced exactly 7
                    // days ago is not listed, while one synced 7 days and 1 second ago is. A
                    // threshold of 0 lists every active copy with any age at all.
                    if ((now - lastSyncSuccess) > TimeSpan.FromDays(threshold))
                    {
                        RDBDetails rdbd = new RDBDetails();
                        rdbd.DBName = sdb.DBName;
                        rdbd.LastSync= sdb.LastSuccessSyncDate;
                        rdbd.MachineName = sdb.DBMachine;
                        rdbd.CreateDate = sdb.CreateDate;
                        pastThreshold.Add(rdbd);
                    }
                }
            }

            return pastThreshold;
        }

        /// <summary>
        /// This method logs off from the Act.Framework
        /// </summary>
        public void LogOff()
        {
            // No null check, so this throws if the login failed.
            m_actFramework.LogOff();
        }

        /// <summary>
        /// This method synchroniaze the remote databases to the administration database
        /// </summary>
        public void SynchronizeDB()
        {
            Act.Framework.Synchronization.Utils.ConnectionType connType;
            Act.Framework.Synchronization.Utils.ISyncTask syncStatus;

            connType = m_actFramework.SynchronizationManager.ConnectionTypePref;

            // An incremental sync using the connection type the database already prefers.
            syncStatus = new Act.Framework.Synchronization.SyncStartUp(Act.Framework.Synchronization.Utils.SyncType.Incremental, connType);

            // Passed by ref, so SyncNow can replace the task object.
            m_actFramework.SynchronizationManager.SyncNow(ref syncStatus);
        }

        /// <summary>
        /// This method can back up a database, and optionally attached file
        /// </summary>
        /// <param name="path"></param>
        /// <param name="doNotIncludeAttach"></param>
        /// <returns></returns>
        public string Backup(string path, bool doNotIncludeAttach)
        {
            //Declare all variables
            string backupFullPath = "";

            if (m_actFramework != null)
            {
                // A new GUID in every file name means repeated backups into the same folder never
                // overwrite each other.
                backupFullPath = Path.Combine(path, m_actFramework.CurrentDatabase + "_" + Guid.NewGuid().ToString() + ".bak");
                // The flag is inverted: doNotIncludeAttach true means attachments are left out.
                // The password argument is empty.
                m_actFramework.BackupDatabase(backupFullPath, "", new Act.Framework.SupplementalFiles.SupplementalFileManager.ProgressEventHandler(onBackupProgressEvent), !doNotIncludeAttach);
            }
            else
            {
                // An empty string tells the caller that no backup was made because there was no
                // logged-in framework.
                return "";
            }

            return backupFullPath;
        }

        /// <summary>
        /// Used to track progress
        /// </summary>
        /// <param name="progressInfo"></param>
        private void onBackupProgressEvent(Act.Framework.SupplementalFiles.ProgressInfoEventArgs progressInfo)
        {
        }

        /// <summary>
        /// This method can check the database for corruption indices
        /// </summary>
        public string CheckDatabase()
        {
            // The operations below return a status text instead of throwing when there is no
            // framework; a caller can tell the result by its bracketed prefix.
            if (m_actFramework == null)
            {
                return "[Not Tested] Error: Failed to log in to the database.";
            }
            else
            {
                // The "[Passed]" text is returned only when this call does not throw; an exception
                // here reaches the caller.
                m_actFramework.CheckDatabase();
                return "[Passed] Check Database was successfully executed.";
            }
        }

        /// <summary>
        /// This method repairs corrupted database indices
        /// </summary>
        public string RepairDatabase()
        {
            if (m_actFramework == null)
            {
                return "[Not Tested] Error: Failed to log in to the database.";
            }
            else
            {
                m_actFramework.RepairDatabase();
                return "[Passed] Repair database was successfully executed.";
            }
        }

        /// <summary>
        /// This method reindexes corrupted database indices
        /// </summary>
        public string ReindexDatabase()
        {
            if (m_actFramework == null)
            {
                return "[Not Tested] Error: Failed to log in to the database.";
            }
            else
            {
                m_actFramework.ReindexDatabase();
                return "[Passed] Reindex database was successfully executed.";
            }
        }

        /// <summary>
        /// This method can locking the database to prevent anyone else from accessing it
        /// </summary>
        public string LockDB()
        {
            if (m_actFramework == null)
            {
                return "[Not Tested] Error: Failed to log in to the database.";
            }
            else
            {
                // The second argument is passed as true with the reason shown; UnlockDB releases
                // the lock.
                this.m_actFramework.Database.LockDatabase(DatabaseLockReason.AssetAMonkeySelfManagingDatabase, true);
                return "[Passed] Database is Lokced";
            }
        }

        /// <summary>
        /// This method can unlocking the database to allow multiple access
        /// </summary>
        public string UnlockDB()
        {
            if (m_actFramework == null)
            {
                return "[Not Tested] Error: Failed to log in to the database.";
            }
            else
            {
                this.m_actFramework.Database.UnlockDatabase();
                return "[Passed] Database is Unlocked";
            }
        }

        /// <summary>
        /// This method can clean up orphan data
        /// </summary>
        public string DeleteOrphanData()
        {
            if (m_actFramework == null)
            {
                return "[Not Tested] Error: Failed to log in to the database.";
            }
            else
            {
                m_actFramework.DeleteOrphanData();
                return "[Passed] Orphan Data is Deleted";
            }
        }

        /// <summary>
        /// This method can purge the sync logs
        /// </summary>
        public string PurgeSyncLogs()
        {
            if (m_actFramework == null)
            {
                return "[Not Tested] Error: Failed to log in to the database.";
            }
            else
            {
                m_actFramework.PurgeSyncLogs();
                return "[Passed] Sync Logs are Purged";
            }
        }

        /// <summary>
        /// This method clean up eventologs
        /// </summary>
        public string PurgeEventLogs()
        {
            if (m_actFramework == null)
            {
                return "[Not Tested] Error: Failed to log in to the database.";
            }
            else
            {
                m_actFramework.PurgeEventLogs();
                return "[Passed] Event Logs are Purged";
            }
        }
    }
}
