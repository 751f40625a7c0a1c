// Stand-in for Infragistics' data grids (Infragistics.Web.UI.GridControls): WebDataGrid and
// WebHierarchicalDataGrid with their fields, bands and behaviors. A grid renders a plain <table>
// of its bound rows (template and bound columns), pages with postback links, and keeps its rows
// across postbacks so that the controls in its templates keep their state and raise their events.
using System;
using System.Linq;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Data;
using System.Web.UI;
using System.Web.UI.WebControls;
using Infragistics.Web.UI.Framework;
using Infragistics.Web.UI.DataSourceControls;

namespace Infragistics.Web.UI.GridControls
{
    public class FieldCaption
    {
        public string Text { get; set; } = "";
    }

    public class GridFieldCaption : FieldCaption { }

    /// <summary>A grid column: its key, width, CSS class and header caption.</summary>
    [ParseChildren(true)]
    public abstract class GridField : IParserAccessor
    {
        /// <summary>A column's parsed content is its inner properties only: nothing else to keep.</summary>
        void IParserAccessor.AddParsedSubObject(object obj) { }

        public string Key { get; set; } = "";
        public Unit Width { get; set; }
        public string CssClass { get; set; } = "";
        public bool Hidden { get; set; }

        [PersistenceMode(PersistenceMode.InnerProperty)]
        public GridFieldCaption Header { get; } = new GridFieldCaption();

        /// <summary>Fills one cell: instantiates the template or writes the bound value.</summary>
        internal abstract void FillCell(TemplateContainer cell, object dataItem, bool dataBinding);
    }

    public abstract class ControlDataField : GridField
    {
        [PersistenceMode(PersistenceMode.InnerProperty), TemplateContainer(typeof(TemplateContainer)), Browsable(false)]
        public ITemplate ItemTemplate { get; set; }
    }

    /// <summary>A column whose cells are the ItemTemplate instantiated for each row.</summary>
    public class TemplateDataField : ControlDataField
    {

        internal override void FillCell(TemplateContainer cell, object dataItem, bool dataBinding)
        {
            if (ItemTemplate != null) ItemTemplate.InstantiateIn(cell);
        }
    }

    /// <summary>A column showing one field of the row as text.</summary>
    public class BoundDataField : ControlDataField
    {
        public string DataFieldName { get; set; } = "";
        public string DataFormatString { get; set; } = "";

        internal override void FillCell(TemplateContainer cell, object dataItem, bool dataBinding)
        {
            Label text = new Label();
            text.ID = "v";
            if (dataBinding)
            {
                object v = StubData.Field(dataItem, string.IsNullOrEmpty(DataFieldName) ? Key : DataFieldName);
                text.Text = System.Web.HttpUtility.HtmlEncode(string.IsNullOrEmpty(DataFormatString) || v == null ? StubData.Str(v) : string.Format(DataFormatString, v));
            }
            cell.Controls.Add(text);
        }
    }

    public class GridFieldCollection : Collection<GridField>
    {
        /// <summary>The column with the given key, or null.</summary>
        public GridField FromKey(string key)
        {
            foreach (GridField f in this) if (string.Equals(f.Key, key, StringComparison.OrdinalIgnoreCase)) return f;
            return null;
        }

        public GridField this[string key] { get { return FromKey(key); } }
    }

    // ---- behaviors -------------------------------------------------------------------------

    public abstract class GridBehavior
    {
        public virtual bool Enabled { get; set; } = true;
    }

    public enum HeaderDragStyle { Default, Slide, Drop }

    public class ColumnResizingClientEvents : ClientEventsBase
    {
        public string ColumnResized { get; set; } = "";
    }

    public class ColumnMovingClientEvents : ClientEventsBase
    {
        public string HeaderDropped { get; set; } = "";
    }

    public class ColumnResizingAutoPostBackFlags
    {
        public bool ColumnResized { get; set; }
    }

    public delegate void ColumnResizedEventHandler(object sender, EventArgs e);

    /// <summary>Column resizing is done in the browser only; the stand-in keeps its settings.</summary>
    public class ColumnResizing : GridBehavior
    {
        [PersistenceMode(PersistenceMode.InnerProperty)]
        public ColumnResizingClientEvents ColumnResizingClientEvents { get; } = new ColumnResizingClientEvents();
        [PersistenceMode(PersistenceMode.InnerProperty)]
        public ColumnResizingAutoPostBackFlags AutoPostBackFlags { get; } = new ColumnResizingAutoPostBackFlags();
    }

    /// <summary>Column moving is done in the browser only; the stand-in keeps its settings.</summary>
    public class ColumnMoving : GridBehavior
    {
        public string DragMarkupCssClass { get; set; } = "";
        public HeaderDragStyle DragStyle { get; set; }
        [PersistenceMode(PersistenceMode.InnerProperty)]
        public ColumnMovingClientEvents ColumnMovingClientEvents { get; } = new ColumnMovingClientEvents();
    }

