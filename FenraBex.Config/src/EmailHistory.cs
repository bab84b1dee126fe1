using System.Collections.Generic;
using System.Xml.Serialization;

namespace FenraBex.Config
{
    /// <summary>
    /// FenraBex email history
    /// </summary>
    public class EmailHistory
    {

        /// <summary>
        /// History of the database alerts that have been sent
        /// </summary>
        public List<DatabaseHistory> DatabaseHistoryList { get; set; }

        /// <summary>
        /// Default Ctor
        /// </summary>
        public EmailHistory()
        {
            // Starts empty, never null, so callers can add entries to a freshly constructed
            // history without a null check.
            DatabaseHistoryList = new List<DatabaseHistory>();
        }

    }
}
