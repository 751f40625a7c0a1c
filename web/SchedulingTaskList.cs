using System;
using System.Data;
using System.Web.UI;
using System.Web.UI.WebControls;
using Infragistics.Web.UI.GridControls;
using Infragistics.Web.UI.LayoutControls;

/// <summary>
/// Code-behind of SchedulingTaskList.aspx (004's precompiled schedulingtasklist_aspx): the task
/// templates of the schedule ?sys_schedule_id= (reached from SchedulingTasks.aspx's Tasks column).
/// Each opens in SchedulingTaskInfo.aspx; its Dependency link shows the schedule's templates in
/// dialogSelDepend; delete (btnDel_Click) takes the template whose id the confirm put in textIDH.
/// </summary>
public class SchedulingTaskList : System.Web.UI.Page, System.Web.SessionState.IRequiresSessionState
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
        LayUtil.CheckLoginUser(Session, Response);
        if (!IsPostBack)
        {
            ViewState["sys_schedule_id"] = LayUtil.GetQueryString(Request, "sys_schedule_id");
            lbTTL.Text = LayUtil.RplTm(Application, "{{actiontype}} Templates of Schedule ") + Server.HtmlEncode(ViewState["sys_schedule_id"].ToString());
            LayUtil.SetFont(form1, Application);
        }
        BindGrid();
    }

    private void BindGrid()
    {
        dg.ClearDataSource();
        dg.DataSource = TaskDA.GetScheduleTasks(ViewState["sys_schedule_id"].ToString());
        dg.DataBind();
    }

    public string GetURL(object objActionId)
    {
        return "SchedulingTaskInfo.aspx?sys_schedule_id=" + Server.UrlEncode(ViewState["sys_schedule_id"].ToString()) + "&sys_action_id=" + Server.UrlEncode(Convert.ToString(objActionId));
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
        dgTaskTemplateList.DataSource = TaskDA.GetScheduleTasks(ViewState["sys_schedule_id"].ToString());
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
