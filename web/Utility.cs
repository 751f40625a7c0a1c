using System;
using System.Data;
using System.Data.SqlClient;
using System.Net.Mail;
using System.Text;
using System.Text.RegularExpressions;

namespace RenralioServiceDesk
{
    /// <summary>
    /// The helpers that 009 UGSiteMail names: the program's database, the checks of a mail server's
    /// settings, a POP3 log-in test (OpenPOP, as the service polls) and an SMTP send.
    /// </summary>
    public class Utility
    {
        /// <summary>The program's database (DataCommon.ConnectionString).</summary>
        public static class DatabaseUtility
        {
            public static string ConnectionString
            {
                get { return DataCommon.ConnectionString; }
            }

            /// <summary>The connection string as SqlClient takes it: this program keeps only one.</summary>
            public static string ConvertedDBConnectionString()
            {
                return DataCommon.ConnectionString;
            }

            public static int ExecuteNonQuery(string strConn, CommandType type, string strSql, SqlParameter[] prams)
            {
                using (SqlConnection conn = new SqlConnection(strConn))
                using (SqlCommand cmd = new SqlCommand(strSql.Trim(), conn))
                {
                    cmd.CommandType = type;
                    cmd.Parameters.AddRange(prams);
                    conn.Open();
                    return cmd.ExecuteNonQuery();
                }
            }
        }

        /// <summary>The ext_command types of the mail engines.</summary>
        public static class SystemEmailProcessingEngine
        {
            public const string RECEIVING_MESSAGE_ENGINE = "ReceivingMessageEngine";
        }

        /// <summary>The page keeps one; this program stores the mail passwords as given (UserDA.SaveSiteMails).</summary>
        public class RenralioServiceDeskCryptography
        {
        }

        /// <summary>
        /// True, with the reasons in sbErr, when a server's settings can't be used: no server, a port
        /// that is not a number from 1 to 65535, or (when bNeedLogin) no account or password.
        /// </summary>
        public static bool IsInvalidEmailInfo(string strType, string strServer, string strPort, string strUser, string strPass, bool bNeedLogin, out StringBuilder sbErr)
        {
            sbErr = new StringBuilder();
            int port;
            if (strServer == "")
                sbErr.Append("Please enter the " + strType + " server.<br/>");
            if (!int.TryParse(strPort, out port) || port < 1 || port > 65535)
                sbErr.Append("Please enter a valid " + strType + " port.<br/>");
            if (bNeedLogin && strUser == "")
                sbErr.Append("Please enter the " + strType + " account.<br/>");
            if (bNeedLogin && strPass == "")
                sbErr.Append("Please enter the " + strType + " password.<br/>");
            return sbErr.Length > 0;
        }

        /// <summary>Connects to the POP3 server and logs in; the connection number sno names the try.</summary>
        public static bool TCCheckServerExistAndConnect(string strServer, string strUser, string strPass, string sno, string strPort, bool bSSL)
        {
            OpenPOP.POP3.POPClient pop = new OpenPOP.POP3.POPClient();
            try
            {
                pop.Connect(strServer, Convert.ToInt32(strPort), bSSL);
                pop.Authenticate(strUser, strPass);
                return true;
            }
            catch (Exception ex)
            {
                ObnoVik.LogInfo(ObnoVik.LogType.Error, "UGSiteMail test " + sno, ex.Message, DateTime.Now);
                return false;
            }
            finally
            {
                pop.Disconnect();
            }
        }

        public static bool IsValidEmail(string strEmail)
        {
            return Regex.IsMatch(strEmail, @"^[^@\s]+@[^@\s]+\.[^@\s]+$");
        }

        /// <summary>
        /// Sends one mail from strFrom (shown as strDispName) to the addresses in strTo (separated by
        /// ; or ,) with optional cc, bcc and attachment files; toEmails are the addresses sent to.
        /// </summary>
        public static bool SmtpEmailSend(SmtpClient client, string strFrom, string strTo, string strDispName, string strSubject, string strBody,
            string strCc, string strBcc, string[] attachments, out string[] toEmails)
        {
            toEmails = strTo.Split(new[] { ';', ',' }, StringSplitOptions.RemoveEmptyEntries);
            try
            {
                using (MailMessage msg = new MailMessage())
                {
                    msg.From = new MailAddress(strFrom, strDispName);
                    foreach (string to in toEmails)
                        msg.To.Add(to.Trim());
                    if (!string.IsNullOrEmpty(strCc)) msg.CC.Add(strCc);
                    if (!string.IsNullOrEmpty(strBcc)) msg.Bcc.Add(strBcc);
                    if (attachments != null)
                        foreach (string file in attachments)
                            msg.Attachments.Add(new Attachment(file));
                    msg.Subject = strSubject;
                    msg.Body = strBody;
                    client.Send(msg);
                }
                return true;
            }
            catch (Exception ex)
            {
                ObnoVik.LogInfo(ObnoVik.LogType.Error, "UGSiteMail test send", ex.Message, DateTime.Now);
                return false;
            }
        }
    }
}
