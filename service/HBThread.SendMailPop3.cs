/*
 * Moves mail between a queue kept by MailDA and outside mail servers for the background thread.
 * The two SendMail overloads send one queued mail, identified by strId, either through a WebDAV
 * session or through a CDO message. ReceiveEmail downloads a POP3 mailbox into the incoming-mail
 * tables. Both senders follow the same bookkeeping: a sent mail is removed with DelMail and its
 * attachments cleared, a failure is written back with UpdMail, and every problem is logged through
 * ObnoVik.LogInfo. The WebDAV sender turns inline image URLs into cid: references and attaches the
 * files, while the receiver does the reverse by saving cid: parts to disk and pointing the HTML at
 * them.
 */
using System;
using System.ServiceProcess;
using System.Collections;
using System.Configuration;
using System.Configuration.Install;
using System.Data;
using System.IO;



namespace HBBackground
{
    /// <summary>
    /// This thread was created to write the sample Windows Service.
    /// </summary>
    public partial class HBThread
    {
        /// <summary>
        /// Exchange Server 2003 WebDav and Microsoft Exchange Server 2007 WebDav
        /// </summary>
        /// <param name="strId"></param>
        /// <param name="strServerURL"></param>
        /// <param name="strUser"></param>
        /// <param name="strPass"></param>
        /// <param name="strFromMail"></param>
        /// <param name="strTo"></param>
        /// <param name="strSubject"></param>
        /// <param name="strBody"></param>
        /// <returns></returns>
        private bool SendMail(string strId, string strServerURL, string strUser, string strPass, string strFromMail, 
            string strTo, string strSubject, string strBody)
        {
            // The credential is given to the session, and every request made later through
            // mDAVResource uses it.
            System.Net.NetworkCredential mDAVUser = new System.Net.NetworkCredential(strUser, strPass);

            // Connects to the Exchange Server Sent Items folder.
            Independentsoft.Webdav.Exchange.WebdavSession mDAV = new Independentsoft.Webdav.Exchange.WebdavSession(mDAVUser);

            // Makes sure there is exactly one slash between the server URL and the mailbox name,
            // so a base ending in "exchange" becomes "exchange/" before the from address is
            // appended.
            if (!strServerURL.EndsWith("/"))
            {
                strServerURL += "/";
            }
            // The mailbox URL is the server URL followed by the sender address, so the message
            // item is created in the sender's own mailbox.
            mDAV.UserMailbox = strServerURL + strFromMail;

            // CreateItem, SetProperty, Move and SendMessage below all go through this resource,
            // which shares the session and mailbox set above.
            Independentsoft.Webdav.Exchange.Resource mDAVResource = new Independentsoft.Webdav.Exchange.Resource(mDAV);


            // Declared outside the try so that later steps can use it; if construction fails, the
            // method returns before any of them run.
            Independentsoft.Webdav.Exchange.ContentClass.Message mDAVMessage = null;
            try
            {
                mDAVMessage = new Independentsoft.Webdav.Exchange.ContentClass.Message();
            }
            catch (Exception ex)
            {
                // A construction failure is logged, and the exception text is stored on the queued
                // mail through UpdMail so that the record shows why it was not sent.
                ObnoVik.LogInfo(ObnoVik.LogType.Error
                    , "Background Process"
                    , "Failed to construct WebDAV Message object. Mail Id is: " + strId + ". Detail:" + ex.Message
                    , DateTime.Now);

                // If UpdMail itself fails, that failure is only logged; the method returns false
                // either way.
                if (!MailDA.UpdMail(strId, ex.Message))
                {
                    ObnoVik.LogInfo(ObnoVik.LogType.Error
                        , "Background Process"
                        , "Failed to update mails status. Mail Id is: " + strId
                        , DateTime.Now);
                }

                // The mail stays in the queue, because DelMail is reached only after a successful
                // send.
                return false;
            }

            // Set from the CreateItem response; later used as the base address for attachment
            // properties and as the source of the move.
            string strResHref = null;

            // Check if Exchange Server support SMTP transport.
            // Exchange Server SMTP Transport.
            bool bSMTPTransport = false;

            // ---------------------------- Handle Inner Image Begin --------------------------
            string strAppName = GetLSDAppName();

            // Function - Check if is PriteTix project process.
            string strMailInlineImageFolderPath = "/";
            // An empty app name gives "/" + data folder + "/MailInlineImage/"; otherwise the app
            // name becomes the first path segment, matching the URLs that ReceiveEmail writes into
            // stored bodies.
            if (strAppName != "")
            {
                strMailInlineImageFolderPath = strMailInlineImageFolderPath + strAppName + "/";
            }
            // Plus folder
            strMailInlineImageFolderPath = strMailInlineImageFolderPath + DataCommon.DataFolderName + "/MailInlineImage/";
            // Maps each content id (the last segment of an inline image URL) to the image's
            // physical file; a repeated segment reuses the same key, so that file is attached only
            // once.
            Hashtable htImgList = new Hashtable();
            // Finds the first image URL under the inline-image folder. Each pass rewrites the URL
            // it finds, so the next search moves on to the next URL that has not yet been
            // converted.
            int nInlineImagePos = strBody.IndexOf(strMailInlineImageFolderPath);
            while (nInlineImagePos != -1) // Not found
            {
                // The URL is taken to be everything from the folder prefix up to the next double
                // quote, which expects the path to sit inside a quoted src attribute.
                string strPart2 = strBody.Substring(nInlineImagePos);
                int nPart = strPart2.IndexOf("\"");
                // Without a closing quote the URL cannot be delimited, so scanning stops and any
                // remaining paths are left unchanged.
                if (nPart == -1)
                {
                    break;
                }
                string strImgPath = strPart2.Substring(0, nPart);
                // Resolved from the whole relative URL before the checks below.
                string strImgPhysicalPath = GetInlineImgPhysicalPath(strImgPath);

                // Last folder is the Mail Id.
                if (strImgPath.EndsWith("/")) // Path end by "/"
                {
                    // A URL ending in "/" has no file segment to use as a content id, so scanning
                    // stops here.
                    break;
                }
                int nLastPart = strImgPath.LastIndexOf("/");
                if (nLastPart == -1) // This is impossible.
                {
                    break;
                }
                // For example, "/app/Data/MailInlineImage/a/b/pic.gif" gives the content id
                // "pic.gif", and its src becomes "cid:pic.gif".
                string strMailId = strImgPath.Substring(nLastPart + 1);

                // Modify img tag related path
                strBody = strBody.Replace(strImgPath, "cid:" + strMailId);

                // The physical path is keyed by the content id; the same key is later used as the
                // attachment name when the properties are set.
                htImgList[strMailId] = strImgPhysicalPath;

                // Any inline image switches sending to the create, set properties and move path
                // below, because those properties are set on the stored item through its href.
                bSMTPTransport = true;

                // Searches the rewritten body again from the start; converted URLs now begin with
                // "cid:" and no longer match the folder prefix.
                nInlineImagePos = strBody.IndexOf(strMailInlineImageFolderPath);
            }

            // Assigning the message properties is guarded on its own, and a failure here is
            // recorded on the queued mail in the same way as a construction failure.
            try
            {
                // Set subject
                mDAVMessage.Subject = strSubject;

                // Set body
                mDAVMessage.HtmlBody = strBody;

                // Set receipt address
                mDAVMessage.To = strTo;
            }
            catch (Exception ex)
            {
                ObnoVik.LogInfo(ObnoVik.LogType.Error
                    , "Background Process"
                    , "Failed to construct WebDAV object. Mail Id is: " + strId + ". Detail:" + ex.Message
                    , DateTime.Now);

                if (!MailDA.UpdMail(strId, ex.Message))
                {
                    ObnoVik.LogInfo(ObnoVik.LogType.Error
                        , "Background Process"
                        , "Failed to update mails status. Mail Id is: " + strId
                        , DateTime.Now);
                }

                // Returns before anything is created on the server.
                return false;
            }

            // Plus InlineImg file.
            foreach (string strKey in htImgList.Keys)
            {
                // Inline images are attached by their physical path, before the attachments stored
                // for the mail.
                mDAVMessage.AddAttachment(htImgList[strKey].ToString());
            }

            // Query mail attachment
            System.Data.DataSet dsAttach = MailDA.GetMailAttach(strId);

            // A null result, a data set with no tables, or an empty first table all mean the mail
            // has no stored attachments.
            if (dsAttach != null && dsAttach.Tables.Count > 0 && dsAttach.Tables[0].Rows.Count > 0)
            {
                foreach (DataRow drAtt in dsAttach.Tables[0].Rows)
                {
                    // The column holds the file path that is passed straight to AddAttachment.
                    string strLSFullName = drAtt["sys_mail_attach_filename"].ToString();

                    // Add attachment info to mail
                    try
                    {
                        // An attachment that cannot be added is logged and skipped, and the mail
                        // is still sent without it.
                        mDAVMessage.AddAttachment(strLSFullName);
                    }
                    catch (Exception ex)
                    {
                        ObnoVik.LogInfo(ObnoVik.LogType.Error
                            , "Background Process"
                            , "Failed to add attachments. FileName is: '" + strLSFullName 
                            + "', Id:" + strId + ". Detail:" + ex.Message
                            , DateTime.Now);
                    }
                }
            }


            // Save the message on Exchange Sent Items folder.
            Independentsoft.Webdav.Exchange.MultiStatus mDAVResult = null;
            try
            {
                // Stores the message as an item in the mailbox. The response carries the href that
                // is needed for the attachment properties and for the move.
                mDAVResult = mDAVResource.CreateItem(mDAVMessage);
            }
            catch (Exception ex)
            {
                // A failure here aborts the send and records the error on the queued mail.
                ObnoVik.LogInfo(ObnoVik.LogType.Error
                    , "Background Process"
                    , "Failed to save WebDAV message. Mail Id is: " + strId + ". Detail:" + ex.Message
                    , DateTime.Now);

                if (!MailDA.UpdMail(strId, ex.Message))
                {
                    ObnoVik.LogInfo(ObnoVik.LogType.Error
                        , "Background Process"
                        , "Failed to update mails status. Mail Id is: " + strId
                        , DateTime.Now);
                }

                return false;
            }
            // Only the first response entry is read; its href names the stored item.
            strResHref = mDAVResult.Response[0].HRef;

            // Runs only when inline images were found. Each attachment is addressed as the item
            // href + "/" + content id.
            if (bSMTPTransport) // Exchange Server support SMTP transport.
            {
                // Define the attachment type.
                // Microsoft Exchange Server 2007 WebDAV client does not support automatically detecting attachment types
                foreach (string strKey in htImgList.Keys)
                {
                    // A key that ends in "." or has no dot has no extension; the loop then stops,
                    // which leaves this image and every later one without the two properties.
                    if (strKey.EndsWith("."))
                    {
                        break;
                    }
                    int nLastPart = strKey.LastIndexOf(".");
                    if (nLastPart == -1) // Impossible.
                    {
                        break;
                    }
                    string strType = "";

                    // The extension is compared in lower case, so "PIC.JPG" maps to image/jpeg.
                    string strExtension = strKey.Substring(nLastPart + 1).ToLower();
                    switch (strExtension)
                    {
                        case "gif":
                            strType = "image/gif";
                            break;
                        case "jpg":
                        case "jpeg":
                            strType = "image/jpeg";
                            break;
                        case "bmp":
                            strType = "image/bmp";
                            break;
                        case "png":
                            strType = "image/png";
                            break;
                        case "tif":
                        case "tiff":
                            strType = "image/tiff";
                            break;
                        default: // Impossible(other file type)
                            break;
                    }

                    // An extension outside the list also stops the whole loop rather than skipping
                    // just this key.
                    if (strType == "") // Impossible
                    {
                        break;
                    }

                    try
                    {
                        // Sets two properties in the proptag namespace shown on the attachment
                        // sub-item: the first to the key, which matches the cid: reference now in
                        // the body, and the second to the MIME type chosen above.
                        mDAVResource.SetProperty(strResHref + "/" + strKey, "x3712001f", "http://schemas.microsoft.com/mapi/proptag/", strKey);
                        mDAVResource.SetProperty(strResHref + "/" + strKey, "x370e001f", "http://schemas.microsoft.com/mapi/proptag/", strType);
                    }
                    catch (Exception ex)
                    {
                        // A property failure aborts the send and records the error; the item
                        // created above is not removed here.
                        ObnoVik.LogInfo(ObnoVik.LogType.Error
                            , "Background Process"
                            , "Failed to set WebDAV attachment properties. Mail Id is: " + strId + ". Detail:" + ex.Message
                            , DateTime.Now);

                        if (!MailDA.UpdMail(strId, ex.Message))
                        {
                            ObnoVik.LogInfo(ObnoVik.LogType.Error
                                , "Background Process"
                                , "Failed to update mails status. Mail Id is: " + strId
                                , DateTime.Now);
                        }

                        return false;
                    }
                }
            }
            // ---------------------------- Handle Inner Image End --------------------------

            string strErrDetail = "";
            bool bSend = false;
            try
            {
                // With inline images, the stored item is moved to the mailbox's submission
                // location so that the prepared item is the one sent; otherwise the message object
                // is sent directly.
                if (bSMTPTransport && strResHref != null)
                {
                    // Uses the WebDavResource Move method to transport the message from Sent Items to Exchange transport.
                    mDAVResource.Move(strResHref, mDAVResource.Mailbox.MailSubmission);
                }
                else
                {
                    // Uses the WebDavResource SendMessage method to send the created message.
                    mDAVResource.SendMessage(mDAVMessage);
                }

                // A sent mail is removed from the queue. If removal fails, the method returns
                // false without calling UpdMail.
                if (!MailDA.DelMail(strId))
                {
                    ObnoVik.LogInfo(ObnoVik.LogType.Error
                        , "Background Process"
                        , "Failed to delete mails sent out sucessfully. Mail Id is: " + strId
                        , DateTime.Now);

                    return false;
                }
                else
                {
                    // Called only after the queue row has been deleted.
                    MailDA.ClearMailAttachment(strId);
                }
                // Set last, so an exception from Move, SendMessage, DelMail or ClearMailAttachment
                // leaves it false.
                bSend = true;
            }
            catch (Exception ex)
            {
                strErrDetail = ex.Message;
                ObnoVik.LogInfo(ObnoVik.LogType.Error
                        , "Background Process"
                        , "Exception. Failed to send out mail, Id:" + strId + ". Detail:" + ex.Message
                        , DateTime.Now);
            }

            // Any send failure arrives here, and the exception message is stored on the queued
            // mail.
            if (!bSend)
            {
                if (!MailDA.UpdMail(strId, strErrDetail))
                {
                    ObnoVik.LogInfo(ObnoVik.LogType.Error
                        , "Background Process"
                        , "Failed to update mails status. Mail Id is: " + strId
                        , DateTime.Now);
                }
            }

            // True only when the mail was handed over and removed from the queue.
            return bSend;
        }

