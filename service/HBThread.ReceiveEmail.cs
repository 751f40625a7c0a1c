/*
 * Pulls incoming mail into the application's database from one of three sources: an Exchange
 * mailbox read over WebDAV, a pickup folder of message files read through CDO, or a POP server
 * through an overload taking server, port, credentials and an SSL flag. The parameterless
 * ReceiveEmail reads the global settings first, then every site row, then every company row when
 * company level is on, and calls the matching overload with a site id or a company id. The WebDAV
 * and CDO overloads share one flow per message: delete out-of-office replies, delete messages that
 * CheckExistMailIn reports as already stored, otherwise call InsIncomingMail then
 * InsIncomingMailHis, save the attachments under a folder named by GetMaxMailInId, and then delete
 * the message from its source. The WebDAV overload also saves inline images and rewrites their
 * cid: links in the HTML body before the insert. GetAttachmentFileName reduces attachment names to
 * a bare file name for both paths.
 */
using System;
using System.Data;
using System.Net;
using System.IO;
using System.Security;
using Independentsoft.Webdav;
using Independentsoft.Webdav.Exchange;
using Independentsoft.Webdav.Exchange.Sql;

namespace HBBackground
{
	public partial class HBThread
	{
        /// <summary>
        /// Reads the Inbox of one Exchange mailbox over WebDAV and stores each new message. It
        /// returns false only when building the credential or the session throws; once the search
        /// runs it returns true whatever happens to individual messages, and exceptions from the
        /// search itself are not caught here. After normalisation, strUrl serves both as the
        /// mailbox base and as the source value passed to CheckExistMailIn and InsIncomingMail.
        /// strSiteId and strCompanyId are passed unchanged to the inserts.
        /// </summary>
        private bool ReceiveEmail(string strUrl, string strUser, string strPass, string strEmail, string strSiteId, string strCompanyId)
        {
            // Each construction step has its own try, so the log entry names the step that failed
            // and the method stops before any server call.
            NetworkCredential networkCredential;
            try
            {
                networkCredential = new NetworkCredential(strUser, strPass);
            }

            catch (Exception ex)
            {

                ObnoVik.LogInfo(ObnoVik.LogType.Error, "Background Process", "WebDAV ReceiveEmail;new NetworkCredential . Detail:" + ex.Message, DateTime.Now);
                return false;
            }
            WebdavSession session;
            try
            {
                session = new WebdavSession(networkCredential);
            }

            catch (Exception ex)
            {

                ObnoVik.LogInfo(ObnoVik.LogType.Error, "Background Process", "WebDAV ReceiveEmail;new WebdavSession . Detail:" + ex.Message, DateTime.Now);
                return false;
            }
            if (!strUrl.EndsWith("/"))
            {
                strUrl = strUrl + "/";
            }
            // UserMailbox is set before the Resource is built from this session and before
            // resource.Mailbox is read, so the Inbox searched below belongs to this URL.
            session.UserMailbox = strUrl + strEmail;

            Resource resource = new Resource(session);

            Mailbox mailbox = resource.Mailbox;

            //Select properties to return.
            PropertyName[] propertyNames = new PropertyName[] { Independentsoft.Webdav.Exchange.Properties.ItemProperty.ContentClass };
            // Only the content class is requested; the search is used just to list item addresses,
            // and each message is fetched in full by address inside the loop.
            Select select = new Select(propertyNames);

            //We want to find messages in the Inbox
            From from = new From(mailbox.Inbox);

            //We only want messages
            Where where = new Where();
            // Like-matching ContentClass against the message class keeps non-message items in the
            // Inbox out of the result set.
            Condition condition = new Condition(Independentsoft.Webdav.Exchange.Properties.ItemProperty.ContentClass, Independentsoft.Webdav.Exchange.Sql.Operator.Like, ContentClassType.Message);
            where.Add(condition);

            //Build sql
            SqlQuery query = new SqlQuery(select, from, where);

            //Search
            MultiStatus multistatus = resource.Search(query);

            //Get result
            SearchResult result = new SearchResult(multistatus, propertyNames);

            //Get records in result
            SearchResultRecord[] records = result.Record;

            // Records are handled in the order the search returned them; deleting one on the
            // server does not change this array, which was fetched before the loop.
            for (int i = 0; i < records.Length; i++)
            {
                string strMessageHref = records[i].Address;

                // This buffer and BytesRead are shared by both copy loops below, and each copy
                // replaces the buffer with a fresh 2048-byte array before reading.
                System.Byte[] buf = new System.Byte[4096];
                int BytesRead = 0;
                string messageHref = records[i].Address;

     
                // Both address variables hold the same record address; the message is loaded by it
                // here, and the other copy is used for deletion and attachment lookup.
                Independentsoft.Webdav.Exchange.ContentClass.Message message = resource.GetMessage(messageHref);
                // The history maximum is read again for every record, before this record's insert,
                // so each duplicate check sees rows stored for earlier records in the same run.
                string maxMailInId = MailDA.GetMaxMailInHisId();

                // A record that yields no message is skipped without being deleted, so the next
                // run meets it again.
                if (message != null)
                {
                    //"VACATION"/"OOF" Emails
                    string strMsgSubject = ObnoVik.RemoveTroublesomeCharacters(message.Subject);
                    // The subject is cleaned once; the cleaned text drives the out-of-office test
                    // and is also the subject stored by both inserts.
                    if (IsEmailOOF(strMsgSubject))
                    {
                        // Out-of-office replies are removed from the mailbox without being stored.
                        resource.Delete(strMessageHref);
                    }
                    else
                    {
                        // The message id is the first key of the duplicate check below.
                        string messageid = message.MessageID;
                        // Reading the Date property can throw; the empty catch keeps the message
                        // and uses the current time instead, and that value goes to both the
                        // duplicate check and the inserts.
                        DateTime datereceived = DateTime.Now;
                        try
                        {
                            datereceived = message.Date;
                        }
                        catch (Exception ex)
                        { 
                        }
                        // A match means the message was stored in an earlier run but left on the
                        // server, so it is only deleted now and not inserted again.
                        if(MailDA.CheckExistMailIn(messageid, strUrl, datereceived,maxMailInId))
                        {
                            resource.Delete(strMessageHref);
                        }
                        else
                        {
                            // Attachments are fetched once per message and reused for the flag,
                            // for the inline-image pass and for the file save after the insert.
                            Attachment[] attachments = resource.GetAttachment(strMessageHref);
                            // The flag is stored as the text "true" or "false", not as a bool.
                            string strHasAttachment = "false";
                            if (attachments.Length > 0)
                            {
                                strHasAttachment = "true";
                            }
                            string strIsHTML = "false";
                            // The flag ends up "true" whatever the first assignment said, so this
                            // path always stores HtmlBody and marks it as HTML.
                            strIsHTML = "true";
                            string strMsgBody = message.HtmlBody;
                            // The application name becomes the first segment of the web path given
                            // to inline images; an empty name leaves it out.
                            string strAppName = GetLSDAppName();
                            // The inline-image pass runs only when the message has attachments;
                            // otherwise the body is stored with its cid: links unchanged.
                            if (strIsHTML == "true" && attachments.Length > 0)
                            {
                                // One timestamp per message: every inline image of this message
                                // goes into the same folder, named by year and month run together,
                                // then day, then this tick count. Month and day are not
                                // zero-padded, so month 1 and month 11 give folder names one digit
                                // apart in length.
                                DateTime strImageFolder = DateTime.Now;
                                string strNumberImageFolder = strImageFolder.Ticks.ToString();

                                {
                                    // Only attachments with a non-empty ContentID count as inline
                                    // images here; the rest are skipped in this pass, while all
                                    // attachments are written again to the MailIn folder after the
                                    // insert.
                                    foreach (Independentsoft.Webdav.Exchange.Attachment attach in attachments)
                                    {
                                        if (attach.ContentID != null && attach.ContentID.ToString() != "")
                                        {
                                            string strContentId = attach.ContentID.ToString();
                                            string serverPath = "";
                                            // Without a FileName the last segment of the
                                            // attachment address is used, so an address ending in
                                            // "/image001.png" gives "image001.png".
                                            string fileName = attach.FileName;
                                            if (fileName == null)
                                            {
                                                fileName = attach.Address.Substring(attach.Address.LastIndexOf("/") + 1);
                                            }
                                            // Anything from the first "@" on is dropped, so
                                            // "logo.png@part1" becomes "logo.png"; a name without
                                            // "@" is left as it is.
                                            int fileNameIsQ = fileName.IndexOf("@");
                                            if (fileNameIsQ != -1)
                                            {
                                                fileName = fileName.Substring(0, fileNameIsQ);
                                            }

                                            // Directory parts are stripped first, then the tick
                                            // count is prepended with no separator, so "logo.png"
                                            // becomes the digits of Ticks followed by "logo.png";
                                            // this gives a name that FileMode.CreateNew below can
                                            // create.
                                            fileName = GetAttachmentFileName(fileName);
                                            fileName = DateTime.Now.Ticks.ToString() + fileName;

                                            // The HTML body refers to each inline image as "cid:"
                                            // plus its ContentID; this exact string is later
                                            // replaced with the web path.
                                            string strVirtualImagePath = "cid:" + strContentId;
                                            // The web path is "/" plus app name and "/" when set,
                                            // then DataFolderName, "/MailInlineImage/", year and
                                            // month, "/" day "/", the tick folder and the file
                                            // name, always with forward slashes.
                                            string strInlineImagePath = "/";
                                            if (strAppName != "")
                                            {
                                                strInlineImagePath = strInlineImagePath + strAppName + "/";
                                            }
                                            strInlineImagePath = strInlineImagePath + DataCommon.DataFolderName + "/MailInlineImage/" + strImageFolder.Year.ToString() + strImageFolder.Month + "/" + strImageFolder.Day + "/" + strNumberImageFolder + "/" + fileName;
                                            try
                                            {
                                                // The disk folder mirrors the web path's date and
                                                // tick segments under strAppRoot plus DataFolder,
                                                // with backslashes; nothing is inserted between
                                                // DataFolder and "MailInlineImage", so DataFolder
                                                // supplies its own trailing separator. A failure
                                                // here skips only this image, and its cid: link
                                                // stays in the body.
                                                serverPath = strAppRoot + DataCommon.DataFolder + "MailInlineImage\\" + strImageFolder.Year.ToString() + strImageFolder.Month + "\\" + strImageFolder.Day + "\\" + strNumberImageFolder;
                                            }
                                            catch (Exception ex)
                                            {
                                                string strError = ex.Message;
                                                continue;
                                            }

                                            // The folder is shared by all inline images of the
                                            // message, so it is created only once. Every failure
                                            // is logged and skips just this image. The catch order
                                            // keeps ArgumentNullException before ArgumentException
                                            // and PathTooLongException and
                                            // DirectoryNotFoundException before IOException, which
                                            // C# requires for derived types.
                                            if (!Directory.Exists(serverPath))
                                            {
                                                try
                                                {
                                                    Directory.CreateDirectory(serverPath);
                                                }

                                                catch (UnauthorizedAccessException ex)
                                                {

                                                    ObnoVik.LogInfo(ObnoVik.LogType.Error, "Background Process", "The caller does not have the required permission. Detail:" + ex.Message, DateTime.Now);
                                                    continue;
                                                }
                                                catch (ArgumentNullException ex)
                                                {

                                                    ObnoVik.LogInfo(ObnoVik.LogType.Error, "Background Process", "path is nullNothingnullptra null reference. Detail:" + ex.Message, DateTime.Now);
                                                    continue;
                                                }
                                                catch (PathTooLongException ex)
                                                {

                                                    ObnoVik.LogInfo(ObnoVik.LogType.Error, "Background Process", "The specified path, file name, or both exceed the system-defined maximum length. Detail:" + ex.Message, DateTime.Now);
                                                    continue;
                                                }
                                                catch (ArgumentException ex)
                                                {

                                                    ObnoVik.LogInfo(ObnoVik.LogType.Error, "Background Process", "ArgumentException. Detail:" + ex.Message, DateTime.Now);
                                                    continue;
                                                }
                                                catch (DirectoryNotFoundException ex)
                                                {

                                                    ObnoVik.LogInfo(ObnoVik.LogType.Error, "Background Process", "The specified path is invalid. Detail:" + ex.Message, DateTime.Now);
                                                    continue;
                                                }
                                                catch (NotSupportedException ex)
                                                {

                                                    ObnoVik.LogInfo(ObnoVik.LogType.Error, "Background Process", "path contains a colon character (:) that is not part of a drive label (\"C:\\\"). Detail:" + ex.Message, DateTime.Now);
                                                    continue;
                                                }
                                                catch (IOException ex)
                                                {

                                                    ObnoVik.LogInfo(ObnoVik.LogType.Error, "Background Process", "The directory specified by path is read-only. Detail:" + ex.Message, DateTime.Now);
                                                    continue;
                                                }

                                            }
                                            try
                                            {
                                                // CreateNew throws an IOException when the file
                                                // already exists; the IOException branch logs it and
                                                // skips the image. The stream is copied in 2048-byte
                                                // reads until Read returns 0.
                                                FileStream newFile = new FileStream(serverPath + "\\" + fileName, FileMode.CreateNew);
                                                Stream stream = resource.GetInputStream(attach.Address);
                                                BytesRead = 0;
                                                buf = new Byte[2048];
                                                while ((BytesRead = stream.Read(buf, 0, buf.Length)) > 0)
                                                {
                                                    newFile.Write(buf, 0, BytesRead);
                                                }
                                                newFile.Close();
                                                stream.Close();
                                                // The body is rewritten only after the file has been
                                                // fully written, so a cid: link is replaced only by
                                                // a path whose file exists; Replace changes every
                                                // occurrence of that cid in the body.
                                                strMsgBody = strMsgBody.Replace(strVirtualImagePath, strInlineImagePath);
                                            }

                                            catch (UnauthorizedAccessException ex)
                                            {

                                                ObnoVik.LogInfo(ObnoVik.LogType.Error, "Background Process", "The caller does not have the required permission. Detail:" + ex.Message, DateTime.Now);
                                                continue;
                                            }
                                            catch (ArgumentNullException ex)
                                            {

                                                ObnoVik.LogInfo(ObnoVik.LogType.Error, "Background Process", "path is nullNothingnullptra null reference. Detail:" + ex.Message, DateTime.Now);
                                                continue;
                                            }
                                            catch (PathTooLongException ex)
                                            {

                                                ObnoVik.LogInfo(ObnoVik.LogType.Error, "Background Process", "The specified path, file name, or both exceed the system-defined maximum length. Detail:" + ex.Message, DateTime.Now);
                                                continue;
                                            }
                                            catch (ArgumentException ex)
                                            {

                                                ObnoVik.LogInfo(ObnoVik.LogType.Error, "Background Process", "ArgumentException. Detail:" + ex.Message, DateTime.Now);
                                                continue;
                                            }
                                            catch (DirectoryNotFoundException ex)
                                            {

                                                ObnoVik.LogInfo(ObnoVik.LogType.Error, "Background Process", "The specified path is invalid. Detail:" + ex.Message, DateTime.Now);
                                                continue;
                                            }
                                            catch (NotSupportedException ex)
                                            {

                                                ObnoVik.LogInfo(ObnoVik.LogType.Error, "Background Process", "path contains a colon character (:) that is not part of a drive label (\"C:\\\"). Detail:" + ex.Message, DateTime.Now);
                                                continue;
                                            }
                                            catch (IOException ex)
                                            {

                                                ObnoVik.LogInfo(ObnoVik.LogType.Error, "Background Process", "The directory specified by path is read-only. Detail:" + ex.Message, DateTime.Now);
                                                continue;
                                            }
                                        }
                                    }
                                }
                            }
                            // Cleaning runs after the inline rewrite, so the inserted image paths
                            // go through RemoveTroublesomeCharacters as well.
                            strMsgBody = ObnoVik.RemoveTroublesomeCharacters(strMsgBody);

                            string strFrom = "";
                            // Null sender fields become empty strings for the main insert; the
                            // history insert below reads the raw message properties instead.
                            if (message.FromEmail != null)
                            {
                                strFrom = message.FromEmail;
                            }
                            string strFromName = "";
                            if (message.FromName != null)
                            {
                                strFromName = message.FromName;
                            }
                            // One double quote is removed from each end of the display name, so
                            // "\"Support\"" becomes "Support"; a name that is a single quote
                            // becomes empty after the first step and the second test then fails
                            // harmlessly.
                            if (strFromName.StartsWith("\""))
                            {
                                strFromName = strFromName.Substring(1);
                            }
                            if (strFromName.EndsWith("\""))
                            {
                                strFromName = strFromName.Substring(0, strFromName.Length - 1);
                            }

                            // The Reply-To value fills both reply arguments of the insert.
                            string strReplyTo = "";
                            if (message.ReplyTo != null)
                            {
                                strReplyTo = message.ReplyTo;
                            }
                            bool ret = false;

                            // If the insert throws, the message stays on the server and the loop
                            // moves on; the next run's duplicate check decides whether it is
                            // inserted then.
                            try
                            {
                                ret = MailDA.InsIncomingMail(message.MessageID, strFrom, strFromName, strMsgSubject, strMsgBody, strHasAttachment, datereceived, strIsHTML, strReplyTo, strReplyTo, strUrl, strSiteId, strCompanyId);
                            }
                            catch (Exception ex)
                            {
                                ObnoVik.LogInfo(ObnoVik.LogType.Error, "Background Process", "WebDAV Failed to InsIncomingMail. Detail:" + ex.Message, DateTime.Now);
                                continue;
                            }
                            // A false result leaves the message on the server with nothing else
                            // done.
                            if (ret)
                            {
                                try
                                {
                                    // The history row gets message.FromEmail, message.From and
                                    // message.ReplyTo as the message supplies them, not the
                                    // null-substituted and unquoted values of the main insert. A
                                    // failure here skips saving attachments and deleting the
                                    // message.
                                    MailDA.InsIncomingMailHis(message.MessageID, message.FromEmail, message.From, strMsgSubject, strMsgBody, strHasAttachment, datereceived, strIsHTML, message.ReplyTo, message.ReplyTo, strUrl, strSiteId, strCompanyId);
                                }
                                catch (Exception ex)
                                {
                                    ObnoVik.LogInfo(ObnoVik.LogType.Error, "Background Process", "WebDAV Failed to InsIncomingMailHis. Detail:" + ex.Message, DateTime.Now);
                                    continue;
                                }
                                // The attachment folder is named by GetMaxMailInId read right
                                // after the insert, which ties the files to the newest
                                // incoming-mail row, so this read must stay after InsIncomingMail.
                                if (attachments.Length > 0)
                                {
                                    string strId = MailDA.GetMaxMailInId();
                                    string serverPath = "";
                                    try
                                    {
                                        // A failure while building the path is swallowed and
                                        // leaves serverPath empty.
                                        serverPath = strAppRoot + DataCommon.DataFolder + "MailIn\\" + strId;

                                    }
                                    catch (Exception ex)
                                    {
                                        string strError = ex.Message;
                                    }

                                    // If the folder cannot be created, the message is neither
                                    // given its files nor deleted, so it stays on the server. The
                                    // catch order follows the same derived-before-base rule as
                                    // above.
                                    if (!Directory.Exists(serverPath))
                                    {
                                        try
                                        {
                                            Directory.CreateDirectory(serverPath);
                                        }

                                        catch (UnauthorizedAccessException ex)
                                        {

                                            ObnoVik.LogInfo(ObnoVik.LogType.Error, "Background Process", "The caller does not have the required permission. Detail:" + ex.Message, DateTime.Now);
                                            continue;
                                        }
                                        catch (ArgumentNullException ex)
                                        {

                                            ObnoVik.LogInfo(ObnoVik.LogType.Error, "Background Process", "path is nullNothingnullptra null reference. Detail:" + ex.Message, DateTime.Now);
                                            continue;
                                        }
                                        catch (PathTooLongException ex)
                                        {

                                            ObnoVik.LogInfo(ObnoVik.LogType.Error, "Background Process", "The specified path, file name, or both exceed the system-defined maximum length. Detail:" + ex.Message, DateTime.Now);
                                            continue;
                                        }
                                        catch (ArgumentException ex)
                                        {

                                            ObnoVik.LogInfo(ObnoVik.LogType.Error, "Background Process", "ArgumentException. Detail:" + ex.Message, DateTime.Now);
                                            continue;
                                        }
                                        catch (DirectoryNotFoundException ex)
                                        {

                                            ObnoVik.LogInfo(ObnoVik.LogType.Error, "Background Process", "The specified path is invalid. Detail:" + ex.Message, DateTime.Now);
                                            continue;
                                        }
                                        catch (NotSupportedException ex)
                                        {

                                            ObnoVik.LogInfo(ObnoVik.LogType.Error, "Background Process", "path contains a colon character (:) that is not part of a drive label (\"C:\\\"). Detail:" + ex.Message, DateTime.Now);
                                            continue;
                                        }
                                        catch (IOException ex)
                                        {

                                            ObnoVik.LogInfo(ObnoVik.LogType.Error, "Background Process", "The directory specified by path is read-only. Detail:" + ex.Message, DateTime.Now);
                                            continue;
                                        }

                                    }

                                    // Every attachment is written here, including inline images
                                    // already saved under MailInlineImage. These names get no tick
                                    // prefix, so a second attachment with the same name hits
                                    // CreateNew's IOException, is logged, and the loop goes on to
                                    // the next one.
                                    foreach (Attachment attach in attachments)
                                    {
                                        string fileName = attach.FileName;
                                        if (fileName == null)
                                        {
                                            fileName = attach.Address.Substring(attach.Address.LastIndexOf("/") + 1);
                                        }
                                        int fileNameIsQ = fileName.IndexOf("@");
                                        if (fileNameIsQ != -1)
                                        {
                                            fileName = fileName.Substring(0, fileNameIsQ);
                                        }
                                        fileName = GetAttachmentFileName(fileName);

                                        try
                                        {
                                            // Failures while saving one attachment are logged
                                            // without continue, so the remaining attachments are
                                            // still tried and the message is still deleted
                                            // afterwards.
                                            FileStream newFile = new FileStream(serverPath + "\\" + fileName, FileMode.CreateNew);
                                            Stream stream = resource.GetInputStream(attach.Address);
                                            BytesRead = 0;
                                            buf = new Byte[2048];
                                            while ((BytesRead = stream.Read(buf, 0, buf.Length)) > 0)
                                            {
                                                newFile.Write(buf, 0, BytesRead);
                                            }
                                            newFile.Close();
                                            stream.Close();
                                        }

                                        catch (UnauthorizedAccessException ex)
                                        {

                                            ObnoVik.LogInfo(ObnoVik.LogType.Error, "Background Process", "The caller does not have the required permission. Detail:" + ex.Message, DateTime.Now);
                                        }
                                        catch (ArgumentNullException ex)
                                        {

                                            ObnoVik.LogInfo(ObnoVik.LogType.Error, "Background Process", "path is nullNothingnullptra null reference. Detail:" + ex.Message, DateTime.Now);
                                        }
                                        catch (PathTooLongException ex)
                                        {

                                            ObnoVik.LogInfo(ObnoVik.LogType.Error, "Background Process", "The specified path, file name, or both exceed the system-defined maximum length. Detail:" + ex.Message, DateTime.Now);
                                        }
                                        catch (ArgumentException ex)
                                        {

                                            ObnoVik.LogInfo(ObnoVik.LogType.Error, "Background Process", "ArgumentException. Detail:" + ex.Message, DateTime.Now);
                                        }
                                        catch (DirectoryNotFoundException ex)
                                        {

                                            ObnoVik.LogInfo(ObnoVik.LogType.Error, "Background Process", "The specified path is invalid. Detail:" + ex.Message, DateTime.Now);
                                        }
                                        catch (NotSupportedException ex)
                                        {

                                            ObnoVik.LogInfo(ObnoVik.LogType.Error, "Background Process", "path contains a colon character (:) that is not part of a drive label (\"C:\\\"). Detail:" + ex.Message, DateTime.Now);
                                        }
                                        catch (IOException ex)
                                        {

                                            ObnoVik.LogInfo(ObnoVik.LogType.Error, "Background Process", "The directory specified by path is read-only. Detail:" + ex.Message, DateTime.Now);
                                        }
                                    }
                                }

                                // The server copy is deleted only after a successful insert, a
                                // successful history insert and the attachment step.
                                resource.Delete(strMessageHref);
                            }
                        }
                    }
                }
            }

            
            // Per-message failures are logged or skipped, not reported; reaching the end always
            // returns true.
            return true;
        }

