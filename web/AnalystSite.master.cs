/*
 * Master page for the analyst pages: it applies the session's theme and sends visitors with no
 * session database connection to Login.aspx. On a first load it copies selection keys from the
 * query string into session and writes any pending Session["JScript"] text once inside a script
 * block.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Data.OleDb;
using System.Data.SqlClient;

public partial class AnalystSite : System.Web.UI.MasterPage
{
    protected void Page_PreInit(object sender, EventArgs e)
    {
        // A missing Session["Theme"] casts to null, so no theme is set.
        Page.Theme = (string)Session["Theme"];
    }
    protected void Page_Load(object sender, EventArgs e)
    {

        if (Session["DBConnection"] == null)
        {
            // When Session["ISERROR"] is set there is no redirect, but the return still skips the
            // rest of the load.
            if (Session["ISERROR"] == null)
                Response.Redirect("Login.aspx");
            return;
        }


        if (!IsPostBack)
        {
            // Only keys present in the URL overwrite session values, so earlier selections survive
            // requests that omit them.
            if (Request.QueryString["REQ_GRP_ID"] != null)
                Session["REQ_GRP_ID"] = Request.QueryString["REQ_GRP_ID"];
            if (Request.QueryString["SCR_ID"] != null)
                Session["SCR_ID"] = Request.QueryString["SCR_ID"];
            if (Request.QueryString["TYPE_ID"] != null)
                Session["TYPE_ID"] = Request.QueryString["TYPE_ID"];
            if (Request.QueryString["TST_ID"] != null)
                Session["TST_ID"] = Request.QueryString["TST_ID"];
            if (Request.QueryString["ITEM"] != null)
                Session["ITEM"] = Request.QueryString["ITEM"];
            if (Request.QueryString["REQ_ID"] != null)
                Session["REQ_ID"] = Request.QueryString["REQ_ID"];
            if (Request.QueryString["DESCR"] != null)
                Session["DESCR"] = Request.QueryString["DESCR"];

            if (Session["JScript"] != null)
            {
                Response.Write("<script language='JavaScript'>");
                Response.Write(Session["JScript"]);
                Response.Write("</script>");
                // Clearing the value makes the script run on one page load only.
                Session["JScript"] = null;
            }
        }
    }
}
