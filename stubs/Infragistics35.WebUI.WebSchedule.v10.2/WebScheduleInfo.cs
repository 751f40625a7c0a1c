// Stand-in for the classic web schedule's info control (not served here): holds the activities and
// resources the views show, draws the form that adds, changes or deletes an activity (a view's
// activity link fills it in), and raises the activity events from that form when it is posted.
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Web.UI;
using Infragistics.WebUI.Shared;

namespace Infragistics.WebUI.WebSchedule
{
    [ParseChildren(true)]
    [PersistChildren(false)]
    public class WebScheduleInfo : Control, IPostBackDataHandler
    {
        WebScheduleInfoClientEvents clientEvents;
        readonly List<Activity> activities = new List<Activity>();
        readonly ResourcesCollection visibleResources = new ResourcesCollection();
        NameValueCollection posted;

        public bool EnableRecurringActivities { get; set; }
        public List<Activity> Activities { get { return activities; } }
        public ResourcesCollection VisibleResources { get { return visibleResources; } }

        public string ActiveResourceName
        {
            get { return (string)ViewState["ActiveResourceName"] ?? ""; }
            set { ViewState["ActiveResourceName"] = value; }
        }

        public DateTime ActiveDayUtc
        {
            get { object o = ViewState["ActiveDay"]; return o == null ? DateTime.Today : (DateTime)o; }
            set { ViewState["ActiveDay"] = value.Date; }
        }

        [PersistenceMode(PersistenceMode.InnerProperty)]
        public WebScheduleInfoClientEvents ClientEvents
        {
            get { return clientEvents ?? (clientEvents = new WebScheduleInfoClientEvents(this, IsTrackingViewState)); }
        }

        internal bool ActiveDayEventsRegistered() { return ActiveDayChanged != null; }

        public event CancelableActivityEventHandler ActivityAdding;
        public event CancelableActivityEventHandler VarianceAdding;
        public event CancelableActivityEventHandler ActivityDeleting;
        public event CancelableActivityEventHandler ActivityUpdating;
        public event ActivityEventHandler ActivityAdded;
        public event ActivityEventHandler ActivityDeleted;
        public event ActivityEventHandler ActivityUpdated;
        public event ReminderEventHandler ReminderDismissed;
        public event EventHandler ResourcesFetched;
        public event EventHandler ActiveDayChanged;

        /// <summary>Called by the data provider once it has filled the resources.</summary>
        public void OnResourcesFetched()
        {
            if (ResourcesFetched != null) ResourcesFetched(this, EventArgs.Empty);
        }

        protected override void OnInit(EventArgs e)
        {
            base.OnInit(e);
            if (Page != null) Page.RegisterRequiresPostBack(this);
        }

        /// <summary>Name of the hidden field a view's form fields are posted under.</summary>
        internal string FieldName(string part) { return UniqueID + "$" + part; }

        bool IPostBackDataHandler.LoadPostData(string postDataKey, NameValueCollection values)
        {
            posted = values;
            DateTime day;
            if (DateTime.TryParse(values[FieldName("day")], out day) && day.Date != ActiveDayUtc)
            {
                ActiveDayUtc = day;
                return true;
            }
            return !string.IsNullOrEmpty(values[FieldName("action")]);
        }

        void IPostBackDataHandler.RaisePostDataChangedEvent()
        {
            if (posted == null) return;
            if (ActiveDayChanged != null) ActiveDayChanged(this, EventArgs.Empty);
            string action = posted[FieldName("action")];
            if (string.IsNullOrEmpty(action)) return;
            Appointment a = new Appointment();
            a.DataKey = posted[FieldName("key")];
            a.Subject = posted[FieldName("subject")];
            DateTime start;
            if (DateTime.TryParse(posted[FieldName("start")], out start)) a.StartDateTime = start;
            int minutes;
            if (int.TryParse(posted[FieldName("minutes")], out minutes)) a.Duration = TimeSpan.FromMinutes(minutes);
            a.ResourceKey = ActiveResourceName;
            switch (action)
            {
                case "add": Raise(ActivityAdding, ActivityAdded, a); break;
                case "update": Raise(ActivityUpdating, ActivityUpdated, a); break;
                case "delete": Raise(ActivityDeleting, ActivityDeleted, a); break;
                case "dismiss": if (ReminderDismissed != null) ReminderDismissed(this, new ReminderEventArgs(a.DataKey)); break;
            }
        }

        void Raise(CancelableActivityEventHandler before, ActivityEventHandler after, Activity a)
        {
            CancelableActivityEventArgs e = new CancelableActivityEventArgs(a);
            if (before != null) before(this, e);
            if (!e.Cancel && after != null) after(this, new ActivityEventArgs(a));
        }

        protected override void Render(HtmlTextWriter writer)
        {
            writer.Write("<input type=\"hidden\" name=\"" + FieldName("day") + "\" value=\"" + ActiveDayUtc.ToString("yyyy-MM-dd") + "\" />");
            writer.Write("<fieldset><legend>Appointment</legend>");
            foreach (string f in new[] { "action", "key" })
                writer.Write("<input type=\"hidden\" name=\"" + FieldName(f) + "\" id=\"" + ClientID + "_" + f + "\" value=\"\" />");
            foreach (string[] f in new[] { new[] { "subject", "Subject" }, new[] { "start", "Start" }, new[] { "minutes", "Minutes" } })
                writer.Write(f[1] + " <input name=\"" + FieldName(f[0]) + "\" id=\"" + ClientID + "_" + f[0] + "\" value=\"\" /> ");
            // Each button posts the form with its action, then clears it so that no later post repeats it.
            foreach (string[] b in new[] { new[] { "add", "Add" }, new[] { "update", "Save" }, new[] { "delete", "Delete" } })
                writer.Write("<input type=\"button\" id=\"" + ClientID + "_" + b[0] + "\" value=\"" + b[1] + "\" onclick=\"var a=document.getElementById('"
                    + ClientID + "_action');a.value='" + b[0] + "';__doPostBack('" + UniqueID + "','');a.value='';\" /> ");
            writer.Write("</fieldset>");
        }
    }
}
