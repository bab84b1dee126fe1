/*
 * Holds one database user's login, ID, password, temporary password and active flag as plain
 * get/set properties; ActFrameworkEx carries one such user alongside its connection details.
 */
namespace FenraBex.ActProc
{
    /// <summary>
    /// This class contains the properties of the Database User
    /// </summary>
    public class AdminUser
    {
        /// <summary>
        /// Each string starts empty rather than null, but the setters store any value unchecked, so
        /// null can still be assigned.
        /// </summary>
        private string userLogin = "";
        private string userID = ""; //name
        private string password = "";
        private bool isActive = false;
        private string tempPassword = "";

        public string UserLogin
        {
            get { return userLogin; }
            set { userLogin = value; }
        }

        public string UserID
        {
            get { return userID; }
            set { userID = value; }
        }

        public string Password
        {
            get { return password; }
            set { password = value; }
        }

        public bool IsActive
        {
            get { return isActive; }
            set { isActive = value; }
        }

        public string TempPassword
        {
            get { return tempPassword; }
            set { tempPassword = value; }
        }
    }
}
