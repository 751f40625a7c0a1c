using System;
using System.Security.Cryptography;
using System.Web.UI;
using Infragistics.Web.UI.GridControls;
using System.IO;

public partial class Admin_UtlClearDB : System.Web.UI.Page
{
    protected void Page_Load(object sender, EventArgs e)
    {
        if (!IsPostBack)
        {
            //Init control
            InitCtrl();
        }
    }

    #region Functions

    private void InitCtrl()
    {
        //Set the page font
        LayUtil.SetFont(form1, Application);
        //Title
        SetTitle();
        //Check login
        CheckLogin();

    }

    private void CheckLogin()
    {
        if (Session["LoginId"] == null)
        {
            // Users who are not logged in go to the login page, which returns them here
            // afterwards.
            LayUtil.RedirectLoginWithReferrer(this);
            return;
        }
        //Login user
        string strUserId = Session["LoginId"].ToString();
        //Check the ID of administrator
        if (!"A00000".Equals(strUserId))
        {
            // Only the login id A00000 may use this page; every other user is sent to the error
            // page.
            Response.Redirect("../Error.aspx?code=107");
        }
    }

    //Page titles
    private void SetTitle()
    {
        //Set the page header
        LayUtil.FillPageHeader(lbTTL, Application["apptitle"], "Clear Down Database");
    }

    /// <summary>
    /// Gets the nearest weekday date from now, shifted by the given number of days.
    /// </summary>
    private DateTime getEarliestWeekDay(int intDayOffset)
    {
        DateTime dtEarliestDate = DateTime.Now;
        bool boolIsInclude = false;
        //Filter out weekends
        while (!boolIsInclude)
        {
            // Saturday and Sunday move forward one day at a time, so the loop runs at most twice
            // before it lands on Monday.
            if (!("Saturday".Equals(dtEarliestDate.DayOfWeek.ToString())) && !("Sunday".Equals(dtEarliestDate.DayOfWeek.ToString())))
            {
                boolIsInclude = true;
            }
            else
            {
                dtEarliestDate = dtEarliestDate.AddDays(1);
            }
        }

        // The offset is applied after the weekend is skipped, so the result can itself fall on a
        // weekend. For example, on Saturday a -2 offset gives Monday minus 2, which is Saturday.
        return dtEarliestDate.AddDays(intDayOffset);
    }
    #endregion

    //The event for clearing down the database
    protected void imgSave_Click(object sender, ImageClickEventArgs e)
    {
        if (Session["LoginId"] == null || !"A00000".Equals(Session["LoginId"].ToString()))
        {
            CheckLogin();
            return;
        }
        // The script file is overwritten on every clear-down, so it always holds the latest date
        // only.
        string motdPath = Server.MapPath("~") + @"\Utility_March_Down\Scripts\MOTD.sql";
        
        //Deletion
        RequestDA.ClearDatabase();
        //Now set the motd sql to the 'weekday' that is closest to now.
        DateTime dtEarliestWeekday = getEarliestWeekDay(-2); //we want to give the users a few days wait time.
        
        // The same date is written both to the script and to the database, in the format yyyy-M-d
        // HH:mm:ss. For example, 5 March 2024 09:07:00 gives 2024-3-5 09:07:00.
        File.WriteAllText(motdPath, string.Format(@"UPDATE sys_setting SET m_value = ""{0}"" WHERE m_key = ""appmotd"";", dtEarliestWeekday.ToString("yyyy-M-d HH:mm:ss")));

        //We also need to update it in the DB
        SysDA.UpdateMotd(((DateTime)dtEarliestWeekday).ToString("yyyy-M-d") + " " + ((DateTime)dtEarliestWeekday).ToString("HH:mm:ss"));

        //Show successful notification
        lbMsg.Text = "Database Cleared Down.";
    }

}
