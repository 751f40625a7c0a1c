// Stand-in for Independentsoft's WebDAV client for Exchange (Independentsoft.Webdav.Exchange and its Sql,
// Properties and ContentClass namespaces): the members 042's WebDAV mail send/receive calls. Exchange's
// WebDAV interface cannot be reached from this machine, so the calls that would go to the server throw
// WebdavException, which the callers log; the message, query and session objects keep what is set.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;

namespace Independentsoft.Webdav
{
    public class WebdavException : Exception
    {
        public WebdavException(string message) : base(message) { }
    }
}

namespace Independentsoft.Webdav.Exchange
{
    public class WebdavSession
    {
        public WebdavSession(NetworkCredential credential)
        {
            Credential = credential;
        }

        public NetworkCredential Credential { get; private set; }
        public string UserMailbox { get; set; }
    }

    public class Mailbox
    {
        internal Mailbox(string root)
        {
            string r = (root ?? "").TrimEnd('/') + "/";
            Inbox = r + "Inbox";
            MailSubmission = r + "##DavMailSubmissionURI##";
        }

        public string Inbox { get; private set; }
        public string MailSubmission { get; private set; }
    }

    public class PropertyName
    {
        public PropertyName(string name, string ns)
        {
            Name = name;
            Namespace = ns;
        }

        public string Name { get; private set; }
        public string Namespace { get; private set; }
    }

    public class ContentClassType
    {
        public const string Message = "urn:content-classes:message";
    }

    public class Response
    {
        public string HRef { get; set; }
    }

    public class MultiStatus
    {
        public Response[] Response { get; set; } = new Response[0];
    }

    /// <summary>An item found by a search (021 SysEmailCDO reads the records as Item[]).</summary>
    public class Item
    {
    }

    public class SearchResultRecord : Item
    {
        public string Address { get; set; }
    }

    public class SearchResult
    {
        public SearchResult(MultiStatus multiStatus, PropertyName[] properties)
        {
            List<SearchResultRecord> list = new List<SearchResultRecord>();
            foreach (Response r in multiStatus.Response)
                list.Add(new SearchResultRecord { Address = r.HRef });
            Record = list.ToArray();
        }

        public SearchResultRecord[] Record { get; private set; }
    }

    public class Attachment
    {
        public string ContentID { get; set; }
        public string FileName { get; set; }
        public string Address { get; set; }
    }

    public class Resource
    {
        private readonly WebdavSession session;

        public Resource(WebdavSession session)
        {
            this.session = session;
            Mailbox = new Mailbox(session.UserMailbox);
        }

        public Mailbox Mailbox { get; private set; }

        private WebdavException Unreachable()
        {
            return new WebdavException("Exchange WebDAV server '" + session.UserMailbox + "' is not reachable from this machine.");
        }

        public MultiStatus CreateItem(ContentClass.Message message) { throw Unreachable(); }
        public void SetProperty(string address, string name, string ns, string value) { throw Unreachable(); }
        public void Move(string source, string destination) { throw Unreachable(); }
        public void SendMessage(ContentClass.Message message) { throw Unreachable(); }
        public MultiStatus Search(Sql.SqlQuery query) { throw Unreachable(); }
        public ContentClass.Message GetMessage(string address) { throw Unreachable(); }
        public void Delete(string address) { throw Unreachable(); }
        public Attachment[] GetAttachment(string address) { throw Unreachable(); }
        public Stream GetInputStream(string address) { throw Unreachable(); }
    }
}

namespace Independentsoft.Webdav.Exchange.Properties
{
    public static class ItemProperty
    {
        public static readonly PropertyName ContentClass = new PropertyName("contentclass", "DAV:");
    }
}

namespace Independentsoft.Webdav.Exchange.ContentClass
{
    public class Message
    {
        private readonly List<string> attachments = new List<string>();

        public string Subject { get; set; }
        public string HtmlBody { get; set; }
        public string Body { get; set; }
        public string To { get; set; }
        public string MessageID { get; set; }
        public DateTime Date { get; set; }
        public string From { get; set; }
        public string FromEmail { get; set; }
        public string FromName { get; set; }
        public string ReplyTo { get; set; }

        public IList<string> Attachments
        {
            get { return attachments; }
        }

        public void AddAttachment(string filePath)
        {
            attachments.Add(filePath);
        }
    }
}

namespace Independentsoft.Webdav.Exchange.Sql
{
    public enum Operator { EqualTo, Like, Equal = EqualTo }

    public class Select
    {
        public Select(PropertyName[] properties) { Properties = properties; }
        public PropertyName[] Properties { get; private set; }
    }

    public class From
    {
        public From(string folder) { Folder = folder; }
        public string Folder { get; private set; }
    }

    public class Condition
    {
        public Condition(PropertyName property, Operator op, string value)
        {
            Property = property;
            Operator = op;
            Value = value;
        }

        public PropertyName Property { get; private set; }
        public Operator Operator { get; private set; }
        public string Value { get; private set; }
    }

    public class Where
    {
        private readonly List<Condition> conditions = new List<Condition>();
        public void Add(Condition condition) { conditions.Add(condition); }
        public IList<Condition> Conditions { get { return conditions; } }
    }

    public class SqlQuery
    {
        public SqlQuery(Select select, From from, Where where)
        {
            Select = select;
            From = from;
            Where = where;
        }

        public Select Select { get; private set; }
        public From From { get; private set; }
        public Where Where { get; private set; }
    }
}
