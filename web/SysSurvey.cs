using System;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using Infragistics.Web.UI.ListControls;

/// <summary>
/// The code-behind of SysSurvey.aspx (019's precompiled syssurvey_aspx, on Admin.master): an
/// administrator's end-user survey options, kept as settings the way SysChg keeps its own: survey
/// on or off, one survey every n closed requests, the survey shown at once on closing, the rating
/// scale ("out of") and its step.
/// </summary>
public class SysSurvey : Page, System.Web.SessionState.IRequiresSessionState
{
    protected ScriptManager ScriptManager1;
    protected Label lbTTL, lbEnableEUserSurvey, lbSampleIntvl, lbShowImComSurveyWH, Label18, Label7, lbMsg;
    protected WebDropDown ddEnableEUserSurvey, ddSampleIntvl, ddShowImComSurveyWH, ddRateIncrementOutof, ddRateIncrement;
    protected ImageButton imgSave;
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
            InitCtrl();
            LoadSettingValue();
        }
    }

    private void InitCtrl()
    {
        lbTTL.Text = Application["appsurveyterm"] + " Settings";
        lbEnableEUserSurvey.Text = "Enable " + Application["appenduserterm"] + " " + Application["appsurveyterm"];
        lbSampleIntvl.Text = "Sample Interval";
        lbShowImComSurveyWH.Text = "Show " + Application["appsurveyterm"] + " Immediately";
        foreach (WebDropDown dd in new WebDropDown[] { ddEnableEUserSurvey, ddShowImComSurveyWH })
        {
            dd.Items.Add(new DropDownItem("Off", "false"));
            dd.Items.Add(new DropDownItem("On", "true"));
        }
        ddSampleIntvl.Items.Add(new DropDownItem("Every " + Application["apprequestterm"], "1"));
        for (int i = 2; i <= 10; i++)
            ddSampleIntvl.Items.Add(new DropDownItem("1 in " + i, i.ToString()));
        foreach (string s in new string[] { "5", "10", "100" })
            ddRateIncrementOutof.Items.Add(new DropDownItem(s, s));
        foreach (string s in new string[] { "1", "5", "10" })
            ddRateIncrement.Items.Add(new DropDownItem(s, s));
        LayUtil.SetFont(form1, Application);
    }

    private void LoadSettingValue()
    {
        ddEnableEUserSurvey.SelectedValue = SysDA.GetSettingValue("appeusersurvey", Application);
        ddSampleIntvl.SelectedValue = SysDA.GetSettingValue("appsurveysampleintvl", Application);
        ddShowImComSurveyWH.SelectedValue = SysDA.GetSettingValue("appsurveyshowimmediately", Application);
        ddRateIncrementOutof.SelectedValue = SysDA.GetSettingValue("appsurveyrateoutof", Application);
        ddRateIncrement.SelectedValue = SysDA.GetSettingValue("appsurveyrateincrement", Application);
    }

    protected void imgSave_Click(object sender, ImageClickEventArgs e)
    {
        SysDA.SaveSettingValue("appeusersurvey", ddEnableEUserSurvey.SelectedValue, Application);
        SysDA.SaveSettingValue("appsurveysampleintvl", ddSampleIntvl.SelectedValue, Application);
        SysDA.SaveSettingValue("appsurveyshowimmediately", ddShowImComSurveyWH.SelectedValue, Application);
        SysDA.SaveSettingValue("appsurveyrateoutof", ddRateIncrementOutof.SelectedValue, Application);
        SysDA.SaveSettingValue("appsurveyrateincrement", ddRateIncrement.SelectedValue, Application);
        new AppBR().LoadGlobal(Application);
        LoadSettingValue();
        lbMsg.Text = "Saved.";
    }
}
