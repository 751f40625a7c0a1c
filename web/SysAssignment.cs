/*
 * Shows and stores five site-wide settings for automatic assignment. On a first load Page_Load
 * fills each drop-down with its choices and selects the value SysDA holds for that setting. The
 * Save button writes each selection back under the same setting name. The group drop-down lists
 * analyst groups behind a "(None)" entry whose value is empty.
 */
using System;
using System.Data;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using Infragistics.Web.UI.ListControls;

/// <summary>
/// Code-behind of SysAssignment.aspx (005's precompiled sysassignment_aspx), "General Auto
/// Assignment Options": the settings that the request forms (appautoassignrequest: a value
/// beginning "ap" turns the suggestion on) and the background service's mail import read
/// (appautoassignenduserrequest: its balancing mode; appautoassigncontraintosite,
/// appautoassigncontrainskills: "true"/"false"; appdefgrpemailautoassign: a group, "" for none).
/// </summary>
public class SysAssignment : System.Web.UI.Page, System.Web.SessionState.IRequiresSessionState
{
    protected ScriptManager ScriptManager1;
    protected Label lbTTL;
    protected Label Label9;
    protected WebDropDown ddAutoSuggAssgn;
    protected Label lbAutoAssgnEUserReq;
    protected WebDropDown ddAutoAssgnEUserReq;
    protected Label lbConsSug2Site;
    protected WebDropDown ddConsSug2Site;
    protected Label lbConsSug2Skill;
    protected WebDropDown ddConsSug2Skill;
    protected Label Label10;
    protected WebDropDown ddDefGroupEmailAutoAssign;
    protected Label lbMsg;
    protected ImageButton imgSave;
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
        // Runs before the postback test, so every request, the Save postback included, passes the
        // administrator check.
        LayUtil.CheckLoginAdmin(Session, Response);
        if (!IsPostBack)
        {
            lbAutoAssgnEUserReq.Text = "Auto Assign End User " + Application["apprequestterm"] + "s";
            lbConsSug2Site.Text = "Consider Site";
            lbConsSug2Skill.Text = "Consider Skills Only";

            // The values, not the texts, are what gets stored, so respelling "ap" or a balancing
            // mode changes what is saved.
            Fill(ddAutoSuggAssgn, "appautoassignrequest", "No", "false", "Yes", "ap");
            Fill(ddAutoAssgnEUserReq, "appautoassignenduserrequest", "No", "false", "Load Balancing", "load balancing",
                "Preference Load Balancing", "preference load balancing", "Load Balancing Group", "load balancing group",
                "Preference Load Balancing Group", "preference load balancing group");
            Fill(ddConsSug2Site, "appautoassigncontraintosite", "No", "false", "Yes", "true");
            Fill(ddConsSug2Skill, "appautoassigncontrainskills", "No", "false", "Yes", "true");

            // Added before the groups, so an empty setting selects "(None)". Each group then
            // serves as both text and value, so the group's name itself is what gets stored.
            ddDefGroupEmailAutoAssign.Items.Add(new DropDownItem("(None)", ""));
            DataSet ds = UserDA.GetAnalGrp_SelGrp("", "0");
            // With no data set or no table, the list keeps only "(None)".
            if (ds != null && ds.Tables.Count > 0)
            {
                foreach (DataRow dr in ds.Tables[0].Rows)
                    ddDefGroupEmailAutoAssign.Items.Add(new DropDownItem(dr["sys_analgroup"].ToString(), dr["sys_analgroup"].ToString()));
            }
            ddDefGroupEmailAutoAssign.SelectedValue = SysDA.GetSettingValue("appdefgrpemailautoassign", Application);
            LayUtil.SetFont(form1, Application);
        }
    }

    /// <summary>
    /// Reads textValues as text, value, text, value. The loop runs only while a full pair remains,
    /// so a trailing odd entry is ignored: with five entries i takes 0 and 2, then 4+1 &lt; 5
    /// fails. The selection is set after the items exist, since it picks among them.
    /// </summary>
    private void Fill(WebDropDown dd, string strSetting, params string[] textValues)
    {
        for (int i = 0; i + 1 < textValues.Length; i += 2)
            dd.Items.Add(new DropDownItem(textValues[i], textValues[i + 1]));
        dd.SelectedValue = SysDA.GetSettingValue(strSetting, Application);
    }

    /// <summary>
    /// Writes the five current selections under the names Page_Load read them from. The message is
    /// set whatever SaveSettingValue returns.
    /// </summary>
    protected void imgSave_Click(object sender, ImageClickEventArgs e)
    {
        SysDA.SaveSettingValue("appautoassignrequest", ddAutoSuggAssgn.SelectedValue, Application);
        SysDA.SaveSettingValue("appautoassignenduserrequest", ddAutoAssgnEUserReq.SelectedValue, Application);
        SysDA.SaveSettingValue("appautoassigncontraintosite", ddConsSug2Site.SelectedValue, Application);
        SysDA.SaveSettingValue("appautoassigncontrainskills", ddConsSug2Skill.SelectedValue, Application);
        SysDA.SaveSettingValue("appdefgrpemailautoassign", ddDefGroupEmailAutoAssign.SelectedValue, Application);
        lbMsg.Text = "The settings have been saved.";
    }
}
