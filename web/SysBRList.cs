using System;
using System.Data;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using Infragistics.Web.UI.GridControls;
using Infragistics.Web.UI.LayoutControls;

/// <summary>
/// Code-behind of SysBRList.aspx (006's precompiled sysbrlist_aspx): the business rules, each
/// linking to SysBRInfo.aspx; the delete button of a row puts its id in textIDH and btnDel deletes
/// that rule.
/// </summary>
public class SysBRList : System.Web.UI.Page, System.Web.SessionState.IRequiresSessionState
{
    protected ScriptManager ScriptManager1;
    protected Label lbTTL;
    protected HyperLink hlBRAdd;
    protected WebDataGrid dg;
    protected Label lbDelMSG;
    protected ImageButton btnDel;
    protected WebDialogWindow dialogDelConfirm;
    protected TextBox textOP;
    protected TextBox textIDH;
    protected WebDialogWindow dialogHidden;
    protected UpdatePanel UpdatePanel1;
    protected HtmlForm form1;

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
            LayUtil.SetFont(form1, Application);
        }
        UpdateList();
    }

    private void UpdateList()
    {
        DataSet ds = BusinessRuleDA.GetBRList();
        dg.ClearDataSource();
        if (ds != null && ds.Tables.Count > 0)
            dg.DataSource = ds.Tables[0];
        dg.DataBind();
    }

    public string GetBRInfoUrl(object objId)
    {
        return "SysBRInfo.aspx?sys_businessrule_id=" + HttpUtility.UrlEncode(objId.ToString());
    }

    protected void btnDel_Click(object sender, ImageClickEventArgs e)
    {
        if (LayUtil.IsNumeric(textIDH.Text))
            BusinessRuleDA.DelBR(textIDH.Text);
        dialogDelConfirm.WindowState = DialogWindowState.Hidden;
        UpdateList();
    }
}