    /// <summary>Paging: PageSize rows a page, and a row of page links under the grid; PageIndex, and paging set from code, are kept by the grid.</summary>
    public class Paging : GridBehavior
    {
        internal WebDataGrid Grid;
        private int pageSize = 10;
        private bool enabled = true;

        public int PageSize
        {
            get { object o = Grid == null ? null : Grid.State["PageSize"]; return o == null ? pageSize : (int)o; }
            set { pageSize = value; if (Grid != null) Grid.State["PageSize"] = value; }
        }

        public override bool Enabled
        {
            get { object o = Grid == null ? null : Grid.State["Paging"]; return o == null ? enabled : (bool)o; }
            set { enabled = value; if (Grid != null) Grid.State["Paging"] = value; }
        }

        public int PageIndex
        {
            get { return Grid == null ? 0 : Math.Max(0, Math.Min(Grid.PageIndex, PageCount - 1)); }
            set { if (Grid != null) Grid.PageIndex = value; }
        }

        public int PageCount { get { return Grid == null || PageSize <= 0 ? 0 : (Grid.Rows.Count + PageSize - 1) / PageSize; } }
    }

    public class Sorting : GridBehavior { }

    /// <summary>Row selection: a checkbox leads each row; the checked rows are SelectedRows after a postback.</summary>
    public class Selection : GridBehavior
    {
        public List<GridRecord> SelectedRows { get; } = new List<GridRecord>();
    }

    /// <summary>Opening child rows of a hierarchical grid from code.</summary>
    public class RowExpansion : GridBehavior
    {
        internal WebHierarchicalDataGrid Grid;
        public void ExpandRow(GridRecord row) { if (Grid != null) Grid.Expand(row); }
    }

    public class GridBehaviorCollection : Collection<GridBehavior>
    {
        internal WebDataGrid Grid;

        internal T Find<T>() where T : GridBehavior
        {
            foreach (GridBehavior b in this) if (b is T t) return t;
            return null;
        }

        protected override void InsertItem(int index, GridBehavior item)
        {
            base.InsertItem(index, item);
            if (item is Paging p) p.Grid = Grid;
            if (item is RowExpansion r) r.Grid = Grid as WebHierarchicalDataGrid;
        }
    }

    public class Behaviors : GridBehaviorCollection
    {
        /// <summary>Paging and Selection are made (off) on first use when the markup has none.</summary>
        public Paging Paging { get { Paging p = Find<Paging>(); if (p == null) Add(p = new Paging { Enabled = false }); return p; } }
        public Sorting Sorting { get { return Find<Sorting>(); } }
        public Selection Selection { get { Selection s = Find<Selection>(); if (s == null) Add(s = new Selection { Enabled = false }); return s; } }

        /// <summary>A hierarchical grid can always open rows from code.</summary>
        public RowExpansion RowExpansion
        {
            get { RowExpansion r = Find<RowExpansion>(); if (r == null && Grid is WebHierarchicalDataGrid) Add(r = new RowExpansion()); return r; }
        }

        /// <summary>The behaviors of a grid (the type of its Behaviors property).</summary>
        public class WebGridBehaviors : Behaviors { }
    }

    // ---- rows and events -------------------------------------------------------------------

    /// <summary>A cell of a row: its column, the template container, and its value for a bound column.</summary>
    public class GridRecordItem
    {
        internal GridRecordItem(GridField column, TemplateContainer container, object value)
        {
            Column = column; TemplateContainer = container; Value = value;
        }
        public GridField Column { get; }
        public TemplateContainer TemplateContainer { get; }
        public object Value { get; set; }
        public string Text { get { return StubData.Str(Value); } }
        public Control FindControl(string id) { return TemplateContainer.FindControl(id); }
    }

    /// <summary>A grid row: its data item and its cells.</summary>
    public class GridRecord : CollectionUIObject
    {
        internal GridRecord(int index, object dataItem) { Index = index; DataItem = dataItem; }
        public int Index { get; }
        public List<GridRecordItem> Items { get; } = new List<GridRecordItem>();
        public bool Expanded { get; set; }
        /// <summary>The values of the grid's DataKeyFields for this row.</summary>
        public object[] DataKey { get; internal set; } = new object[0];
        internal List<GridRecord> ChildRows;
    }

    public class GridRecordCollection : ReadOnlyCollection<GridRecord>
    {
        private readonly WebDataGrid grid;
        internal GridRecordCollection(WebDataGrid grid, IList<GridRecord> rows) : base(rows) { this.grid = grid; }

        /// <summary>Takes the row out of the grid (it is no longer shown or kept).</summary>
        public void Remove(GridRecord row) { grid.RemoveRow(row); }

        /// <summary>Takes every row out of the grid, until it is bound again.</summary>
        public void Clear() { grid.ClearDataSource(); }

        /// <summary>The first row not shown on the current page, or null.</summary>
        public GridRecord FirstNotVisible
        {
            get
            {
                Paging p = grid.ActivePaging;
                if (p == null) return null;
                int first = p.PageIndex * p.PageSize;
                if (first > 0) return this[0];
                return first + p.PageSize < Count ? this[first + p.PageSize] : null;
            }
        }
    }

