/*
 * Shows the logged-in end user a grid of incomplete surveys. Each request checks the login and
 * rebinds the grid from RequestDA.GetEUserSurvey using Session["User"]. The first load also sets
 * the title and column headers from application-level terms. GetSurveyUrl builds each row's link
 * to the detail page.
 */
using System;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using Infragistics.Web.UI.GridControls;
using System.Data;

public partial class EUserSurvey : System.Web.UI.Page
{
    public DataSet ds;

    protected void Page_Load(object sender, EventArgs e)
    {
        LayUtil.CheckLoginEUser(Session, Response);
        if (!IsPostBack)
        {
            InitMyCtrl();
        }

        // Rebinding runs on postbacks too, so the grid always reflects current data.
        UpdateList();
    }

    private void InitMyCtrl()
    {
        lbTTL.Text = "Incomplete " + Application["appsurveyterm"];
        dg.Columns[0].Header.Text = Application["appsurveyterm"] + " ID";
        dg.Columns[1].Header.Text = Application["apprequestterm"] + " ID";

        LayUtil.SetFont(this.form1, Application);            
    }

    protected override void OnInit(EventArgs e)
    {
        base.OnInit(e);
        // Each grid row initialization reapplies the form font settings.
        this.dg.InitializeRow += new Infragistics.Web.UI.GridControls.InitializeRowEventHandler(dg_InitializeRow);
    }

    void dg_InitializeRow(object sender, Infragistics.Web.UI.GridControls.RowEventArgs e)
    {
        LayUtil.SetFont(this.form1, Application);       
    }


    private void UpdateList()
    {
        dg.ClearDataSource();
        ds = RequestDA.GetEUserSurvey(Session["User"].ToString());
        // A null result or one with no tables leaves the grid cleared and empty.
        if (ds == null || ds.Tables.Count <= 0) return;

        dg.DataSource = ds;
        dg.DataBind();
    }

    /// <summary>
    /// The value is appended as is; for example, 42 gives "EUserSurveyInfo.aspx?sys_survey_id=42".
    /// </summary>
    public string GetSurveyUrl(object obj)
    {
        return "EUserSurveyInfo.aspx?sys_survey_id=" + obj.ToString();
    }
}
