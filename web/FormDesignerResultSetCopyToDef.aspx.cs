using System;
using System.Linq;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Data.Odbc;
using System.Data.SqlClient;
using System.Net.Mail;
using Telerik.Web.UI;
using System.Web.Configuration;
using ASP;
using Infragistics.Web.UI.GridControls;
using System.IO;

public partial class FormDesignerResultSetCopyToDef : System.Web.UI.Page
{
    /// <summary>
    /// Casts the running HttpApplication to the site's global_asax type, so members declared there
    /// can be reached with typing; the cast throws InvalidCastException if the application object
    /// is of another type.
    /// </summary>
    protected ASP.global_asax ApplicationInstance
    {
        get
        {
            return (ASP.global_asax)this.Context.ApplicationInstance;
        }
    }

    protected void Page_Load(object sender, EventArgs e)
    {
        // The admin login check runs before any control is filled or any copy is made.
        LayUtil.CheckLoginAdmin(Session, Response);

        // Lists are filled only on the first request, because InitMyCtrl clears them; refilling on
        // a postback would run before imgSave_Click and wipe the selections the user posted back.
        if (!IsPostBack)
        {
            InitMyCtrl();
        }
    }

    private void InitMyCtrl()
    {
        lbTTL.Text = "Copy List Views Back To Default Profile";
        // Each caption takes its term from Application state; if a term is missing, concatenating
        // null yields just the suffix, such as ": ".
        lbReq.Text = Application["appenditemterm"] + ": ";
        lbTask.Text = Application["appendfoltermsing"] + ": ";
        lbSurvey.Text = Application["appendformtermsing"] + ": ";
        lbSelEUser.Text = Application["appenduserterm"] + " Selection: ";
        lbProblem.Text = Application["appendproblemtermsing"] + " Selection: ";
        lbChange.Text = Application["appendchangetermsing"] + " Selection: ";

        ddReq.Items.Clear();
        ddTask.Items.Clear();
        ddSurvey.Items.Clear();
        ddSelEUser.Items.Clear();
        ddProblem.Items.Clear();
        ddChange.Items.Clear();
        // Every list reads Sys_Title rows of one SD with StatusListView A or L, whose FormID
        // belongs to the 'Default' row of the default profile; ID becomes the item value and
        // FormName the text.
        DataCommon.prepSQLDropDownItems(ref ddReq, "Select * from dbo.Sys_Title Where SD = 'D_Request' AND StatusListView In ('A','L') And FormID In (Select FormID From Sys_Profile Where ProfileID = " + Profile.TextValue("DefaultProfileID") + " And Title = 'Default')", false, "ID", "FormName");
        // The Task list starts with a row from Nulls where RecordType is 2, given ID 0. The 0 is
        // cast to bigint so its column type matches the Sys_Title rows in the UNION ALL, and
        // imgSave_Click skips a value of 0.
        string sql = "Select Nulls.Title As FormName, Cast(0 As bigint) As ID From Nulls Where Nulls.RecordType = 2 UNION ALL Select FormName, ID from dbo.Sys_Title Where SD = 'D_Task' AND StatusListView In ('A','L') And FormID In (Select FormID From Sys_Profile Where ProfileID = " + Profile.TextValue("DefaultProfileID") + " And Title = 'Default')";
        // Event and meeting task forms are merged into the same list, so one selection can belong
        // to any of the three task SDs.
        sql += " UNION ALL Select FormName, ID from dbo.Sys_Title Where SD = 'D_Event_Task' AND StatusListView In ('A','L') And FormID In (Select FormID From Sys_Profile Where ProfileID = " + Profile.TextValue("DefaultProfileID") + " And Title = 'Default')";
        sql += " UNION ALL Select FormName, ID from dbo.Sys_Title Where SD = 'D_Meeting_Task' AND StatusListView In ('A','L') And FormID In (Select FormID From Sys_Profile Where ProfileID = " + Profile.TextValue("DefaultProfileID") + " And Title = 'Default')";
        DataCommon.prepSQLDropDownItems(ref ddTask, sql, false, "ID", "FormName");
        DataCommon.prepSQLDropDownItems(ref ddSurvey, "Select * from dbo.Sys_Title Where SD = 'D_Customer' AND StatusListView In ('A','L') And FormID In (Select FormID From Sys_Profile Where ProfileID = " + Profile.TextValue("DefaultProfileID") + " And Title = 'Default')", false, "ID", "FormName");
        DataCommon.prepSQLDropDownItems(ref ddSelEUser, "Select * from dbo.Sys_Title Where SD = 'D_EUser' AND StatusListView In ('A','L') And FormID In (Select FormID From Sys_Profile Where ProfileID = " + Profile.TextValue("DefaultProfileID") + " And Title = 'Default')", false, "ID", "FormName");
        DataCommon.prepSQLDropDownItems(ref ddProblem, "Select * from dbo.Sys_Title Where SD = 'D_Problem' AND StatusListView In ('A','L') And FormID In (Select FormID From Sys_Profile Where ProfileID = " + Profile.TextValue("DefaultProfileID") + " And Title = 'Default')", false, "ID", "FormName");
        DataCommon.prepSQLDropDownItems(ref ddChange, "Select * from dbo.Sys_Title Where SD = 'D_Change' AND StatusListView In ('A','L') And FormID In (Select FormID From Sys_Profile Where ProfileID = " + Profile.TextValue("DefaultProfileID") + " And Title = 'Default')", false, "ID", "FormName");
    }