    public class RowEventArgs : EventArgs
    {
        public RowEventArgs(GridRecord row) { Row = row; }
        public GridRecord Row { get; }
    }

    public delegate void InitializeRowEventHandler(object sender, RowEventArgs e);

    /// <summary>What a row island is filled for: the data keys of the parent row.</summary>
    public class RowIslandArgs
    {
        internal RowIslandArgs(object[] parentKeys) { ParentKeys = parentKeys; }
        public object[] ParentKeys { get; }
    }

    public class ContainerRowEventArgs : EventArgs
    {
        public ContainerRowEventArgs(GridRecord row) { Row = row; Args = new RowIslandArgs(row.DataKey); }
        public GridRecord Row { get; }
        public RowIslandArgs Args { get; }
    }

    public class SelectedGridRowsEventArgs : EventArgs
    {
        public SelectedGridRowsEventArgs(List<GridRecord> rows) { NewSelectedRows = rows; }
        public List<GridRecord> NewSelectedRows { get; }
    }

    public delegate void ContainerRowEventHandler(object sender, ContainerRowEventArgs e);

    public class GridClientEvents : ClientEventsBase { }

    // ---- grids -----------------------------------------------------------------------------

    /// <summary>
    /// A flat grid. DataBind builds a row for each item of DataSource (a DataSet's first table,
    /// a DataTable, a DataView or a list): each cell is a naming container holding the column's
    /// template (bound to the row) or the bound value, and InitializeRow is raised for the row.
    /// The row count and bound texts are kept, so on a postback without a new DataBind the rows
    /// are built again and their controls load their state. With no rows, EmptyRowsTemplate shows.
    /// </summary>
    [ParseChildren(true), PersistChildren(false)]
    public class WebDataGrid : WebControl, INamingContainer, IPostBackEventHandler, IPostBackDataHandler
    {
        private readonly List<GridRecord> rows = new List<GridRecord>();
        private TemplateContainer empty;
        private bool rowsBuilt;
        /// <summary>The rows now in the grid were rebuilt from view state and not yet bound again.</summary>
        private bool fromViewState;
        /// <summary>The rows now in the grid were bound in this request (a later DataBind binds them again).</summary>
        private bool bound;
        /// <summary>Where the next cell goes among the grid's controls while rows are bound again.</summary>
        private int place;

        public WebDataGrid() : base(HtmlTextWriterTag.Table) { Behaviors = new Behaviors.WebGridBehaviors { Grid = this }; }

        /// <summary>The grid itself (the view of its top level).</summary>
        public WebDataGrid GridView { get { return this; } }

        public string DataSourceID { get; set; } = "";

        public event ColumnResizedEventHandler ColumnResized;

        [PersistenceMode(PersistenceMode.InnerProperty)]
        public GridSettingsPager SettingsPager { get { return new GridSettingsPager { Grid = this }; } }
        [PersistenceMode(PersistenceMode.InnerProperty)]
        public GridSettingsBehavior SettingsBehavior { get; } = new GridSettingsBehavior();
        [PersistenceMode(PersistenceMode.InnerProperty)]
        public GridSettingsAppearance SettingsAppearance { get; } = new GridSettingsAppearance();
        [PersistenceMode(PersistenceMode.InnerProperty)]
        public GridSettingsSelection SettingsSelection { get; } = new GridSettingsSelection();

        [PersistenceMode(PersistenceMode.InnerProperty)]
        public GridFieldCollection Columns { get; } = new GridFieldCollection();

        [PersistenceMode(PersistenceMode.InnerProperty)]
        public Behaviors.WebGridBehaviors Behaviors { get; }

        [PersistenceMode(PersistenceMode.InnerProperty)]
        public GridClientEvents ClientEvents { get; } = new GridClientEvents();

        [PersistenceMode(PersistenceMode.InnerProperty), TemplateContainer(typeof(TemplateContainer)), Browsable(false)]
        public ITemplate EmptyRowsTemplate { get; set; }

        public bool AutoGenerateColumns { get; set; } = true;
        public bool ShowHeader { get; set; } = true;
        public bool EnableDataViewState { get; set; }
        public string DataKeyFields { get; set; } = "";
        public string StyleSetName { get; set; } = "";
        public string DataMember { get; set; } = "";
        public virtual object DataSource { get; set; }

        public GridRecordCollection Rows { get { return new GridRecordCollection(this, rows); } }

        internal void RemoveRow(GridRecord row)
        {
            int i = rows.IndexOf(row);
            if (i < 0) return;
            rows.RemoveAt(i);
            foreach (GridRecordItem cell in row.Items) Controls.Remove(cell.TemplateContainer);
            Behaviors.Selection.SelectedRows.Remove(row);
            List<int> removed = ViewState["Removed"] as List<int> ?? new List<int>();
            removed.Add(row.Index);
            ViewState["Removed"] = removed;
        }

        public event InitializeRowEventHandler InitializeRow;

