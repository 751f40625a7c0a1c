// Stand-in for OpenPOP.NET's parsed mail (OpenPOP.MIMEParser.Message and Attachment): a view of a
// MimeKit message with the members 042's POP3 receiver reads.
using System;
using System.Collections;
using System.IO;
using MimeKit;

namespace OpenPOP.MIMEParser
{
    public class Attachment
    {
        internal readonly MimePart Part;

        internal Attachment(MimePart part)
        {
            Part = part;
        }

        /// <summary>The part's Content-ID without angle brackets, or null.</summary>
        public string ContentID
        {
            get { return Part.ContentId; }
        }
    }

    public class Message
    {
        private readonly MimeMessage msg;
        private readonly ArrayList attachments = new ArrayList();
        private ArrayList messageBody = new ArrayList();

        internal Message(MimeMessage message)
        {
            msg = message;
            // Every part that is not one of the message's text bodies: files and inline images.
            foreach (MimeEntity entity in msg.BodyParts)
            {
                MimePart part = entity as MimePart;
                if (part == null)
                    continue;
                if (part is TextPart && !part.IsAttachment && part.ContentId == null)
                    continue;
                attachments.Add(new Attachment(part));
            }
        }

        public string Subject
        {
            get { return msg.Subject ?? ""; }
        }

        public string MessageID
        {
            get { return msg.MessageId ?? ""; }
        }

        /// <summary>The Date header in RFC 1123 form (that DateTime.Parse reads), or "" when the mail has none.</summary>
        public string Date
        {
            get { return msg.Headers.Contains(HeaderId.Date) ? msg.Date.ToUniversalTime().ToString("r") : ""; }
        }

        public string From
        {
            get { MailboxAddress a = FirstMailbox(msg.From); return a == null ? "" : (a.Name ?? ""); }
        }

        public string FromEmail
        {
            get { MailboxAddress a = FirstMailbox(msg.From); return a == null ? "" : a.Address; }
        }

        public string ReplyTo
        {
            get { MailboxAddress a = FirstMailbox(msg.ReplyTo); return a == null ? "" : (a.Name ?? ""); }
        }

        public string ReplyToEmail
        {
            get { MailboxAddress a = FirstMailbox(msg.ReplyTo); return a == null ? "" : a.Address; }
        }

        /// <summary>True when the mail has an HTML body.</summary>
        public bool HTML
        {
            get { return msg.HtmlBody != null; }
        }

        public int AttachmentCount
        {
            get { return attachments.Count; }
        }

        public ArrayList Attachments
        {
            get { return attachments; }
        }

        /// <summary>The mail's body as text: the plain-text body, else the HTML one.</summary>
        public string RawMessageBody
        {
            get { return msg.TextBody ?? msg.HtmlBody ?? ""; }
        }

        /// <summary>The decoded bodies after GetMessageBody: the plain text first, then the HTML when there is one.</summary>
        public ArrayList MessageBody
        {
            get { return messageBody; }
        }

        /// <summary>Splits the mail's body into its text bodies (MessageBody).</summary>
        public void GetMessageBody(string strRawBody)
        {
            messageBody = new ArrayList();
            if (msg.HtmlBody != null)
            {
                messageBody.Add(msg.TextBody ?? "");
                messageBody.Add(msg.HtmlBody);
            }
            else
            {
                messageBody.Add(msg.TextBody ?? strRawBody ?? "");
            }
        }

        public string GetAttachmentFileName(Attachment att)
        {
            if (!string.IsNullOrEmpty(att.Part.FileName))
                return att.Part.FileName;
            if (!string.IsNullOrEmpty(att.Part.ContentId))
                return att.Part.ContentId;
            return "attachment";
        }

        /// <summary>Writes the attachment's decoded content to the file.</summary>
        public bool SaveAttachment(Attachment att, string strFile)
        {
            using (FileStream fs = File.Create(strFile))
            {
                att.Part.Content.DecodeTo(fs);
            }
            return true;
        }

        private static MailboxAddress FirstMailbox(InternetAddressList list)
        {
            foreach (MailboxAddress a in list.Mailboxes)
                return a;
            return null;
        }
    }
}
