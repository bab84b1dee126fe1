namespace FenraBex.Config
{
    /// <summary>
    /// Settings to configure weekly schedule.
    /// </summary>
    public class WeeklyScheduleSettings
    {
        /// <summary>
        /// WeekNumber is decimal while DayOfWeekNumber is int; both accept any value, with no range
        /// check here.
        /// </summary>
        public decimal WeekNumber { get; set; }
        public int DayOfWeekNumber { get; set; }

        /// <summary>
        /// Setup default <see cref="WeeklyScheduleSettings"/>.
        /// </summary>
        public WeeklyScheduleSettings()
        {
            // Defaults give week 1 and day number 0.
            WeekNumber = 1;
            DayOfWeekNumber = 0;
        }
    }
}
