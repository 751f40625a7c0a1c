// Stand-in for CDO for Windows 2000 (COM interop: CDO.Message, IConfiguration, DropDirectory, IMessages,
// IMessage, IBodyPart). Message.Send hands on to System.Net.Mail: sendusing 1 with a pickup folder set
// writes to that folder, otherwise the mail goes over SMTP to the configuration's smtpserver/smtpserverport
// or, where those are not set, to the host program's appSettings CdoSmtpServer/CdoSmtpPort.
// The drop directory is a folder of .eml files, read with MimeKit.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Configuration;
using System.IO;
using System.Net.Mail;

namespace CDO
{
    public interface IConfiguration
    {
        ADODB.Fields Fields { get; }
    }

    public class Configuration : IConfiguration
    {
        private readonly ADODB.Fields fields = new ADODB.Fields();

        public ADODB.Fields Fields
        {
            get { return fields; }
        }
    }

    public interface IBodyPart
    {
        string FileName { get; }
        void SaveToFile(string FileName);
    }

    public interface IBodyParts : IEnumerable
    {
        int Count { get; }
    }

    internal class BodyParts : IBodyParts
    {
        internal readonly List<IBodyPart> Parts = new List<IBodyPart>();

        public int Count
        {
            get { return Parts.Count; }
        }

        public IEnumerator GetEnumerator()
        {
            return Parts.GetEnumerator();
        }
    }

    /// <summary>An attachment added from a file (for sending).</summary>
    internal class FileBodyPart : IBodyPart
    {
        internal readonly string Path;

        internal FileBodyPart(string path)
        {
            Path = path;
        }

        public string FileName
        {
            get { return System.IO.Path.GetFileName(Path); }
        }

        public void SaveToFile(string FileName)
        {
            File.Copy(Path, FileName, true);
        }
    }

    /// <summary>An attachment of a received mail.</summary>
    internal class MimeBodyPart : IBodyPart
    {
        private readonly MimeKit.MimePart part;

        internal MimeBodyPart(MimeKit.MimePart part)
        {
            this.part = part;
        }

        public string FileName
        {
            get { return part.FileName ?? part.ContentId ?? "attachment"; }
        }

        public void SaveToFile(string FileName)
        {
            using (FileStream fs = File.Create(FileName))
                part.Content.DecodeTo(fs);
        }
    }

    public interface IMessage
    {
        string Subject { get; set; }
        string HTMLBody { get; set; }
        string TextBody { get; set; }
        string From { get; set; }
        string To { get; set; }
        ADODB.Fields Fields { get; }
        IBodyParts Attachments { get; }
        IConfiguration Configuration { get; }
        IBodyPart AddAttachment(string URL, string UserName, string Password);
        void Send();
    }

    public class Message : IMessage
    {
        private readonly Configuration configuration = new Configuration();
        private readonly ADODB.Fields fields = new ADODB.Fields();
        private readonly BodyParts attachments = new BodyParts();

        public string Subject { get; set; } = "";
        public string HTMLBody { get; set; } = "";
        public string TextBody { get; set; } = "";
        public string From { get; set; } = "";
        public string To { get; set; } = "";

        public ADODB.Fields Fields
        {
            get { return fields; }
        }

        public IBodyParts Attachments
        {
            get { return attachments; }
        }

        public IConfiguration Configuration
        {
            get { return configuration; }
        }

        internal BodyParts AttachmentList
        {
            get { return attachments; }
        }

        /// <summary>Attaches the file at URL (a file path here); the user name and password are for web URLs.</summary>
        public IBodyPart AddAttachment(string URL, string UserName, string Password)
        {
            // UserName and Password are ignored here, and URL must be an existing local file path.
            // CDO itself also accepts a web URL and fetches it with those credentials.
            if (!File.Exists(URL))
                throw new FileNotFoundException("Attachment not found.", URL);
            FileBodyPart part = new FileBodyPart(URL);
            attachments.Parts.Add(part);
            return part;
        }

        public void Send()
        {
            const string ns = "http://schemas.microsoft.com/cdo/configuration/";
            ADODB.Fields conf = configuration.Fields;
            using (MailMessage mail = new MailMessage())
            {
                mail.From = new MailAddress(From);
                foreach (string to in To.Split(new char[] { ';', ',' }, StringSplitOptions.RemoveEmptyEntries))
                    if (to.Trim() != "")
                        mail.To.Add(new MailAddress(to.Trim()));
                mail.Subject = Subject;
                if (HTMLBody != "")
                {
                    mail.Body = HTMLBody;
                    mail.IsBodyHtml = true;
                }
                else
                {
                    mail.Body = TextBody;
                }
                foreach (FileBodyPart part in attachments.Parts)
                    mail.Attachments.Add(new Attachment(part.Path));

                SmtpClient smtp = new SmtpClient();
                string pickup = Convert.ToString(conf.Committed(ns + "smtpserverpickupdirectory"));
                if (Convert.ToString(conf.Committed(ns + "sendusing")) == "1" && pickup != "")
                {
                    smtp.DeliveryMethod = SmtpDeliveryMethod.SpecifiedPickupDirectory;
                    smtp.PickupDirectoryLocation = pickup;
                }
                else
                {
                    string host = Convert.ToString(conf.Committed(ns + "smtpserver"));
                    string port = Convert.ToString(conf.Committed(ns + "smtpserverport"));
                    if (host == "")
                        host = ConfigurationManager.AppSettings["CdoSmtpServer"] ?? "";
                    if (port == "")
                        port = ConfigurationManager.AppSettings["CdoSmtpPort"] ?? "";
                    if (host == "")
                        throw new InvalidOperationException("No SMTP server is configured for CDO (CdoSmtpServer).");
                    smtp.Host = host;
                    int n;
                    smtp.Port = int.TryParse(port, out n) && n > 0 ? n : 25;
                }
                using (smtp)
                    smtp.Send(mail);
            }
        }
    }

