// Stand-in for Telerik's RadScheduler: the appointments of its data source as a table (resource,
// subject, start, end), grouped by the resource named in GroupBy and limited to that resource's rows
// (kept across postbacks); AppointmentDataBound runs for each appointment so that the page can colour
// it. Each row has Edit and Delete links, and a form below adds or changes an appointment through
// the data source control's Insert, Update and Delete.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Drawing;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace Telerik.Web.UI
{
    /// <summary>
    /// DataBind reads the rows through Select and builds the appointment list, which RenderContents
    /// sorts by resource text and then by start. It also keeps each resource type's key/text pairs
    /// in ViewState under "res" plus its index, for the editor's drop-downs. OnPreRender binds only
    /// when nothing has bound yet in the request. A postback handled by RaisePostBackEvent reads
    /// the edit:, delete:, new and save arguments, keeps the edited id in ViewState and calls
    /// Rebind after a change, so the table shows the source's new rows. RadScheduler draws a
    /// calendar grid for the selected view; this stub draws only a flat table and one form that is
    /// always shown.
    /// </summary>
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
    public class RadScheduler : WebControl, IPostBackEventHandler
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
        /// <summary>
        /// DataRecurrenceField and DataRecurrenceParentKeyField are never read here, so recurring
        /// appointments are not expanded as RadScheduler does. A save always writes an empty rule,
        /// a null parent and NotRecurring.
        /// </summary>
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
        /// <summary>
        /// SelectedView, SelectedDate, DayStartTime, DayEndTime and the view and header settings
        /// are stored but not read here, except TimelineView.ColumnHeaderDateFormat. RadScheduler
        /// uses them to choose the view and the hours and dates it shows.
        /// </summary>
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

        /// <summary>A resource type's rows as key/text pairs, from its data source, else as kept from the last bind.</summary>
        private List<string[]> Resources(int i)
        {
            ResourceType type = resourceTypes[i];
            IEnumerable rows = Select(type.DataSourceID, type.DataSource);
            if (rows == null)
            {
                var kept = (List<string[]>)ViewState["res" + i];
                return kept;
            }
            var list = new List<string[]>();
            if (!string.IsNullOrEmpty(type.KeyField))
                foreach (object r in rows)
                    list.Add(new[] { Convert.ToString(DataBinder.Eval(r, type.KeyField)), Convert.ToString(DataBinder.Eval(r, string.IsNullOrEmpty(type.TextField) ? type.KeyField : type.TextField)) });
            ViewState["res" + i] = list;
            return list;
        }

        private static string Key(object row, string field)
        {
            if (row == null || string.IsNullOrEmpty(field)) return null;
            try { return Convert.ToString(DataBinder.Eval(row, field)); } catch (HttpException) { return null; }
        }

        /// <summary>The id of the appointment being edited ("" for a new one).</summary>
        private string EditID { get { return (string)ViewState["EditID"] ?? ""; } set { ViewState["EditID"] = value; } }
        private string message = "";

        public void RaisePostBackEvent(string eventArgument)
        {
            IDataSource source = string.IsNullOrEmpty(DataSourceID) ? null : NamingContainer.FindControl(DataSourceID) as IDataSource;
            if (eventArgument.StartsWith("edit:")) { EditID = eventArgument.Substring(5); return; }
            if (eventArgument == "new") { EditID = ""; return; }
            if (source == null) return;
            DataSourceView view = source.GetView("");
            if (eventArgument.StartsWith("delete:"))
            {
                view.Delete(new OrderedDictionary { { DataKeyField, eventArgument.Substring(7) } }, new OrderedDictionary(), (n, ex) => false);
                EditID = "";
                Rebind();
                return;
            }
            if (eventArgument != "save") return;
            var form = Page.Request.Form;
            DateTime start, end;
            string subject = form[UniqueID + "$subject"] ?? "";
            if (subject.Trim() == "") { message = Localization.AdvancedSubjectRequired ?? "Subject required"; return; }
            if (!DateTime.TryParse(form[UniqueID + "$start"], out start) || !DateTime.TryParse(form[UniqueID + "$end"], out end) || end < start)
            { message = "Please give a start and an end after it."; return; }
            var values = new OrderedDictionary { { DataSubjectField, subject }, { DataStartField, start }, { DataEndField, end },
                { "RecurrenceRule", "" }, { "RecurrenceParentID", null }, { "RecurrenceState", RecurrenceState.NotRecurring } };
            for (int i = 0; i < resourceTypes.Count; i++)
                if (!string.IsNullOrEmpty(resourceTypes[i].ForeignKeyField))
                    values[resourceTypes[i].ForeignKeyField] = form[UniqueID + "$res" + i];
            if (EditID == "") view.Insert(values, (n, ex) => false);
            else view.Update(new OrderedDictionary { { DataKeyField, EditID } }, values, new OrderedDictionary(), (n, ex) => false);
            EditID = "";
            Rebind();
        }

        public override void DataBind()
        {
            OnDataBinding(EventArgs.Empty);
            appointments.Clear();
            IEnumerable rows = Select(DataSourceID, DataSource);
            ResourceType grouped = resourceTypes[GroupBy ?? ""];
            var shown = new HashSet<string>();
            List<string[]> groupRows = grouped == null ? null : Resources(resourceTypes.IndexOf(grouped));
            if (groupRows != null) foreach (string[] r in groupRows) shown.Add(r[0]);
            for (int i = 0; i < resourceTypes.Count; i++) if (resourceTypes[i] != grouped) Resources(i);
            if (rows != null)
                foreach (object row in rows)
                {
                    if (groupRows != null && !shown.Contains(Key(row, grouped.ForeignKeyField) ?? "")) continue;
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
            if (Page != null) ClientObjects.Create(this, null);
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

        /// <summary>
        /// All appointments are shown as one table whatever the view or date, and the Edit and
        /// Delete links post back at once. RadScheduler instead lays appointments out in time slots
        /// and edits them in inline or advanced forms.
        /// </summary>
        protected override void RenderContents(HtmlTextWriter writer)
        {
            string dateFormat = string.IsNullOrEmpty(TimelineView.ColumnHeaderDateFormat) ? "d" : TimelineView.ColumnHeaderDateFormat;
            Appointment editing = null;
            writer.AddAttribute(HtmlTextWriterAttribute.Border, "1");
            writer.RenderBeginTag(HtmlTextWriterTag.Table);
            writer.RenderBeginTag(HtmlTextWriterTag.Tr);
            foreach (string h in new[] { GroupBy ?? "", "Subject", "Start", "End", "" })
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
                foreach (string v in new[] { ResourceText(a.DataItem), a.Subject, a.Start.ToString(dateFormat) + " " + a.Start.ToString("t"), a.End.ToString(dateFormat) + " " + a.End.ToString("t") })
                { writer.RenderBeginTag(HtmlTextWriterTag.Td); writer.WriteEncodedText(v); writer.RenderEndTag(); }
                string id = Convert.ToString(a.ID);
                if (id == EditID) editing = a;
                writer.RenderBeginTag(HtmlTextWriterTag.Td);
                writer.AddAttribute(HtmlTextWriterAttribute.Href, Page.ClientScript.GetPostBackClientHyperlink(this, "edit:" + id));
                writer.RenderBeginTag(HtmlTextWriterTag.A); writer.Write("Edit"); writer.RenderEndTag();
                writer.Write(" ");
                writer.AddAttribute(HtmlTextWriterAttribute.Href, "javascript:if(confirm('" + HttpUtility.JavaScriptStringEncode(Localization.ConfirmDeleteText ?? "Delete?") + "'))" + Page.ClientScript.GetPostBackEventReference(this, "delete:" + id));
                writer.RenderBeginTag(HtmlTextWriterTag.A); writer.Write("Delete"); writer.RenderEndTag();
                writer.RenderEndTag();
                writer.RenderEndTag();
            }
            writer.RenderEndTag();
            RenderEditor(writer, editing);
        }

        /// <summary>The form that adds an appointment, or changes the one whose Edit link was followed.</summary>
        private void RenderEditor(HtmlTextWriter writer, Appointment a)
        {
            if (a == null) EditID = "";
            writer.RenderBeginTag(HtmlTextWriterTag.Fieldset);
            writer.RenderBeginTag(HtmlTextWriterTag.Legend);
            writer.WriteEncodedText(a == null ? Localization.AdvancedNewAppointment ?? "New" : Localization.AdvancedEditAppointment ?? "Edit");
            writer.RenderEndTag();
            Field(writer, Localization.AdvancedSubject ?? "Subject", "subject", a == null ? "" : a.Subject);
            Field(writer, "Start", "start", a == null ? "" : a.Start.ToString("yyyy-MM-dd HH:mm"));
            Field(writer, "End", "end", a == null ? "" : a.End.ToString("yyyy-MM-dd HH:mm"));
            for (int i = 0; i < resourceTypes.Count; i++)
            {
                List<string[]> rows = (List<string[]>)ViewState["res" + i];
                if (rows == null) continue;
                string current = a == null ? null : Key(a.DataItem, resourceTypes[i].ForeignKeyField);
                writer.WriteEncodedText(resourceTypes[i].Name + " ");
                writer.AddAttribute(HtmlTextWriterAttribute.Name, UniqueID + "$res" + i);
                writer.AddAttribute(HtmlTextWriterAttribute.Id, ClientID + "_res" + i);
                writer.RenderBeginTag(HtmlTextWriterTag.Select);
                foreach (string[] r in rows)
                {
                    writer.AddAttribute(HtmlTextWriterAttribute.Value, r[0]);
                    if (r[0] == current) writer.AddAttribute(HtmlTextWriterAttribute.Selected, "selected");
                    writer.RenderBeginTag(HtmlTextWriterTag.Option); writer.WriteEncodedText(r[1]); writer.RenderEndTag();
                }
                writer.RenderEndTag();
                writer.Write(" ");
            }
            writer.AddAttribute(HtmlTextWriterAttribute.Type, "button");
            writer.AddAttribute(HtmlTextWriterAttribute.Id, ClientID + "_save");
            writer.AddAttribute(HtmlTextWriterAttribute.Value, "Save");
            writer.AddAttribute(HtmlTextWriterAttribute.Onclick, Page.ClientScript.GetPostBackEventReference(this, "save"));
            writer.RenderBeginTag(HtmlTextWriterTag.Input); writer.RenderEndTag();
            if (a != null)
            {
                writer.AddAttribute(HtmlTextWriterAttribute.Href, Page.ClientScript.GetPostBackClientHyperlink(this, "new"));
                writer.RenderBeginTag(HtmlTextWriterTag.A); writer.WriteEncodedText(" " + (Localization.AdvancedNewAppointment ?? "New")); writer.RenderEndTag();
            }
            writer.AddStyleAttribute(HtmlTextWriterStyle.Color, "red");
            writer.RenderBeginTag(HtmlTextWriterTag.Span); writer.WriteEncodedText(" " + message); writer.RenderEndTag();
            writer.RenderEndTag();
        }

        private void Field(HtmlTextWriter writer, string label, string name, string value)
        {
            writer.WriteEncodedText(label + " ");
            writer.AddAttribute(HtmlTextWriterAttribute.Name, UniqueID + "$" + name);
            writer.AddAttribute(HtmlTextWriterAttribute.Id, ClientID + "_" + name);
            writer.AddAttribute(HtmlTextWriterAttribute.Value, value);
            writer.RenderBeginTag(HtmlTextWriterTag.Input); writer.RenderEndTag();
            writer.Write(" ");
        }
    }
}
