// Stand-in for Telerik's RadScheduler: the appointments of its data source as a table (resource,
// subject, start, end), grouped by the resource named in GroupBy; AppointmentDataBound runs for each
// appointment so that the page can colour it.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace Telerik.Web.UI
{
    public enum SchedulerViewType { DayView, WeekView, MonthView, ResourceView, TimelineView, MultiDayView, AgendaView, YearView }
    public enum OverflowBehavior { Scroll, Expand, Auto }
    public enum GroupingDirection { Horizontal, Vertical }

    public class SchedulerStrings
    {
        public string AdvancedEditAppointment { get; set; }
        public string AdvancedNewAppointment { get; set; }
        public string AdvancedSubject { get; set; }
        public string AdvancedSubjectRequired { get; set; }
        public string ConfirmDeleteText { get; set; }
        public string ContextMenuAddAppointment { get; set; }
    }

    public class ContextMenuSettings
    {
        public bool EnableDefault { get; set; }
    }

    public class SchedulerViewSettings
    {
        public string HeaderDateFormat { get; set; }
        public string ColumnHeaderDateFormat { get; set; }
        public int NumberOfSlots { get; set; }
    }

    public class TimelineViewSettings : SchedulerViewSettings { }
    public class WeekViewSettings : SchedulerViewSettings { }
    public class DayViewSettings : SchedulerViewSettings { }

    /// <summary>A kind of resource: its rows come from DataSource or the data source control DataSourceID.</summary>
    public class ResourceType
    {
        public string Name { get; set; }
        public string KeyField { get; set; }
        public string ForeignKeyField { get; set; }
        public string TextField { get; set; }
        public string DataSourceID { get; set; }
        public object DataSource { get; set; }
        public bool AllowMultipleValues { get; set; }
    }

    public class ResourceTypeCollection : Telerik.Web.StronglyTypedStateManagedCollection<ResourceType>
    {
        public ResourceType this[string name] { get { foreach (ResourceType t in this) if (t.Name == name) return t; return null; } }
    }

    public class RadSchedulerContextMenu : WebControl
    {
        private readonly RadMenuItemCollection items = new RadMenuItemCollection();
        [PersistenceMode(PersistenceMode.InnerProperty)]
        public RadMenuItemCollection Items { get { return items; } }
    }

    public class RadSchedulerContextMenuCollection : List<RadSchedulerContextMenu> { }

    public class Appointment
    {
        public object ID { get; set; }
        public string Subject { get; set; }
        public DateTime Start { get; set; }
        public DateTime End { get; set; }
        public object DataItem { get; set; }
        public Color BackColor { get; set; }
        public Color ForeColor { get; set; }
        public string CssClass { get; set; }
        public string ToolTip { get; set; }
    }

    public class SchedulerEventArgs : EventArgs
    {
        public SchedulerEventArgs(Appointment appointment) { Appointment = appointment; }
        public Appointment Appointment { get; private set; }
    }

    public delegate void AppointmentDataBoundEventHandler(object sender, SchedulerEventArgs e);

    [ParseChildren(true), PersistChildren(false)]
    public class RadScheduler : WebControl
    {
        private readonly ResourceTypeCollection resourceTypes = new ResourceTypeCollection();
        private readonly RadSchedulerContextMenuCollection timeSlotMenus = new RadSchedulerContextMenuCollection();
        private readonly List<Appointment> appointments = new List<Appointment>();
        private bool bound;

        public RadScheduler() : base(HtmlTextWriterTag.Div) { }

        public string DataSourceID { get; set; }
        public object DataSource { get; set; }
        public string DataKeyField { get; set; }
        public string DataSubjectField { get; set; }
        public string DataStartField { get; set; }
        public string DataEndField { get; set; }
        public string DataRecurrenceField { get; set; }
        public string DataRecurrenceParentKeyField { get; set; }
        public bool ShowFooter { get; set; }
        public bool ShowHeader { get; set; }
        public bool ShowViewTabs { get; set; }
        public bool ShowNavigationPane { get; set; }
        public OverflowBehavior OverflowBehavior { get; set; }
        public string GroupBy { get; set; }
        public GroupingDirection GroupingDirection { get; set; }
        public Unit RowHeaderWidth { get; set; }
        public SchedulerViewType SelectedView { get; set; }
        public DateTime SelectedDate { get; set; } = DateTime.Today;
        public TimeSpan DayStartTime { get; set; } = TimeSpan.FromHours(8);
        public TimeSpan DayEndTime { get; set; } = TimeSpan.FromHours(18);
        public string Skin { get; set; }
        [PersistenceMode(PersistenceMode.InnerProperty)]
        public SchedulerStrings Localization { get; } = new SchedulerStrings();
        [PersistenceMode(PersistenceMode.InnerProperty)]
        public ContextMenuSettings AppointmentContextMenuSettings { get; } = new ContextMenuSettings();
        [PersistenceMode(PersistenceMode.InnerProperty)]
        public ContextMenuSettings TimeSlotContextMenuSettings { get; } = new ContextMenuSettings();
        [PersistenceMode(PersistenceMode.InnerProperty)]
        public TimelineViewSettings TimelineView { get; } = new TimelineViewSettings();
        [PersistenceMode(PersistenceMode.InnerProperty)]
        public WeekViewSettings WeekView { get; } = new WeekViewSettings();
        [PersistenceMode(PersistenceMode.InnerProperty)]
        public DayViewSettings DayView { get; } = new DayViewSettings();
        [PersistenceMode(PersistenceMode.InnerProperty)]
        public ResourceTypeCollection ResourceTypes { get { return resourceTypes; } }
        [PersistenceMode(PersistenceMode.InnerProperty)]
        public RadSchedulerContextMenuCollection TimeSlotContextMenus { get { return timeSlotMenus; } }

        public event AppointmentDataBoundEventHandler AppointmentDataBound;

        private IEnumerable Select(string dataSourceId, object dataSource)
        {
            if (dataSource != null)
            {
                if (dataSource is System.Data.DataSet ds) return ds.Tables.Count > 0 ? ds.Tables[0].DefaultView : null;
                if (dataSource is System.Data.DataTable dt) return dt.DefaultView;
                return dataSource as IEnumerable;
            }
            if (string.IsNullOrEmpty(dataSourceId)) return null;
            IDataSource source = NamingContainer.FindControl(dataSourceId) as IDataSource;
            if (source == null) return null;
            IEnumerable result = null;
            source.GetView("").Select(DataSourceSelectArguments.Empty, data => result = data);
            return result;
        }

        public void Rebind() { bound = false; DataBind(); }

        public override void DataBind()
        {
            OnDataBinding(EventArgs.Empty);
            appointments.Clear();
            IEnumerable rows = Select(DataSourceID, DataSource);
            if (rows != null)
                foreach (object row in rows)
                {
                    var a = new Appointment
                    {
                        DataItem = row,
                        ID = string.IsNullOrEmpty(DataKeyField) ? null : DataBinder.Eval(row, DataKeyField),
                        Subject = string.IsNullOrEmpty(DataSubjectField) ? "" : Convert.ToString(DataBinder.Eval(row, DataSubjectField)),
                        Start = string.IsNullOrEmpty(DataStartField) ? DateTime.MinValue : Convert.ToDateTime(DataBinder.Eval(row, DataStartField)),
                        End = string.IsNullOrEmpty(DataEndField) ? DateTime.MinValue : Convert.ToDateTime(DataBinder.Eval(row, DataEndField)),
                    };
                    if (AppointmentDataBound != null) AppointmentDataBound(this, new SchedulerEventArgs(a));
                    appointments.Add(a);
                }
            bound = true;
        }

        protected override void OnPreRender(EventArgs e)
        {
            base.OnPreRender(e);
            if (!bound) DataBind();
        }

        private string ResourceText(object row)
        {
            ResourceType type = resourceTypes[GroupBy ?? ""] ?? (resourceTypes.Count > 0 ? resourceTypes[0] : null);
            if (type == null || row == null || string.IsNullOrEmpty(type.ForeignKeyField)) return "";
            object key;
            try { key = DataBinder.Eval(row, type.ForeignKeyField); } catch (HttpException) { return ""; }
            IEnumerable rows = Select(type.DataSourceID, type.DataSource);
            if (rows != null && !string.IsNullOrEmpty(type.KeyField) && !string.IsNullOrEmpty(type.TextField))
                foreach (object r in rows)
                    if (Equals(Convert.ToString(DataBinder.Eval(r, type.KeyField)), Convert.ToString(key)))
                        return Convert.ToString(DataBinder.Eval(r, type.TextField));
            return Convert.ToString(key);
        }

        protected override void RenderContents(HtmlTextWriter writer)
        {
            string dateFormat = string.IsNullOrEmpty(TimelineView.ColumnHeaderDateFormat) ? "g" : TimelineView.ColumnHeaderDateFormat + " t";
            writer.AddAttribute(HtmlTextWriterAttribute.Border, "1");
            writer.RenderBeginTag(HtmlTextWriterTag.Table);
            writer.RenderBeginTag(HtmlTextWriterTag.Tr);
            foreach (string h in new[] { GroupBy ?? "", "Subject", "Start", "End" })
            { writer.RenderBeginTag(HtmlTextWriterTag.Th); writer.WriteEncodedText(h); writer.RenderEndTag(); }
            writer.RenderEndTag();
            var sorted = new List<Appointment>(appointments);
            sorted.Sort((x, y) => { int c = string.Compare(ResourceText(x.DataItem), ResourceText(y.DataItem), StringComparison.Ordinal); return c != 0 ? c : x.Start.CompareTo(y.Start); });
            foreach (Appointment a in sorted)
            {
                if (!a.BackColor.IsEmpty) writer.AddStyleAttribute(HtmlTextWriterStyle.BackgroundColor, ColorTranslator.ToHtml(a.BackColor));
                if (!a.ForeColor.IsEmpty) writer.AddStyleAttribute(HtmlTextWriterStyle.Color, ColorTranslator.ToHtml(a.ForeColor));
                if (!string.IsNullOrEmpty(a.ToolTip)) writer.AddAttribute(HtmlTextWriterAttribute.Title, a.ToolTip);
                writer.RenderBeginTag(HtmlTextWriterTag.Tr);
                foreach (string v in new[] { ResourceText(a.DataItem), a.Subject, a.Start.ToString(dateFormat), a.End.ToString(dateFormat) })
                { writer.RenderBeginTag(HtmlTextWriterTag.Td); writer.WriteEncodedText(v); writer.RenderEndTag(); }
                writer.RenderEndTag();
            }
            writer.RenderEndTag();
        }
    }
}
