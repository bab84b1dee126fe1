using System.Collections.Generic;
using FluentFTP;

namespace FenraBex.FTP
{
    /// <summary>
    /// Result of an FTPManager call: a failure sets IsError and ErrorMessage, a listing fills
    /// FileList.
    /// </summary>
    public class FTPFiles
    {
        public bool IsError { get; set; }
        public string ErrorMessage { get; set; }
        public List<FtpListItem> FileList { get; set; }
    }
}
