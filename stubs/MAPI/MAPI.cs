// Stand-in for SendFileTo.MAPI, the Simple MAPI wrapper that hands a message to the user's mail
// client (Outlook, Thunderbird). There is no mail client here: each message (recipients,
// subject, body and the attached files) is written as an .eml file into the folder "Outbox"
// beside the program, and the call reports success (0) as MAPISendMail does.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net.Mail;

namespace SendFileTo
{
    public class MAPI
    {
        readonly List<string> to = new List<string>();
        readonly List<string> cc = new List<string>();
        readonly List<string> files = new List<string>();

        public static string OutboxPath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Outbox");

        public bool AddRecipientTo(string email) { to.Add(email); return true; }

        public bool AddRecipientCC(string email) { cc.Add(email); return true; }

        public void AddAttachment(string strAttachmentFileName) { files.Add(strAttachmentFileName); }

        // The real one shows the mail client's window first; here both ways write the message.
        public int SendMailPopup(string strSubject, string strBody) { return SendMail(strSubject, strBody); }

        public int SendMailDirect(string strSubject, string strBody) { return SendMail(strSubject, strBody); }

        int SendMail(string strSubject, string strBody)
        {
            Directory.CreateDirectory(OutboxPath);
            using (MailMessage msg = new MailMessage())
            {
                msg.From = new MailAddress(Environment.UserName + "@localhost");
                foreach (string a in to) msg.To.Add(a);
                foreach (string a in cc) msg.CC.Add(a);
                msg.Subject = strSubject;
                msg.Body = strBody;
                foreach (string f in files) msg.Attachments.Add(new Attachment(f));
                SmtpClient outbox = new SmtpClient();
                outbox.DeliveryMethod = SmtpDeliveryMethod.SpecifiedPickupDirectory;
                outbox.PickupDirectoryLocation = OutboxPath;
                outbox.Send(msg);
            }
            return 0;
        }
    }
}
