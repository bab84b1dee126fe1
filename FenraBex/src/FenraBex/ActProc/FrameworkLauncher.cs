/*
 * Builds an ActFrameworkEx holding the server, database and admin credentials, then tries an ACT!
 * logon with them. On success the connected framework is stored in it; on failure only the error
 * fields are filled.
 */
using System;
using Act.Framework;

namespace FenraBex.ActProc
{
    /// <summary>
    /// Logs on to the ACT! framework. A failed logon is reported through IsError and ErrorMessage
    /// of the returned ActFrameworkEx, not thrown.
    /// </summary>
    public class FrameworkLauncher
    {
        public ActFrameworkEx Login(string server, string database, bool useBlankPassword, string overridePassword)
        {
            ActFrameworkEx frameworkEx = new ActFrameworkEx();
            frameworkEx.ServerName = server;
            frameworkEx.DatabaseName = database;
            frameworkEx.AdminUser = new AdminUser();
            // A blank-password logon sends an empty string and ignores overridePassword; otherwise
            // overridePassword is sent as given.
            frameworkEx.AdminUser.Password = useBlankPassword ? "" : overridePassword;
            try
            {
                ActFramework framework = new ActFramework();
                framework.LogOn(frameworkEx.AdminUser.UserLogin, frameworkEx.AdminUser.Password, server, database);
                frameworkEx.ActFramework = framework;
                // The success text also goes into ErrorMessage, so callers can log one field
                // whatever the outcome.
                frameworkEx.ErrorMessage = "[Passed] Logged on to " + database;
            }
            catch (Exception ex)
            {
                frameworkEx.IsError = true;
                frameworkEx.ErrorMessage = "[Failed] Error: " + ex.Message;
            }
            return frameworkEx;
        }
    }
}
