/*
 * Lets an administrator set the defaults a new change starts with and three approval-workflow
 * switches, each kept as a named setting through SysDA. Page_Load builds the drop-downs with
 * InitCtrl and only then selects stored values with LoadSettingValue, since a selection needs its
 * items. Save writes every control back, has AppBR reload the application's globals, and
 * redisplays what SysDA now returns. The requested-by and assigned-to defaults pair a mode
 * drop-down (false, true, spec) with a specified person held in a hidden box.
 */
using System;
using System.Data;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using Infragistics.Web.UI.LayoutControls;
using Infragistics.Web.UI.ListControls;

/// <summary>
/// The code-behind of SysChg.aspx (017's precompiled syschg_aspx, on Admin.master): an
/// administrator's defaults for a new change (requested by, assigned to, status, impact, urgency)
/// and the approval workflow's switches, kept as settings the way SysProblem (029) keeps the
/// problem defaults, with "change" in place of "problem".
/// </summary>
public class SysChg : Page, System.Web.SessionState.IRequiresSessionState
{
    protected ScriptManager ScriptManager1;
    protected Label lbTTL;
    protected Label Label1, Label2, Label3, Label4, Label5, Label6, Label7, Label8, Label20, Label21;
    protected WebDropDown ddRequestedByDef, ddAssgnDef, ddDefStatus, ddDefImpact, ddDefUrgency, ddApprove, ddStopWF, ddReject;
    protected TextBox textRequestedBySpf, textAssgnSpf, sys_requestedbyH, sys_assignedtoH, EleId;
    protected Label lbMsg;
    protected ImageButton imgSave;
    protected WebDialogWindow dialogHidden;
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
        // Checked on every request, postbacks included, before any setting is shown or saved.
        LayUtil.CheckLoginAdmin(Session, Response);
        if (!IsPostBack)
        {
            InitCtrl();
            LoadSettingValue();
        }
    }

    private void InitCtrl()
    {
        // The title uses the change term held in Application, so a site that renames changes sees
        // its own word.
        lbTTL.Text = Application["appendchangetermsing"] + " Settings";
        // Both default-person drop-downs share the values false, true and spec. The spec value
        // pairs with the matching specified box.
        foreach (WebDropDown dd in new WebDropDown[] { ddRequestedByDef, ddAssgnDef })
        {
            dd.Items.Add(new DropDownItem("Off", "false"));
            dd.Items.Add(new DropDownItem("Logged in " + Application["appuserterm"], "true"));
            dd.Items.Add(new DropDownItem("Use Specified", "spec"));
        }
        foreach (WebDropDown dd in new WebDropDown[] { ddApprove, ddStopWF, ddReject })
        {
            dd.Items.Add(new DropDownItem("Off", "false"));
            dd.Items.Add(new DropDownItem("On", "true"));
        }

        // Statuses come in id order and get no "(None)" entry, unlike impact and urgency, so no
        // empty choice is offered for the default status.
        DataSet ds = ObnoVik.GetDSSQL("SELECT sys_change_status_id, sys_change_status FROM changestatus ORDER BY sys_change_status_id");
        foreach (DataRow row in ds.Tables[0].Rows)
            ddDefStatus.Items.Add(new DropDownItem(row["sys_change_status"].ToString(), row["sys_change_status_id"].ToString()));
        ddDefImpact.Items.Add(new DropDownItem("(None)", ""));
        foreach (DataRow row in LibImpactDA.GetItemInfo("").Tables[0].Rows)
            ddDefImpact.Items.Add(new DropDownItem(row["sys_impact"].ToString(), row["sys_impact_id"].ToString()));
        ddDefUrgency.Items.Add(new DropDownItem("(None)", ""));
        foreach (DataRow row in LibUrgencyDA.GetItemInfo("").Tables[0].Rows)
            ddDefUrgency.Items.Add(new DropDownItem(row["sys_urgency"].ToString(), row["sys_urgency_id"].ToString()));

        LayUtil.SetFont(form1, Application);
    }

    private void LoadSettingValue()
    {
        ddRequestedByDef.SelectedValue = SysDA.GetSettingValue("appautopopulaterequestedbychange", Application);
        textRequestedBySpf.Text = SysDA.GetSettingValue("appautopopulaterequestedbyspecchange", Application);
        // The stored person goes into both the visible and the hidden box. Save reads only the
        // hidden one, so a change made to the visible box alone is not stored.
        sys_requestedbyH.Text = textRequestedBySpf.Text;
        ddAssgnDef.SelectedValue = SysDA.GetSettingValue("appautopopulateassignedtochange", Application);
        textAssgnSpf.Text = SysDA.GetSettingValue("appautopopulateassignedtospecchange", Application);
        sys_assignedtoH.Text = textAssgnSpf.Text;

        ddDefStatus.SelectedValue = SysDA.GetSettingValue("appdefaultstatuschange", Application);
        ddDefImpact.SelectedValue = SysDA.GetSettingValue("appdefaultimpactchange", Application);
        ddDefUrgency.SelectedValue = SysDA.GetSettingValue("appdefaulturgencychange", Application);
        ddApprove.SelectedValue = SysDA.GetSettingValue("appchangeapproveonunanimous", Application);
        ddStopWF.SelectedValue = SysDA.GetSettingValue("appchangestopwfonreject", Application);
        ddReject.SelectedValue = SysDA.GetSettingValue("appchangerejectonreject", Application);
    }

    /// <summary>
    /// The SaveSettingValue results are not checked, so "Saved." appears regardless of them.
    /// </summary>
    protected void imgSave_Click(object sender, ImageClickEventArgs e)
    {
        SysDA.SaveSettingValue("appautopopulaterequestedbychange", ddRequestedByDef.SelectedValue, Application);
        // Takes the hidden box, not textRequestedBySpf, as the specified person; the same holds
        // for the assigned-to pair below.
        SysDA.SaveSettingValue("appautopopulaterequestedbyspecchange", sys_requestedbyH.Text, Application);
        SysDA.SaveSettingValue("appautopopulateassignedtochange", ddAssgnDef.SelectedValue, Application);
        SysDA.SaveSettingValue("appautopopulateassignedtospecchange", sys_assignedtoH.Text, Application);
        SysDA.SaveSettingValue("appdefaultstatuschange", ddDefStatus.SelectedValue, Application);
        SysDA.SaveSettingValue("appdefaultimpactchange", ddDefImpact.SelectedValue, Application);
        SysDA.SaveSettingValue("appdefaulturgencychange", ddDefUrgency.SelectedValue, Application);
        SysDA.SaveSettingValue("appchangeapproveonunanimous", ddApprove.SelectedValue, Application);
        SysDA.SaveSettingValue("appchangestopwfonreject", ddStopWF.SelectedValue, Application);
        SysDA.SaveSettingValue("appchangerejectonreject", ddReject.SelectedValue, Application);
        // Comes after every write, so the reload follows the complete set of new values.
        // LoadSettingValue then shows the values SysDA now returns, not the ones typed.
        new AppBR().LoadGlobal(Application);
        LoadSettingValue();
        lbMsg.Text = "Saved.";
    }
}