        /// <summary>
        /// Sends a queued mail through a CDO message with the same queue bookkeeping as the WebDAV
        /// overload; no inline image rewriting is done, so the body goes out exactly as given.
        /// </summary>
        private bool SendMail(string strId, string strFromMail, string strTo, string strSubject, string strBody)
        {
            // Define the CDO object.
            CDO.Message objMsg = null;
            // Setting up CDO and assigning the properties share one try, so any failure records
            // the error on the mail and returns false before attachments are read.
            try
            {
                objMsg = new CDO.Message();
                CDO.IConfiguration iConfg;
                ADODB.Fields _oFields;
                ADODB.Field oField;

                // The configuration fields belong to this message object, so the change below
                // affects only this send.
                iConfg = objMsg.Configuration;
                _oFields = iConfg.Fields;

                oField = _oFields["http://schemas.microsoft.com/cdo/configuration/sendusing"];

                oField = _oFields["http://schemas.microsoft.com/cdo/configuration/sendusing"];

                // The send-using field is set to 1, and Update commits the change before the
                // message properties are assigned.
                oField.Value = 1;
                _oFields.Update();

                //set the message properties

                objMsg.HTMLBody = strBody;
                objMsg.Subject = strSubject;
                objMsg.From = strFromMail;
                objMsg.To = strTo;
            }
            catch (Exception ex)
            {
                ObnoVik.LogInfo(ObnoVik.LogType.Error
                    , "Background Process"
                    , "Failed to construct CDO object. Mail Id is: " + strId + ". Detail:" + ex.Message
                    , DateTime.Now);

                if (!MailDA.UpdMail(strId, ex.Message))
                {
                    ObnoVik.LogInfo(ObnoVik.LogType.Error
                        , "Background Process"
                        , "Failed to update mails status. Mail Id is: " + strId
                        , DateTime.Now);
                }

                return false;
            }

            // Query mail attachment
            System.Data.DataSet dsAttach = MailDA.GetMailAttach(strId);

            // A null result, no tables or an empty first table mean there is nothing to attach.
            if (dsAttach != null && dsAttach.Tables.Count > 0 && dsAttach.Tables[0].Rows.Count > 0)
            {
                foreach (DataRow drAtt in dsAttach.Tables[0].Rows)
                {
                    string strLSFullName = drAtt["sys_mail_attach_filename"].ToString();

                    // Add attachment info to mail
                    try
                    {
                        // Each stored path is attached with empty user name and password
                        // arguments; a failure is logged and that file is skipped.
                        objMsg.AddAttachment(strLSFullName, "", "");
                    }
                    catch (Exception ex)
                    {
                        ObnoVik.LogInfo(ObnoVik.LogType.Error
                            , "Background Process"
                            , "Failed to add attachments. FileName is: '" + strLSFullName 
                            + "', Id:" + strId + ". Detail:" + ex.Message
                            , DateTime.Now);
                    }
                }
            }

            string strErrDetail = "";
            bool bSend = false;
            try
            {
                // Send the mail.
                objMsg.Send();

                // The mail leaves the queue only after Send returns; if DelMail fails, the method
                // returns false without writing an error to the mail.
                if (!MailDA.DelMail(strId))
                {
                    ObnoVik.LogInfo(ObnoVik.LogType.Error
                        , "Background Process"
                        , "Failed to delete mails sent out sucessfully. Mail Id is: " + strId
                        , DateTime.Now);

                    return false;
                }
                else
                {
                    // Called only once the queue row is gone.
                    MailDA.ClearMailAttachment(strId);
                }
                // Stays false if Send, DelMail or ClearMailAttachment throws.
                bSend = true;
            }
            catch (Exception ex)
            {
                strErrDetail = ex.Message;
                ObnoVik.LogInfo(ObnoVik.LogType.Error
                        , "Background Process"
                        , "Exception. Failed to send out mail, Id:" + strId + ". Detail:" + ex.Message
                        , DateTime.Now);
            }

            // Stores the exception text on the queued mail so it shows why the send failed.
            if (!bSend)
            {
                if (!MailDA.UpdMail(strId, strErrDetail))
                {
                    ObnoVik.LogInfo(ObnoVik.LogType.Error
                        , "Background Process"
                        , "Failed to update mails status. Mail Id is: " + strId
                        , DateTime.Now);
                }
            }

            return bSend;
        }

