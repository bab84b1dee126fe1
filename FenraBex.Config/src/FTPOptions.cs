namespace FenraBex.Config
{
    /// <summary>
    /// Global options specific to FTP synchonization.
    /// </summary>
    public class FTPOptions
    {
        /// <summary>
        /// FTP Hostname
        /// </summary>
        public string Hostname { get; set; }
        /// <summary>
        /// FTP Username
        /// </summary>
        public string Username { get; set; }
        /// <summary>
        /// FTP Password
        /// </summary>
        public string Password { get; set; }
        /// <summary>
        /// FTP Hostname Port
        /// </summary>
        public int Port { get; set; }

        /// <summary>
        /// Setup default <see cref="FTPOptions"/>.
        /// </summary>
        public FTPOptions()
        {
            // Port 21 is the standard FTP control port, so a caller only sets Port for servers
            // listening elsewhere; Hostname, Username and Password stay null until assigned.
            Port = 21;
        }
    }
}
