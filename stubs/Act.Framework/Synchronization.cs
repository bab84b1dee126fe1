// Stand-in for the ACT! framework's synchronisation types; plain, as only code behind the licence
// check reaches them.
using System;
using Act.Framework.Synchronization.Utils;

namespace Act.Framework.Synchronization
{
    public class SynchronizationManager
    {
        public ConnectionType ConnectionTypePref { get; }

        public SyncDB[] GetAllRemoteSyncDBs()
        {
            return new SyncDB[0];
        }

        public void SyncNow(ref ISyncTask task)
        {
        }
    }

    public class SyncDB
    {
        public SyncDBStatus SyncDBStatus { get; }
        public DateTime LastSuccessSyncDate { get; }
        public string DBName { get; }
        public string DBMachine { get; }
        public DateTime CreateDate { get; }
    }

    public class SyncStartUp : ISyncTask
    {
        public SyncStartUp(SyncType syncType, ConnectionType connectionType)
        {
        }
    }
}

namespace Act.Framework.Synchronization.Utils
{
    public interface ISyncTask
    {
    }

    public enum SyncDBStatus
    {
        Active
    }

    public enum SyncType
    {
        Incremental
    }

    public enum ConnectionType
    {
    }
}

namespace Act.Framework.SupplementalFiles
{
    public class ProgressInfoEventArgs : EventArgs
    {
    }

    public class SupplementalFileManager
    {
        public delegate void ProgressEventHandler(ProgressInfoEventArgs progressInfo);
    }
}
