using System;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using Infragistics.Web.UI.GridControls;

/// <summary>
/// Code-behind of UtlExportTbl.aspx (009's precompiled utlexporttbl_aspx): the administrator's
/// list of the database's tables, each linked (in the grid's template) to its export.
/// </summary>
public partial class Admin_UtlExportTbl : System.Web.UI.Page, System.Web.SessionState.IRequiresSessionState
{
    protected ScriptManager ScriptManager1;
    protected Label lbTTL;
    protected WebDataGrid dg;
    protected UpdatePanel UpdatePanel1;
    protected HtmlForm form1;

    protected void Page_Load(object sender, EventArgs e)
    {
        LayUtil.CheckLoginAdmin(Session, Response);
        if (!IsPostBack)
        {
            lbTTL.Text = "Export Table";
            dg.DataSource = SysUtlDA.GetAllTbls();
            dg.DataBind();
        }
        LayUtil.SetFont(form1, Application);
    }

    /// <summary>
    /// The page's literals lie in a string resource that the build lacks: they stay empty.
    /// </summary>
    public new object ReadStringResource()
    {
        return null;
    }
}
