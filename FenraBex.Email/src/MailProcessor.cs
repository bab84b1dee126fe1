/*
 * Wraps a Chilkat MailMan to send mail over SMTP. The constructor creates and unlocks the
 * component. The public SMTP properties reach it only when ReloadSMTPSettings is called, so that
 * call must follow any change to them and come before VerifySmtpConnection, VerifySmtpLogin,
 * SendMail or SendTestEmail. Exceptions during a send are rethrown with the component's error log
 * appended, while an unsuccessful send that does not throw returns false.
 */
using Chilkat;
using System;
using System.Collections.Generic;

namespace FenraBex.Email
{
    public class MailProcessor
    {
        /// <summary>
        /// The one MailMan instance every method uses; it is created once in the constructor and
        /// reused for each verify and send.
        /// </summary>
        private MailMan mailman;
        public string EmailFrom { get; set; }
        public string EmailAddress { get; set; }
        public string SMTPHost { get; set; }

        public int SMTPPort { get; set; }

        public string SMTPUsername { get; set; }

        public string SMTPPassword { get; set; }

        public bool UseSSL { get; set; }

        public bool UseTLS { get; set; }

        /// <summary>
        /// Reads the component's XML error log, so it reflects whichever verify or send call ran
        /// most recently.
        /// </summary>
        public string LastError { get { return (mailman.LastErrorXml); } private set { } }

        public MailProcessor()
        {
            try
            {
                mailman = new MailMan();
                mailman.UnlockComponent("CHILKAT_UNLOCK_CODE_PLACEHOLDER");
            }
            catch (Exception ex)
            {
                // If the MailMan constructor itself throws, mailman is still null, the
                // null-conditional chain yields null and the unlock-status part of the message is
                // empty.
                throw new Exception("Error occured while initialising mailman. Error: " + mailman?.IsUnlocked().ToString() + "|Exception: " + ex.Message, ex);
            }
        }

        public bool IsUnlocked()
        {
            return mailman.IsUnlocked();
        }

        public bool VerifySmtpConnection()
        {
            return (mailman.VerifySmtpConnection());
        }

        public bool VerifySmtpLogin()
        {
            return (mailman.VerifySmtpLogin());
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void ReloadSMTPSettings()
        {
            // Copies the current property values into the component; later changes to the
            // properties have no effect until this runs again.
            mailman.SmtpUsername = SMTPUsername;
            mailman.SmtpPassword = SMTPPassword;
            mailman.SmtpHost = SMTPHost;
            mailman.SmtpPort = SMTPPort;
            mailman.SmtpSsl = UseSSL;
            mailman.StartTLS = UseTLS;
        }


        public bool SendMail(List<string> lstRecipient, string subject, string body)
        {
            try
            {
                // Thrown inside the try, so a null or empty list also reaches the catch and is
                // rewrapped with LastError.
                if (lstRecipient == null || lstRecipient.Count == 0)
                {
                    throw new Exception("No recipients");
                }
                Chilkat.Email email = new Chilkat.Email();
                email.Subject = subject;
                email.SetHtmlBody(body);
                email.From = EmailFrom;
                foreach (string element in lstRecipient)
                {
                    // Each address is passed as both the display name and the address.
                    email.AddTo(element, element);
                }
                // A false result means the component reported failure without throwing; LastError
                // then holds the details.
                if (mailman.SendEmail(email))
                {
                    return true;
                }
                return false;
            }
            catch (Exception e)
            {
                throw new Exception("Exception occured while sending the email. Last Error: " + LastError + "| Exception:" + e.Message, e);
            }
        }

        /// <summary>
        /// Send test email
        /// </summary>
        /// <returns>True if the email was sent, else False</returns>
        public bool SendTestEmail()
        {
            try
            {
                // Uses a plain-text body sent to the configured EmailAddress, unlike the HTML body in
                // SendMail.
                Chilkat.Email email = new Chilkat.Email();
                email.From = EmailFrom;
                // Both From and FromAddress are set from EmailFrom.
                email.FromAddress = EmailFrom;
                email.Subject = "FenraBex SMTP Test";
                // EmailAddress is the only recipient of the test message.
                email.AddTo(EmailAddress, EmailAddress);
                email.Body = "Hello, this is a test email to check connection";
                return mailman.SendEmail(email);
            }
            catch (Exception ex)
            {
                throw new Exception("Exception occured while sending the email. Last Error: " + LastError + "| Exception:" + ex.Message, ex);
            }
        }
    }
}