        /// <summary>
        /// Returns the last component of an attachment file name, without any folder part.
        /// </summary>
        /// <param name="strFileName"></param>
        /// <returns></returns>
        private static string GetAttachmentLeafName(string strFileName)
        {
            // A null name is returned unchanged.
            if (strFileName == null)
            {
                return strFileName;
            }
            // Splits on either kind of slash, so "a\\b/c.txt" gives "c.txt"; a name that ends in a
            // separator gives "".
            int nPos = strFileName.LastIndexOfAny(new char[] { '\\', '/' });
            string strLeaf = nPos == -1 ? strFileName : strFileName.Substring(nPos + 1);
            // "." and ".." become "", so the leaf cannot point at the current or parent folder
            // when it is appended to a directory path.
            if (strLeaf == "." || strLeaf == "..")
            {
                strLeaf = "";
            }
            return strLeaf;
        }

        /// <summary>
        /// Check if incoming mail subject matched OOF message .
        /// </summary>
        /// <param name="strSubject"></param>
        /// <returns></returns>
        private bool IsEmailOOF(string strSubject)
        {
            // A null subject never counts as an out-of-office reply.
            if (strSubject == null)
            {
                return false;
            }
            // The patterns are loaded from the database on every call, which means once for each
            // downloaded message.
            DataTable dtOOFMag = MailDA.GetOOFMessage();

            // With no patterns defined, no subject matches.
            if (dtOOFMag == null || dtOOFMag.Rows.Count <= 0)
            {
                return false;
            }

            foreach (DataRow dr in dtOOFMag.Rows)
            {
                // Is Case Sensitive.
                if (dr["sys_casesensitive"].ToString() == "1") // Case Sensitive.
                {
                    if (strSubject.Contains(dr["sys_oofmsg_text"].ToString()))
                    {
                        return true;
                    }
                }
                else // Not Case Sensitive.
                {
                    if (strSubject.ToLower().Contains(dr["sys_oofmsg_text"].ToString().ToLower()))
                    {
                        return true;
                    }
                }
            }

            // Reached only when no row's text occurs in the subject.
            return false;
        }