    /// <summary>
    /// Each list with a value is copied to the default profile in the same order as the captions,
    /// and a message part is added for it; the form's data is then written to the script file.
    /// </summary>
    protected void imgSave_Click(object sender, ImageClickEventArgs e)
    {
        // Cleared first because the first copy assigns the message and each later copy appends to
        // it with a leading space, e.g. "<item term> Copied <task term> Copied".
        lbMsg.Text = "";
        if (ddReq.SelectedValue != null)
        {
            LayUtil.CopyResultSet(Profile, Convert.ToInt64(Profile.TextValue("DefaultProfileID")), "D_Request", Convert.ToInt64(ddReq.SelectedValue), 0);
            lbMsg.Text = Application["appenditemterm"] + " Copied";
        }
        if (ddTask.SelectedValue != null && Convert.ToInt64(ddTask.SelectedValue) != 0)
        {
            // The Task list mixes three SDs, so its SD is read from Sys_Forms by the chosen value
            // rather than fixed as in the other branches.
            string sql = "Select SD From dbo.Sys_Forms WHERE FormID = " + Convert.ToInt64(ddTask.SelectedValue).ToString();
            string SD = LayUtil.ExeSQLGetSingleString(Application, sql);
            LayUtil.CopyResultSet(Profile, Convert.ToInt64(Profile.TextValue("DefaultProfileID")), SD, Convert.ToInt64(ddTask.SelectedValue), 0);
            lbMsg.Text += " " + Application["appendfoltermsing"] + " Copied";
        }
        if (ddSurvey.SelectedValue != null)
        {
            LayUtil.CopyResultSet(Profile, Convert.ToInt64(Profile.TextValue("DefaultProfileID")), "D_Customer", Convert.ToInt64(ddSurvey.SelectedValue), 0);
            lbMsg.Text += " " + Application["appendformtermsing"] + " Copied";
        }
        if (ddSelEUser.SelectedValue != null)
        {
            LayUtil.CopyResultSet(Profile, Convert.ToInt64(Profile.TextValue("DefaultProfileID")), "D_EUser", Convert.ToInt64(ddSelEUser.SelectedValue), 0);
            lbMsg.Text += " " + Application["appenduserterm"] + " Selection Copied";
        }
        if (ddProblem.SelectedValue != null)
        {
            LayUtil.CopyResultSet(Profile, Convert.ToInt64(Profile.TextValue("DefaultProfileID")), "D_Problem", Convert.ToInt64(ddProblem.SelectedValue), 0);
            lbMsg.Text += " " + Application["appendproblemtermsing"] + " Selection Copied";
        }
        if (ddChange.SelectedValue != null)
        {
            LayUtil.CopyResultSet(Profile, Convert.ToInt64(Profile.TextValue("DefaultProfileID")), "D_Change", Convert.ToInt64(ddChange.SelectedValue), 0);
            lbMsg.Text += " " + Application["appendchangetermsing"] + " Selection Copied";
        }
        // The profile is rewritten only when some list has a value, after all copies have run, so
        // the file reflects every copy made in this click.
        if (ddReq.SelectedValue != null || ddSurvey.SelectedValue != null || ddSelEUser.SelectedValue != null || ddProblem.SelectedValue != null || ddChange.SelectedValue != null || ddTask.SelectedValue != null)
        {
            // The default profile is turned into a string by DefProfileToJasonStr, and that text
            // is written to 4DefaultProfile.js.
            string Fn = LayUtil.DefProfileToJasonStr(Application, Profile);
            string FilePath = Server.MapPath(DataCommon.DefScreenPath + "Resources/Scripts/Data/Profiles/4DefaultProfile.js");
            // WriteAllText creates the file or replaces its whole content, and throws if the
            // mapped folder does not exist.
            System.IO.File.WriteAllText(FilePath, Fn);
        }
    }
}
