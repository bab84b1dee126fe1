using System;
using System.Xml.Serialization;

namespace FenraBex.Config
{
    /// <summary>
    /// FenraBex email options
    /// </summary>
    public class EmailOptions
    {

        /// <summary>
        /// From email address that will be used on the "From" line
        /// </summary>
        public string EmailFrom { get; set; }

        /// <summary>
        /// Email address to auth against
        /// </summary>
        public string EmailUsername { get; set; }

        /// <summary>
        /// Email password for authenticating against the SMTP Server
        /// </summary>
        public string EmailPassword { get; set; }

        /// <summary>
        /// SMTP Server
        /// </summary>
        public string SMTPServer { get; set; }

        /// <summary>
        /// SMTP Port
        /// </summary>
        public int SMTPPort { get; set; }

        /// <summary>
        /// Should the SMTP server be SSL or not
        /// </summary>
        public bool UseSSL { get; set; }

        /// <summary>
        /// If the SMTP server should be TLS or not
        /// </summary>
        public bool UseTLS { get; set; }

        /// <summary>
        /// Start time of the email that should be sent
        /// </summary>
        public DateTime StartTime { get; set; }

        /// <summary>
        /// Subject to set on the outgoing email
        /// </summary>
        public string Subject { get; set; }

        /// <summary>
        /// comma separated list for the fenrabex credentials email alerts to
        /// </summary>
        public string Recipients { get; set; }

        public string EmailTo { get; set; }

        /// <summary>
        /// Default Ctor
        /// </summary>
        public EmailOptions()
        {
            // Only the time of day, 17:00, is likely to matter; the date part is a fixed
            // placeholder set on every new instance.
            this.StartTime = new DateTime(2015, 1, 1, 17, 0, 0);
            // Port 25 is the standard SMTP port, used when no other value is configured;
            // EmailFrom, SMTPServer and the credentials stay null until set.
            this.SMTPPort = 25;
        }

    }
}