        /// <summary>Drops the data source and the rows built from it.</summary>
        public void ClearDataSource()
        {
            DataSource = null;
            rows.Clear();
            // Cells rebuilt from view state or bound in this request stay for the DataBind that follows (see Place).
            if (!fromViewState && !bound) Controls.Clear();
            ViewState.Remove("RowCount");
            ViewState.Remove("Removed");
        }

        public override void DataBind()
        {
            OnDataBinding(EventArgs.Empty);
            Build(StubData.Rows(ResolveSource(), DataMember), true);
        }

        /// <summary>DataSource, else the rows that the data source control named by DataSourceID selects.</summary>
        internal virtual object ResolveSource()
        {
            if (DataSource != null || string.IsNullOrEmpty(DataSourceID)) return DataSource;
            IDataSource source = null;
            for (Control c = NamingContainer; c != null && source == null; c = c.NamingContainer) source = c.FindControl(DataSourceID) as IDataSource;
            if (source == null) return null;
            System.Collections.IEnumerable result = null;
            source.GetView("").Select(DataSourceSelectArguments.Empty, data => result = data);
            return result;
        }

        /// <summary>The grid's own DataSet (made empty on first use) that callers fill and then bind.</summary>
        public DataSet GetDataSet()
        {
            DataSet ds = DataSource as DataSet;
            if (ds == null) DataSource = ds = new DataSet();
            return ds;
        }

        /// <summary>Makes the grid's own DataSet its data source.</summary>
        public void OpenDataSet() { DataSource = GetDataSet(); }

        protected override void LoadViewState(object savedState)
        {
            base.LoadViewState(savedState);
            object n = ViewState["RowCount"];
            if (!rowsBuilt && n != null) Build(new object[(int)n], false);
        }

        /// <summary>The columns shown: the declared ones, or one bound column per field when AutoGenerateColumns is on and none are declared.</summary>
        internal List<GridField> Fields(IEnumerable items)
        {
            List<GridField> list = new List<GridField>(Columns);
            if (list.Count == 0 && AutoGenerateColumns)
            {
                foreach (object item in items)
                {
                    if (item is DataRowView rv)
                        foreach (DataColumn c in rv.Row.Table.Columns)
                            list.Add(new BoundDataField { Key = c.ColumnName, DataFieldName = c.ColumnName, Header = { Text = c.ColumnName } });
                    break;
                }
            }
            return list;
        }

        internal virtual void Build(IEnumerable items, bool dataBinding)
        {
            rowsBuilt = true;
            rows.Clear();
            Dictionary<string, TemplateContainer> rebuilt = null;
            if (dataBinding && (fromViewState || bound)) rebuilt = Controls.OfType<TemplateContainer>().Where(x => x.ID != null).ToDictionary(x => x.ID);
            else Controls.Clear();
            bool sameItemOnly = bound;
            fromViewState = !dataBinding;
            bound = dataBinding;
            place = 0;
            empty = null;
            List<GridField> fields = Fields(items);
            string[] texts = dataBinding ? null : ViewState["Texts"] as string[];
            object[][] keys = dataBinding ? null : ViewState["Keys"] as object[][];
            List<int> removed = dataBinding ? null : ViewState["Removed"] as List<int>;
            string[] shapes = dataBinding ? null : ViewState["Shapes"] as string[];
            List<string> keptShapes = new List<string>();
            if (dataBinding) ViewState.Remove("Removed");
            List<string> kept = new List<string>();
            List<object[]> keptKeys = new List<object[]>();
            string[] keyFields = (DataKeyFields ?? "").Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
            int i = 0;
            foreach (object item in items)
            {
                GridRecord row = BuildRow(i, item, fields, dataBinding, "r", this, kept, texts, rebuilt, sameItemOnly);
                // A cell whose template now builds other controls than when the row was bound (the
                // page set another template in code) is left empty, so no saved state meets a
                // control it does not belong to; the page binds the grid again.
                foreach (GridRecordItem cell in row.Items)
                {
                    string shape = Shape(cell.TemplateContainer);
                    if (shapes != null && keptShapes.Count < shapes.Length && shapes[keptShapes.Count] != shape) cell.TemplateContainer.Controls.Clear();
                    keptShapes.Add(shape);
                }
                if (dataBinding) row.DataKey = Array.ConvertAll(keyFields, k => StubData.Field(item, k.Trim()));
                else if (keys != null && i < keys.Length) row.DataKey = keys[i];
                keptKeys.Add(row.DataKey);
                if (removed != null && removed.Contains(i)) foreach (GridRecordItem cell in row.Items) Controls.Remove(cell.TemplateContainer);
                else rows.Add(row);
                if (dataBinding && InitializeRow != null) InitializeRow(this, new RowEventArgs(row));
                i++;
            }
            if (rows.Count == 0 && EmptyRowsTemplate != null)
            {
                empty = new TemplateContainer(null, -1) { ID = "empty" };
                EmptyRowsTemplate.InstantiateIn(empty);
                if (rebuilt != null) empty = Place(empty, true, rebuilt, false);
                else Controls.Add(empty);
                if (dataBinding) empty.DataBind();
            }
            if (rebuilt != null) while (Controls.Count > place) Controls.RemoveAt(place);
            if (dataBinding)
            {
                ViewState["RowCount"] = rows.Count;
                ViewState["Texts"] = kept.ToArray();
                ViewState["Keys"] = keptKeys.ToArray();
                ViewState["Shapes"] = keptShapes.ToArray();
                Behaviors.Selection.SelectedRows.Clear();
            }
        }

