// Stand-in for the Chilkat e-mail message: holds what MailProcessor puts in it.
using System.Collections.Generic;

namespace Chilkat
{
    public class Email
    {
        /// <summary>
        /// Recipients stored here cannot be read back, unlike Chilkat's Email.
        /// </summary>
        private readonly List<string> to = new List<string>();

        public string Subject { get; set; }
        public string From { get; set; }
        public string FromAddress { get; set; }
        public string Body { get; set; }

        public void SetHtmlBody(string html)
        {
            Body = html;
        }

        public bool AddTo(string friendlyName, string emailAddress)
        {
            to.Add(friendlyName + " <" + emailAddress + ">");
            return true;
        }
    }
}
