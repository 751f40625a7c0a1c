/*
 * Lets the signed-in user view and edit an email signature stored in UserData, keyed by the
 * session "User" value. On first load the stored CSign text fills the rich-text editor. On save,
 * the editor content is written back and a confirmation is shown.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using Telerik.Web.UI;
using System.Data.SqlClient;


public partial class EmailSignature : System.Web.UI.Page
{
    protected void Page_Load(object sender, EventArgs e)
    {
        Master.SubSystem = "ML";
        Master.Menu = "ML";
        Master.SubMenu = "MLCA";
        Master.PageHeader = "Email Signature";
        Master.SideMenu = "MLEmailSignature";


        // Loading only on the first request keeps postbacks from replacing the user's unsaved
        // edits with the stored value.
        if (!Page.IsPostBack)
        {
            InitializeData();
        }
    }

    private void InitializeData()
    {
        // Single quotes are doubled so the user name fits inside the quoted SQL literal.
        string QuerySelect = "SELECT CSign FROM UserData where CUser = '" + HttpContext.Current.Session["User"].ToString().Replace("'", "''") + "'";
        DataTable dtSignature = ObnoVik.GetDSSQL(QuerySelect).Tables[0];

        // With no matching row, the editor keeps its default content.
        if (dtSignature.Rows.Count > 0)
        {
            edtSignature.Content = dtSignature.Rows[0]["CSign"].ToString();
            edtSignature.DataBind();
        }
    }

    protected void imgSave_Click(object sender, ImageClickEventArgs e)
    {
        string _CSignature;

        _CSignature = @edtSignature.Content;

        lbMsg.Text = "";
        string QuerySelect = "";

        // Null editor content is stored as an empty string, and if no row matches the user,
        // nothing is changed.
        QuerySelect = "update UserData set CSign  = '" + (_CSignature ?? "").Replace("'", "''") + "' where CUser = '" + HttpContext.Current.Session["User"].ToString().Replace("'", "''") + "'";
        ObnoVik.RunSqlCmd(QuerySelect);

        lbMsg.Text = "<font color='#FF0000'> Your e-Mail signature has been saved successfully.</font>";
    }
}
