// Stand-in for the licensed Chilkat mail component, which no registry serves. No unlock code is
// accepted, so the component stays locked: verifying and sending fail and LastErrorXml says why.
namespace Chilkat
{
    public class MailMan
    {
        public string SmtpUsername { get; set; }
        public string SmtpPassword { get; set; }
        public string SmtpHost { get; set; }
        public int SmtpPort { get; set; }
        public bool SmtpSsl { get; set; }
        public bool StartTLS { get; set; }

        public string LastErrorXml
        {
            get { return "<error>The component is not unlocked.</error>"; }
        }

        public bool UnlockComponent(string unlockCode)
        {
            return false;
        }

        public bool IsUnlocked()
        {
            return false;
        }

        public bool VerifySmtpConnection()
        {
            return false;
        }

        public bool VerifySmtpLogin()
        {
            return false;
        }

        public bool SendEmail(Email email)
        {
            return false;
        }
    }
}
