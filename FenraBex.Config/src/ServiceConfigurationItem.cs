namespace FenraBex.Config
{
    /// <summary>
    /// Service configuration saved by <see cref="ServiceConfigurationManager"/>
    /// </summary>
    public class ServiceConfigurationItem
    {
        /// <summary>
        /// SMTP settings for the alert emails
        /// </summary>
        public EmailOptions EmailOptions { get; set; }

        /// <summary>
        /// Alerts that have been sent
        /// </summary>
        public EmailHistory EmailHistory { get; set; }

        /// <summary>
        /// Default Ctor
        /// </summary>
        public ServiceConfigurationItem()
        {
            EmailOptions = new EmailOptions();
            EmailHistory = new EmailHistory();
        }
    }
}