        /// <summary>
        /// Receive email
        /// </summary>
        /// <returns></returns>
        private bool ReceiveEmail(string strServer, int nPort, string strUser, string strPass
            , bool bSSL, string strSiteId, string strCompanyId)
        {
            // A new client is created for each call; the session ends with the Disconnect at the
            // end of the method.
            OpenPOP.POP3.POPClient mePop = new OpenPOP.POP3.POPClient();
            
            mePop.Disconnect();
            try
            {
                // Each connection failure is logged with its own message, and the method returns
                // false before authenticating.
                mePop.Connect(strServer, nPort, bSSL);
            }
            catch (OpenPOP.POP3.PopServerNotFoundException)
            {
                ObnoVik.LogInfo(ObnoVik.LogType.Error, "Background Process", "Pop3 Server was not found.", DateTime.Now);
                return false;
            }
            catch (OpenPOP.POP3.PopServerNotAvailableException)
            {
                ObnoVik.LogInfo(ObnoVik.LogType.Error, "Background Process", "Pop3 Server was not available.", DateTime.Now);
                return false;
            }
            catch (Exception)
            {
                ObnoVik.LogInfo(ObnoVik.LogType.Error, "Background Process", "Pop3 Server Connect Exception.", DateTime.Now);
                return false;
            }

            try
            {
                // Each authentication failure logs a message, disconnects and returns false.
                mePop.Authenticate(strUser, strPass);
            }
            catch (OpenPOP.POP3.InvalidLoginException)
            {
                ObnoVik.LogInfo(ObnoVik.LogType.Error, "Background Process", "Wrong User.", DateTime.Now);
                mePop.Disconnect();
                return false;
            }
            catch (OpenPOP.POP3.PopServerLockException)
            {
                ObnoVik.LogInfo(ObnoVik.LogType.Error, "Background Process",  "Mailbox is locked.", DateTime.Now);
                mePop.Disconnect();
                return false;
            }
            catch (OpenPOP.POP3.InvalidPasswordException)
            {
                ObnoVik.LogInfo(ObnoVik.LogType.Error, "Background Process", "Wrong password.", DateTime.Now);
                mePop.Disconnect();
                return false;
            }
            catch (Exception)
            {
                ObnoVik.LogInfo(ObnoVik.LogType.Error, "Background Process",  "Pop3 Server Authenticate Exception.", DateTime.Now);
                mePop.Disconnect();
                return false;
            }

            // The count bounds the loop below; with no messages, nothing else is read from the
            // database.
            int nMsgCount = mePop.GetMessageCount();

            string strMaxInHisId = "";
            // The highest history id is fetched once and passed to each duplicate check in the
            // loop.
            if (nMsgCount > 0)
            {
                strMaxInHisId = MailDA.GetMaxMailInHisId();
            }
 
            // Download and save attachment list
            // Save the main attach.
            for (int i = nMsgCount; i >= 1; i--)
            {
                // Messages are read from the highest number down to 1. DeleteMessage marks a
                // number, and the deletions take effect when the session ends. A null message is
                // skipped and stays on the server.
                OpenPOP.MIMEParser.Message MsgItem = mePop.GetMessage(i, false);

                if (MsgItem != null)
                {
                    // The subject is cleaned before the out-of-office check, so patterns are
                    // matched against the cleaned text.
                    string strSubject = ObnoVik.RemoveTroublesomeCharacters(MsgItem.Subject);

                    // Move email OOF into the delete show. 
                    if (IsEmailOOF(strSubject))
                    {
                        // Matching auto-replies are deleted from the server without being stored.
                        mePop.DeleteMessage(i);
                        continue;
                    }

                    // ------------------ MailInHis ( Backup table of MailInIncoming Mails)-----------------------
                    string strResGuid = MsgItem.MessageID;
                    // Falls back to the current time when the Date header cannot be parsed, and
                    // that time is used for the duplicate check and the insert.
                    DateTime dtReceivingTime = DateTime.Now;
                    try
                    {
                        dtReceivingTime = DateTime.Parse(MsgItem.Date);
                    }
                    catch
                    {
                    }

                    // Check if the mail exists in MailInHis
                    if (MailDA.CheckExistMailIn(strResGuid, strServer, dtReceivingTime, strMaxInHisId))
                    {
                        // A message already recorded (checked by message id, server, time and the
                        // history id bound) is deleted from the server and not stored again.
                        mePop.DeleteMessage(i);
                        continue;
                    }

                    // Both flags are stored as the strings "true" and "false".
                    string strHasAtt = "false";
                    if (MsgItem.AttachmentCount > 0)
                    {
                        strHasAtt = "true";
                    }

                    string strIsBodyHtml = "false";
                    if (MsgItem.HTML)
                    {
                        strIsBodyHtml = "true";
                    }

                    //PartCount == 0 && HTML = true --> No attachement, Attchments == null
                    //PartCount == 2 && HTML = true --> 1 attachment, Attachments.Count = 1
                    //PartCount == 3 && HTML = true --> 2 attachments, Attachments.Count = 2
                    //PartCount == 0 && HTML = false --> No attachement, Attchments == null
                    //PartCount == 1 && HTML = false --> 1 attachment, Attachments.Count = 1
                    //PartCount == 3 && HTML = false --> 2 attachments, Attachments.Count = 2

                    string strBody = "";
                    string strOrgMsg = "";
                    // Fills MessageBody from the raw body before the parts are inspected.
                    MsgItem.GetMessageBody(MsgItem.RawMessageBody);
                    if (strIsBodyHtml == "true")
                    {
                        // strOrgMsg keeps the last part for the MIME re-parse below.
                        if (MsgItem.MessageBody.Count > 0)
                        {
                            // Reserve original message body.
                            strOrgMsg = MsgItem.MessageBody[MsgItem.MessageBody.Count - 1].ToString();

                            // Format mail body richtext.
                            bool bXML = false;
                            int nBodyCnt = MsgItem.MessageBody.Count;
                            // With a single part, the text "Content-Disposition: inline;" marks it
                            // for re-parsing and keeps it as HTML; without that text the part is
                            // stored as plain text.
                            if (nBodyCnt == 1)
                            {
                                strBody = MsgItem.MessageBody[0].ToString();
                                if (strBody.IndexOf("Content-Disposition: inline;") != -1)
                                {
                                    strIsBodyHtml = "true";
                                    bXML = true;
                                }
                                else
                                {
                                    strIsBodyHtml = "false";
                                }
                            }
                            else
                            {
                                // With several parts, the second part is used if it starts with
                                // "<" after trimming; otherwise the first part is used and stored
                                // as plain text.
                                strBody = MsgItem.MessageBody[1].ToString();
                                if (strBody.Trim().ToLower().StartsWith(@"<"))
                                {
                                    strIsBodyHtml = "true";
                                }
                                else
                                {
                                    strIsBodyHtml = "false";
                                    strBody = MsgItem.MessageBody[0].ToString();
                                }
                            }

                            // Walks the re-parsed body parts. The first part starting with "<html"
                            // is used; if none does, the last part starting with "<" is used, and
                            // if no part starts with "<" the body becomes "". Parts that throw are
                            // skipped.
                            if (bXML)
                            {
                                MIME.MimeMessage newBody = new MIME.MimeMessage();
                                newBody.LoadBody(strOrgMsg);
                                ArrayList aBodyPartList = new ArrayList();
                                newBody.GetBodyPartList(aBodyPartList);
                                string strTmpNewBody = "";
                                bool bFindHTML = false;
                                for (int o = 0; o < aBodyPartList.Count; o++)
                                {
                                    try
                                    {
                                        MIME.MimeBody tmpbody = (MIME.MimeBody)aBodyPartList[o];
                                        strBody = tmpbody.GetText();
                                        if (strBody.Trim().ToLower().StartsWith(@"<"))
                                        {
                                            strTmpNewBody = strBody;
                                        }
                                        if (strBody.Trim().ToLower().StartsWith(@"<html"))
                                        {
                                            bFindHTML = true;
                                            break;
                                        }
                                    }
                                    catch
                                    { }
                                }
                                if (!bFindHTML)
                                {
                                    strBody = strTmpNewBody;
                                }
                            }
                        }
                    }
                    else
                    {
                        // Non-HTML messages store the raw body; a trailing "=\r\n." (four
                        // characters) is cut off.
                        strBody = MsgItem.RawMessageBody;
                        if (strBody.EndsWith("=\r\n."))
                            strBody = strBody.Substring(0, strBody.Length - 4);

                    }

                    // Add the project name for the attachment.
                    string strAppName = GetLSDAppName();

                    // Save inline image file and change html code.
                    // PartCount == 0 && HTML = true --> No attachement, Attchments == null
                    // Have inline images, may have other attachements(than inline images).
                    if (strIsBodyHtml == "true" && MsgItem.Attachments.Count > 0)
                    {
                        // One timestamp is shared by all inline images of this message, so its
                        // Ticks name a single folder for them.
                        DateTime now = DateTime.Now;
                        string strYMD = now.Ticks.ToString();
                        foreach (OpenPOP.MIMEParser.Attachment strAttachment in MsgItem.Attachments)
                        {
                            // Only attachments with a non-empty content id are handled as inline
                            // images here; all attachments, these included, are saved again below
                            // once the insert succeeds.
                            if (strAttachment.ContentID != null && strAttachment.ContentID.ToString() != "")
                            {
                                string strContendId = strAttachment.ContentID.ToString();
                                string fullPath = "";
                                string strFileName = MsgItem.GetAttachmentFileName(strAttachment);
                                // In Exchange 2007 at once fails AND the attachment will have file name
                                // "605005663@17047012005-01-20T0937_1.GIF".
                                // So need to Remove exceed characters
                                int nExceedCharPos = strFileName.IndexOf("@");
                                // Cuts the name at the first "@", so "logo.gif@part1" becomes
                                // "logo.gif".
                                if (nExceedCharPos != -1)
                                {
                                    strFileName = strFileName.Substring(0, nExceedCharPos);
                                }

                                // Drops any folder part so the name stays inside the target
                                // folder.
                                strFileName = GetAttachmentLeafName(strFileName);

                                // Avoid duplicate with normal file
                                strFileName = DateTime.Now.Ticks.ToString() + strFileName;

                                // Real would to replace img path.
                                string strSrc = "cid:" + strContendId;

                                // The URL form of the save location is "/" [app name "/"] data
                                // folder "/MailInlineImage/" year+month "/" day "/" ticks "/"
                                // file. Year and month are joined without padding or separator,
                                // and this is the prefix that the WebDAV SendMail looks for.
                                string strNewSrc = "/";
                                if (strAppName != "")
                                {
                                    strNewSrc = strNewSrc + strAppName + "/";
                                }
                                // Plus folder
                                strNewSrc = strNewSrc + DataCommon.DataFolderName + "/MailInlineImage/" 
                                    + now.Year.ToString() + now.Month + "/" + now.Day + "/" + strYMD + "/" 
                                    + strFileName;

                                try
                                {
                                    // The physical folder mirrors the URL, using backslashes,
                                    // under strAppRoot and DataFolder.
                                    fullPath = strAppRoot + DataCommon.DataFolder + "MailInlineImage\\"
                                        + now.Year.ToString() + now.Month + "\\" + now.Day + "\\" + strYMD;
                                }
                                catch (Exception ex)
                                {
                                    string strErrDetail = ex.Message;
                                    continue; 
                                }

                                // Each creation failure is logged with a message for its exception
                                // type, and the image is skipped, leaving its cid: reference in
                                // the body.
                                if (!Directory.Exists(fullPath))
                                {
                                    try
                                    {
                                        DirectoryInfo di = Directory.CreateDirectory(fullPath);
                                    }
                                    catch (UnauthorizedAccessException eUnAuthAccess)
                                    {
                                        ObnoVik.LogInfo(ObnoVik.LogType.Error, 
                                            "Background Process"
                                          , "The caller does not have the required permission. Detail:" + eUnAuthAccess.Message
                                          , DateTime.Now);
                                        continue;
                                    }
                                    catch (ArgumentNullException eArgNull)
                                    {
                                        ObnoVik.LogInfo(ObnoVik.LogType.Error, "Background Process"
                                          , "path is nullNothingnullptra null reference. Detail:" + eArgNull.Message
                                          , DateTime.Now);
                                        continue;
                                    }
                                    catch (PathTooLongException ePathLong)
                                    {
                                        ObnoVik.LogInfo(ObnoVik.LogType.Error, "Background Process"
                                          , "The specified path, file name, or both exceed the system-defined maximum length. Detail:" 
                                          + ePathLong.Message
                                          , DateTime.Now);
                                        continue;
                                    }
                                    catch (ArgumentException eArg)
                                    {
                                        ObnoVik.LogInfo(ObnoVik.LogType.Error, "Background Process"
                                          , "ArgumentException. Detail:" + eArg.Message
                                          , DateTime.Now);
                                        continue;
                                    }
                                    catch (DirectoryNotFoundException eDirNotFound)
                                    {
                                        ObnoVik.LogInfo(ObnoVik.LogType.Error, "Background Process"
                                          , "The specified path is invalid. Detail:" + eDirNotFound.Message
                                          , DateTime.Now);
                                        continue;
                                    }
                                    catch (NotSupportedException eNotSpt)
                                    {
                                        ObnoVik.LogInfo(ObnoVik.LogType.Error, "Background Process"
                                          ,  "path contains a colon character (:) that is not part of a drive label (\"C:\\\"). Detail:" + eNotSpt.Message
                                          , DateTime.Now);
                                        continue;
                                    }
                                    catch (System.IO.IOException eIO)
                                    {
                                        ObnoVik.LogInfo(ObnoVik.LogType.Error, "Background Process"
                                          ,  "The directory specified by path is read-only. Detail:" + eIO.Message
                                          , DateTime.Now);
                                        continue;
                                    }
                                }

                                // Store inline image file.
                                try
                                {
                                    // The body is rewritten only after the save succeeds, so a
                                    // failed save leaves the original cid: src in place.
                                    MsgItem.SaveAttachment(strAttachment, fullPath + @"\" + strFileName);
                                    strBody = strBody.Replace(strSrc, strNewSrc);
                                }
                                catch (UnauthorizedAccessException eUnAuthAccess)
                                {
                                    ObnoVik.LogInfo(ObnoVik.LogType.Error, "Background Process"
                                      , "The caller does not have the required permission. Detail:" + eUnAuthAccess.Message
                                      , DateTime.Now);
                                }
                                catch (ArgumentNullException eArgNull)
                                {
                                    ObnoVik.LogInfo(ObnoVik.LogType.Error, "Background Process"
                                      , "path is nullNothingnullptra null reference. Detail:" + eArgNull.Message
                                      , DateTime.Now);
                                }
                                catch (PathTooLongException ePathLong)
                                {
                                    ObnoVik.LogInfo(ObnoVik.LogType.Error, "Background Process"
                                      , "The specified path, file name, or both exceed the system-defined maximum length. Detail:" 
                                      + ePathLong.Message
                                      , DateTime.Now);
                                }
                                catch (ArgumentException eArg)
                                {
                                    ObnoVik.LogInfo(ObnoVik.LogType.Error, "Background Process"
                                      , "ArgumentException. Detail:" + eArg.Message
                                      , DateTime.Now);
                                }
                                catch (DirectoryNotFoundException eDirNotFound)
                                {
                                    ObnoVik.LogInfo(ObnoVik.LogType.Error, "Background Process"
                                      , "The specified path is invalid. Detail:" + eDirNotFound.Message
                                      , DateTime.Now);
                                }
                                catch (NotSupportedException eNotSpt)
                                {
                                    ObnoVik.LogInfo(ObnoVik.LogType.Error, "Background Process"
                                      , "path contains a colon character (:) that is not part of a drive label (\"C:\\\"). Detail:" + eNotSpt.Message
                                      , DateTime.Now);
                                }
                                catch (System.IO.IOException eIO)
                                {
                                    ObnoVik.LogInfo(ObnoVik.LogType.Error, "Background Process"
                                      , "The directory specified by path is read-only. Detail:" + eIO.Message
                                      , DateTime.Now);
                                }
                            }
                        }
                    }

                    // The body is cleaned once, after all rewriting and before both inserts.
                    strBody = ObnoVik.RemoveTroublesomeCharacters(strBody);

                    bool bExec = false;
                    try
                    {
                        // If the insert throws, the message is skipped and left on the server,
                        // since DeleteMessage is not reached.
                        bExec = MailDA.InsIncomingMail(
                          MsgItem.MessageID,
                          MsgItem.FromEmail,
                          MsgItem.From,
                          strSubject,
                          strBody,
                          strHasAtt,
                          dtReceivingTime,
                          strIsBodyHtml,
                          MsgItem.ReplyTo, MsgItem.ReplyToEmail,
                          strServer,
                          strSiteId, strCompanyId);
                    }
                    catch (Exception ex)
                    {
                        ObnoVik.LogInfo(ObnoVik.LogType.Error
                                  , "Background Process"
                                  , "POP3 Failed to InsIncomingMail. Detail:" + ex.Message
                                  , DateTime.Now);
                        continue;
                    }

                    // Only a successful insert leads on to the history copy, the attachment saving
                    // and the deletion from the server; a false result leaves the message on the
                    // server.
                    if (bExec)
                    {
                        // MailInHis Table is the backup of MailIn table.
                        try
                        {
                            // The same values are written to the history table, which is what
                            // CheckExistMailIn consults on later downloads.
                            MailDA.InsIncomingMailHis(
                              MsgItem.MessageID,
                              MsgItem.FromEmail,
                              MsgItem.From,
                              strSubject,
                              strBody,
                              strHasAtt,
                              dtReceivingTime,
                              strIsBodyHtml,
                              MsgItem.ReplyTo, MsgItem.ReplyToEmail,
                              strServer,
                              strSiteId, strCompanyId);
                        }
                        catch (Exception ex)
                        {
                            ObnoVik.LogInfo(ObnoVik.LogType.Error
                                      , "Background Process"
                                      , "POP3 Failed to InsIncomingMailHis. Detail:" + ex.Message
                                      , DateTime.Now);
                            // A history failure skips the attachments and the deletion, even
                            // though the incoming row has already been written.
                            continue;
                        }

                        // Save attachment files.
                        if (MsgItem.Attachments.Count > 0)
                        {
                            // The attachment folder is named by the value GetMaxMailInId returns
                            // after the insert.
                            string strMId = MailDA.GetMaxMailInId();
                            string strAttDir = "";
                            try
                            {
                                // If building the path throws, strAttDir stays "", and
                                // CreateDirectory("") then raises an ArgumentException that is
                                // caught below and skips the message.
                                strAttDir = strAppRoot + DataCommon.DataFolder + "MailIn\\" + strMId;
                            }
                            catch (Exception exAppPath)
                            {
                                string strErrDetail = exAppPath.Message;
                            }
                            // Any folder creation failure skips the message, which stays on the
                            // server.
                            if (!Directory.Exists(strAttDir))
                            {
                                try
                                {
                                    DirectoryInfo di = Directory.CreateDirectory(strAttDir);
                                }
                                catch (UnauthorizedAccessException eUnAuthAccess)
                                {
                                    ObnoVik.LogInfo(ObnoVik.LogType.Error
                                      , "Background Process"
                                      , "The caller does not have the required permission. Detail:" + eUnAuthAccess.Message
                                      , DateTime.Now);
                                    continue;
                                }
                                catch (ArgumentNullException eArgNull)
                                {
                                    ObnoVik.LogInfo(ObnoVik.LogType.Error, "Background Process"
                                      , "path is nullNothingnullptra null reference. Detail:" + eArgNull.Message
                                      , DateTime.Now);
                                    continue;
                                }
                                catch (PathTooLongException ePathLong)
                                {
                                    ObnoVik.LogInfo(ObnoVik.LogType.Error, "Background Process"
                                      , "The specified path, file name, or both exceed the system-defined maximum length. Detail:" 
                                      + ePathLong.Message, DateTime.Now);
                                    continue;
                                }
                                catch (ArgumentException eArg)
                                {
                                    ObnoVik.LogInfo(ObnoVik.LogType.Error, "Background Process"
                                      , "ArgumentException. Detail:" + eArg.Message
                                      , DateTime.Now);
                                    continue;
                                }
                                catch (DirectoryNotFoundException eDirNotFound)
                                {
                                    ObnoVik.LogInfo(ObnoVik.LogType.Error, "Background Process"
                                      , "The specified path is invalid. Detail:" + eDirNotFound.Message
                                      , DateTime.Now);
                                    continue;
                                }
                                catch (NotSupportedException eNotSpt)
                                {
                                    ObnoVik.LogInfo(ObnoVik.LogType.Error, "Background Process"
                                      , "path contains a colon character (:) that is not part of a drive label (\"C:\\\"). Detail:" + eNotSpt.Message
                                      , DateTime.Now);
                                    continue;
                                }
                                catch (System.IO.IOException eIO)
                                {
                                    ObnoVik.LogInfo(ObnoVik.LogType.Error, "Background Process"
                                      , "The directory specified by path is read-only. Detail:" + eIO.Message
                                      , DateTime.Now);
                                    continue;
                                }
                            }

                            try
                            {
                                // Every attachment, including the inline images saved above, is
                                // written under its leaf name without the Ticks prefix.
                                foreach (OpenPOP.MIMEParser.Attachment strAttachment in MsgItem.Attachments)
                                {
                                    string strFileName = MsgItem.GetAttachmentFileName(strAttachment);
                                    // In Exchange 2007 at once fails AND the attachment will have file name
                                    // "605005663@17047012005-01-20T0937_1.GIF".
                                    // So need to Remove exceed characters
                                    int nExceedCharPos = strFileName.IndexOf("@");
                                    if (nExceedCharPos != -1)
                                    {
                                        strFileName = strFileName.Substring(0, nExceedCharPos);
                                    }
                                    strFileName = GetAttachmentLeafName(strFileName);
                                    MsgItem.SaveAttachment(strAttachment, strAttDir + @"\" + strFileName);
                                }
                            }
                            catch (UnauthorizedAccessException eUnAuthAccess)
                            {
                                // One failure stops the remaining attachments and skips the server
                                // deletion for this message.
                                ObnoVik.LogInfo(ObnoVik.LogType.Error, "Background Process"
                                  , "The caller does not have the required permission. Detail:" + eUnAuthAccess.Message
                                  , DateTime.Now);
                                continue;
                            }
                            catch (ArgumentNullException eArgNull)
                            {
                                ObnoVik.LogInfo(ObnoVik.LogType.Error, "Background Process"
                                  , "path is nullNothingnullptra null reference. Detail:" + eArgNull.Message
                                  , DateTime.Now);
                                continue;
                            }
                            catch (PathTooLongException ePathLong)
                            {
                                ObnoVik.LogInfo(ObnoVik.LogType.Error, "Background Process"
                                  , "The specified path, file name, or both exceed the system-defined maximum length. Detail:" 
                                  + ePathLong.Message
                                  , DateTime.Now);
                                continue;
                            }
                            catch (ArgumentException eArg)
                            {
                                ObnoVik.LogInfo(ObnoVik.LogType.Error, "Background Process"
                                  , "ArgumentException. Detail:" + eArg.Message
                                  , DateTime.Now);
                                continue;
                            }
                            catch (DirectoryNotFoundException eDirNotFound)
                            {
                                ObnoVik.LogInfo(ObnoVik.LogType.Error, "Background Process"
                                  , "The specified path is invalid. Detail:" + eDirNotFound.Message
                                  , DateTime.Now);
                                continue;
                            }
                            catch (NotSupportedException eNotSpt)
                            {
                                ObnoVik.LogInfo(ObnoVik.LogType.Error, "Background Process"
                                  , "path contains a colon character (:) that is not part of a drive label (\"C:\\\"). Detail:" + eNotSpt.Message
                                  , DateTime.Now);
                                continue;
                            }
                            catch (System.IO.IOException eIO)
                            {
                                ObnoVik.LogInfo(ObnoVik.LogType.Error, "Background Process"
                                  , "The directory specified by path is read-only. Detail:" + eIO.Message
                                  , DateTime.Now);
                                continue;
                            }
                        }

                        // Delete the message from the server when it accept successfully.
                        mePop.DeleteMessage(i);
                    }

                }
            }
            mePop.Disconnect(); // ends the session (POP3 QUIT), which commits the deletions
            // Returns true once the mailbox has been read, even if individual messages were
            // skipped or left on the server.
            return true;
        }
    }
}
