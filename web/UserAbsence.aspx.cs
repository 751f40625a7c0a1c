/*
 * Shows user absences in a scheduler grouped by user, after checking that a user is logged in. On
 * first load, the current user's sys_usecalendar setting decides which users appear as resources.
 * The Monday entry of the global hours XML sets the visible day span, and the current culture's
 * date patterns are applied to the timeline, week and day headers. As each appointment binds, its
 * unavailability reason id is looked up in a reason-to-color table, which is loaded lazily and
 * cached in htColor.
 */
using System;
using System.Data;
using System.Xml;
using System.Collections;
using System.Drawing.Imaging;
using System.Drawing.Drawing2D;
using System.Globalization;
using System.Threading;
using Telerik.Web.UI;
using Infragistics.WebUI.UltraWebChart;



public partial class UserAbsence : System.Web.UI.Page, System.Web.SessionState.IRequiresSessionState
{
    /// <summary>
    /// Maps a reason id to its color string; it stays null until the first GetAbsenceColor call
    /// fills it.
    /// </summary>
    public System.Collections.Hashtable htColor;

    protected void Page_Load(object sender, EventArgs e)
    {
        LayUtil.CheckLoginUser(Session, Response);
        if (!IsPostBack)
        {
            // The application's term for a user names both the grouping and the resource type, so
            // the scheduler groups by that resource type.
            RadScheduler1.GroupBy = Application["appuserterm"].ToString();
            RadScheduler1.ResourceTypes[0].Name = Application["appuserterm"].ToString();
            LoadUsers();
            LoadGlobalHours();
            CultureInfo culture = Thread.CurrentThread.CurrentCulture;
            RadScheduler1.TimelineView.ColumnHeaderDateFormat = culture.DateTimeFormat.ShortDatePattern;
            RadScheduler1.TimelineView.HeaderDateFormat = culture.DateTimeFormat.ShortDatePattern;
            RadScheduler1.WeekView.HeaderDateFormat = culture.DateTimeFormat.ShortDatePattern;
            RadScheduler1.DayView.HeaderDateFormat = culture.DateTimeFormat.LongDatePattern;
        }
    }

    public void LoadUsers()
    {
        // A value of "0" or a missing user row ends the response; "1" shows only the current
        // user's row, "2" shows all users, and "3" shows users in the same group.
        string sys_usecalendar = "0";
        DataSet dsUserInfo = UserDA.GetUserInfo(Session["User"].ToString());
        if ((dsUserInfo != null) && (dsUserInfo.Tables.Count > 0) && (dsUserInfo.Tables[0].Rows.Count > 0))
        {
            sys_usecalendar = dsUserInfo.Tables[0].Rows[0]["sys_usecalendar"].ToString();
        }
        else
        {
            Response.End();
            return;
        }
        if (sys_usecalendar == "0")
        {
            Response.End();
            return;
        }
        string CurUser = Session["User"].ToString();
        // This branch returns without calling Rebind, which only the "2" and "3" branches reach.
        if (sys_usecalendar == "1")
        {
            RadScheduler1.ResourceTypes[0].DataSource = dsUserInfo;
            return;
        }
        else
        {
            DataSet ds = null;
            // Any value other than "1", "2" or "3" leaves ds null, so the resource type is given
            // no data.
            if (sys_usecalendar == "3")
            {
                ds = UserDA.GetUsersInSameGrp(CurUser);
            }
            else
            {
                if (sys_usecalendar == "2")
                {
                    ds = UserDA.GetUsers();
                }
            }
            RadScheduler1.ResourceTypes[0].DataSource = ds;
        }
        RadScheduler1.Rebind();
    }

    protected void LoadGlobalHours()
    {
        XmlDocument xd = UserDA.LoadGlobalHoursXML();
        // MaxValue marks "not found", so the scheduler keeps its own start and end times unless a
        // non-empty time is parsed.
        DateTime dMonOpen = DateTime.MaxValue;
        DateTime dMonClose = DateTime.MaxValue;
        foreach (XmlElement xe in xd.DocumentElement.ChildNodes)
        {
            if (xe.Name == "apphoursmonday")
            {
                // Only the first child of apphoursmonday is read because of the break below.
                // Within it, "open1" sets the start and any other non-empty element sets the end,
                // with the last one winning. For example, open1 "08:00" and close1 "17:00" give a
                // span of 08:00 to 17:00.
                foreach (XmlElement xeEach in xe.ChildNodes)
                {
                    foreach (XmlElement xeTime in xeEach.ChildNodes)
                    {
                        if (xeTime.Name == "open1")
                        {
                            if (xeTime.InnerText != "")
                            {
                                dMonOpen = DateTime.Parse(xeTime.InnerText);
                            }
                        }
                        else
                        {
                            if (xeTime.InnerText != "")
                            {
                                dMonClose = DateTime.Parse(xeTime.InnerText);
                            }
                        }
                    }
                    break;
                }
            }
        }
        // Only TimeOfDay is used, so the date part of the parsed value is ignored.
        if (dMonOpen != DateTime.MaxValue)
            RadScheduler1.DayStartTime = dMonOpen.TimeOfDay;
        if (dMonClose != DateTime.MaxValue)
            RadScheduler1.DayEndTime = dMonClose.TimeOfDay;

    }

    protected void RadScheduler1_AppointmentDataBound(object sender, SchedulerEventArgs e)
    {
        // A null DataItem skips coloring, and the appointment keeps its default color.
        DataRowView appt = (DataRowView)e.Appointment.DataItem;
        if (appt == null)
            return;

        string strColor = GetAbsenceColor(appt["sys_userunavailreason_id"].ToString());
        // A color stored as the text "null" is treated as unset, the same as an empty string.
        if (strColor != "" && strColor != "null")
        {
            e.Appointment.BackColor = LayUtil.GetColorFrmStr(strColor);
        }
    }

    public string GetAbsenceColor(string strAbsence)
    {
        // On the first call this queries all reasons. An empty or failed query leaves an empty
        // table, which is not reloaded for this page instance.
        if (htColor == null)
        {
            htColor = new Hashtable();
            DataSet dsRes = UserDA.GetUserUnAvlRS();
            if (dsRes != null && dsRes.Tables.Count > 0 && dsRes.Tables[0].Rows.Count > 0)
            {
                foreach (DataRow dr in dsRes.Tables[0].Rows)
                {
                    htColor[dr["sys_userunavailreason_id"].ToString()] = dr["sys_userunavailreason_color"].ToString();
                }
            }
        }
        // An unknown id returns "", which the caller treats as no color.
        if (htColor[strAbsence] != null)
        {
            return htColor[strAbsence].ToString();
        }
        return "";
    }
}