    /// <summary>A mail read from a file of the drop folder.</summary>
    internal class DropMessage : IMessage
    {
        internal readonly string Path;
        private readonly ADODB.Fields fields = new ADODB.Fields();
        private readonly BodyParts attachments = new BodyParts();

        internal DropMessage(string path)
        {
            Path = path;
            MimeKit.MimeMessage msg = MimeKit.MimeMessage.Load(path);
            Subject = msg.Subject ?? "";
            HTMLBody = msg.HtmlBody ?? "";
            TextBody = msg.TextBody ?? "";
            From = msg.From.ToString();
            To = msg.To.ToString();
            // The header fields that the urn:schemas names stand for, as their raw text.
            fields.SetCommitted("urn:schemas:httpmail:from", Header(msg, "From"));
            fields.SetCommitted("urn:schemas:httpmail:to", Header(msg, "To"));
            fields.SetCommitted("urn:schemas:httpmail:subject", Subject);
            fields.SetCommitted("urn:schemas:mailheader:return-path", Header(msg, "Return-Path"));
            fields.SetCommitted("urn:schemas:mailheader:message-id", Header(msg, "Message-ID"));
            fields.SetCommitted("urn:schemas:httpmail:date", msg.Date.LocalDateTime.ToString("r"));
            fields.SetCommitted("urn:schemas:httpmail:datereceived", File.GetLastWriteTime(path).ToString("yyyy-MM-dd HH:mm:ss"));
            foreach (MimeKit.MimeEntity entity in msg.BodyParts)
            {
                MimeKit.MimePart part = entity as MimeKit.MimePart;
                if (part == null || (part is MimeKit.TextPart && !part.IsAttachment))
                    continue;
                attachments.Parts.Add(new MimeBodyPart(part));
            }
        }

        private static string Header(MimeKit.MimeMessage msg, string name)
        {
            return (msg.Headers[name] ?? "").Trim();
        }

        public string Subject { get; set; }
        public string HTMLBody { get; set; }
        public string TextBody { get; set; }
        public string From { get; set; }
        public string To { get; set; }

        public ADODB.Fields Fields
        {
            get { return fields; }
        }

        public IBodyParts Attachments
        {
            get { return attachments; }
        }

        public IConfiguration Configuration
        {
            get { return null; }
        }

        public IBodyPart AddAttachment(string URL, string UserName, string Password)
        {
            throw new NotSupportedException("A received mail is read only.");
        }

        public void Send()
        {
            throw new NotSupportedException("A received mail is read only.");
        }
    }

    /// <summary>The creatable class of a message, as COM interop names it (021 SysEmailCDO).</summary>
    public class MessageClass : Message
    {
    }

    public interface IMessages
    {
        int Count { get; }
        IMessage get_Item(int Index);
        string get_FileName(object Msg);
        void Delete(int Index);
    }

    /// <summary>The .eml files of a drop folder, numbered from 1 in name order.</summary>
    internal class Messages : IMessages
    {
        private readonly List<string> files;
        private readonly Dictionary<int, IMessage> loaded = new Dictionary<int, IMessage>();

        internal Messages(string folder)
        {
            files = new List<string>(Directory.GetFiles(folder, "*.eml"));
            files.Sort(StringComparer.Ordinal);
        }

        public int Count
        {
            get { return files.Count; }
        }

        public IMessage get_Item(int Index)
        {
            IMessage m;
            if (!loaded.TryGetValue(Index, out m))
            {
                m = new DropMessage(files[Index - 1]);
                loaded[Index] = m;
            }
            return m;
        }

        public string get_FileName(object Msg)
        {
            DropMessage m = Msg as DropMessage;
            return m == null ? "" : m.Path;
        }

        public void Delete(int Index)
        {
            File.Delete(files[Index - 1]);
        }
    }

    public interface DropDirectory
    {
        IMessages GetMessages(string DirName);
    }

    public class DropDirectoryClass : DropDirectory
    {
        public IMessages GetMessages(string DirName)
        {
            // An empty DirName is not turned into the SMTP service's default drop folder, as CDO
            // does. The name goes straight to Directory.GetFiles in the Messages constructor.
            return new Messages(DirName);
        }
    }
}
