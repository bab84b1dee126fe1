namespace FenraBex.FTP
{
    /// <summary>
    /// Server, login and folder of one FTP job
    /// </summary>
    public class FTPPackage
    {
        public string ServerAddress { get; set; }
        public string Username { get; set; }
        public string Password { get; set; }
        public int FTPPort { get; set; }

        /// <summary>
        /// Folder on the server that is listed, uploaded to and deleted from
        /// </summary>
        public string ServerFolder { get; set; }

        /// <summary>
        /// Connect and read timeout in milliseconds
        /// </summary>
        public int FTPTimeout { get; set; }

        /// <summary>
        /// Local file that UploadFile sends
        /// </summary>
        public string LocalFilename { get; set; }
    }
}
