/*
 * Shows the group name passed in the query string as a heading, then binds the DataSet from
 * GetGroupDetail to the grid on every request.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;

public partial class AWGrpInfo : System.Web.UI.Page
{
    /// <summary>
    /// Runs on every request, including postbacks, so both the heading and the grid are rebuilt
    /// each time.
    /// </summary>
    protected void Page_Load(object sender, EventArgs e)
    {
        InitCtrl();
        UpdateList();
    }

    protected void InitCtrl()
    {
        string strGruopName = (string)Request.QueryString["GrpName"];
        // The name is HTML-encoded before it goes into the label; when GrpName is absent,
        // HtmlEncode yields null and only the prefix is shown.
        this.lbTTL.Text = "Group Name: " + HttpUtility.HtmlEncode(strGruopName);
    }
    protected void UpdateList()
    {
        DataSet ds = null;
        ds = GetGroupDetail();

        this.dg.DataSource = ds;
        this.dg.DataBind();

    }
}
