namespace FenraBex.Config
{
    /// <summary>
    /// Schedule settings for hourly synchronization to occur.
    /// </summary>
    public class HourlyScheduleSettings
    {
        /// <summary>
        /// Decimal allows fractional values; the default below is 1, and no range is checked here.
        /// </summary>
        public decimal Frequency { get; set; }

        /// <summary>
        /// Setup default <see cref="HourlyScheduleSettings"/>.
        /// </summary>
        public HourlyScheduleSettings()
        {
            // Default of 1, applied when the object is constructed.
            Frequency = 1;
        }
    }
}
