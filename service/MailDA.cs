/*
 * Reads and writes SQL Server tables for an outgoing mail queue ([mail]), received mail ([mailin])
 * and its history ([mailinhis]), outgoing attachment names (mailoutattachment), and site, company
 * and out-of-office message lists. Each SQL statement is built either as a parameterized
 * SqlCommand or as a fixed string, and is passed to ObnoVik, whose DataSet, DataTable or bool is
 * returned unchanged. Outgoing rows are read least-tried first, then oldest first, and UpdMail
 * raises the try count after each failed attempt, so GetMail2Send with a limit stops returning a
 * row once its count reaches that limit. Received mail can be checked with CheckExistMailIn before
 * it is stored, and CopyAttachFrmMail copies a stored message's files into an attachment folder.
 * The class keeps no fields, and every method is static.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.IO;

namespace HBBackground
{
    /// <summary>
    /// Data Access for Mail Queue
    /// </summary>
    class MailDA
    {
        /// <summary>
        /// Returns queued rows whose try count is below strMaxTry, ordered by fewest tries and,
        /// among equal counts, by oldest creation time. With strMaxTry "3", rows tried 0, 1 or 2
        /// times come back and a row tried 3 times does not. The limit is sent as a string, so SQL
        /// Server must convert it to the column's type for the comparison, and a value it cannot
        /// convert makes the query fail at the server.
        /// </summary>
        public static DataSet GetMail2Send(string strMaxTry)
        {
            SqlCommand sqlCmd = new SqlCommand();
            sqlCmd.CommandText = "SELECT * FROM [mail] WHERE sys_mail_tried<@strMaxTry ORDER BY sys_mail_tried, sys_mail_creationtime asc";
            sqlCmd.CommandType = CommandType.Text;

            SqlParameter sqlParms = new SqlParameter();
            sqlParms.ParameterName = "@strMaxTry";
            sqlParms.Direction = ParameterDirection.Input;
            sqlParms.Value = strMaxTry;
            sqlCmd.Parameters.Add(sqlParms);

            return ObnoVik.GetDSCMD(sqlCmd);
        }

        /// <summary>
        /// Uses the same ordering as the overload above but applies no try limit, so rows at any
        /// try count are included.
        /// </summary>
        public static DataSet GetMail2Send()
        {
            return ObnoVik.GetDSSQL("SELECT * FROM [mail] ORDER BY sys_mail_tried, sys_mail_creationtime asc");
        }

        /// <summary>
        /// Deletes the outgoing row with this id. An id that matches no row deletes nothing.
        /// </summary>
        public static bool DelMail(string strId)
        {
            SqlCommand sqlCmd = new SqlCommand();
            sqlCmd.CommandText = "DELETE FROM [mail] WHERE sys_mail_id=@strId";
            sqlCmd.CommandType = CommandType.Text;

            SqlParameter sqlParms = new SqlParameter();
            sqlParms.ParameterName = "@strId";
            sqlParms.Direction = ParameterDirection.Input;
            sqlParms.Value = strId;
            sqlCmd.Parameters.Add(sqlParms);

            return ObnoVik.RunSqlCmd(sqlCmd);
        }

        /// <summary>
        /// Records one failed send. The error text goes into sys_mail_status, sys_mail_tried goes
        /// up by one, and sys_mail_lasttrytime takes the server's GetDate(), so the database clock
        /// sets the time rather than this machine's clock. For example, with a limit of 3, a row at
        /// 2 tries is returned by GetMail2Send once more, reaches 3 after this call, and is then
        /// excluded.
        /// </summary>
        public static bool UpdMail(string strId, string strError)
        {
            SqlCommand sqlCmd = new SqlCommand();
            sqlCmd.CommandText = "UPDATE [mail] SET sys_mail_status=@strError, sys_mail_tried=sys_mail_tried+1, sys_mail_lasttrytime=GetDate() WHERE sys_mail_id=@strId";
            sqlCmd.CommandType = CommandType.Text;

            // SqlClient binds parameters by name, so adding @strId before @strError, the reverse
            // of their order in the SQL, does not matter.
            SqlParameter sqlParms = new SqlParameter();
            sqlParms.ParameterName = "@strId";
            sqlParms.Direction = ParameterDirection.Input;
            sqlParms.Value = strId;
            sqlCmd.Parameters.Add(sqlParms);

            sqlParms = new SqlParameter();
            sqlParms.ParameterName = "@strError";
            sqlParms.Direction = ParameterDirection.Input;
            sqlParms.Value = strError;
            sqlCmd.Parameters.Add(sqlParms);

            return ObnoVik.RunSqlCmd(sqlCmd);
        }

        public static DataSet GetSitesById(string strSiteId)
        {

            // An empty id returns null without querying, so callers must test for null as well as
            // for an empty DataSet. A null id is not equal to "" and still runs the query.
            if (strSiteId == "")
            {
                return null;
            }

            SqlCommand sqlCmd = new SqlCommand();
            sqlCmd.CommandText = "SELECT * FROM [site] WHERE [sys_siteid]=@sys_siteid ORDER BY sys_siteid";
            sqlCmd.CommandType = CommandType.Text;
            SqlParameter sqlParms = new SqlParameter();

            sqlParms.ParameterName = "@sys_siteid";
            sqlParms.Direction = ParameterDirection.Input;
            sqlParms.Value = strSiteId;
            sqlCmd.Parameters.Add(sqlParms);


            System.Data.DataSet lds = ObnoVik.GetDSCMD(sqlCmd);

            return lds;
        }

        /// <summary>
        /// Returns every site row, ordered by id.
        /// </summary>
        public static DataSet GetSiteList()
        {
            return ObnoVik.GetDSSQL("SELECT * FROM [site] ORDER BY sys_siteid");
        }

        /// <summary>
        /// Returns every company row, in no set order.
        /// </summary>
        public static DataSet GetComList()
        {
            return ObnoVik.GetDSSQL("SELECT * FROM [company]");
        }

        /// <summary>
        /// Inserts one received message into [mailin] and returns the bool from ObnoVik.RunSqlCmd.
        /// Empty values are handled differently per field. A null reply-to name or email becomes
        /// SQL NULL, an empty site or company id becomes SQL NULL, and the other values are stored
        /// as given.
        /// </summary>
        public static bool InsIncomingMail(string strMessageID, string strFromEmail, string strFrom, string strSubject, string strMessageBody, string strAttach, DateTime dt, String strHTML, string strReplyTo, string strReplyToEmail, string strServer, string strSiteId, string strCompanyId)
        {
            SqlCommand sqlCmd = new SqlCommand();
            // The column list and the VALUES list are matched by position, so a column added to
            // one list must be added at the same place in the other.
            sqlCmd.CommandText = "INSERT INTO [mailin]" +
                                 "(sys_mail_messageid, sys_mail_fromemail,sys_mail_fromname,sys_mail_subject,sys_mail_body,sys_mail_attachment,sys_mail_date,sys_mail_html,sys_mail_replytoname,sys_mail_replytoemail,sys_mail_server, sys_siteid, sys_company_id)" +
                                 " VALUES(@sys_mail_messageid, @sys_mail_fromemail,@sys_mail_fromname,@sys_mail_subject,@sys_mail_body,@sys_mail_attachment,@sys_mail_date,@sys_mail_html,@sys_mail_replytoname,@sys_mail_replytoemail,@sys_mail_server, @sys_siteid, @sys_company_id)";

            sqlCmd.CommandType = CommandType.Text;

            SqlParameter sqlParms = new SqlParameter();
            sqlParms.ParameterName = "@sys_mail_messageid";
            sqlParms.Direction = ParameterDirection.Input;
            sqlParms.Value = strMessageID;
            sqlCmd.Parameters.Add(sqlParms);

            sqlParms = new SqlParameter();
            sqlParms.ParameterName = "@sys_mail_fromemail";
            sqlParms.Direction = ParameterDirection.Input;
            sqlParms.Value = strFromEmail;
            sqlCmd.Parameters.Add(sqlParms);

            sqlParms = new SqlParameter();
            sqlParms.ParameterName = "@sys_mail_fromname";
            sqlParms.Direction = ParameterDirection.Input;
            sqlParms.Value = strFrom;
            sqlCmd.Parameters.Add(sqlParms);

            sqlParms = new SqlParameter();
            sqlParms.ParameterName = "@sys_mail_subject";
            sqlParms.Direction = ParameterDirection.Input;
            sqlParms.Value = strSubject;
            sqlCmd.Parameters.Add(sqlParms);

            sqlParms = new SqlParameter();
            sqlParms.ParameterName = "@sys_mail_body";
            sqlParms.Direction = ParameterDirection.Input;
            sqlParms.Value = strMessageBody;
            sqlCmd.Parameters.Add(sqlParms);

            sqlParms = new SqlParameter();
            sqlParms.ParameterName = "@sys_mail_attachment";
            sqlParms.Direction = ParameterDirection.Input;
            sqlParms.Value = strAttach;
            sqlCmd.Parameters.Add(sqlParms);

            sqlParms = new SqlParameter();
            sqlParms.ParameterName = "@sys_mail_date";
            sqlParms.Direction = ParameterDirection.Input;
            // No SqlDbType is set on any parameter here, so SqlClient infers each type from its
            // value: DateTime for this one, string for the rest.
            sqlParms.Value = dt;
            sqlCmd.Parameters.Add(sqlParms);

            sqlParms = new SqlParameter();
            sqlParms.ParameterName = "@sys_mail_html";
            sqlParms.Direction = ParameterDirection.Input;
            sqlParms.Value = strHTML;
            sqlCmd.Parameters.Add(sqlParms);

            sqlParms = new SqlParameter();
            sqlParms.ParameterName = "@sys_mail_replytoname";
            sqlParms.Direction = ParameterDirection.Input;
            // A parameter whose Value is C# null counts as not supplied, and SqlClient rejects the
            // command for it. DBNull.Value sends SQL NULL instead.
            if (strReplyTo == null)
            {
                sqlParms.Value = System.DBNull.Value;
            }
            else
            {
                sqlParms.Value = strReplyTo;
            }
            sqlCmd.Parameters.Add(sqlParms);

            sqlParms = new SqlParameter();
            sqlParms.ParameterName = "@sys_mail_replytoemail";
            sqlParms.Direction = ParameterDirection.Input;
            if (strReplyToEmail == null)
            {
                sqlParms.Value = System.DBNull.Value;
            }
            else
            {
                sqlParms.Value = strReplyToEmail;
            }
            sqlCmd.Parameters.Add(sqlParms);

            sqlParms = new SqlParameter();
            sqlParms.ParameterName = "@sys_mail_server";
            sqlParms.Direction = ParameterDirection.Input;
            sqlParms.Value = strServer;
            sqlCmd.Parameters.Add(sqlParms);

            sqlParms = new SqlParameter();
            sqlParms.ParameterName = "@sys_siteid";
            sqlParms.Direction = ParameterDirection.Input;
            // An empty string is stored as NULL rather than as an empty id.
            if (strSiteId != "")
            {
                sqlParms.Value = strSiteId;
            }
            else
            {
                sqlParms.Value = System.DBNull.Value;
            }
            sqlCmd.Parameters.Add(sqlParms);

            sqlParms = new SqlParameter();
            sqlParms.ParameterName = "@sys_company_id";
            sqlParms.Direction = ParameterDirection.Input;
            if (strCompanyId != "")
            {
                sqlParms.Value = strCompanyId;
            }
            else
            {
                sqlParms.Value = System.DBNull.Value;
            }
            sqlCmd.Parameters.Add(sqlParms);

            return ObnoVik.RunSqlCmd(sqlCmd);
        }

        /// <summary>
        /// Writes the same thirteen columns into [mailinhis], with the same null and empty rules as
        /// InsIncomingMail. The two methods must change together, because CheckExistMailIn searches
        /// both tables for the same fields.
        /// </summary>
        public static bool InsIncomingMailHis(string strMessageID, string strFromEmail, string strFrom, string strSubject, string strMessageBody, string strAttach, DateTime dt, String strHTML, string strReplyTo, string strReplyToEmail, string strServer, string strSiteId, string strCompanyId)
        {
            SqlCommand sqlCmd = new SqlCommand();
            sqlCmd.CommandText = "INSERT INTO [mailinhis]" +
                                 "(sys_mail_messageid, sys_mail_fromemail,sys_mail_fromname,sys_mail_subject,sys_mail_body,sys_mail_attachment,sys_mail_date,sys_mail_html,sys_mail_replytoname,sys_mail_replytoemail,sys_mail_server, sys_siteid, sys_company_id )" +
                                 " VALUES(@sys_mail_messageid, @sys_mail_fromemail,@sys_mail_fromname,@sys_mail_subject,@sys_mail_body,@sys_mail_attachment,@sys_mail_date,@sys_mail_html,@sys_mail_replytoname,@sys_mail_replytoemail,@sys_mail_server, @sys_siteid, @sys_company_id)";

            sqlCmd.CommandType = CommandType.Text;

            SqlParameter sqlParms = new SqlParameter();
            sqlParms.ParameterName = "@sys_mail_messageid";
            sqlParms.Direction = ParameterDirection.Input;
            sqlParms.Value = strMessageID;
            sqlCmd.Parameters.Add(sqlParms);

            sqlParms = new SqlParameter();
            sqlParms.ParameterName = "@sys_mail_fromemail";
            sqlParms.Direction = ParameterDirection.Input;
            sqlParms.Value = strFromEmail;
            sqlCmd.Parameters.Add(sqlParms);

            sqlParms = new SqlParameter();
            sqlParms.ParameterName = "@sys_mail_fromname";
            sqlParms.Direction = ParameterDirection.Input;
            sqlParms.Value = strFrom;
            sqlCmd.Parameters.Add(sqlParms);

            sqlParms = new SqlParameter();
            sqlParms.ParameterName = "@sys_mail_subject";
            sqlParms.Direction = ParameterDirection.Input;
            sqlParms.Value = strSubject;
            sqlCmd.Parameters.Add(sqlParms);

            sqlParms = new SqlParameter();
            sqlParms.ParameterName = "@sys_mail_body";
            sqlParms.Direction = ParameterDirection.Input;
            sqlParms.Value = strMessageBody;
            sqlCmd.Parameters.Add(sqlParms);

            sqlParms = new SqlParameter();
            sqlParms.ParameterName = "@sys_mail_attachment";
            sqlParms.Direction = ParameterDirection.Input;
            sqlParms.Value = strAttach;
            sqlCmd.Parameters.Add(sqlParms);

            sqlParms = new SqlParameter();
            sqlParms.ParameterName = "@sys_mail_date";
            sqlParms.Direction = ParameterDirection.Input;
            sqlParms.Value = dt;
            sqlCmd.Parameters.Add(sqlParms);

            sqlParms = new SqlParameter();
            sqlParms.ParameterName = "@sys_mail_html";
            sqlParms.Direction = ParameterDirection.Input;
            sqlParms.Value = strHTML;
            sqlCmd.Parameters.Add(sqlParms);

            sqlParms = new SqlParameter();
            sqlParms.ParameterName = "@sys_mail_replytoname";
            sqlParms.Direction = ParameterDirection.Input;
            if (strReplyTo == null)
            {
                sqlParms.Value = System.DBNull.Value;
            }
            else
            {
                sqlParms.Value = strReplyTo;
            }
            sqlCmd.Parameters.Add(sqlParms);

            sqlParms = new SqlParameter();
            sqlParms.ParameterName = "@sys_mail_replytoemail";
            sqlParms.Direction = ParameterDirection.Input;
            if (strReplyToEmail == null)
            {
                sqlParms.Value = System.DBNull.Value;
            }
            else
            {
                sqlParms.Value = strReplyToEmail;
            }
            sqlCmd.Parameters.Add(sqlParms);

            sqlParms = new SqlParameter();
            sqlParms.ParameterName = "@sys_mail_server";
            sqlParms.Direction = ParameterDirection.Input;
            sqlParms.Value = strServer;
            sqlCmd.Parameters.Add(sqlParms);

            sqlParms = new SqlParameter();
            sqlParms.ParameterName = "@sys_siteid";
            sqlParms.Direction = ParameterDirection.Input;
            if (strSiteId != "")
            {
                sqlParms.Value = strSiteId;
            }
            else
            {
                sqlParms.Value = System.DBNull.Value;
            }
            sqlCmd.Parameters.Add(sqlParms);

            sqlParms = new SqlParameter();
            sqlParms.ParameterName = "@sys_company_id";
            sqlParms.Direction = ParameterDirection.Input;
            if (strCompanyId != "")
            {
                sqlParms.Value = strCompanyId;
            }
            else
            {
                sqlParms.Value = System.DBNull.Value;
            }
            sqlCmd.Parameters.Add(sqlParms);

            return ObnoVik.RunSqlCmd(sqlCmd);
        }

        /// <summary>
        /// Returns the highest sys_mail_id in [mailin] as text, or "1" when no DataSet, table or
        /// row comes back. On an empty table, MAX still returns one row holding NULL. The row check
        /// then passes and DBNull.ToString() gives "" rather than "1".
        /// </summary>
        public static string GetMaxMailInId()
        {
            DataSet ds = ObnoVik.GetDSSQL("SELECT max(sys_mail_id) AS newid FROM [mailin]");
            if (!(ds == null || ds.Tables.Count <= 0 || ds.Tables[0].Rows.Count <= 0))
                return ds.Tables[0].Rows[0][0].ToString();
            else
                return "1";
        }

        /// <summary>
        /// Same as GetMaxMailInId but reads [mailinhis]. The same empty-table case yields "".
        /// </summary>
        public static string GetMaxMailInHisId()
        {
            DataSet ds = ObnoVik.GetDSSQL("SELECT max(sys_mail_id) AS newid FROM [mailinhis]");
            if (!(ds == null || ds.Tables.Count <= 0 || ds.Tables[0].Rows.Count <= 0))
                return ds.Tables[0].Rows[0][0].ToString();
            else
                return "1";
        }


        /// <summary>
        /// A match needs both the message id and the server, so the same message id received from
        /// two servers counts as two different messages.
        /// </summary>
        public static DataSet GetMailInByMessageId(string strMessageId, string strServer)
        {
            SqlCommand sqlCmd = new SqlCommand();
            sqlCmd.CommandText = "SELECT * FROM [mailin] WHERE sys_mail_messageid=@sys_mail_messageid AND sys_mail_server=@sys_mail_server";
            sqlCmd.CommandType = CommandType.Text;
            SqlParameter sqlParms = new SqlParameter();

            sqlParms.ParameterName = "@sys_mail_messageid";
            sqlParms.Direction = ParameterDirection.Input;
            sqlParms.Value = strMessageId;
            sqlCmd.Parameters.Add(sqlParms);

            sqlParms = new SqlParameter();
            sqlParms.ParameterName = "@sys_mail_server";
            sqlParms.Direction = ParameterDirection.Input;
            sqlParms.Value = strServer;
            sqlCmd.Parameters.Add(sqlParms);


            System.Data.DataSet lds = ObnoVik.GetDSCMD(sqlCmd);

            return lds;
        }

        /// <summary>
        /// Matches history rows with exactly this date and server whose id is at most strMailId.
        /// With strMailId "500", rows 1 to 500 qualify and later ones are ignored. The date must be
        /// equal down to the stored precision.
        /// </summary>
        public static DataSet GetMailInByMessageDateHis(DateTime dt, string strServer, string strMailId)
        {
            SqlCommand sqlCmd = new SqlCommand();
            sqlCmd.CommandText = "SELECT * FROM [mailinhis] WHERE sys_mail_date=@sys_mail_date AND sys_mail_server=@sys_mail_server AND sys_mail_id<=@sys_mail_id";
            sqlCmd.CommandType = CommandType.Text;
            SqlParameter sqlParms = new SqlParameter();

            sqlParms.ParameterName = "@sys_mail_date";
            sqlParms.Direction = ParameterDirection.Input;
            sqlParms.Value = dt;
            sqlCmd.Parameters.Add(sqlParms);

            sqlParms = new SqlParameter();
            sqlParms.ParameterName = "@sys_mail_server";
            sqlParms.Direction = ParameterDirection.Input;
            sqlParms.Value = strServer;
            sqlCmd.Parameters.Add(sqlParms);

            sqlParms = new SqlParameter();
            sqlParms.ParameterName = "@sys_mail_id";
            sqlParms.Direction = ParameterDirection.Input;
            sqlParms.Value = strMailId;
            sqlCmd.Parameters.Add(sqlParms);


            System.Data.DataSet lds = ObnoVik.GetDSCMD(sqlCmd);

            return lds;
        }

        /// <summary>
        /// History-table version of GetMailInByMessageId, with the same message-id-plus-server
        /// match.
        /// </summary>
        public static DataSet GetMailInByMessageIdHis(string strMessageId, string strServer)
        {
            SqlCommand sqlCmd = new SqlCommand();
            sqlCmd.CommandText = "SELECT * FROM [mailinhis] WHERE sys_mail_messageid=@sys_mail_messageid AND sys_mail_server=@sys_mail_server";
            sqlCmd.CommandType = CommandType.Text;
            SqlParameter sqlParms = new SqlParameter();

            sqlParms.ParameterName = "@sys_mail_messageid";
            sqlParms.Direction = ParameterDirection.Input;
            sqlParms.Value = strMessageId;
            sqlCmd.Parameters.Add(sqlParms);

            sqlParms = new SqlParameter();
            sqlParms.ParameterName = "@sys_mail_server";
            sqlParms.Direction = ParameterDirection.Input;
            sqlParms.Value = strServer;
            sqlCmd.Parameters.Add(sqlParms);


            System.Data.DataSet lds = ObnoVik.GetDSCMD(sqlCmd);

            return lds;
        }

        /// <summary>
        /// Returns true if a message is already stored. When a message id is given, [mailin] is
        /// checked first and [mailinhis] is queried only if that finds nothing. With an empty
        /// message id, only [mailinhis] is searched, by exact date, server and id ceiling, and
        /// [mailin] is not consulted in that branch. For example, ("", "srv", d, "500") is true
        /// only if a history row from srv dated d has an id of 500 or less.
        /// </summary>
        public static bool CheckExistMailIn(string strMessageId, string strServer, DateTime dt, string strMailId)
        {
            if (strMessageId != "")
            {
                DataSet ds = GetMailInByMessageId(strMessageId, strServer);
                // A null DataSet, no table or zero rows all count as "not found", so a failed
                // query reads as absent.
                if (ds != null && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
                {
                    return true;
                }

                DataSet dsHis = GetMailInByMessageIdHis(strMessageId, strServer);
                if (dsHis != null && dsHis.Tables.Count > 0 && dsHis.Tables[0].Rows.Count > 0)
                {
                    return true;
                }

                return false;
            }
            else
            {
                DataSet ds = GetMailInByMessageDateHis(dt, strServer, strMailId);
                if (ds != null && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
                {
                    return true;
                }
                return false;
            }
        }

        /// <summary>
        /// Returns only received rows never tried. Once UpdMailFail raises a row's count to 1, that
        /// row drops out of this result.
        /// </summary>
        public static DataSet GetInMail2Proc()
        {
            SqlCommand sqlCmd = new SqlCommand();
            sqlCmd.CommandText = "SELECT * FROM [mailin] WHERE sys_mail_tried=0";
            sqlCmd.CommandType = CommandType.Text;

            return ObnoVik.GetDSCMD(sqlCmd);
        }

        /// <summary>
        /// Returns every row in [mailin], whatever its try count.
        /// </summary>
        public static DataSet GetAllInMail()
        {
            SqlCommand sqlCmd = new SqlCommand();
            sqlCmd.CommandText = "SELECT * FROM [mailin]";
            sqlCmd.CommandType = CommandType.Text;

            return ObnoVik.GetDSCMD(sqlCmd);
        }

        /// <summary>
        /// Returns the [mailin] row with this id, or an empty result when none matches.
        /// </summary>
        public static DataSet LoadMailInById(string strId)
        {
            SqlCommand sqlCmd = new SqlCommand();
            sqlCmd.CommandText = "SELECT * FROM [mailin] WHERE sys_mail_id=@strId";
            sqlCmd.CommandType = CommandType.Text;

            SqlParameter sqlParms = new SqlParameter();
            sqlParms.ParameterName = "@strId";
            sqlParms.Direction = ParameterDirection.Input;
            sqlParms.Value = strId;
            sqlCmd.Parameters.Add(sqlParms);

            return ObnoVik.GetDSCMD(sqlCmd);
        }

        /// <summary>
        /// Adds one to the try count of the received row with this id. This UPDATE runs through
        /// ObnoVik.GetDSCMD, so the return is a DataSet rather than the bool the other writes
        /// return.
        /// </summary>
        public static DataSet UpdMailFail(string strId)
        {
            SqlCommand sqlCmd = new SqlCommand();
            sqlCmd.CommandText = "UPDATE [mailin] SET sys_mail_tried=sys_mail_tried+1 WHERE sys_mail_id=@sys_mail_id";
            sqlCmd.CommandType = CommandType.Text;

            SqlParameter sqlParms = new SqlParameter();
            sqlParms.ParameterName = "@sys_mail_id";
            sqlParms.Direction = ParameterDirection.Input;
            sqlParms.Value = strId;
            sqlCmd.Parameters.Add(sqlParms);

            return ObnoVik.GetDSCMD(sqlCmd);
        }

        /// <summary>
        /// Deletes the received row with this id and returns the bool from ObnoVik.RunSqlCmd.
        /// </summary>
        public static bool DelMailIn(string strId)
        {
            SqlCommand sqlCmd = new SqlCommand();
            sqlCmd.CommandText = "DELETE FROM [mailin] WHERE sys_mail_id=@strId";
            sqlCmd.CommandType = CommandType.Text;

            SqlParameter sqlParms = new SqlParameter();
            sqlParms.ParameterName = "@strId";
            sqlParms.Direction = ParameterDirection.Input;
            sqlParms.Value = strId;
            sqlCmd.Parameters.Add(sqlParms);

            bool bExecute = ObnoVik.RunSqlCmd(sqlCmd);

            return bExecute;
        }

        /// <summary>
        /// Copies the files stored for received message strMailId into the attachment folder named
        /// by strReqId. The source is BaseDirectory + DataFolder + \MailIn\ + strMailId, and the
        /// destination is BaseDirectory + AttachFolder + strReqId. Only files directly in the
        /// source folder are considered, never files in subfolders. body.htm and files with blocked
        /// extensions are left out. A missing source folder returns true with nothing copied.
        /// Returns false only when an error escapes the per-file handling.
        /// </summary>
        public static bool CopyAttachFrmMail(string strMailId, string strReqId)
        {
            string strPath = System.AppDomain.CurrentDomain.BaseDirectory;
            // BaseDirectory may or may not end in a backslash, so one is added to keep the
            // concatenated paths well formed.
            if (!strPath.EndsWith("\\"))
            {
                strPath = strPath + @"\";
            }
            //create destination folder
            string strDestPath = strPath + DataCommon.AttachFolder + strReqId;
            string strSourcePath = strPath + DataCommon.DataFolder + @"\MailIn\" + strMailId;
            try
            {
                if (!System.IO.Directory.Exists(strSourcePath))
                {
                    //No folder created, just exit.
                    return true;
                }
                else
                {
                    System.IO.Directory.GetDirectories(strSourcePath);//返回文件夹目录下的一级目录
                    //创建文件目录
                    if (!System.IO.Directory.Exists(strDestPath))
                    {
                        // The destination folder is created only if missing. An existing folder is
                        // reused, and its files stay in place.
                        System.IO.Directory.CreateDirectory(strDestPath);
                    }

                    //复制所有文件（不包括父目录）到新目录	
                    System.IO.DirectoryInfo dir = new System.IO.DirectoryInfo(strSourcePath);
                    System.IO.DirectoryInfo[] dii = dir.GetDirectories();
                    // The source folder's full path is the prefix that gets swapped out below to
                    // build each destination file name.
                    string strSourceFileName = dir.FullName;
                    System.IO.FileInfo[] fileInfo = dir.GetFiles();
                    string strAttachFullName;
                    string strExtension;
                    string strDestAttachFullName;
                    foreach (FileInfo f in fileInfo)
                    {
                        // The comparison is lowercased, so BODY.HTM and Body.htm are skipped too.
                        if (f.Name.ToLower() == "body.htm")
                        {
                            //Not copy HTML file
                        }
                        else
                        {
                            strAttachFullName = f.FullName;
                            // Extension includes the dot and the original case. ".EXE" becomes
                            // "exe" here and matches the list below. A file with no extension
                            // gives "" and is copied.
                            strExtension = f.Extension.TrimStart('.').ToLower();
                            if (strExtension == "dll" || strExtension == "hta" || strExtension == "exe" || strExtension == "vbs" || strExtension == "asp" || strExtension == "aspx" || strExtension == "js")
                            {
                                //Not copy these types of attach file
                            }
                            else
                            {
                                // Replacing the source folder prefix keeps the file name. For
                                // example, source folder C:\app\Data\MailIn\42 and file
                                // C:\app\Data\MailIn\42\a.pdf produce strDestPath + \a.pdf.
                                strDestAttachFullName = strAttachFullName.Replace(strSourceFileName, strDestPath);
                                try
                                {
                                    // With overwrite set to false, a file that already exists at
                                    // the destination throws. The exception is caught here, so
                                    // that one file is logged and skipped while the loop
                                    // continues.
                                    f.CopyTo(strDestAttachFullName, false);//不覆盖目录文件
                                }
                                catch (Exception ex)
                                {
                                    // A per-file failure is only logged. It does not change the
                                    // method's true result.
                                    ObnoVik.LogInfo(ObnoVik.LogType.Error, "Background Process: CopyAttachFrmMail", ex.Message, System.DateTime.Now);
                                }

                            }

                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Errors outside the per-file copy, such as failing to create the folder or list
                // its files, are logged and turn the result to false.
                ObnoVik.LogInfo(ObnoVik.LogType.Error, "Background Process: CopyAttachFrmMail", ex.Message, System.DateTime.Now);
                return false;
            }
            return true;
        }


        /// <summary>
        /// Returns the highest sys_mail_id in [mail] as text, or "1" when no DataSet, table or row
        /// comes back. As with the other MAX lookups, an empty table gives "" rather than "1".
        /// </summary>
        public static string GetMaxSendOutMailId()
        {
            DataSet ds = ObnoVik.GetDSSQL("SELECT max(sys_mail_id) AS newid FROM [mail]");
            if (!(ds == null || ds.Tables.Count <= 0 || ds.Tables[0].Rows.Count <= 0))
                return ds.Tables[0].Rows[0][0].ToString();
            else
                return "1";
        }

        /// <summary>
        /// Adds one attachment file name for an outgoing mail id. Nothing here stops the same name
        /// from being inserted twice for one id.
        /// </summary>
        public static bool InsMailAttachment(string strMailId, string strAttachFileName)
        {
            SqlCommand sqlCmd = new SqlCommand();
            sqlCmd.CommandText = "INSERT INTO mailoutattachment(sys_mail_id, sys_mail_attach_filename) VALUES(@strMailId, @strAttachFileName)";
            sqlCmd.CommandType = CommandType.Text;

            SqlParameter sqlParms = new SqlParameter();
            sqlParms.ParameterName = "@strMailId";
            sqlParms.Direction = ParameterDirection.Input;
            sqlParms.Value = strMailId;
            sqlCmd.Parameters.Add(sqlParms);

            sqlParms = new SqlParameter();
            sqlParms.ParameterName = "@strAttachFileName";
            sqlParms.Direction = ParameterDirection.Input;
            sqlParms.Value = strAttachFileName;
            sqlCmd.Parameters.Add(sqlParms);

            return ObnoVik.RunSqlCmd(sqlCmd);
        }

        /// <summary>
        /// Removes every attachment row for this mail id. It returns the bool from
        /// ObnoVik.RunSqlCmd whether or not any rows existed.
        /// </summary>
        public static bool ClearMailAttachment(string strMailId)
        {
            SqlCommand sqlCmd = new SqlCommand();
            sqlCmd.CommandText = "DELETE FROM mailoutattachment WHERE sys_mail_id=@strMailId";
            sqlCmd.CommandType = CommandType.Text;

            SqlParameter sqlParms = new SqlParameter();
            sqlParms.ParameterName = "@strMailId";
            sqlParms.Direction = ParameterDirection.Input;
            sqlParms.Value = strMailId;
            sqlCmd.Parameters.Add(sqlParms);

            return ObnoVik.RunSqlCmd(sqlCmd);
        }

        /// <summary>
        /// Returns all attachment rows for this mail id, in no set order.
        /// </summary>
        public static DataSet GetMailAttach(string strMailId)
        {
            SqlCommand sqlCmd = new SqlCommand();
            sqlCmd.CommandText = "SELECT * FROM mailoutattachment WHERE sys_mail_id=@strMailId";
            sqlCmd.CommandType = CommandType.Text;

            SqlParameter sqlParms = new SqlParameter();
            sqlParms.ParameterName = "@strMailId";
            sqlParms.Direction = ParameterDirection.Input;
            sqlParms.Value = strMailId;
            sqlCmd.Parameters.Add(sqlParms);

            return ObnoVik.GetDSCMD(sqlCmd);
        }

        /// <summary>
        /// Unlike the other readers, this returns a DataTable rather than a DataSet. The
        /// out-of-office message rows are ordered by their id.
        /// </summary>
        public static DataTable GetOOFMessage()
        {
            return ObnoVik.GetDTSQL("SELECT * FROM mailoofmsg ORDER BY sys_oofmsg_id");
        }
    }
}