        /// <summary>Builds one row's cells under parent; bound texts are kept in kept (or restored from texts).</summary>
        internal GridRecord BuildRow(int index, object item, List<GridField> fields, bool dataBinding, string prefix, Control parent, List<string> kept, string[] texts, Dictionary<string, TemplateContainer> rebuilt, bool sameItemOnly = false)
        {
            GridRecord row = new GridRecord(index, item);
            for (int c = 0; c < fields.Count; c++)
            {
                TemplateContainer cell = new TemplateContainer(item, index) { ID = prefix + index + "c" + c };
                fields[c].FillCell(cell, item, dataBinding);
                if (rebuilt != null) cell = Place(cell, fields[c] is TemplateDataField, rebuilt, sameItemOnly);
                else parent.Controls.Add(cell);
                object value = null;
                if (fields[c] is BoundDataField bf)
                {
                    value = dataBinding ? StubData.Field(item, string.IsNullOrEmpty(bf.DataFieldName) ? bf.Key : bf.DataFieldName) : null;
                    Label l = (Label)cell.Controls[0];
                    if (dataBinding) kept.Add(l.Text);
                    else if (texts != null && kept.Count < texts.Length) { l.Text = texts[kept.Count]; kept.Add(l.Text); value = System.Web.HttpUtility.HtmlDecode(l.Text); }
                }
                if (dataBinding) cell.DataBind();
                row.Items.Add(new GridRecordItem(fields[c], cell, value));
            }
            return row;
        }

        /// <summary>
        /// Puts a cell at the next place among the grid's controls while the rows rebuilt from view
        /// state are bound again (pages bind on every request). A template cell rebuilt there under
        /// the same ID that holds the same controls is kept instead of the new one, bound to the new
        /// item: the controls whose post data the page has loaded (the button it raises the event
        /// of) stay in the page under the UniqueIDs that event validation registered when they were
        /// rendered. Rebuilt controls not kept are dropped. When the page binds again in the same
        /// request (a changed event of a control outside the grid rebinds it while the changed events
        /// of the row controls are still to be raised), a cell is kept only for the same row data.
        /// </summary>
        private TemplateContainer Place(TemplateContainer cell, bool template, Dictionary<string, TemplateContainer> rebuilt, bool sameItemOnly)
        {
            TemplateContainer old;
            if (rebuilt.TryGetValue(cell.ID, out old))
            {
                if (template && Shape(old) == Shape(cell) && (!sameItemOnly || SameItem(old.DataItem, cell.DataItem))) { old.DataItem = cell.DataItem; old.DataItemIndex = cell.DataItemIndex; cell = old; }
                else Controls.Remove(old);
            }
            int at = Controls.IndexOf(cell);
            if (at < 0) Controls.AddAt(place, cell);
            else while (at-- > place) Controls.RemoveAt(place);
            place++;
            return cell;
        }

        /// <summary>Whether two data items hold the same values (rows of two fetches of one query).</summary>
        private static bool SameItem(object a, object b)
        {
            if (a is DataRowView x && b is DataRowView y)
                return x.Row.Table.Columns.Count == y.Row.Table.Columns.Count && x.Row.ItemArray.SequenceEqual(y.Row.ItemArray);
            return Equals(a, b);
        }

        /// <summary>The controls a cell holds, by type and ID.</summary>
        private static string Shape(Control cell)
        {
            return string.Join(",", cell.Controls.Cast<Control>().Select(x => x.GetType().Name + "#" + x.ID));
        }

        internal Paging ActivePaging { get { Paging p = Behaviors.Paging; return p != null && p.Enabled && p.PageSize > 0 ? p : null; } }

        internal StateBag State { get { return ViewState; } }

        internal int PageIndex
        {
            get { object o = ViewState["PageIndex"]; return o == null ? 0 : (int)o; }
            set { ViewState["PageIndex"] = value; }
        }

        protected override void OnPreRender(EventArgs e)
        {
            base.OnPreRender(e);
            // A grid on a data source control binds itself, as data-bound controls do.
            if (DataSource == null && !string.IsNullOrEmpty(DataSourceID) && rows.Count == 0) DataBind();
            if (Page != null && Behaviors.Selection.Enabled) Page.RegisterRequiresPostBack(this);
        }

