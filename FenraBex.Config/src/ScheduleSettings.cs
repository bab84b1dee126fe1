namespace FenraBex.Config
{
    /// <summary>
    /// Settings to configure schedule.
    /// </summary>
    public class ScheduleSettings
    {
        /// <summary>
        /// Setting for type of schedule.
        /// </summary>
        public ScheduleType ScheduleType { get; set; }

        /// <summary>
        /// Setting for the scheduled table if <see cref="ScheduleType"/> is set to <see cref="ScheduleType.Hourly"/>.
        /// </summary>
        public HourlyScheduleSettings HourlyScheduleSettings { get; set; }
        /// <summary>
        /// Setting for the scheduled table if <see cref="ScheduleType"/> is set to <see cref="ScheduleType.Daily"/>.
        /// </summary>
        public DailyScheduleSettings DailyScheduleSettings { get; set; }
        /// <summary>
        /// Setting for the scheduled table if <see cref="ScheduleType"/> is set to <see cref="ScheduleType.Weekly"/>.
        /// </summary>
        public WeeklyScheduleSettings WeeklyScheduleSettings { get; set; }
        /// <summary>
        /// Setting for the scheduled table if <see cref="ScheduleType"/> is set to <see cref="ScheduleType.Monthly"/>.
        /// </summary>
        public MonthlyScheduleSettings MonthlyScheduleSettings { get; set; }

        /// <summary>
        /// Setup default <see cref="ScheduleSettings"/>.
        /// </summary>
        public ScheduleSettings()
        {
            // Every per-type settings object is created up front, whatever ScheduleType holds, so
            // callers can read or edit any of them without null checks and switching ScheduleType
            // later keeps the other objects' values. ScheduleType itself is not assigned, so it
            // holds the enum's zero value until set; replacing any property with null undoes this
            // guarantee.
            HourlyScheduleSettings = new HourlyScheduleSettings();
            DailyScheduleSettings = new DailyScheduleSettings();
            WeeklyScheduleSettings = new WeeklyScheduleSettings();
            MonthlyScheduleSettings = new MonthlyScheduleSettings();
        }
    }
}