        /// <summary>
        /// Reads the message files in a pickup folder through CDO and stores each new one. The file
        /// name of each message, not the folder, is the source value passed to CheckExistMailIn and
        /// InsIncomingMail. Every delete is by collection index and only logs on failure.
        /// </summary>
        private bool ReceiveEmail(string strDropFolder, string strSiteId, string strCompanyId)
        {
            CDO.DropDirectory objDropDir = new CDO.DropDirectoryClass();
            CDO.IMessages objMessages = objDropDir.GetMessages(strDropFolder);
            int intMessageCount = objMessages.Count;
            string maxMailInId = "";
            // An empty folder returns at once without touching the database; otherwise the history
            // maximum is read once for the whole batch.
            if (intMessageCount > 0)
            {
                maxMailInId = MailDA.GetMaxMailInHisId();
            }
            else
            {
                return true;
            }

            // The CDO collection is 1-based and messages are deleted by index while looping, so
            // counting down means a Delete can only affect positions above the current one, which
            // have already been visited.
            for (int index = intMessageCount; index >= 1; index--)
            {
                CDO.IMessage message = objMessages.get_Item(index);
                if(message!=null)
                {
                    // The file name is read before any delete, because it is needed for log
                    // entries and as the stored source value.
                    string mailFileName = objMessages.get_FileName(message);
                    //"VACATION"/"OOF" Emails
                    if (IsEmailOOF(message.Subject))
                    {
                        try
                        {
                            objMessages.Delete(index);
                        }

                        catch (Exception ex)
                        {
                            ObnoVik.LogInfo(ObnoVik.LogType.Error, "Background Process", "Failed to delete mail '" + mailFileName + "' via CDO. Detail:" + ex.Message, DateTime.Now);
                        }

                    }
                    else
                    {
                        // If reading the attachment count throws, the empty catch leaves the flag
                        // at "false".
                        string hasAttachments = "false";
                        try
                        {
                            if (message.Attachments.Count > 0)
                            {
                                hasAttachments = "true";
                            }
                        }
                        catch
                        {

                        }
                        string strIsHTML = "false";
                        // The HTML flag and the stored body are decided by the same test: a body
                        // that is non-blank after trimming is stored as HTML, otherwise TextBody
                        // is stored and the flag stays "false".
                        if (message.HTMLBody.Trim() != "")
                        {
                            strIsHTML = "true";
                        }
                        DateTime datereceived = DateTime.Now;
                        try
                        {
                            // The received date comes from the message field as text; a missing
                            // field or an unparsable value leaves the current time.
                            datereceived = DateTime.Parse(message.Fields["urn:schemas:httpmail:datereceived"].Value.ToString());
                        }
                        catch
                        {
                        }
                        string strMessageBody = "";
                        if (message.HTMLBody.Trim() != "")
                        {
                            strMessageBody = message.HTMLBody;
                        }
                        else
                        {
                            strMessageBody = message.TextBody;
                        }
                        string strFrom = "";
                        try
                        {
                            // A message whose From field cannot be read is logged and deleted from
                            // the folder, so it is never stored.
                            strFrom = message.Fields["urn:schemas:httpmail:from"].Value.ToString().Trim();
                        }
                        catch (Exception ex)
                        {
                            ObnoVik.LogInfo(ObnoVik.LogType.Error, "CDO.ReceiveEmail", "Failed to read urn:schemas:httpmail:from. Detail: " + ex.Message, DateTime.Now);
                            try
                            {
                                objMessages.Delete(index);
                            }

                            catch (Exception e)
                            {
                                ObnoVik.LogInfo(ObnoVik.LogType.Error, "Background Process", "Failed to delete mail '" + mailFileName + "' via CDO. Detail:" + e.Message, DateTime.Now);
                            }
                            continue;
                        }
                        

                        // strFormEmail starts as the whole From value and keeps it unless the
                        // parse below succeeds.
                        string strFormEmail = strFrom;
                        try
                        {
                            // Splits a From value of the form "\"Name\" <addr>": the first
                            // character is dropped, text up to the next quote becomes the name,
                            // and text after "<" minus its last character becomes the address. For
                            // "\"Sales\" <addr>" the remainder is "Sales\" <addr>", the quote is
                            // at index 5 so strFrom is "Sales", "<" is at 7 and "addr>" becomes
                            // "addr". Without a quote, Substring(0, -1) throws and both name and
                            // address keep the full From value.
                            string strUpdateFrom = strFrom;
                            if (strUpdateFrom != "")
                            {
                                string strUpdateFromEmail = strUpdateFrom.Substring(1);
                                int intUpdateFromPoint = strUpdateFromEmail.IndexOf("\"");
                                strFrom = strUpdateFromEmail.Substring(0, intUpdateFromPoint);
                                intUpdateFromPoint = strUpdateFromEmail.IndexOf("<");
                                if (strUpdateFromEmail.Length > intUpdateFromPoint + 1)
                                {
                                    strUpdateFromEmail = strUpdateFromEmail.Substring(intUpdateFromPoint + 1);
                                    strFormEmail = strUpdateFromEmail.Substring(0, strUpdateFromEmail.Length - 1);
                                }
                            }
                        }
                        catch
                        {
                        }
                        // Name and return address default to the sender's name and address and are
                        // replaced only if the Return-Path parse succeeds.
                        string strName = strFrom;
                        string strMailReturnTo = strFormEmail;
                        try
                        {
                            string strReturnTo = "";
                            try
                            {
                                strReturnTo = message.Fields["urn:schemas:mailheader:return-path"].Value.ToString().Trim();
                            }

                            catch (Exception ex)
                            {
                                ObnoVik.LogInfo(ObnoVik.LogType.Error, "CDO.ReceiveEmail", "Failed to read urn:schemas:mailheader:return-path. Detail: " + ex.Message, DateTime.Now);
                            }
                            // Return-Path is split the same way as From. For "<addr>" the
                            // remainder "addr>" has no quote, so Substring(0, -1) throws, the
                            // outer catch swallows it, and the defaults from the From header are
                            // kept.
                            if (strReturnTo != "")
                            {
                                string strUpdateTo = strReturnTo.Substring(1);
                                int intUpdateToPoint = strUpdateTo.IndexOf("\"");
                                strName = strUpdateTo.Substring(0, intUpdateToPoint);
                                intUpdateToPoint = strUpdateTo.IndexOf("<");
                                if (strUpdateTo.Length > intUpdateToPoint + 1)
                                {
                                    strUpdateTo = strUpdateTo.Substring(intUpdateToPoint + 1);
                                    strMailReturnTo = strUpdateTo.Substring(0, strUpdateTo.Length - 1);
                                }
                            }
                        }
                        catch
                        {
                        }
                        string messageid = "";

                        try
                        {
                            // A missing message id is logged and left empty, and the empty id is
                            // still used in the duplicate check.
                            messageid = message.Fields["urn:schemas:mailheader:message-id"].Value.ToString();
                        }

                        catch (Exception ex)
                        {
                            ObnoVik.LogInfo(ObnoVik.LogType.Error, "CDO.ReceiveEmail", "Failed to read urn:schemas:mailheader:message-id. Detail: " + ex.Message, DateTime.Now);
                        }
                        // A match is deleted from the folder without a second insert.
                        if (MailDA.CheckExistMailIn(messageid, mailFileName, datereceived, maxMailInId))
                        {
                            try
                            {
                                objMessages.Delete(index);
                            }

                            catch (Exception ex)
                            {
                                ObnoVik.LogInfo(ObnoVik.LogType.Error, "Background Process", "Failed to delete mail '" + mailFileName + "' via CDO. Detail:" + ex.Message, DateTime.Now);
                            }

                        }
                        else
                        {
                            bool ret = false;

                            try
                            {
                                // The parsed address goes in as the sender address, the parsed
                                // name as the sender name, and the Return-Path name and address
                                // fill the two reply arguments.
                                ret = MailDA.InsIncomingMail(messageid, strFormEmail, strFrom, message.Subject, strMessageBody, hasAttachments, datereceived, strIsHTML, strName, strMailReturnTo, mailFileName, strSiteId, strCompanyId);
                            }
                            catch (Exception ex)
                            {
                                ObnoVik.LogInfo(ObnoVik.LogType.Error, "Background Process", "CDO Failed to InsIncomingMail. Detail:" + ex.Message, DateTime.Now);
                                // A failed insert leaves the file in the folder for the next pass.
                                continue;
                            }
                            if (ret)
                            {
                                try
                                {
                                    MailDA.InsIncomingMailHis(messageid, strFormEmail, strFrom, message.Subject, strMessageBody, hasAttachments, datereceived, strIsHTML, strName, strMailReturnTo, mailFileName, strSiteId, strCompanyId);
                                }
                                catch (Exception ex)
                                {
                                    ObnoVik.LogInfo(ObnoVik.LogType.Error, "Background Process", "CDO Failed to InsIncomingMailHis. Detail:" + ex.Message, DateTime.Now);
                                    // A failed history insert also leaves the file, and skips
                                    // saving its attachments.
                                    continue;
                                }
                                // As on the WebDAV path, the folder is named by GetMaxMailInId
                                // read after the insert.
                                if (message.Attachments.Count > 0)
                                {
                                    string strId = MailDA.GetMaxMailInId();
                                    string serverPath = "";
                                    try
                                    {
                                        serverPath = strAppRoot + DataCommon.DataFolder + "MailIn\\" + strId;

                                    }
                                    catch (Exception ex)
                                    {
                                        string strError = ex.Message;
                                    }

                                    // Attachments are saved inside the same try that creates the
                                    // folder, so they are written only when this call creates it;
                                    // if a folder with that name already exists, no attachment is
                                    // saved. Any listed failure skips the delete below and leaves
                                    // the file in the folder.
                                    if (!Directory.Exists(serverPath))
                                    {
                                        try
                                        {
                                            Directory.CreateDirectory(serverPath);
                                            foreach (CDO.IBodyPart attachment in message.Attachments)
                                            {
                                                // The CDO file name goes through
                                                // GetAttachmentFileName, so any path in it is cut
                                                // down to its last segment.
                                                attachment.SaveToFile(serverPath + "\\" + GetAttachmentFileName(attachment.FileName));
                                            }
                                        }

                                        catch (UnauthorizedAccessException ex)
                                        {

                                            ObnoVik.LogInfo(ObnoVik.LogType.Error, "Background Process", "The caller does not have the required permission. Detail:" + ex.Message, DateTime.Now);
                                            continue;
                                        }
                                        catch (ArgumentNullException ex)
                                        {

                                            ObnoVik.LogInfo(ObnoVik.LogType.Error, "Background Process", "path is nullNothingnullptra null reference. Detail:" + ex.Message, DateTime.Now);
                                            continue;
                                        }
                                        catch (PathTooLongException ex)
                                        {

                                            ObnoVik.LogInfo(ObnoVik.LogType.Error, "Background Process", "The specified path, file name, or both exceed the system-defined maximum length. Detail:" + ex.Message, DateTime.Now);
                                            continue;
                                        }
                                        catch (ArgumentException ex)
                                        {

                                            ObnoVik.LogInfo(ObnoVik.LogType.Error, "Background Process", "ArgumentException. Detail:" + ex.Message, DateTime.Now);
                                            continue;
                                        }
                                        catch (DirectoryNotFoundException ex)
                                        {

                                            ObnoVik.LogInfo(ObnoVik.LogType.Error, "Background Process", "The specified path is invalid. Detail:" + ex.Message, DateTime.Now);
                                            continue;
                                        }
                                        catch (NotSupportedException ex)
                                        {

                                            ObnoVik.LogInfo(ObnoVik.LogType.Error, "Background Process", "path contains a colon character (:) that is not part of a drive label (\"C:\\\"). Detail:" + ex.Message, DateTime.Now);
                                            continue;
                                        }
                                        catch (IOException ex)
                                        {

                                            ObnoVik.LogInfo(ObnoVik.LogType.Error, "Background Process", "The directory specified by path is read-only. Detail:" + ex.Message, DateTime.Now);
                                            continue;
                                        }

                                    }
                                }
                                try
                                {
                                    // Reached after a successful insert and history insert whether
                                    // or not there were attachments, as long as the folder step
                                    // did not continue.
                                    objMessages.Delete(index);
                                }

                                catch (Exception ex)
                                {
                                    ObnoVik.LogInfo(ObnoVik.LogType.Error, "Background Process", "Failed to delete mail '" + mailFileName + "' via CDO. Detail:" + ex.Message, DateTime.Now);
                                }
                            }
                        }
                    }
                }
            }
            // Like the WebDAV overload, it returns true once the loop ends, whatever happened to
            // individual messages.
            return true;
        }
        /// <summary>
        /// Keeps only the text after the last backslash, slash or colon, so "C:\\tmp\\a.txt" gives
        /// "a.txt", "dir/b.png" gives "b.png", and a name without these characters is returned
        /// unchanged; null is returned as null. Saved files therefore land directly in the target
        /// folder.
        /// </summary>
        private static string GetAttachmentFileName(string fileName)
        {
            if (fileName == null)
            {
                return fileName;
            }
            int index = fileName.LastIndexOfAny(new char[] { '\\', '/', ':' });
            return index >= 0 ? fileName.Substring(index + 1) : fileName;
        }

