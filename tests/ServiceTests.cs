/*
 * Runs the background service's duties end to end against real servers on loopback: fixtures start
 * exim and dovecot over a Maildir in a per-process temp folder, and slapd loaded from an LDIF
 * file, each on a port the OS reported free. ServiceTests' constructor points the settings table
 * at those ports and reloads it with LoadSetting, which the worker's other duty methods then read.
 * Each test invokes a duty method by reflection after dropping a message into the POP3 Maildir or
 * rows into tables. It then checks the resulting rows, files delivered to sent/new or export log
 * files. Several tests restore changed settings and rows before asserting, so a failing assertion
 * still leaves the shared database as it was.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Threading;
using HBBackground;
using Xunit;

namespace HelpDesk.Tests
{
    /// <summary>
    /// Mail servers on loopback for the service's duties: exim (SMTP into the Maildir sent/) and
    /// dovecot (POP3 over the Maildir pop/helpdesk/), from tests/exim.conf and tests/dovecot.conf.
    /// </summary>
    public class MailServers : IDisposable
    {
        /// <summary>
        /// Suffixing the process id keeps concurrent test runs on one machine apart; Dispose
        /// deletes this whole tree, delivered mail included.
        /// </summary>
        public readonly string Dir = Path.Combine(Path.GetTempPath(), "hd-mail-" + Process.GetCurrentProcess().Id);
        public readonly int SmtpPort = FreePort(), PopPort = FreePort();
        /// <summary>
        /// Kept so Dispose can stop them; Dispose skips one that is null.
        /// </summary>
        readonly Process exim, dovecot;

        public MailServers()
        {
            // Creates the exim spool, the sent Maildir root and the new/cur/tmp trio under
            // pop/helpdesk; CreateDirectory does nothing for folders already there.
            foreach (string d in new[] { "exim", "sent", "dovecot", "pop/helpdesk/new", "pop/helpdesk/cur", "pop/helpdesk/tmp" })
                Directory.CreateDirectory(Path.Combine(Dir, d));
            // The user name and password here match the POP3 credentials ServiceTests writes into
            // the settings table.
            File.WriteAllText(Path.Combine(Dir, "users"), "helpdesk:{PLAIN}secret\n");
            // exim delivers as its own user, dovecot reads the box as nobody.
            Process.Start("chmod", "777 " + Dir + "/exim " + Dir + "/sent").WaitForExit();
            // Recursive, so new, cur and tmp under pop all change owner too.
            Process.Start("chown", "-R nobody:nogroup " + Dir + "/pop").WaitForExit();
            // exim runs as a foreground daemon (-bdf) listening on SmtpPort through -oX; -C is
            // followed by the rewritten config path that Start appends.
            exim = Start("exim4", "-bdf -oX " + SmtpPort + " -C ", "exim.conf", SmtpPort);
            // -F keeps dovecot in the foreground so Dispose can stop it with Process.Kill; -c is
            // followed by the config path Start appends.
            dovecot = Start("dovecot", "-F -c ", "dovecot.conf", PopPort);
        }

        Process Start(string program, string args, string conf, int port)
        {
            string text = File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, conf));
            File.WriteAllText(Path.Combine(Dir, conf), text.Replace("@DIR@", Dir).Replace("@PORT@", port.ToString()));
            Process p = Process.Start(new ProcessStartInfo(program, args + Path.Combine(Dir, conf)) { UseShellExecute = false });
            // The Sleep sits in the loop's iterator, so it runs only after a failed try; a refused
            // connection raises SocketException, which is swallowed so the loop retries.
            for (int i = 0; i < 100; i++, Thread.Sleep(100))
                try { new TcpClient("127.0.0.1", port).Close(); return p; } catch (SocketException) { }
            throw new Exception(program + " did not start");
        }

        /// <summary>
        /// Binding port 0 makes the OS choose an unused loopback port; the listener is stopped at
        /// once so the server being configured can bind that port.
        /// </summary>
        internal static int FreePort()
        {
            var l = new TcpListener(IPAddress.Loopback, 0);
            l.Start();
            int port = ((IPEndPoint)l.LocalEndpoint).Port;
            l.Stop();
            return port;
        }

        /// <summary>
        /// Kills each server that started and is still running, and waits for it to exit before the
        /// temp tree is deleted.
        /// </summary>
        public void Dispose()
        {
            foreach (Process p in new[] { exim, dovecot })
                if (p != null && !p.HasExited) { p.Kill(); p.WaitForExit(); }
            Directory.Delete(Dir, true);
        }
    }

    /// <summary>
    /// slapd on loopback for the directory (AD/LDAP) import: tests/slapd.conf (Debian's schemas, with its
    /// copy of AD's user class) and the entries of tests/ldap.ldif, added over LDAP as the directory's admin.
    /// </summary>
    public class LdapServer : IDisposable
    {
        /// <summary>
        /// Bind DN used by ldapadd below and, as sys_ldap_user, by the directory import test.
        /// </summary>
        public const string Admin = "cn=admin,dc=helpdesk,dc=test";
        /// <summary>
        /// Holds the rewritten slapd.conf and a db folder; the prefix keeps it apart from
        /// MailServers.Dir.
        /// </summary>
        public readonly string Dir = Path.Combine(Path.GetTempPath(), "hd-ldap-" + Process.GetCurrentProcess().Id);
        public readonly int Port = MailServers.FreePort();
        readonly Process slapd;

        /// <summary>
        /// Order matters: the config must exist before slapd starts, and entries can only be added
        /// once slapd accepts connections. Unlike MailServers.Start, the wait loop just breaks or
        /// runs out without throwing, so a slapd that never comes up shows as an ldapadd failure.
        /// </summary>
        public LdapServer()
        {
            string conf = Path.Combine(Dir, "slapd.conf"), tests = AppDomain.CurrentDomain.BaseDirectory;
            Directory.CreateDirectory(Path.Combine(Dir, "db"));
            File.WriteAllText(conf, File.ReadAllText(Path.Combine(tests, "slapd.conf")).Replace("@DIR@", Dir));
            // -d 0 keeps slapd in the foreground without debug output, and -h limits it to the
            // loopback URL on Port.
            slapd = Process.Start(new ProcessStartInfo("/usr/sbin/slapd", "-d 0 -f " + conf + " -h ldap://127.0.0.1:" + Port + "/") { UseShellExecute = false });
            for (int i = 0; i < 100; i++, Thread.Sleep(100))
                try { new TcpClient("127.0.0.1", Port).Close(); break; } catch (SocketException) { }
            // Simple bind (-x) as Admin to add the entries of tests/ldap.ldif; a nonzero exit code
            // means the bind or some entry was rejected.
            Process add = Process.Start(new ProcessStartInfo("ldapadd", "-x -H ldap://127.0.0.1:" + Port + " -D " + Admin + " -w secret -f " + Path.Combine(tests, "ldap.ldif")) { UseShellExecute = false });
            add.WaitForExit();
            if (add.ExitCode != 0)
                throw new Exception("slapd did not take tests/ldap.ldif");
        }

        public void Dispose()
        {
            // The directory connections the import left are closed while the server still answers.
            GC.Collect();
            GC.WaitForPendingFinalizers();
            // Only a live slapd is killed and waited for; then its config and database folder are
            // removed.
            if (!slapd.HasExited) { slapd.Kill(); slapd.WaitForExit(); }
            Directory.Delete(Dir, true);
        }
    }

    /// <summary>
    /// Each duty of the background service (042) through HBThread's own methods, on the database
    /// loaded from db/ and the mail and directory servers above.
    /// </summary>
    [Collection("site")]
    public class ServiceTests : IClassFixture<MailServers>, IClassFixture<LdapServer>
    {
        readonly MailServers mail;
        readonly LdapServer ldap;
        /// <summary>
        /// xunit builds a new ServiceTests, and with it a new worker, for every test, while the two
        /// fixtures are built once and shared by the whole class.
        /// </summary>
        readonly HBThread worker = new HBThread();

        /// <summary>
        /// Runs before every test: Env.UseDatabase selects the test database, the settings rows are
        /// pointed at the loopback mail servers, and LoadSetting reads them into the worker. A test
        /// that changes a setting calls LoadSetting again, and the next test's constructor reloads
        /// the defaults written here.
        /// </summary>
        public ServiceTests(MailServers mail, LdapServer ldap)
        {
            this.mail = mail;
            this.ldap = ldap;
            Env.UseDatabase();
            Set("outemailmethod", "smtp");
            Set("inemailmethod", "pop3");
            Set("outemailsmtpserver", "127.0.0.1");
            Set("outemailsmtpport", mail.SmtpPort.ToString());
            Set("inemailpopserver", "127.0.0.1");
            Set("inemailpopport", mail.PopPort.ToString());
            Set("inemailpopusr", "helpdesk");
            Set("inemailpoppwd", "secret");
            // Each flag is stored as the text true, so mail import, acknowledgement, escalation
            // mail and action reminders are all switched on for the tests below.
            foreach (string s in new[] { "inemailimportrequests", "inemailimportcomments", "inemailnewreqacknowledge", "appemailescflag", "appemailuseractionremind" })
                Set(s, "true");
            // Paths such as the MailIn and export folders are built by appending to strAppRoot, so
            // it must end in exactly one slash; TrimEnd drops any trailing slash before one is
            // added.
            worker.strAppRoot = AppDomain.CurrentDomain.BaseDirectory.TrimEnd('/') + "/";
            Call("LoadSetting");
        }

        /// <summary>
        /// Updates an existing settings row by name through parameters; Assert.True fails the test
        /// when RunSqlCmd reports failure.
        /// </summary>
        static void Set(string name, string value)
        {
            var cmd = new SqlCommand("UPDATE setting SET sys_setting_value=@v WHERE sys_setting_name=@n");
            cmd.Parameters.AddWithValue("@v", value);
            cmd.Parameters.AddWithValue("@n", name);
            Assert.True(ObnoVik.RunSqlCmd(cmd));
        }

        /// <summary>
        /// Finds a parameterless instance method of HBThread by name, public or not, and invokes it
        /// on this test's worker. An unknown name makes GetMethod return null, which fails with
        /// NullReferenceException; an exception the method throws arrives wrapped in
        /// TargetInvocationException.
        /// </summary>
        void Call(string method)
        {
            typeof(HBThread).GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public, null, Type.EmptyTypes, null).Invoke(worker, null);
        }

        /// <summary>A static method of the service's internal ReqDA.</summary>
        static object Da(string method, params object[] args)
        {
            // ReqDA is looked up by full name in the service's assembly and called as a public
            // static method; GetMethod by name alone throws if the method is overloaded, and args
            // must match its parameter types.
            return typeof(HBThread).Assembly.GetType("HBBackground.ReqDA").GetMethod(method).Invoke(null, args);
        }

        /// <summary>
        /// Returns the first column of the first row as text, or an empty string when there are no
        /// rows; a NULL cell also gives an empty string, since DBNull.ToString() returns one. The
        /// tests read an empty result as no such row.
        /// </summary>
        static string Value(string sql)
        {
            DataSet ds = ObnoVik.GetDSSQL(sql);
            return ds.Tables[0].Rows.Count > 0 ? ds.Tables[0].Rows[0][0].ToString() : "";
        }

        /// <summary>
        /// Inserts a request with status 1 and priority 2 for end user enduser at the default site
        /// and class, then returns max(sys_request_id) as its id. columns and values must each
        /// start with a comma, e.g. (", sys_assignedto", ", 'analyst'").
        /// </summary>
        static string NewRequest(string columns, string values)
        {
            ObnoVik.RunSqlCmd("INSERT INTO request (sys_requestdate, sys_requeststatus, sys_requestpriority, sys_eusername, sys_siteid, sys_requestclass_id" + columns + ") VALUES (getdate(), 1, 2, 'enduser', 'Main/Head Office', '(Default)'" + values + ")");
            return Value("SELECT max(sys_request_id) FROM request");
        }

        /// <summary>
        /// Writes one message from enduser, with a unique file name and Message-ID, into the
        /// Maildir's new/ folder, then runs ReceiveEmail to fetch it and ProcessInComingEmail to
        /// turn it into a request or comment. A given date replaces the current time, which is
        /// otherwise written in the r (RFC 1123) format.
        /// </summary>
        void Receive(string subject, string date = null)
        {
            string msg = "From: First User <enduser@localhost>\r\nTo: helpdesk@localhost\r\nSubject: " + subject +
                "\r\nMessage-ID: <" + Guid.NewGuid() + "@localhost>\r\nDate: " + (date ?? DateTime.Now.ToString("r")) + "\r\n\r\nThe printer on floor 2 is jammed.\r\n";
            File.WriteAllText(Path.Combine(mail.Dir, "pop/helpdesk/new", Guid.NewGuid().ToString("N")), msg);
            Call("ReceiveEmail");
            Call("ProcessInComingEmail");
        }

        /// <summary>
        /// SendOutEmail must hand the queued row to exim, which delivers it into sent/new, and then
        /// delete the row.
        /// </summary>
        [Fact]
        public void QueuedMailIsSentOverSmtpAndItsRowDeleted()
        {
            Assert.True(ObnoVik.InsMail("someone@localhost", "Queued " + mail.SmtpPort, "<p>Hello</p>", ""));
            // The new row's id is taken as the highest one, read right after the insert.
            string id = Value("SELECT max(sys_mail_id) FROM mail");
            Call("SendOutEmail");
            // An empty result means the row is gone from the queue.
            Assert.Equal("", Value("SELECT sys_mail_id FROM mail WHERE sys_mail_id=" + id));
            string sent = Path.Combine(mail.Dir, "sent/new");
            Assert.Contains(Directory.GetFiles(sent), f => File.ReadAllText(f).Contains("Subject: Queued " + mail.SmtpPort));
        }

        /// <summary>
        /// With outemailmethod set to webdav the send cannot succeed here, so the row must stay
        /// queued with sys_mail_tried counted up to 1.
        /// </summary>
        [Fact]
        public void QueuedMailThatExchangeCannotTakeCountsATry()
        {
            Set("outemailmethod", "webdav");
            Call("LoadSetting");
            Assert.True(ObnoVik.InsMail("someone@localhost", "Exchange " + mail.SmtpPort, "<p>Hello</p>", ""));
            string id = Value("SELECT max(sys_mail_id) FROM mail");
            Call("SendOutEmail");
            // Read before cleanup: the row is deleted and the method set back to smtp before
            // asserting, so a failure leaves neither behind.
            string tried = Value("SELECT sys_mail_tried FROM mail WHERE sys_mail_id=" + id);
            ObnoVik.RunSqlCmd("DELETE FROM mail WHERE sys_mail_id=" + id);
            Set("outemailmethod", "smtp");
            Assert.Equal("1", tried);
        }

        [Fact]
        public void QueuedMailOfASiteWithItsOwnSmtpServerGoesThereWhenTheSystemUsesExchange()
        {
            // A site with its own SMTP server and port must win over the system's webdav method
            // for mail queued with that site id, so the row is sent through exim and removed.
            Set("outemailmethod", "webdav");
            Call("LoadSetting");
            ObnoVik.RunSqlCmd("UPDATE site SET outemailsmtpserver='127.0.0.1', outemailsmtpport='" + mail.SmtpPort + "', outemailaddr='helpdesk@localhost' WHERE sys_siteid='Main/Head Office'");
            Assert.True(ObnoVik.InsMail("someone@localhost", "Site " + mail.SmtpPort, "<p>Hello</p>", "Main/Head Office"));
            string id = Value("SELECT max(sys_mail_id) FROM mail");
            Call("SendOutEmail");
            string left = Value("SELECT sys_mail_id FROM mail WHERE sys_mail_id=" + id);
            ObnoVik.RunSqlCmd("DELETE FROM mail WHERE sys_mail_id=" + id);
            // Clears the site's mail columns and switches back to smtp before asserting, so later
            // tests see the system defaults.
            ObnoVik.RunSqlCmd("UPDATE site SET outemailsmtpserver=NULL, outemailsmtpport=NULL, outemailaddr=NULL WHERE sys_siteid='Main/Head Office'");
            Set("outemailmethod", "smtp");
            Assert.Equal("", left);
            Assert.Contains(Directory.GetFiles(Path.Combine(mail.Dir, "sent/new")), f => File.ReadAllText(f).Contains("Subject: Site " + mail.SmtpPort));
        }

        [Fact]
        public void InlineImageOfTheBodyGoesWithTheContentIdItsLinkNames()
        {
            // A body img pointing at /<data folder>/MailInlineImage/<name> must go out as a part
            // whose Content-ID is the file name, written <name> in the message.
            string name = "inline" + mail.SmtpPort + ".png", dir = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, DataCommon.DataFolderName, "MailInlineImage");
            Directory.CreateDirectory(dir);
            File.WriteAllBytes(Path.Combine(dir, name), new byte[] { 137, 80, 78, 71 });
            Assert.True(ObnoVik.InsMail("someone@localhost", "Inline " + mail.SmtpPort, "<p><img src=\"/" + DataCommon.DataFolderName + "/MailInlineImage/" + name + "\"></p>", ""));
            Call("SendOutEmail");
            // Deleted right after sending, since only the delivered message is checked.
            File.Delete(Path.Combine(dir, name));
            Assert.Contains(Directory.GetFiles(Path.Combine(mail.Dir, "sent/new")), f => File.ReadAllText(f).Contains("Subject: Inline " + mail.SmtpPort) && File.ReadAllText(f).Contains("<" + name + ">"));
        }

        [Fact]
        public void SignatureImageGoesWithTheContentIdItsLinkNames()
        {
            // Setting sys_mail_signatureuser makes the sender add that user's sys_emailsignature;
            // its img must be linked as cid:<name> and sent with Content-ID <name>.
            string name = "sign" + mail.SmtpPort + ".png", dir = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, DataCommon.DataFolderName, "Editor_Folder", "Image");
            Directory.CreateDirectory(dir);
            File.WriteAllBytes(Path.Combine(dir, name), new byte[] { 137, 80, 78, 71 });
            var cmd = new SqlCommand("UPDATE [user] SET sys_emailsignature=@s WHERE sys_username='analyst'");
            cmd.Parameters.AddWithValue("@s", "<p>Regards <img src=\"/" + DataCommon.DataFolderName + "/Editor_Folder/Image/" + name + "\"></p>");
            ObnoVik.RunSqlCmd(cmd);
            Assert.True(ObnoVik.InsMail("someone@localhost", "Signed " + mail.SmtpPort, "<p>Hello</p>", ""));
            // InsMail takes no signature user, so the newest mail row is updated afterwards.
            ObnoVik.RunSqlCmd("UPDATE mail SET sys_mail_signatureuser='analyst' WHERE sys_mail_id=(SELECT max(sys_mail_id) FROM mail)");
            Call("SendOutEmail");
            // Signature and image are removed before asserting so the analyst account is left as
            // it was.
            ObnoVik.RunSqlCmd("UPDATE [user] SET sys_emailsignature=NULL WHERE sys_username='analyst'");
            File.Delete(Path.Combine(dir, name));
            Assert.Contains(Directory.GetFiles(Path.Combine(mail.Dir, "sent/new")), f => File.ReadAllText(f).Contains("Subject: Signed " + mail.SmtpPort) && File.ReadAllText(f).Contains("cid:" + name) && File.ReadAllText(f).Contains("<" + name + ">"));
        }

        [Fact]
        public void MailInTheMailboxBecomesAnEMailRequestWithItsAcknowledgement()
        {
            // The message must become a request with source EMail and its end user found from the
            // sender address. An acknowledgement with the request id in its subject must be queued
            // to the sender, and the message must leave new/.
            Receive("Printer jammed " + mail.PopPort);
            string id = Value("SELECT sys_request_id FROM request WHERE sys_source='EMail' AND sys_problemsummary='Printer jammed " + mail.PopPort + "'");
            Assert.NotEqual("", id);
            Assert.Equal("enduser", Value("SELECT sys_eusername FROM request WHERE sys_request_id=" + id));
            Assert.NotEqual("", Value("SELECT sys_mail_id FROM mail WHERE sys_mail_to='enduser@localhost' AND sys_mail_subject LIKE '%" + id + "%'"));
            // An empty new/ shows the POP3 session took the message out of the mailbox.
            Assert.Empty(Directory.GetFiles(Path.Combine(mail.Dir, "pop/helpdesk/new")));
        }

        [Fact]
        public void AMailsAttachmentIsSavedWhereItsFolderIsThereAlready()
        {
            // Inserting and deleting a placeholder row shows the mailin table's current highest
            // id; the next imported mail is expected to get that id plus 1.
            ObnoVik.RunSqlCmd("INSERT INTO mailin (sys_mail_subject) VALUES ('Placeholder')");
            string id = Value("SELECT max(sys_mail_id) FROM mailin");
            ObnoVik.RunSqlCmd("DELETE FROM mailin WHERE sys_mail_id=" + id);
            // The folder of the id the next mail gets, left there from earlier data.
            string dir = worker.strAppRoot + DataCommon.DataFolder + "MailIn\\" + (int.Parse(id) + 1);
            Directory.CreateDirectory(dir);
            // A multipart/mixed message with a plain text body and a note.txt attachment, written
            // straight into the Maildir as Receive does.
            File.WriteAllText(Path.Combine(mail.Dir, "pop/helpdesk/new", Guid.NewGuid().ToString("N")),
                "From: First User <enduser@localhost>\r\nTo: helpdesk@localhost\r\nSubject: Toner " + mail.PopPort +
                "\r\nMessage-ID: <" + Guid.NewGuid() + "@localhost>\r\nDate: " + DateTime.Now.ToString("r") +
                "\r\nMIME-Version: 1.0\r\nContent-Type: multipart/mixed; boundary=\"b\"\r\n\r\n--b\r\nContent-Type: text/plain\r\n\r\nToner is low.\r\n" +
                "--b\r\nContent-Type: text/plain; name=\"note.txt\"\r\nContent-Disposition: attachment; filename=\"note.txt\"\r\n\r\nTray 3.\r\n--b--\r\n");
            Call("ReceiveEmail");
            Call("ProcessInComingEmail");
            // The folder is removed before asserting so a failure still cleans up.
            bool saved = File.Exists(dir + "\\note.txt");
            Directory.Delete(dir, true);
            Assert.True(saved);
        }

        [Fact]
        public void ACaseSensitiveOutOfOfficePhraseAfterAnotherStillMatches()
        {
            // A case-insensitive phrase is stored first and the case-sensitive Out of Office
            // second; the subject matches the second exactly, so the mail must not become a
            // request.
            ObnoVik.RunSqlCmd("INSERT INTO mailoofmsg (sys_oofmsg_text, sys_casesensitive) VALUES ('automatic reply', 0)");
            ObnoVik.RunSqlCmd("INSERT INTO mailoofmsg (sys_oofmsg_text, sys_casesensitive) VALUES ('Out of Office', 1)");
            Receive("Out of Office " + mail.PopPort);
            // Removes every out-of-office phrase, not only the two added, before asserting.
            ObnoVik.RunSqlCmd("DELETE FROM mailoofmsg");
            Assert.Equal("", Value("SELECT sys_request_id FROM request WHERE sys_problemsummary='Out of Office " + mail.PopPort + "'"));
        }

        [Fact]
        public void AFailedMailboxLoginClosesItsSession()
        {
            // A wrong password makes the POP3 login fail; afterwards no established TCP connection
            // to PopPort may remain. Only the row is restored, since the next test's constructor
            // reloads settings.
            Set("inemailpoppwd", "wrong");
            Call("LoadSetting");
            Call("ReceiveEmail");
            Set("inemailpoppwd", "secret");
            Assert.DoesNotContain(System.Net.NetworkInformation.IPGlobalProperties.GetIPGlobalProperties().GetActiveTcpConnections(),
                c => c.RemoteEndPoint.Port == mail.PopPort && c.State == System.Net.NetworkInformation.TcpState.Established);
        }

        [Fact]
        public void MailRequestDeadlinesCountOnlyWorkingHours()
        {
            // Sunday 15:52:22; Medium: respond 4 h, resolve 8 h; the site's hours Mon-Fri 09:00-17:00.
            string hours = Value("SELECT sys_workinghours_xml FROM site WHERE sys_siteid='Main/Head Office'");
            // The site's working hours were read first so they can be put back; an empty result is
            // restored as NULL.
            var cmd = new SqlCommand("UPDATE site SET sys_workinghours_xml=@xml WHERE sys_siteid='Main/Head Office'");
            // Builds open/close pairs numbered 1 to 7; days 1 to 5 get 09:00 to 17:00 and days 6
            // and 7 are left empty.
            cmd.Parameters.AddWithValue("@xml", "<hours>" + string.Concat(Enumerable.Range(1, 7).Select(d => d < 6 ? "<open" + d + ">09:00</open" + d + "><close" + d + ">17:00</close" + d + ">" : "<open" + d + "></open" + d + "><close" + d + "></close" + d + ">")) + "</hours>");
            ObnoVik.RunSqlCmd(cmd);
            // Received on a Sunday at 15:52:22, the clock starts Monday 09:00: responding takes 4
            // h, to 13:00, and resolving takes 8 h, the whole day to 17:00.
            Receive("Deadlines " + mail.PopPort, "Sun, 06 Dec 2026 15:52:22 +0000");
            cmd.Parameters["@xml"].Value = hours == "" ? (object)DBNull.Value : hours;
            ObnoVik.RunSqlCmd(cmd);
            string id = Value("SELECT sys_request_id FROM request WHERE sys_problemsummary='Deadlines " + mail.PopPort + "'");
            Assert.Equal(new DateTime(2026, 12, 7, 17, 0, 0), Convert.ToDateTime(Value("SELECT sys_resolve FROM request WHERE sys_request_id=" + id)));
            Assert.Equal(new DateTime(2026, 12, 7, 13, 0, 0), Convert.ToDateTime(Value("SELECT sys_respond FROM request WHERE sys_request_id=" + id)));
        }

        [Fact]
        public void AStepStartingAtAClosedPeriodsEndCountsNoneOfIt()
        {
            // Sunday 21:00 plus 12 working hours, closed Fri 17:00-Mon 09:00 and Mon 17:00-Tue 09:00:
            // a pass starts at Monday 09:00, the weekend's end, and must not take the weekend off again.
            DateTime mon = new DateTime(2026, 12, 7);
            // mon minus 55 h is Friday 17:00 and mon plus 33 h is Tuesday 09:00, the ends of the
            // two closed periods; the start, mon minus 3 h, is Sunday 21:00.
            var closed = new System.Collections.Generic.List<SusPeriod> { new SusPeriod(mon.AddHours(-55), mon.AddHours(9)), new SusPeriod(mon.AddHours(17), mon.AddHours(33)) };
            // Monday 09:00 to 17:00 gives 8 of the 12 hours and the remaining 4 run from Tuesday
            // 09:00, ending at mon plus 37 h, Tuesday 13:00. GetDurationTime takes the start as
            // text and returns the end as a string.
            Assert.Equal(mon.AddHours(37), DateTime.Parse((string)Da("GetDurationTime", mon.AddHours(-3).ToString(), TimeSpan.FromHours(12), closed)));
        }

        [Fact]
        public void AnotherProblemsSuspensionIsNotCountedForEveryRequestOrProblem()
        {
            // A suspension stored for one problem id must not be returned when another id is
            // queried over the day that contains it, through either GetProblemSuspension or
            // GetSuspension.
            DateTime d = new DateTime(2026, 12, 8);
            var cmd = new SqlCommand("INSERT INTO suspend (sys_problem_id, sys_suspend_begin, sys_suspend_end) VALUES (@id, @b, @e)");
            cmd.Parameters.AddWithValue("@id", 987654);
            cmd.Parameters.AddWithValue("@b", d.AddHours(10));
            cmd.Parameters.AddWithValue("@e", d.AddHours(11));
            Assert.True(ObnoVik.RunSqlCmd(cmd));
            // DataTable.Select keeps only rows of the inserted problem id, so only that row's
            // leaking into the result is counted.
            int forProblem = ((DataSet)Da("GetProblemSuspension", "987655", "", "", d, d.AddDays(1))).Tables[0].Select("sys_problem_id=987654").Length;
            int forRequest = ((DataSet)Da("GetSuspension", "987655", "", "", d, d.AddDays(1))).Tables[0].Select("sys_problem_id=987654").Length;
            // Deleted before asserting so a failure leaves no suspension behind.
            ObnoVik.RunSqlCmd("DELETE FROM suspend WHERE sys_problem_id=987654");
            Assert.Equal(0, forProblem);
            Assert.Equal(0, forRequest);
        }

        [Fact]
        public void ReplyNamingARequestBecomesItsComment()
        {
            // A reply whose subject names an existing request id must be stored as a comment on
            // that request carrying the mail body.
            string id = NewRequest("", "");
            Receive("Re: Request " + id);
            Assert.Contains("printer on floor 2", Value("SELECT sys_comment FROM comments WHERE sys_request_id=" + id));
        }

        [Fact]
        public void OverdueRequestEscalates()
        {
            // Priority 2 is the one NewRequest gives its requests.
            ObnoVik.RunSqlCmd("UPDATE priority SET sys_autoresolve_assignto='Admin' WHERE sys_priority_id=2");
            // The resolve time is one hour past, so ProcessEscalation must reassign the request to
            // Admin, set sys_resolve_emailed and queue a mail to Admin that mentions the id.
            string id = NewRequest(", sys_assignedto, sys_resolve", ", 'analyst', dateadd(hh, -1, getdate())");
            Call("ProcessEscalation");
            ObnoVik.RunSqlCmd("UPDATE priority SET sys_autoresolve_assignto=NULL WHERE sys_priority_id=2");
            Assert.Equal("Admin", Value("SELECT sys_assignedto FROM request WHERE sys_request_id=" + id));
            Assert.Equal("1", Value("SELECT sys_resolve_emailed FROM request WHERE sys_request_id=" + id));
            Assert.NotEqual("", Value("SELECT sys_mail_id FROM mail WHERE sys_mail_to='admin@localhost' AND sys_mail_body LIKE '%" + id + "%'"));
        }

        [Fact]
        public void MissedResponseReassignsToTheRespondAssigneeAndMailsThem()
        {
            // Only the response time has passed, so the respond assignee must take the request
            // while the escalation-1 flag stays empty, even with an escalation-1 assignee set.
            ObnoVik.RunSqlCmd("UPDATE priority SET sys_autores_assignto='Admin', sys_autoesc1_assignto='analyst' WHERE sys_priority_id=2");
            string id = NewRequest(", sys_assignedto, sys_respond", ", 'analyst', dateadd(hh, -1, getdate())");
            Call("ProcessEscalation");
            ObnoVik.RunSqlCmd("UPDATE priority SET sys_autores_assignto=NULL, sys_autoesc1_assignto=NULL WHERE sys_priority_id=2");
            Assert.Equal("Admin", Value("SELECT sys_assignedto FROM request WHERE sys_request_id=" + id));
            Assert.Equal("1", Value("SELECT sys_respond_assigned FROM request WHERE sys_request_id=" + id));
            Assert.Equal("", Value("SELECT sys_escalate1_assigned FROM request WHERE sys_request_id=" + id));
            Assert.NotEqual("", Value("SELECT sys_mail_id FROM mail WHERE sys_mail_to='admin@localhost' AND sys_mail_body LIKE '%" + id + "%'"));
        }

        [Fact]
        public void AFractionalIntervalDoesNotEndTheService()
        {
            // The real Worker loop runs on its own thread with a fractional interval; after the
            // parse error is logged it must still be running.
            Set("bgprocessinterval", "1.5");
            string logs = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "LogFiles");
            // Clearing LogFiles first means only a log written by this run can end the wait.
            if (Directory.Exists(logs)) Directory.Delete(logs, true);
            Directory.CreateDirectory(logs);
            // A fresh HBThread runs the loop; IsBackground lets the test process exit even if the
            // thread is still running.
            var thread = new System.Threading.Thread(new HBThread().Worker) { IsBackground = true };
            thread.Start();
            // The cycle ends in int.Parse("1.5000"), which the worker's catch logs.
            for (int i = 0; i < 120 && !Directory.GetFiles(logs).Any(f => File.ReadAllText(f).Contains("Detail:Input string")); i++)
                System.Threading.Thread.Sleep(500);
            // The wait is up to 120 polls of 500 ms, about a minute, then one more second so the
            // loop has time to pass the point where the error was caught.
            System.Threading.Thread.Sleep(1000);
            bool alive = thread.IsAlive;
            thread.Abort();
            Env.UseDatabase();
            Set("bgprocessinterval", "5");
            Assert.True(alive);
        }

        [Fact]
        public void DueTaskReminderIsQueued()
        {
            // An action whose notify-before-due time passed 5 minutes ago must be marked done and
            // a reminder mentioning the request id queued to its user.
            string id = NewRequest("", "");
            ObnoVik.RunSqlCmd("INSERT INTO action (sys_request_id, sys_username, sys_action_notifybeforedue) VALUES (" + id + ", 'analyst', dateadd(mi, -5, getdate()))");
            Call("ProcessReminder");
            Assert.NotEqual("", Value("SELECT sys_action_notifybeforedue_done FROM action WHERE sys_request_id=" + id));
            Assert.NotEqual("", Value("SELECT sys_mail_id FROM mail WHERE sys_mail_to='analyst@localhost' AND sys_mail_body LIKE '%" + id + "%'"));
        }

        [Fact]
        public void DueScheduleMakesItsTasksAndMovesOn()
        {
            // A schedule due a minute ago with two task templates for analyst, the second
            // depending on the first.
            ObnoVik.RunSqlCmd("INSERT INTO schedule (sys_schedule_name, sys_schedule_desc, sys_nextruntime) VALUES ('Backups " + mail.SmtpPort + "', 'D;2020-01-01;09:00:00;1', dateadd(mi, -1, getdate()))");
            string id = Value("SELECT max(sys_schedule_id) FROM schedule"), desc = "Check backups " + id;
            foreach (string n in new[] { "1", "2" })
                ObnoVik.RunSqlCmd("INSERT INTO actiontemplate (sys_schedule_id, sys_username, sys_actiondesc) VALUES (" + id + ", 'analyst', '" + desc + " " + n + "')");
            // Rows go in positionally as template 2's id then template 1's, matching the
            // actiondepend check below, where the second action depends on the first.
            ObnoVik.RunSqlCmd("INSERT INTO actiontemplatedepend SELECT t2.sys_action_id, t1.sys_action_id FROM actiontemplate t1, actiontemplate t2 WHERE t1.sys_actiondesc='" + desc + " 1' AND t2.sys_actiondesc='" + desc + " 2'");
            // Both actions must be created, the dependency copied onto the new action ids, and
            // sys_nextruntime moved to 09:00 within the next day.
            Call("ProcessRecurringTasks");
            string first = Value("SELECT sys_action_id FROM action WHERE sys_username='analyst' AND sys_actionstatus=0 AND sys_actiondesc='" + desc + " 1'");
            string second = Value("SELECT sys_action_id FROM action WHERE sys_actiondesc='" + desc + " 2'");
            string depend = Value("SELECT sys_actiondependson_id FROM actiondepend WHERE sys_action_id=" + second);
            DateTime next = Convert.ToDateTime(Value("SELECT sys_nextruntime FROM schedule WHERE sys_schedule_id=" + id));
            // The dependency, both actions and the schedule are removed before asserting.
            ObnoVik.RunSqlCmd("DELETE FROM actiondepend WHERE sys_action_id=" + second);
            ObnoVik.RunSqlCmd("DELETE FROM action WHERE sys_actiondesc LIKE '" + desc + " %'");
            ReportingDA.DelSchedule(id);
            Assert.NotEqual("", first);
            Assert.Equal(first, depend);
            Assert.True(next > DateTime.Now && next <= DateTime.Now.AddDays(1) && next.TimeOfDay == new TimeSpan(9, 0, 0));
        }

        [Fact]
        public void DueReportScheduleMailsTheReportAsPdf()
        {
            // A grid report filtered to one new request, on a weekly schedule that is already due.
            string req = NewRequest("", "");
            var cmd = new SqlCommand("INSERT INTO report (sys_report_name, sys_report_xml) VALUES (@name, @xml)");
            cmd.Parameters.AddWithValue("@name", "Weekly " + req);
            cmd.Parameters.AddWithValue("@xml", "<report name=\"Weekly " + req + "\"><Report Type=\"Grid\" MasterTable=\"request\"><field name=\"sys_request_id\" /><field name=\"sys_eusername\" />"
                + "<filter field=\"sys_request_id\" op=\"=\" value=\"" + req + "\" /></Report><pdf ShowHeader=\"true\" HeaderText=\"Printed {{date}}\" HeaderTitleFont=\"Arial\" /></report>");
            ObnoVik.RunSqlCmd(cmd);
            string report = Value("SELECT max(sys_report_id) FROM report WHERE sys_report_name='Weekly " + req + "'");
            ObnoVik.RunSqlCmd("INSERT INTO schedule (sys_schedule_name, sys_schedule_desc, sys_report_id, sys_report_sentto, sys_reportmail_subject, sys_reportmail_body, sys_nextruntime) VALUES ('Weekly', 'W;2020-01-06;08:00:00;1;1000000', " + report + ", 'boss@localhost', 'Report " + req + "', '<p>Attached.</p>', dateadd(mi, -1, getdate()))");
            string id = Value("SELECT max(sys_schedule_id) FROM schedule");
            Call("ProcessRecurringReports");
            // The attachment's file path comes from the queued mail's attachment row; the file is
            // read before SendOutEmail runs and deleted afterwards.
            string file = Value("SELECT sys_mail_attach_filename FROM mailoutattachment INNER JOIN mail ON mail.sys_mail_id = mailoutattachment.sys_mail_id WHERE sys_mail_to='boss@localhost' AND sys_mail_subject='Report " + req + "'");
            DateTime next = Convert.ToDateTime(Value("SELECT sys_nextruntime FROM schedule WHERE sys_schedule_id=" + id));
            string pdf = File.ReadAllText(file);
            Call("SendOutEmail");
            ReportingDA.DelSchedule(id);
            ObnoVik.RunSqlCmd("DELETE FROM report WHERE sys_report_id=" + report);
            File.Delete(file);
            Assert.StartsWith("%PDF", pdf);
            Assert.Contains("(Weekly " + req + ")", pdf);
            Assert.Contains("(" + req + " enduser)", pdf);
            // The schedule must move to a later Monday at 08:00, and the delivered mail must carry
            // an application/pdf part.
            Assert.True(next > DateTime.Now && next.DayOfWeek == DayOfWeek.Monday && next.TimeOfDay == new TimeSpan(8, 0, 0));
            Assert.Contains(Directory.GetFiles(Path.Combine(mail.Dir, "sent/new")), f => File.ReadAllText(f).Contains("Subject: Report " + req) && File.ReadAllText(f).Contains("application/pdf"));
        }

        [Fact]
        public void DirectoryImportUpdatesAnExistingUserAndTheLicenceCapRefusesNewOnes()
        {
            // Imports end users from slapd bound as Admin; the name carries Port so the row
            // belongs to this run.
            ObnoVik.RunSqlCmd("INSERT INTO ldap (sys_ldap_name, sys_ldap_type, sys_ldap_user, sys_ldap_pass, sys_def_pass, sys_auto_imp, sys_filter_emptyemail) VALUES ('Staff " + ldap.Port + "', 'euser', '" + LdapServer.Admin + "', 'secret', 'pass', 'h', 'false')");
            string id = Value("SELECT max(sys_ldap_id) FROM ldap"), export = worker.strAppRoot + DataCommon.ExportFolder;
            // Maps the directory's mail attribute to sys_email, so an existing aarcher must get
            // the address from the directory.
            ObnoVik.RunSqlCmd("INSERT INTO directorymapping VALUES (" + id + ", 'sys_email', 'mail')");
            ObnoVik.RunSqlCmd("INSERT INTO euser (sys_eusername, sys_email) VALUES ('aarcher', 'old@localhost')");
            // The OU is given as an LDAP URL on slapd's loopback port.
            ObnoVik.RunSqlCmd("INSERT INTO ldapou (sys_ldap_id, sys_userou_id) VALUES (" + id + ", 'LDAP://127.0.0.1:" + ldap.Port + "/ou=Staff,dc=helpdesk,dc=test')");
            // Created beforehand so the import has a folder for its AD_EUser log file.
            Directory.CreateDirectory(export);
            Call("ProcessLDAP");
            // Read before the ldap row is deleted; a set sys_lastruntime shows the import recorded
            // its run.
            string lastRun = Value("SELECT sys_lastruntime FROM ldap WHERE sys_ldap_id=" + id);
            ObnoVik.RunSqlCmd("DELETE FROM ldapou WHERE sys_ldap_id=" + id);
            ObnoVik.RunSqlCmd("DELETE FROM ldap WHERE sys_ldap_id=" + id);
            string email = Value("SELECT sys_email FROM euser WHERE sys_eusername='aarcher'");
            ObnoVik.RunSqlCmd("DELETE FROM euser WHERE sys_eusername='aarcher'");
            ObnoVik.RunSqlCmd("DELETE FROM directorymapping WHERE sys_ldap_id=" + id);
            // The app runs unlicensed (no key passes LicenseDA), so a new user read is refused by the cap.
            Assert.Contains(Directory.GetFiles(export, "AD_EUser" + id + "*.txt"), f => File.ReadAllText(f).Contains(":" + ldap.Port + "/cn=Bob Baker,ou=Staff,dc=helpdesk,dc=test' couldn't be Created From Active Directory Because End User Limit Is Reached"));
            Assert.Equal("", Value("SELECT sys_eusername FROM euser WHERE sys_eusername='bbaker'"));
            Assert.Equal("aarcher@localhost", email);
            Assert.NotEqual("", lastRun);
        }
    }
}
