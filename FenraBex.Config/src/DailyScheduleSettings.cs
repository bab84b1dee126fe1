namespace FenraBex.Config
{
    /// <summary>
    /// Settings for daily backup schedule
    /// </summary>
    public class DailyScheduleSettings
    {
        /// <summary>
        /// Monday backup enabled
        /// </summary>
        public bool Monday { get; set; } = true;

        /// <summary>
        /// Tuesday backup enabled
        /// </summary>
        public bool Tuesday { get; set; } = true;

        /// <summary>
        /// Wednesday backup enabled
        /// </summary>
        public bool Wednesday { get; set; } = true;

        /// <summary>
        /// Thursday backup enabled
        /// </summary>
        public bool Thursday { get; set; } = true;

        /// <summary>
        /// Friday backup enabled
        /// </summary>
        public bool Friday { get; set; } = true;

        /// <summary>
        /// Saturday backup enabled
        /// </summary>
        public bool Saturday { get; set; } = false;

        /// <summary>
        /// Sunday backup enabled
        /// </summary>
        public bool Sunday { get; set; } = false;
    }

}
