// Stand-in for the ACT! framework, the host CRM, which no registry serves. It lists the databases
// (the *.pad files in the folder named by ACT_DATABASES); the other members are plain, as only
// code behind the licence check reaches them.
using Act.Framework.SupplementalFiles;
using Act.Framework.Synchronization;

namespace Act.Framework
{
    public class ActFramework
    {
        public global::Act.Framework.ActDatabase.ActDatabaseManager ActDatabase { get; } = new global::Act.Framework.ActDatabase.ActDatabaseManager();
        public SynchronizationManager SynchronizationManager { get; } = new SynchronizationManager();
        public Database Database { get; } = new Database();
        public bool IsLoggedOn { get; private set; }
        public string CurrentDatabase { get; private set; }

        public void LogOn(string userName, string password, string server, string database)
        {
            CurrentDatabase = database;
            IsLoggedOn = true;
        }

        public void LogOff()
        {
            IsLoggedOn = false;
        }

        public void BackupDatabase(string backupFile, string password, SupplementalFileManager.ProgressEventHandler progress, bool includeAttachments)
        {
        }

        public void CheckDatabase()
        {
        }

        public void RepairDatabase()
        {
        }

        public void ReindexDatabase()
        {
        }

        public void DeleteOrphanData()
        {
        }

        public void PurgeSyncLogs()
        {
        }

        public void PurgeEventLogs()
        {
        }
    }

    public class Database
    {
        public void LockDatabase(DatabaseLockReason reason, bool showReason)
        {
        }

        public void UnlockDatabase()
        {
        }
    }

    public enum DatabaseLockReason
    {
        AssetAMonkeySelfManagingDatabase
    }
}
