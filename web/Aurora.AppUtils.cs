using System;
using System.Data;
using System.Data.SqlClient;
using System.Web;
using System.Web.UI;
using Infragistics.Web.UI.ListControls;

namespace Aurora
{
    /// <summary>
    /// The helpers of 035 LibEmailBody: the signed-in check of its session and SQL run on the
    /// database server named at sign-in (Session["ServerID"], the appodbc setting).
    /// </summary>
    public class AppUtils
    {
        public const string LTSLASH = "</";
        public const string LTBR = "<br />";
        public const string LTSHTMLANDTHEN = "<";
        public const string LTSLASHFORM = "</form>";
        public const string LTINPUTTYPECLOSE = "<input type=\"button\" value=\"Close\" onclick=\"editClose()\" />";
        public const string strCRLF = "\r\n";
        public const string SCRIPT_POPUPLOGIN = "<script type=\"text/javascript\">window.top.location.href='LoginUser.aspx?form=user';</script>";
        /// <summary>A field tag in a mail body, in the form this program's mail templates replace: {{field}}.</summary>
        public const string LTGT = "{{";
        public const string LTGTSLASH = "}}";

        private readonly string strSessionId;
        private readonly string strConn;

        public AppUtils(string sessionId, string serverId, string rootPath)
        {
            strSessionId = sessionId;
            SqlConnectionStringBuilder sb = new SqlConnectionStringBuilder(DataCommon.ConnectionString);
            if (serverId != "")
                sb.DataSource = serverId;
            strConn = sb.ConnectionString;
        }

        /// <summary>
        /// True when this page's session is the one given and a user is signed in to it.
        /// </summary>
        public bool CheckLogin()
        {
            HttpContext ctx = HttpContext.Current;
            return ctx != null && ctx.Session != null && ctx.Session.SessionID == strSessionId
                && ctx.Session["User"] != null && ctx.Session["User"].ToString() != "";
        }

        /// <summary>
        /// Shows the message in an alert box when the page loads.
        /// </summary>
        public void VBMsgBox(string strMessage)
        {
            Page page = HttpContext.Current.Handler as Page;
            if (page != null)
                page.ClientScript.RegisterStartupScript(typeof(AppUtils), strMessage, "alert(" + HttpUtility.JavaScriptStringEncode(strMessage, true) + ");", true);
        }

        /// <summary>
        /// The first value the query returns; null when it returns no row.
        /// </summary>
        public object ExecValue(string strSQL)
        {
            using (SqlConnection conn = new SqlConnection(strConn))
            {
                SqlCommand cmd = new SqlCommand(strSQL, conn);
                conn.Open();
                object o = cmd.ExecuteScalar();
                return o == DBNull.Value ? null : o;
            }
        }

        public int ExecSQL(string strSQL)
        {
            using (SqlConnection conn = new SqlConnection(strConn))
            {
                SqlCommand cmd = new SqlCommand(strSQL, conn);
                conn.Open();
                return cmd.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Fills the drop-down with the first column of the query's rows, as text and value.
        /// </summary>
        public void FillWebDropDown(WebDropDown dd, string strSQL)
        {
            DataTable dt = new DataTable();
            using (SqlConnection conn = new SqlConnection(strConn))
            {
                new SqlDataAdapter(strSQL, conn).Fill(dt);
            }
            dd.Items.Clear();
            foreach (DataRow dr in dt.Rows)
                dd.Items.Add(new DropDownItem(dr[0].ToString(), dr[0].ToString()));
        }

        /// <summary>
        /// Logs the page's opening by the signed-in user in the program's log.
        /// </summary>
        public void WriteAccessLog(string strPage)
        {
            HttpContext ctx = HttpContext.Current;
            ObnoVik.LogInfo(ObnoVik.LogType.Info, "AccessLog", strPage + " opened by " + Convert.ToString(ctx.Session["User"]) + " (session " + strSessionId + ")", DateTime.Now);
        }
    }
}
