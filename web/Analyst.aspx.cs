/*
 * Decides on first load whether the calendar runs for the signed-in user, clearing bRunCalendar
 * when the user record is missing or sys_usecalendar reads "0".
 */
using System;

public class Analyst_Analyst : System.Web.UI.Page, System.Web.SessionState.IRequiresSessionState
{
    public bool bRunCalendar = true;
    protected void Page_Load(object sender, EventArgs e)
    {
        LayUtil.CheckLoginUser(Session, Response);

        // On postbacks the field keeps its initial true value, because the check runs only on
        // first load.
        if (!IsPostBack)
        {
            string sCalendarOn = "0";
            System.Data.DataSet ds = UserDA.GetUserInfo(Session["User"].ToString());
            if (ds == null || ds.Tables.Count <= 0 || ds.Tables[0].Rows.Count <= 0)
            {
                bRunCalendar = false;
                return;
            }
            sCalendarOn = ds.Tables[0].Rows[0]["sys_usecalendar"].ToString();
            if (sCalendarOn == "0")
            {
                bRunCalendar = false;
            }
        }
    }
}
