using System;
using System.Data;
using System.Web.UI;
using System.Web.UI.WebControls;
using Infragistics.Web.UI.GridControls;
using Infragistics.Web.UI.LayoutControls;

/// <summary>
/// Code-behind of LibReqTypeTaskTemplate.aspx (012's precompiled libreqtypetasktemplate_aspx): the
/// task templates of the request type ?sys_requesttype_id= (reached from LibReqType.aspx). Each
/// opens in LibReqTypeTaskTemplateInfo.aspx; its Dependency link shows the type's templates in
/// dialogSelDepend; delete (btnDel_Click) takes the template whose id the confirm put in textIDH.
/// </summary>
public partial class LibReqTypeTaskTemplate : System.Web.UI.Page, System.Web.SessionState.IRequiresSessionState
{
    protected ScriptManager ScriptManager1;
    protected UpdatePanel UpdatePanel1;
    protected System.Web.UI.HtmlControls.HtmlForm form1;
    protected Label lbTTL;
    protected WebDataGrid dg;
    protected WebDataGrid dgTaskTemplateList;
    protected WebDialogWindow dialogDelConfirm;
    protected Label lbDelMSG;
    protected ImageButton btnDel;
    protected WebDialogWindow dialogSelDepend;
    protected WebDialogWindow dialogHidden;
    protected TextBox textIDH;

    /// <summary>
    /// The page's literals lie in a string resource that the build lacks: they stay empty.
    /// </summary>
    public new object ReadStringResource()
    {
        return null;
    }

    protected void Page_Load(object sender, EventArgs e)
    {
        LayUtil.CheckLoginAdmin(Session, Response);
        if (!IsPostBack)
        {
            ViewState["sys_requesttype_id"] = LayUtil.GetQueryString(Request, "sys_requesttype_id");
            lbTTL.Text = LayUtil.RplTm(Application, "{{actiontype}} Templates of {{requesttype}} ") + Server.HtmlEncode(ViewState["sys_requesttype_id"].ToString());
            LayUtil.SetFont(form1, Application);
        }
        BindGrid();
    }

    private void BindGrid()
    {
        dg.ClearDataSource();
        dg.DataSource = TaskDA.GetTaskTemplates(ViewState["sys_requesttype_id"].ToString());
        dg.DataBind();
    }

    public string GetURL(object objActionId)
    {
        return "LibReqTypeTaskTemplateInfo.aspx?sys_requesttype_id=" + Server.UrlEncode(ViewState["sys_requesttype_id"].ToString()) + "&sys_action_id=" + Server.UrlEncode(Convert.ToString(objActionId));
    }

    /// <summary>
    /// The ids of the templates this one waits on, or "None".
    /// </summary>
    public string GetDependency(object objActionId)
    {
        DataSet ds = TaskDA.GetTaskTemplateDepend(Convert.ToString(objActionId));
        string str = "";
        if (ds != null && ds.Tables.Count > 0)
            foreach (DataRow dr in ds.Tables[0].Rows)
                str += (str == "" ? "" : ", ") + dr["sys_actiondependson_id"].ToString();
        return str == "" ? "None" : str;
    }

    protected void btnDependencyClick(object sender, EventArgs e)
    {
        textIDH.Text = ((LinkButton)sender).CommandArgument;
        dgTaskTemplateList.ClearDataSource();
        dgTaskTemplateList.DataSource = TaskDA.GetTaskTemplates(ViewState["sys_requesttype_id"].ToString());
        dgTaskTemplateList.DataBind();
        dialogSelDepend.WindowState = DialogWindowState.Normal;
    }

    protected void btnDel_Click(object sender, ImageClickEventArgs e)
    {
        TaskDA.DelTaskTemplate(textIDH.Text);
        dialogDelConfirm.WindowState = DialogWindowState.Hidden;
        BindGrid();
    }
}
