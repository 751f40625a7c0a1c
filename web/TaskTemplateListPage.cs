using System;
using System.Data;
using System.Web.UI;
using System.Web.UI.WebControls;
using Infragistics.Web.UI.GridControls;
using Infragistics.Web.UI.LayoutControls;

/// <summary>
/// What LibReqTypeTaskTemplate.aspx and SchedulingTaskList.aspx share: the task templates of one
/// owner (?IdKey=), each opening in InfoPage; its Dependency link shows the owner's other templates in
/// dialogSelDepend, those it depends on ticked, and the ticks are saved with the next postback (the
/// dialog's close posts back); delete (btnDel_Click) takes the template whose id the confirm put in textIDH.
/// </summary>
public abstract class TaskTemplateListPage : System.Web.UI.Page, System.Web.SessionState.IRequiresSessionState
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

    /// <summary>The query key of the owner's id.</summary>
    protected abstract string IdKey { get; }
    /// <summary>The page that opens one template.</summary>
    protected abstract string InfoPage { get; }
    /// <summary>The title before the owner's id.</summary>
    protected abstract string TitleText { get; }
    protected abstract DataSet GetTemplates(string strId);
    protected abstract void CheckLogin();

    /// <summary>
    /// The page's literals lie in a string resource that the build lacks: they stay empty.
    /// </summary>
    public new object ReadStringResource()
    {
        return null;
    }

    protected override void OnInit(EventArgs e)
    {
        base.OnInit(e);
        dgTaskTemplateList.DataKeyFields = "sys_action_id";
        dgTaskTemplateList.Behaviors.Selection.Enabled = true;
        dialogSelDepend.EnablePostBackOnClose = true;
    }

    protected void Page_Load(object sender, EventArgs e)
    {
        CheckLogin();
        if (IsPostBack && dgTaskTemplateList.Rows.Count > 0)
        {
            System.Collections.Generic.List<string> depends = new System.Collections.Generic.List<string>();
            foreach (GridRecord row in dgTaskTemplateList.Behaviors.Selection.SelectedRows)
                depends.Add(Convert.ToString(row.DataKey[0]));
            TaskDA.SetTaskTemplateDepend(textIDH.Text, depends);
            dgTaskTemplateList.ClearDataSource();
            dialogSelDepend.WindowState = DialogWindowState.Hidden;
        }
        if (!IsPostBack)
        {
            ViewState[IdKey] = LayUtil.GetQueryString(Request, IdKey);
            lbTTL.Text = LayUtil.RplTm(Application, TitleText) + Server.HtmlEncode(ViewState[IdKey].ToString());
            LayUtil.SetFont(form1, Application);
        }
        BindGrid();
    }

    private void BindGrid()
    {
        dg.ClearDataSource();
        dg.DataSource = GetTemplates(ViewState[IdKey].ToString());
        dg.DataBind();
    }

    public string GetURL(object objActionId)
    {
        return InfoPage + "?" + IdKey + "=" + Server.UrlEncode(ViewState[IdKey].ToString()) + "&sys_action_id=" + Server.UrlEncode(Convert.ToString(objActionId));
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
        dgTaskTemplateList.DataSource = GetTemplates(ViewState[IdKey].ToString());
        dgTaskTemplateList.DataBind();
        string strDepend = "," + GetDependency(textIDH.Text).Replace(" ", "") + ",";
        foreach (GridRecord row in new System.Collections.Generic.List<GridRecord>(dgTaskTemplateList.Rows))
        {
            if (Convert.ToString(row.DataKey[0]) == textIDH.Text)
                dgTaskTemplateList.Rows.Remove(row);
            else if (strDepend.Contains("," + row.DataKey[0] + ","))
                dgTaskTemplateList.Behaviors.Selection.SelectedRows.Add(row);
        }
        dialogSelDepend.WindowState = DialogWindowState.Normal;
    }

    protected void btnDel_Click(object sender, ImageClickEventArgs e)
    {
        TaskDA.DelTaskTemplate(textIDH.Text);
        dialogDelConfirm.WindowState = DialogWindowState.Hidden;
        BindGrid();
    }
}
