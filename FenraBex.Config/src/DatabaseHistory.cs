using System;
using System.Xml.Serialization;

namespace FenraBex.Config
{
    /// <summary>
    /// stores the name of the pad file and databasename together with the machine name and the time of the alert
    /// </summary>
    public class DatabaseHistory
    {
        /// <summary>
        /// An entry is identified by MachineName and DatabaseName only; PadFile and AlertTime take
        /// no part in equality or hashing.
        /// </summary>
        public string PadFile { get; set; }
        public string DatabaseName { get; set; }
        /// <summary>
        /// A public field, not a property; XmlSerializer still writes it, and it stays null unless
        /// set.
        /// </summary>
        public string MachineName;
        public DateTime AlertTime { get; set; }

        /// <summary>
        /// Default Ctor
        /// </summary>
        public DatabaseHistory()
        {
            PadFile = "";
            DatabaseName = "";
            AlertTime = DateTime.Now;
        }

        /// <summary>
        /// Overrides the equals method to compare machine and database names
        /// </summary>
        public override bool Equals(object obj)
        {
            try
            {
                // A null or non-DatabaseHistory argument makes o null, so the next line throws and
                // the catch returns false.
                DatabaseHistory o = obj as DatabaseHistory;
                if (o.MachineName != MachineName) return false;
                if (o.DatabaseName != DatabaseName) return false;
                return true;
            }
            catch { return false; }
        }

        /// <summary>
        /// Overrides the GetHash Route
        /// </summary>
        public override int GetHashCode()
        {
            // Null names concatenate as empty text, so the hash never throws even when MachineName
            // is unset.
            return (MachineName + DatabaseName).GetHashCode();
        }
    }
}