        /// <summary>The checked row boxes (named UniqueID$sel, valued by row index) are the selected rows.</summary>
        public bool LoadPostData(string postDataKey, System.Collections.Specialized.NameValueCollection postCollection)
        {
            if (!Behaviors.Selection.Enabled) return false;
            List<string> on = new List<string>(postCollection.GetValues(postDataKey + "$sel") ?? new string[0]);
            List<GridRecord> selected = Behaviors.Selection.SelectedRows;
            selected.Clear();
            foreach (GridRecord row in rows) if (on.Contains(row.Index.ToString())) selected.Add(row);
            return false;
        }

        public void RaisePostDataChangedEvent() { }

        internal void RenderSelector(HtmlTextWriter writer, GridRecord row, bool header)
        {
            if (!Behaviors.Selection.Enabled) return;
            writer.RenderBeginTag(header ? HtmlTextWriterTag.Th : HtmlTextWriterTag.Td);
            if (!header)
            {
                writer.AddAttribute(HtmlTextWriterAttribute.Type, "checkbox");
                writer.AddAttribute(HtmlTextWriterAttribute.Name, UniqueID + "$sel");
                writer.AddAttribute(HtmlTextWriterAttribute.Value, row.Index.ToString());
                if (Behaviors.Selection.SelectedRows.Contains(row)) writer.AddAttribute(HtmlTextWriterAttribute.Checked, "checked");
                writer.RenderBeginTag(HtmlTextWriterTag.Input);
                writer.RenderEndTag();
            }
            writer.RenderEndTag();
        }

        public virtual void RaisePostBackEvent(string eventArgument)
        {
            int i;
            if (eventArgument != null && eventArgument.StartsWith("page:") && int.TryParse(eventArgument.Substring(5), out i))
                PageIndex = i;
        }

        protected override void RenderContents(HtmlTextWriter writer)
        {
            List<GridField> fields = rows.Count > 0 ? rows[0].Items.ConvertAll(x => x.Column) : new List<GridField>(Columns);
            if (ShowHeader) { writer.RenderBeginTag(HtmlTextWriterTag.Tr); RenderSelector(writer, null, true); RenderHeaderCells(writer, fields); writer.RenderEndTag(); }
            if (rows.Count == 0)
            {
                if (empty != null)
                {
                    writer.RenderBeginTag(HtmlTextWriterTag.Tr);
                    writer.AddAttribute(HtmlTextWriterAttribute.Colspan, Math.Max(1, fields.Count).ToString());
                    writer.RenderBeginTag(HtmlTextWriterTag.Td);
                    empty.RenderControl(writer);
                    writer.RenderEndTag();
                    writer.RenderEndTag();
                }
                return;
            }
            Paging paging = ActivePaging;
            int first = 0, last = rows.Count, pages = 1;
            if (paging != null)
            {
                pages = (rows.Count + paging.PageSize - 1) / paging.PageSize;
                int p = Math.Min(Math.Max(PageIndex, 0), pages - 1);
                first = p * paging.PageSize;
                last = Math.Min(rows.Count, first + paging.PageSize);
            }
            for (int i = first; i < last; i++) RenderRow(writer, rows[i], fields.Count);
            if (pages > 1)
            {
                writer.RenderBeginTag(HtmlTextWriterTag.Tr);
                writer.AddAttribute(HtmlTextWriterAttribute.Colspan, fields.Count.ToString());
                writer.RenderBeginTag(HtmlTextWriterTag.Td);
                for (int p = 0; p < pages; p++)
                {
                    if (p * paging.PageSize == first) { writer.Write("<b>" + (p + 1) + "</b> "); continue; }
                    writer.AddAttribute(HtmlTextWriterAttribute.Href, Page.ClientScript.GetPostBackClientHyperlink(this, "page:" + p));
                    writer.RenderBeginTag(HtmlTextWriterTag.A);
                    writer.Write(p + 1);
                    writer.RenderEndTag();
                    writer.Write(" ");
                }
                writer.RenderEndTag();
                writer.RenderEndTag();
            }
        }

        internal static void RenderHeader(HtmlTextWriter writer, List<GridField> fields)
        {
            writer.RenderBeginTag(HtmlTextWriterTag.Tr);
            RenderHeaderCells(writer, fields);
            writer.RenderEndTag();
        }

        internal static void RenderHeaderCells(HtmlTextWriter writer, List<GridField> fields)
        {
            foreach (GridField f in fields)
            {
                if (f.Hidden) continue;
                if (!f.Width.IsEmpty) writer.AddStyleAttribute(HtmlTextWriterStyle.Width, f.Width.ToString());
                writer.RenderBeginTag(HtmlTextWriterTag.Th);
                writer.WriteEncodedText(f.Header.Text ?? "");
                writer.RenderEndTag();
            }
        }

        internal virtual void RenderRow(HtmlTextWriter writer, GridRecord row, int columns)
        {
            SettingsAppearance.RowStyle.AddAttributesToRender(writer);
            writer.RenderBeginTag(HtmlTextWriterTag.Tr);
            RenderSelector(writer, row, false);
            RenderCells(writer, row);
            writer.RenderEndTag();
        }

