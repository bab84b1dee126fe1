namespace FenraBex.Config
{
    /// <summary>
    /// Settings to configure monthly scheds.
    /// </summary>
    public class MonthlyScheduleSettings
    {
        /// <summary>
        /// Should the schedule run on a specific date?
        /// </summary>
        public bool RunOnDate { get; set; }
        /// <summary>
        /// Should the schedule run on a week of the month?
        /// </summary>
        public bool RunOnWeek { get; set; }

        /// <summary>
        /// The date to re-occur on at a monthly basis.
        /// </summary>
        public int DateNumber { get; set; }
        /// <summary>
        /// The week number to re-occur on at a monthly basis.
        /// </summary>
        public int WeekNumber { get; set; }
        /// <summary>
        /// The day of the week to re-occur on at a monthly basis.
        /// </summary>
        public int DayNumber { get; set; }

        /// <summary>
        /// Setup default <see cref="MonthlyScheduleSettings"/>.
        /// </summary>
        public MonthlyScheduleSettings()
        {
            // RunOnDate starts true and RunOnWeek false, so a fresh instance selects the date
            // mode; nothing here stops both flags being set together.
            RunOnDate = true;
            // Number fields start at 0, an explicit default with no range check here, so a
            // scheduler must decide what 0 means.
            DateNumber = 0;
            WeekNumber = 0;
            DayNumber = 0;
        }
    }
}