        /// <summary>
        /// Runs one receive pass: the global settings with empty site and company ids, then every
        /// site row with its sys_siteid, then, when appcompanylevel is "true", every company row
        /// with its sys_company_id. The method value "cdo" selects the pickup folder, "webdav"
        /// selects Exchange, and any other value, including an empty one, selects POP. Return
        /// values of the overloads are not checked.
        /// </summary>
        private void ReceiveEmail()
        {
            string strInMethod = GetSettingVal("inemailmethod");
            if (strInMethod == "cdo")
            {
                string dropFolder = GetSettingVal("inemailcdodropfolder");
                // A pickup folder that does not exist is skipped without a log entry.
                if (Directory.Exists(dropFolder))
                {
                    ReceiveEmail(dropFolder,"","");
                }
            }
            else if (strInMethod == "webdav")
            {
                string strWebdavUrl = GetSettingVal("inemailwebdavexchangeurl").Trim();
                string strWebdavEmail = GetSettingVal("inemailwebdavemail").Trim();
                // WebDAV runs only when both URL and mailbox name are non-blank after trimming;
                // user name and password are passed untrimmed.
                if (strWebdavUrl != "" && strWebdavEmail != "")
                {
                    ReceiveEmail(strWebdavUrl, GetSettingVal("inemailwebdavusername"), GetSettingVal("inemailwebdavpassword"), strWebdavEmail, "","");
                }
            }
            else
            {
                string popserver = GetSettingVal("inemailpopserver");

                // The port stays 110 unless the setting passes IsNumeric, and SSL is on only for
                // the exact text "true".
                var nPort = 110;
                string popusr = GetSettingVal("inemailpopusr");
                string poppwd = GetSettingVal("inemailpoppwd");
                var bSsl = false;
                // An empty POP server setting means no POP read for the global settings.
                if (popserver != "")
                {
                    string strPopPort = GetSettingVal("inemailpopport");
                    if (ObnoVik.IsNumeric(strPopPort))
                    {
                        nPort = int.Parse(strPopPort);
                    }

                    if (GetSettingVal("inemailpopssl") == "true")
                        bSsl = true;

                    ReceiveEmail(popserver, nPort, popusr, poppwd, bSsl,"", "");
                }
            }

            // Each site row carries the same settings as columns, and its sys_siteid is passed as
            // the site id with an empty company id.
            DataSet dsSite = MailDA.GetSiteList();
            if (dsSite != null && dsSite.Tables.Count > 0)
            {
                foreach (DataRow drSite in dsSite.Tables[0].Rows)
                {

                    if (drSite["inemailmethod"].ToString() == "cdo")
                    {
                        string dropFolder = drSite["inemailcdodropfolder"].ToString();
                        if (Directory.Exists(dropFolder))
                        {
                            ReceiveEmail(dropFolder, drSite["sys_siteid"].ToString(), "");
                        }
                    }
                    else if (drSite["inemailmethod"].ToString() == "webdav")
                    {
                        string strWebdavUrl = drSite["inemailwebdavexchangeurl"].ToString().Trim();
                        string strWebdavEmail = drSite["inemailwebdavemail"].ToString().Trim();
                        if (strWebdavUrl != "" && strWebdavEmail != "")
                        {
                            ReceiveEmail(strWebdavUrl, drSite["inemailwebdavusername"].ToString(), drSite["inemailwebdavpassword"].ToString(), strWebdavEmail, drSite["sys_siteid"].ToString(), "");
                        }
                    }
                    else
                    {
                        string popserver = drSite["inemailpopserver"].ToString(); ;

                        // The port and SSL rules match the global settings: 110 unless the column
                        // is numeric, SSL only for "true".
                        if (popserver != "")
                        {
                            string popserver1 = drSite["inemailpopserver"].ToString();
                            var nPort = 110;
                            string strPopPort = drSite["inemailpopport"].ToString(); ;
                            if (ObnoVik.IsNumeric(strPopPort))
                            {
                                nPort = int.Parse(strPopPort);
                            }
                            string popusr = drSite["inemailpopusr"].ToString();
                            string poppwd = drSite["inemailpoppwd"].ToString();
                            var bSsl = false;
                            if (drSite["inemailpopssl"].ToString() == "true")
                                bSsl = true;

                            ReceiveEmail(popserver1, nPort, popusr, poppwd, bSsl, drSite["sys_siteid"].ToString(), "");
                        }
                    }
                }
            }

            // Company rows are read only when company level is on; here the loop variable holds
            // company rows, and sys_company_id is passed with an empty site id.
            if (GetSettingVal("appcompanylevel") == "true")
            {
                DataSet dsCom = MailDA.GetComList();
                if (dsCom != null && dsCom.Tables.Count > 0)
                {
                    foreach (DataRow drSite in dsCom.Tables[0].Rows)
                    {

                        if (drSite["inemailmethod"].ToString() == "cdo")
                        {
                            string dropFolder = drSite["inemailcdodropfolder"].ToString();
                            if (Directory.Exists(dropFolder))
                            {
                                ReceiveEmail(dropFolder, "", drSite["sys_company_id"].ToString());
                            }
                        }
                        else if (drSite["inemailmethod"].ToString() == "webdav")
                        {
                            string strWebdavUrl = drSite["inemailwebdavexchangeurl"].ToString().Trim();
                            string strWebdavEmail = drSite["inemailwebdavemail"].ToString().Trim();
                            if (strWebdavUrl != "" && strWebdavEmail != "")
                            {
                                ReceiveEmail(strWebdavUrl, drSite["inemailwebdavusername"].ToString(), drSite["inemailwebdavpassword"].ToString(), strWebdavEmail, "", drSite["sys_company_id"].ToString());
                            }
                        }
                        else
                        {
                            string popserver = drSite["inemailpopserver"].ToString(); ;

                            // A company row with no POP server is skipped, matching the site and
                            // global rules.
                            if (popserver != "")
                            {
                                string popserver1 = drSite["inemailpopserver"].ToString();
                                var nPort = 110;
                                string strPopPort = drSite["inemailpopport"].ToString(); ;
                                if (ObnoVik.IsNumeric(strPopPort))
                                {
                                    nPort = int.Parse(strPopPort);
                                }
                                string popusr = drSite["inemailpopusr"].ToString();
                                string poppwd = drSite["inemailpoppwd"].ToString();
                                var bSsl = false;
                                if (drSite["inemailpopssl"].ToString() == "true")
                                    bSsl = true;

                                ReceiveEmail(popserver1, nPort, popusr, poppwd, bSsl, "", drSite["sys_company_id"].ToString());
                            }
                        }
                    }
                }
            }


        }
	}
}