        internal static void RenderCells(HtmlTextWriter writer, GridRecord row)
        {
            foreach (GridRecordItem cell in row.Items)
            {
                if (cell.Column.Hidden) continue;
                if (!string.IsNullOrEmpty(cell.Column.CssClass)) writer.AddAttribute(HtmlTextWriterAttribute.Class, cell.Column.CssClass);
                if (!cell.Column.Width.IsEmpty) writer.AddStyleAttribute(HtmlTextWriterStyle.Width, cell.Column.Width.ToString());
                writer.RenderBeginTag(HtmlTextWriterTag.Td);
                cell.TemplateContainer.RenderControl(writer);
                writer.RenderEndTag();
            }
        }
    }

    /// <summary>A child level of a hierarchical grid: the data view it shows and its columns.</summary>
    public class Band
    {
        public string Key { get; set; } = "";
        public string DataMember { get; set; } = "";
        public bool AutoGenerateColumns { get; set; } = true;
        public bool IsSelfReference { get; set; }
        public bool ShowHeader { get; set; } = true;
        public bool ShowFooter { get; set; }
        public string ItemCssClass { get; set; } = "";
        public string AltItemCssClass { get; set; } = "";

        [PersistenceMode(PersistenceMode.InnerProperty)]
        public GridFieldCollection Columns { get; } = new GridFieldCollection();
    }

    public class BandCollection : Collection<Band>
    {
        /// <summary>The band with this key, or null.</summary>
        public Band this[string key] { get { foreach (Band b in this) if (b.Key == key) return b; return null; } }
    }

    /// <summary>Grid settings some pages set in markup: the page size turns paging on; row style applies to rows.</summary>
    public class GridSettingsPager
    {
        internal WebDataGrid Grid;
        public int PageSize { get { return Grid.Behaviors.Paging.PageSize; } set { Grid.Behaviors.Paging.PageSize = value; Grid.Behaviors.Paging.Enabled = value > 0; } }
    }

    public class GridSettingsBehavior
    {
        public bool AllowSorting { get; set; }
    }

    public class GridSettingsAppearance
    {
        [PersistenceMode(PersistenceMode.InnerProperty)]
        public Style RowStyle { get; } = new Style();
    }

    public class GridSettingsSelection
    {
        public string Type { get; set; } = "";
    }

    public class GroupingSettings
    {
        public bool EnableColumnGrouping { get; set; }
    }

    /// <summary>
    /// A grid whose rows open to their child rows: the top rows come from the data source (a
    /// WebHierarchicalDataSource's parent view, or a DataSet's first table), and each row has a
    /// [+] link that posts back, shows the rows of the first band related to it, and raises
    /// RowIslandsPopulated for that row.
    /// </summary>
    public class WebHierarchicalDataGrid : WebDataGrid
    {
        [PersistenceMode(PersistenceMode.InnerProperty)]
        public BandCollection Bands { get; } = new BandCollection();

        public bool AutoGenerateBands { get; set; } = true;
        public int InitialDataBindDepth { get; set; }

        public event ContainerRowEventHandler RowIslandsPopulated;

        public GroupingSettings GroupingSettings { get; } = new GroupingSettings();

        /// <summary>The open rows as text ("0,3"), to hand back through LoadStateString later.</summary>
        public string GetLoadStateString() { return string.Join(",", Expanded); }

        public string LoadStateString
        {
            get { return GetLoadStateString(); }
            set
            {
                Expanded.Clear();
                foreach (string s in (value ?? "").Split(',')) { int i; if (int.TryParse(s, out i)) Expanded.Add(i); }
            }
        }

        private List<int> Expanded
        {
            get { List<int> l = ViewState["Expanded"] as List<int>; if (l == null) ViewState["Expanded"] = l = new List<int>(); return l; }
        }

        internal override object ResolveSource()
        {
            WebHierarchicalDataSource hds = DataSource as WebHierarchicalDataSource;
            if (hds == null && !string.IsNullOrEmpty(DataSourceID) && NamingContainer != null)
                hds = NamingContainer.FindControl(DataSourceID) as WebHierarchicalDataSource;
            if (hds != null) return hds.ParentView();
            return DataSource;
        }

        internal override void Build(IEnumerable items, bool dataBinding)
        {
            List<object> list = new List<object>();
            foreach (object o in items) list.Add(o);
            base.Build(list, dataBinding);
            if (dataBinding)
            {
                GridRecordCollection rs = Rows;
                foreach (GridRecord r in rs)
                {
                    object src = DataSource is WebHierarchicalDataSource ? (object)new WebHierarchyData(r.DataItem) : r.DataItem;
                    r.DataItem = src;
                    r.Expanded = InitialDataBindDepth < 0 || Expanded.Contains(r.Index);
                    if (r.Expanded) BuildChildren(r);
                }
            }
        }

        /// <summary>Opens the row: its child rows are built and shown, and it stays open across postbacks.</summary>
        internal void Expand(GridRecord row)
        {
            if (!Expanded.Contains(row.Index)) Expanded.Add(row.Index);
            row.Expanded = true;
            BuildChildren(row);
        }

