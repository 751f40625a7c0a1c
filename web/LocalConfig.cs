using System.Data;
using System.Data.SqlClient;
using System.Web;

namespace RenralioServiceDesk
{
    /// <summary>The data layer that 009 UGSiteMail names as datacontrol.</summary>
    public static partial class datacontrol
    {
        /// <summary>
        /// The mail settings of the site being edited on 009 UGSiteMail. Row 0 of
        /// tbl_servicedesk_circuit_email (incoming) and tbl_servicedesk_sys_email (outgoing) holds them
        /// with the site's id; db/schema.sql writes each change of those rows to that site's columns
        /// (inemailpop*, outemail*), which the service reads.
        /// </summary>
        public static class LocalConfig
        {
            /// <summary>
            /// The settings of the site named by ?sys_siteid= (else of the site last edited), loaded
            /// from its row of [site] into row 0 of both tables.
            /// </summary>
            public static SiteMail GetSiteMailSettings()
            {
                string strSiteId = HttpContext.Current == null ? null : HttpContext.Current.Request.QueryString["sys_siteid"];
                if (string.IsNullOrEmpty(strSiteId))
                {
                    DataTable dtLast = ObnoVik.GetDTSQL("SELECT sys_siteid FROM tbl_servicedesk_circuit_email WHERE circuit_email_id = 0");
                    strSiteId = dtLast.Rows.Count == 0 ? "" : dtLast.Rows[0][0].ToString();
                }

                SiteMail mail = new SiteMail { SiteId = strSiteId };
                DataSet ds = UserDA.GetSitesById(strSiteId);
                if (ds == null || ds.Tables.Count == 0 || ds.Tables[0].Rows.Count == 0)
                    return mail;
                DataRow row = ds.Tables[0].Rows[0];
                mail.RemoteHost = row["inemailpopserver"].ToString();
                mail.Port = row["inemailpopport"].ToString();
                mail.UserName = row["inemailpopusr"].ToString();
                mail.Security = row["inemailpopssl"].ToString() == "true" ? "1" : "0";
                mail.PWD = row["inemailpoppwd"].ToString();
                mail.Outgoing_RemoteHost = row["outemailsmtpserver"].ToString();
                mail.Outgoing_Port = row["outemailsmtpport"].ToString();
                mail.Outgoing_UserName = row["outemailsmtpuser"].ToString();
                mail.Outgoing_EmailAddr = row["outemailaddr"].ToString();
                mail.Outgoing_Security = row["outemailssl"].ToString() == "true" ? "1" : "0";
                mail.Outgoing_PWD = row["outemailsmtppass"].ToString();
                mail.Outgoing_Rply_EmailAddr = row["outemailrpladdr"].ToString();
                mail.Outgoing_DspName = row["outemaildispname"].ToString();

                SqlCommand cmd = new SqlCommand("DELETE FROM tbl_servicedesk_circuit_email WHERE circuit_email_id = 0;" +
                    "INSERT INTO tbl_servicedesk_circuit_email (circuit_email_id, sys_siteid, remote_host, port, security, username, pwd) VALUES (0, @site, @ih, @ip, @is, @iu, @iw);" +
                    "DELETE FROM tbl_servicedesk_sys_email WHERE system_email_id = 0;" +
                    "INSERT INTO tbl_servicedesk_sys_email (system_email_id, sys_siteid, remote_host, port, security, username, pwd, email_address, reply_to_email_address, display_name) " +
                    "VALUES (0, @site, @oh, @op, @os, @ou, @ow, @oe, @or, @od)");
                object[] values = { "@site", strSiteId, "@ih", mail.RemoteHost, "@ip", mail.Port, "@is", mail.Security, "@iu", mail.UserName, "@iw", mail.PWD,
                    "@oh", mail.Outgoing_RemoteHost, "@op", mail.Outgoing_Port, "@os", mail.Outgoing_Security, "@ou", mail.Outgoing_UserName, "@ow", mail.Outgoing_PWD,
                    "@oe", mail.Outgoing_EmailAddr, "@or", mail.Outgoing_Rply_EmailAddr, "@od", mail.Outgoing_DspName };
                for (int i = 0; i < values.Length; i += 2)
                    cmd.Parameters.AddWithValue((string)values[i], values[i + 1]);
                ObnoVik.RunSqlCmd(cmd);
                return mail;
            }
        }
    }
}
