// Stand-in for the classic web schedule's generic data provider (not served here): reads the
// appointments and resources from the data sources the page gives it and fills its schedule.
using System;
using System.Data;
using System.Web.UI;
using Infragistics.WebUI.WebSchedule;

namespace Infragistics.WebUI.Data
{
    public enum SnoozePersistenceType { Cookie, ControlState }

    /// <summary>Which table a kind of row comes from, and which columns hold its keys.</summary>
    public class DataBinding
    {
        public string DataMember { get; set; }
        public string DataKeyMember { get; set; }
        public string ResourceKeyMember { get; set; }
    }

    [ParseChildren(true)]
    [PersistChildren(false)]
    public class WebScheduleGenericDataProvider : Control
    {
        readonly DataBinding appointmentBinding = new DataBinding();
        readonly DataBinding resourceBinding = new DataBinding();
        readonly DataBinding varianceBinding = new DataBinding();

        public string WebScheduleInfoID { get; set; }
        public bool EnableConcurrencyChecks { get; set; }
        public SnoozePersistenceType SnoozePersistenceType { get; set; }
        public object ActivityDataSource { get; set; }
        public object ResourceDataSource { get; set; }
        public object VarianceDataSource { get; set; }

        [PersistenceMode(PersistenceMode.InnerProperty)]
        public DataBinding AppointmentBinding { get { return appointmentBinding; } }
        [PersistenceMode(PersistenceMode.InnerProperty)]
        public DataBinding ResourceBinding { get { return resourceBinding; } }
        [PersistenceMode(PersistenceMode.InnerProperty)]
        public DataBinding VarianceBinding { get { return varianceBinding; } }

        WebScheduleInfo Info
        {
            get { return string.IsNullOrEmpty(WebScheduleInfoID) ? null : NamingContainer.FindControl(WebScheduleInfoID) as WebScheduleInfo; }
        }

        static DataTable Table(object source, string member)
        {
            DataSet ds = source as DataSet;
            if (ds != null) return string.IsNullOrEmpty(member) ? (ds.Tables.Count > 0 ? ds.Tables[0] : null) : ds.Tables[member];
            return source as DataTable;
        }

        static object Col(DataRow row, string name)
        {
            return !string.IsNullOrEmpty(name) && row.Table.Columns.Contains(name) && row[name] != DBNull.Value ? row[name] : null;
        }

        protected override void OnPreRender(EventArgs e)
        {
            base.OnPreRender(e);
            WebScheduleInfo info = Info;
            if (info == null) return;
            info.VisibleResources.Clear();
            DataTable resources = Table(ResourceDataSource, resourceBinding.DataMember);
            if (resources != null)
                foreach (DataRow r in resources.Rows)
                {
                    Resource res = new Resource();
                    res.DataKey = Col(r, resourceBinding.DataKeyMember);
                    res.Name = Convert.ToString(Col(r, "ResourceName") ?? res.DataKey);
                    res.Description = Convert.ToString(Col(r, "ResourceDescription"));
                    info.VisibleResources.Add(res);
                }
            info.OnResourcesFetched();
            info.Activities.Clear();
            DataTable acts = Table(ActivityDataSource, appointmentBinding.DataMember);
            if (acts == null) return;
            foreach (DataRow r in acts.Rows)
            {
                Appointment a = new Appointment();
                a.DataKey = Col(r, appointmentBinding.DataKeyMember);
                a.ResourceKey = Convert.ToString(Col(r, appointmentBinding.ResourceKeyMember));
                a.Subject = Convert.ToString(Col(r, "Subject"));
                a.Description = Convert.ToString(Col(r, "Description"));
                a.Location = Convert.ToString(Col(r, "Location"));
                object start = Col(r, "StartDateTime");
                if (start != null) a.StartDateTime = Convert.ToDateTime(start);
                object duration = Col(r, "Duration");
                if (duration != null) a.Duration = duration is TimeSpan ? (TimeSpan)duration : TimeSpan.FromSeconds(Convert.ToDouble(duration));
                object allDay = Col(r, "AllDayEvent");
                a.AllDayEvent = allDay != null && Convert.ToBoolean(allDay);
                if (string.IsNullOrEmpty(info.ActiveResourceName) || string.IsNullOrEmpty(a.ResourceKey) || a.ResourceKey == info.ActiveResourceName)
                    info.Activities.Add(a);
            }
        }
    }
}
