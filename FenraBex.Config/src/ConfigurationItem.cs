using System.Collections.Generic;

namespace FenraBex.Config
{
    /// <summary>
    /// FenraBex configuration saved by <see cref="ConfigurationManager"/>
    /// </summary>
    public class ConfigurationItem
    {
        /// <summary>
        /// Databases set up for backup or sync
        /// </summary>
        public List<DatabaseOptions> DatabaseOptionsList { get; set; }

        /// <summary>
        /// FTP server the backups are uploaded to
        /// </summary>
        public FTPOptions FTPOptions { get; set; }

        /// <summary>
        /// Databases set up for scheduled syncs
        /// </summary>
        public List<ScheduledSyncOptions> ScheduledSyncOptionsList { get; set; }

        /// <summary>
        /// Default Ctor
        /// </summary>
        public ConfigurationItem()
        {
            DatabaseOptionsList = new List<DatabaseOptions>();
            FTPOptions = new FTPOptions();
            ScheduledSyncOptionsList = new List<ScheduledSyncOptions>();
        }
    }
}
