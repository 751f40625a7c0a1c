// Stand-in for the classic web schedule's views (not served here): each renders the activities of
// its WebScheduleInfo for its span of days as a plain table, and the calendar view a month grid.
// An activity is a link that fills the schedule info's form with it, to be changed or deleted.
using System;
using System.ComponentModel;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace Infragistics.WebUI.WebSchedule
{
    public abstract class WebScheduleViewBase : WebControl
    {
        public string WebScheduleInfoID { get; set; }
        public bool EnableMultiResourceCaption { get; set; }
        public string MultiDayEventFromArrowCaption { get; set; }
        public string MultiDayEventToArrowCaption { get; set; }

        protected WebScheduleViewBase() : base(HtmlTextWriterTag.Table) { }

        protected WebScheduleInfo Info
        {
            get
            {
                if (string.IsNullOrEmpty(WebScheduleInfoID)) return null;
                for (Control c = NamingContainer; c != null; c = c.NamingContainer)
                {
                    WebScheduleInfo info = c.FindControl(WebScheduleInfoID) as WebScheduleInfo;
                    if (info != null) return info;
                }
                return Page == null ? null : Page.FindControl(WebScheduleInfoID) as WebScheduleInfo;
            }
        }

        protected abstract DateTime FirstDay(DateTime active);
        protected abstract int DayCount(DateTime active);

        protected override void RenderContents(HtmlTextWriter writer)
        {
            WebScheduleInfo info = Info;
            DateTime active = info == null ? DateTime.Today : info.ActiveDayUtc;
            DateTime first = FirstDay(active);
            int count = DayCount(active);
            for (int i = 0; i < count; i++)
            {
                DateTime day = first.AddDays(i);
                writer.Write("<tr><th>" + HttpUtility.HtmlEncode(day.ToString("ddd d MMM")) + "</th><td>");
                if (info != null)
                    foreach (Activity a in info.Activities)
                        if (a.StartDateTime.Date <= day && (a.EndDateTime > day || a.StartDateTime.Date == day))
                        {
                            string fill = "";
                            foreach (string[] f in new[] { new[] { "key", Convert.ToString(a.DataKey) }, new[] { "subject", a.Subject }, new[] { "start", a.StartDateTime.ToString("yyyy-MM-dd HH:mm") },
                                new[] { "minutes", ((int)a.Duration.TotalMinutes).ToString() } })
                                fill += "document.getElementById('" + info.ClientID + "_" + f[0] + "').value='" + HttpUtility.JavaScriptStringEncode(f[1] ?? "") + "';";
                            writer.Write("<div><a href=\"#\" onclick=\"" + HttpUtility.HtmlAttributeEncode(fill) + "return false;\">" + (a.AllDayEvent ? "" : HttpUtility.HtmlEncode(a.StartDateTime.ToString("t")) + " ")
                                + HttpUtility.HtmlEncode(a.Subject) + "</a></div>");
                        }
                writer.Write("</td></tr>");
            }
        }
    }

    public class WebDayView : WebScheduleViewBase
    {
        protected override DateTime FirstDay(DateTime active) { return active.Date; }
        protected override int DayCount(DateTime active) { return 1; }
    }

    public class WebWeekView : WebScheduleViewBase
    {
        protected override DateTime FirstDay(DateTime active) { return active.Date.AddDays(-(int)active.DayOfWeek); }
        protected override int DayCount(DateTime active) { return 7; }
    }

    public class WebMonthView : WebScheduleViewBase
    {
        protected override DateTime FirstDay(DateTime active) { return new DateTime(active.Year, active.Month, 1); }
        protected override int DayCount(DateTime active) { return DateTime.DaysInMonth(active.Year, active.Month); }
    }

    /// <summary>A month of links; choosing a day posts it as the schedule's active day.</summary>
    [ParseChildren(true)]
    [PersistChildren(false)]
    public class WebCalendarView : WebScheduleViewBase
    {
        WebCalendarViewClientEvents clientEvents;

        [PersistenceMode(PersistenceMode.InnerProperty)]
        [TemplateContainer(typeof(WebCalendarView))]
        public ITemplate FooterTemplate { get; set; }

        [PersistenceMode(PersistenceMode.InnerProperty)]
        public WebCalendarViewClientEvents ClientEvents
        {
            get { return clientEvents ?? (clientEvents = new WebCalendarViewClientEvents(this, IsTrackingViewState)); }
        }

        protected override DateTime FirstDay(DateTime active) { return new DateTime(active.Year, active.Month, 1); }
        protected override int DayCount(DateTime active) { return DateTime.DaysInMonth(active.Year, active.Month); }

        protected override void CreateChildControls()
        {
            Controls.Clear();
            if (FooterTemplate != null) FooterTemplate.InstantiateIn(this);
        }

        protected override void RenderContents(HtmlTextWriter writer)
        {
            WebScheduleInfo info = Info;
            DateTime active = info == null ? DateTime.Today : info.ActiveDayUtc;
            DateTime first = FirstDay(active);
            writer.Write("<tr><th colspan=\"7\">" + HttpUtility.HtmlEncode(active.ToString("MMMM yyyy")) + "</th></tr><tr>");
            for (int i = 0; i < (int)first.DayOfWeek; i++) writer.Write("<td></td>");
            for (int d = 0; d < DayCount(active); d++)
            {
                DateTime day = first.AddDays(d);
                if (day.DayOfWeek == DayOfWeek.Sunday && d > 0) writer.Write("</tr><tr>");
                string field = info == null ? "" : info.FieldName("day");
                writer.Write("<td><a href=\"#\" onclick=\"var f=document.getElementsByName('" + field + "')[0];if(f){f.value='"
                    + day.ToString("yyyy-MM-dd") + "';f.form.submit();}return false;\">" + day.Day + "</a></td>");
            }
            writer.Write("</tr>");
            if (FooterTemplate != null)
            {
                writer.Write("<tr><td colspan=\"7\">");
                RenderChildren(writer);
                writer.Write("</td></tr>");
            }
        }
    }
}
