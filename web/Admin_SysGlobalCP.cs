using System;
using System.Data;
using System.Web.UI;
using System.Web.UI.WebControls;
using Infragistics.Web.UI.LayoutControls;

/// <summary>
/// Code-behind of SysGlobalCP.aspx (027's precompiled sysglobalcp_aspx, fields in 027's designer):
/// the default closed periods, the suspend rows tied to no request, problem, site or company,
/// which the service takes out of every request's time. textOP holds "Add" (set by the add
/// script) or "Edit", textCPSusIdH the period being edited.
/// </summary>
public partial class Admin_SysGlobalCP : System.Web.UI.Page, System.Web.SessionState.IRequiresSessionState
{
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
            Label24.Text = "Start";
            Label25.Text = "End";
            dialogCPInfo.WindowState = DialogWindowState.Hidden;
            dialogHidden.WindowState = DialogWindowState.Hidden;
            LayUtil.SetFont(form1, Application);
        }
        UpdateList();
    }

    private void UpdateList()
    {
        dgCPList.ClearDataSource();
        dgCPList.DataSource = SysDA.GetGlobalSus();
        dgCPList.DataBind();
    }

    protected void btnEditCPListPre_Clicked(object sender, ImageClickEventArgs e)
    {
        string strId = ((ImageButton)sender).CommandArgument;
        DataSet ds = SysDA.GetSusById(strId);
        if (ds == null || ds.Tables.Count == 0 || ds.Tables[0].Rows.Count == 0)
            return;
        textOP.Text = "Edit";
        textCPSusIdH.Text = strId;
        dateStart.Value = ds.Tables[0].Rows[0]["sys_suspend_begin"];
        dateEnd.Value = ds.Tables[0].Rows[0]["sys_suspend_end"];
        lbCPMSG.Text = "";
        dialogCPInfo.Header.CaptionText = "Edit Closed Period";
        dialogCPInfo.WindowState = DialogWindowState.Normal;
    }

    protected void btnCPSave_Click(object sender, ImageClickEventArgs e)
    {
        DateTime dtStart, dtEnd;
        if (!DateTime.TryParse(Convert.ToString(dateStart.Value), out dtStart) || !DateTime.TryParse(Convert.ToString(dateEnd.Value), out dtEnd))
        {
            lbCPMSG.Text = "Please enter the start and the end.";
            dialogCPInfo.WindowState = DialogWindowState.Normal;
            return;
        }
        if (dtStart > dtEnd)
        {
            lbCPMSG.Text = "Start Date is later than End Date. Please change Start Date.";
            dialogCPInfo.WindowState = DialogWindowState.Normal;
            return;
        }
        if (textOP.Text == "Edit")
            SysDA.UpdSus(textCPSusIdH.Text, dtStart, dtEnd);
        else
            SysDA.InsGlobalSus(dtStart, dtEnd);
        lbCPMSG.Text = "";
        dialogCPInfo.WindowState = DialogWindowState.Hidden;
        UpdateList();
    }

    protected void btnSusDel_Click(object sender, ImageClickEventArgs e)
    {
        SysDA.DelSus(((ImageButton)sender).CommandArgument);
        UpdateList();
    }
}
