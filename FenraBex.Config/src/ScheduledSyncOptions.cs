namespace FenraBex.Config
{
    /// <summary>
    /// Optional sync settings used for running scheduled syncs.
    /// </summary>
    public class ScheduledSyncOptions
    {
        /// <summary>
        /// Specifies the name of the database to be used during a schedule sync.
        /// </summary>
        public string DatabaseName { get; set; }

        /// <summary>
        /// Specifies the frequency in which syncs will occur in hours.
        /// </summary>
        public decimal SyncEveryHour { get; set; }

        /// <summary>
        /// Setup default <see cref="ScheduledSyncOptions"/>.
        /// </summary>
        public ScheduledSyncOptions()
        {
            // Defaults to a six-hour interval; DatabaseName stays null until set, and nothing here
            // validates either value.
            SyncEveryHour = 6;
        }
    }
}
