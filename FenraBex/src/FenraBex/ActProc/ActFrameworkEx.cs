namespace FenraBex.ActProc
{
    /// <summary>
    /// Holds the result of a login: the framework handle plus connection details and an error flag
    /// and message, so callers read failure from IsError and ErrorMessage instead of catching an
    /// exception.
    /// </summary>
    public class ActFrameworkEx
    {
        /// <summary>
        /// Stays null until a login assigns it; callers check for null before using it.
        /// </summary>
        private Act.Framework.ActFramework actFramework = null;
        private string serverName = "";
        private string databaseName = "";
        private string saPassword = "";
        private bool isError = false;
        private string errorMessage = "";
        /// <summary>
        /// The database user the login was made with; null until set.
        /// </summary>
        private AdminUser adminUser = null;

        /// <summary>
        /// The import component of this is the actual ActFramework assembly
        /// which contains all the methods that allows us to do operations
        /// </summary>
        public Act.Framework.ActFramework ActFramework
        {
            get { return actFramework; }
            set { actFramework = value; }
        }

        /// <summary>
        /// This holds the server name where the database is located
        /// </summary>
        public string ServerName
        {
            get { return serverName; }
            set { serverName = value; }
        }

        /// <summary>
        /// This holds the database name to be managed
        /// </summary>
        public string DatabaseName
        {
            get { return databaseName; }
            set { databaseName = value; }
        }

        public string SAPassword
        {
            get { return saPassword; }
            set { saPassword = value; }
        }

        public bool IsError
        {
            get { return isError; }
            set { isError = value; }
        }

        public string ErrorMessage
        {
            get { return errorMessage; }
            set { errorMessage = value; }
        }

        public AdminUser AdminUser
        {
            get { return adminUser; }
            set { adminUser = value; }
        }
    }
}
