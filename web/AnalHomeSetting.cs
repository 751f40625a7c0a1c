using System;
using System.Data;
using System.Web.UI;
using System.Web.UI.WebControls;
using Infragistics.Web.UI.ListControls;

/// <summary>
/// Code-behind of AnalHomeSetting.aspx (029's precompiled analhomesetting_aspx, on Analyst.master):
/// the signed-in analyst's own home settings kept on his user row (UserDA.UpdUserHome): the page's
/// auto refresh in seconds (sys_autorefresh, read by Lay), the home tab of the analyst menu
/// (sys_home: the menu's button keys), and the request list that UserReqHome opens (sys_reqhome:
/// its filter codes) with the same codes for the problem and change home lists.
/// </summary>
public class AnalHomeSetting : Page, System.Web.SessionState.IRequiresSessionState
{
    protected ScriptManager ScriptManager1;
    protected Label lbTTL, Label1, Label2, lbReqHome, lbProblemHome, lbChgHome, lbMsg;
    protected WebDropDown ddAutoRefresh, ddHome, ddReqHome, ddProblemHome, ddChgHome;
    protected ImageButton imgSave;
    protected System.Web.UI.HtmlControls.HtmlForm form1;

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
            InitCtrl();
        }
    }

    private static void AddItems(WebDropDown dd, params string[] textValues)
    {
        for (int i = 0; i + 1 < textValues.Length; i += 2)
        {
            dd.Items.Add(new DropDownItem(textValues[i], textValues[i + 1]));
        }
    }

    private void InitCtrl()
    {
        string strReq = Application["apprequestterm"].ToString();
        lbReqHome.Text = "View " + strReq + "s Home Screen";
        AddItems(ddAutoRefresh, "Off", "0", "1 Minute", "60", "2 Minutes", "120", "5 Minutes", "300", "10 Minutes", "600", "15 Minutes", "900", "30 Minutes", "1800");
        AddItems(ddHome, "Home", "", "View " + strReq + "s", "Request", "View Problems", "Problem", "View Changes", "Change", "Search " + strReq + "s", "SrchReq");
        AddItems(ddReqHome, "(Blank)", "0", "My Assigned Open", "1", "My Owned Open", "2", "Unassigned", "3", "All", "4", "All Open", "5",
            "My " + Application["appsiteterm"] + " Open", "8", "My " + Application["appsiteterm"] + " All", "9",
            "My Group Assigned All", "10", "My Group Unassigned All", "11", "My Group Assigned Open", "12", "My Group Unassigned Open", "13",
            "Outside SLA", "16", "Escalation 1", "17", "Escalation 2", "18", "Escalation 3", "19");
        foreach (WebDropDown dd in new WebDropDown[] { ddProblemHome, ddChgHome })
        {
            AddItems(dd, "(Blank)", "0", "My Assigned Open", "1", "Unassigned", "3", "All", "4", "All Open", "5");
        }

        DataSet dsUser = UserDA.GetUserInfo(Session["User"].ToString());
        if (dsUser != null && dsUser.Tables.Count > 0 && dsUser.Tables[0].Rows.Count > 0)
        {
            DataRow row = dsUser.Tables[0].Rows[0];
            SetValue(ddAutoRefresh, row["sys_autorefresh"].ToString());
            SetValue(ddHome, row["sys_home"].ToString());
            SetValue(ddReqHome, row["sys_reqhome"].ToString());
            SetValue(ddProblemHome, row["sys_problemhome"].ToString());
            SetValue(ddChgHome, row["sys_chghome"].ToString());
        }
        LayUtil.SetFont(form1, Application);
    }

    private static void SetValue(WebDropDown dd, string strVal)
    {
        dd.SelectedValue = strVal == "" ? dd.Items[0].Value : strVal;
    }

    protected void imgSave_Click(object sender, ImageClickEventArgs e)
    {
        UserDA.UpdUserHome(Session["User"].ToString(), ddAutoRefresh.SelectedValue, ddHome.SelectedValue, ddReqHome.SelectedValue, ddProblemHome.SelectedValue, ddChgHome.SelectedValue);
        lbMsg.Text = "Saved.";
    }
}
