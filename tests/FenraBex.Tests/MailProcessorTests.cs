/*
 * Checks that MailProcessor refuses every verify and send while its mail component is locked, and
 * that SendMail rejects a missing or empty recipient list by throwing. Mail() sets the sender,
 * host and port and then calls ReloadSMTPSettings to apply them.
 */
using System;
using System.Collections.Generic;
using FenraBex.Email;
using Xunit;

namespace FenraBex.Tests
{
    public class MailProcessorTests
    {
        private static MailProcessor Mail()
        {
            MailProcessor mail = new MailProcessor { EmailFrom = "backup@example.com", SMTPHost = "localhost", SMTPPort = 25 };
            mail.ReloadSMTPSettings();
            return mail;
        }

        [Fact]
        public void TheLockedComponentRefusesToVerifyOrSend()
        {
            MailProcessor mail = Mail();
            // Each call returns false rather than throwing, and LastError then explains why.
            Assert.False(mail.IsUnlocked());
            Assert.False(mail.VerifySmtpConnection());
            Assert.False(mail.VerifySmtpLogin());
            Assert.False(mail.SendMail(new List<string> { "admin@example.com" }, "Backup", "<b>done</b>"));
            Assert.False(mail.SendTestEmail());
            Assert.Contains("not unlocked", mail.LastError);
        }

        [Fact]
        public void SendingToNoRecipientsThrows()
        {
            // Both null and an empty list throw, even though a send with recipients only returns
            // false on the locked component. The inner exception carries "No recipients", and the
            // outer message embeds the last error text.
            foreach (List<string> recipients in new[] { null, new List<string>() })
            {
                Exception error = Assert.Throws<Exception>(() => Mail().SendMail(recipients, "Backup", "done"));
                Assert.Equal("No recipients", error.InnerException.Message);
                Assert.Contains("Last Error: <error>", error.Message);
            }
        }
    }
}
