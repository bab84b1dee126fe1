using System;
using System.Linq;
using System.Xml.Serialization;

namespace FenraBex.Config
{
    public class DatabaseOptions
    {
        /// <summary>
        /// A fresh Guid is made for every constructed instance, but equality ignores it and
        /// compares only DatabaseName.
        /// </summary>
        public Guid ID { get; set; }

        //sync
        public bool IsSync { get; set; }

        /// <summary>
        /// Name to use for the database, this will also be used in the file naming convention
        /// of the backup file
        /// </summary>
        public string DatabaseName { get; set; }

        /// <summary>
        /// Absolute path to the backup folder, then backup files will also include the name of the
        /// database as a part of the file.
        /// </summary>
        public string BackupFolderPath { get; set; }

        public string FTPFolderPath { get; set; }

        /// <summary>
        /// Flag
        /// </summary>
        public bool DoMaintenance { get; set; }

        /// <summary>
        /// To emails separated by comma, null or blank to skip emailing the results
        /// </summary>
        public string EmailTo { get; set; }

        /// <summary>
        /// Number of old backups to remove, 0 to not clean up older files
        /// </summary>
        public int OldBackupCount { get; set; }

        /// <summary>
        /// Exclude attachments when taking a backup
        /// </summary>
        public bool DoNotIncludeAttachments { get; set; }

        /// <summary>
        /// Ignore Lookup 
        /// </summary>
        public bool UseBlankPassword { get; set; }

        /// <summary>
        /// Stores the result of the last attempted backup
        /// </summary>
        public string LastResult { get; set; }

        /// <summary>
        /// Boolean for determining if taht we should save to the ftp
        /// location
        /// </summary>
        public bool SaveToFTP { get; set; }

        /// <summary>
        /// Always set to a new instance by the constructor, so a default-built entry is never null
        /// here.
        /// </summary>
        public ScheduleSettings ScheduleSettings { get; set; }

        /// <summary>
        /// Stays DateTime.MinValue until a value is assigned.
        /// </summary>
        public DateTime LastRunTime { get; set; }

        public string OverridePassword { get; set; }

        /// <summary>
        /// Default Ctor
        /// </summary>
        public DatabaseOptions()
        {
            BackupFolderPath = "";
            // Defaults to 5; the doc comment treats 0 as the value that turns clean-up off.
            OldBackupCount = 5;
            ID = Guid.NewGuid();
            ScheduleSettings = new ScheduleSettings();
            // Maintenance is on by default for new entries.
            DoMaintenance = true;
            LastResult = "";
        }

        /// <summary>
        /// Overrides the equals method to compare database names
        /// </summary>
        public override bool Equals(object obj)
        {
            try
            {
                // A cast that is not a DatabaseOptions throws InvalidCastException, and a null
                // DatabaseName throws NullReferenceException; the catch turns both into false.
                DatabaseOptions o = (DatabaseOptions)obj;
                // The comparison is ordinal and case-sensitive, so "Sales" and "sales" count as
                // different databases.
                return DatabaseName.Equals(o.DatabaseName);
            }
            catch { return false; }
        }

        /// <summary>
        /// Overrides the GetHash Route
        /// </summary>
        public override int GetHashCode()
        {
            // Throws NullReferenceException when DatabaseName is null, which the constructor does
            // not prevent, so unnamed entries cannot go in hash-based collections.
            return DatabaseName.GetHashCode();
        }
    }
}
