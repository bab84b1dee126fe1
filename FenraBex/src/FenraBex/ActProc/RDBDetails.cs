using System;

namespace FenraBex.ActProc
{
    /// <summary>
    /// A remote database past the sync threshold
    /// </summary>
    public class RDBDetails
    {
        public string DBName { get; set; }
        public DateTime LastSync { get; set; }
        public string MachineName { get; set; }
        public DateTime CreateDate { get; set; }
    }
}