        private void BuildChildren(GridRecord row)
        {
            if (Bands.Count == 0 || row.ChildRows != null) return;
            Band band = Bands[0];
            object parentItem = row.DataItem is WebHierarchyData h ? h.Item : row.DataItem;
            IEnumerable children = ChildItems(band, parentItem);
            row.ChildRows = new List<GridRecord>();
            TemplateContainer holder = new TemplateContainer(parentItem, row.Index) { ID = "b" + row.Index };
            Controls.Add(holder);
            List<GridField> fields = new List<GridField>(band.Columns);
            int i = 0;
            foreach (object item in children)
                row.ChildRows.Add(BuildRow(i++, item, fields, true, "r", holder, new List<string>(), null, null));
        }

        private IEnumerable ChildItems(Band band, object parentItem)
        {
            WebHierarchicalDataSource hds = DataSource as WebHierarchicalDataSource;
            DataRowView parent = parentItem as DataRowView;
            if (hds != null) return hds.ChildRows(band.DataMember, parent);
            if (parent != null && parent.Row.Table.ChildRelations.Count > 0)
            {
                System.Data.DataRelation rel = parent.Row.Table.ChildRelations[0];
                foreach (System.Data.DataRelation r in parent.Row.Table.ChildRelations) if (r.ChildTable.TableName == band.DataMember) rel = r;
                return parent.CreateChildView(rel);
            }
            return new object[0];
        }

        public override void RaisePostBackEvent(string eventArgument)
        {
            int i;
            if (eventArgument != null && eventArgument.StartsWith("expand:") && int.TryParse(eventArgument.Substring(7), out i))
            {
                GridRecord row = i < Rows.Count ? Rows[i] : null;
                if (Expanded.Contains(i)) { Expanded.Remove(i); if (row != null) row.Expanded = false; return; }
                if (row != null) Expand(row);
                if (row != null && RowIslandsPopulated != null) RowIslandsPopulated(this, new ContainerRowEventArgs(row));
                return;
            }
            base.RaisePostBackEvent(eventArgument);
        }

        internal override void RenderRow(HtmlTextWriter writer, GridRecord row, int columns)
        {
            writer.RenderBeginTag(HtmlTextWriterTag.Tr);
            writer.RenderBeginTag(HtmlTextWriterTag.Td);
            if (Bands.Count > 0)
            {
                writer.AddAttribute(HtmlTextWriterAttribute.Href, Page.ClientScript.GetPostBackClientHyperlink(this, "expand:" + row.Index));
                writer.RenderBeginTag(HtmlTextWriterTag.A);
                writer.Write(row.Expanded ? "[-]" : "[+]");
                writer.RenderEndTag();
            }
            writer.RenderEndTag();
            RenderCells(writer, row);
            writer.RenderEndTag();
            if (!row.Expanded || row.ChildRows == null) return;
            Band band = Bands[0];
            writer.RenderBeginTag(HtmlTextWriterTag.Tr);
            writer.RenderBeginTag(HtmlTextWriterTag.Td);
            writer.RenderEndTag();
            writer.AddAttribute(HtmlTextWriterAttribute.Colspan, columns.ToString());
            writer.RenderBeginTag(HtmlTextWriterTag.Td);
            writer.AddAttribute(HtmlTextWriterAttribute.Width, "100%");
            writer.RenderBeginTag(HtmlTextWriterTag.Table);
            if (band.ShowHeader) RenderHeader(writer, new List<GridField>(band.Columns));
            int n = 0;
            foreach (GridRecord child in row.ChildRows)
            {
                string css = n++ % 2 == 1 && band.AltItemCssClass != "" ? band.AltItemCssClass : band.ItemCssClass;
                if (!string.IsNullOrEmpty(css)) writer.AddAttribute(HtmlTextWriterAttribute.Class, css);
                writer.RenderBeginTag(HtmlTextWriterTag.Tr);
                RenderCells(writer, child);
                writer.RenderEndTag();
            }
            writer.RenderEndTag();
            writer.RenderEndTag();
            writer.RenderEndTag();
        }

        protected override void RenderContents(HtmlTextWriter writer)
        {
            // One leading column holds the expand links.
            if (Rows.Count == 0) { base.RenderContents(writer); return; }
            List<GridField> fields = Rows[0].Items.ConvertAll(x => x.Column);
            if (ShowHeader)
            {
                writer.RenderBeginTag(HtmlTextWriterTag.Tr);
                writer.RenderBeginTag(HtmlTextWriterTag.Th);
                writer.RenderEndTag();
                foreach (GridField f in fields)
                {
                    if (f.Hidden) continue;
                    writer.RenderBeginTag(HtmlTextWriterTag.Th);
                    writer.WriteEncodedText(f.Header.Text ?? "");
                    writer.RenderEndTag();
                }
                writer.RenderEndTag();
            }
            foreach (GridRecord row in Rows) RenderRow(writer, row, fields.Count);
        }
    }
}
