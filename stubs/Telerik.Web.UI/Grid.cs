// Stand-in for Telerik's RadGrid: a table of its data's rows (columns from the data or the ones the
// page adds), rebuilt from view state on postback so that controls in template cells raise
// ItemCommand; ItemDataBound runs for each row as it binds.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace Telerik.Web.UI
{
    public class GridColumn
    {
        public string UniqueName { get; set; }
        public string HeaderText { get; set; }
        public string DataField { get; set; }
        public string SortExpression { get; set; }
        public bool Visible { get; set; } = true;
        public string DataFormatString { get; set; }
        [PersistenceMode(PersistenceMode.InnerProperty)]
        public TableItemStyle HeaderStyle { get; } = new TableItemStyle();
        internal string Key { get { return !string.IsNullOrEmpty(UniqueName) ? UniqueName : DataField; } }
    }

    public class GridBoundColumn : GridColumn
    {
    }

    public class GridTemplateColumn : GridColumn
    {
        [PersistenceMode(PersistenceMode.InnerProperty), TemplateContainer(typeof(GridItem))]
        public ITemplate ItemTemplate { get; set; }
        [PersistenceMode(PersistenceMode.InnerProperty), TemplateContainer(typeof(GridItem))]
        public ITemplate HeaderTemplate { get; set; }
    }

    public class GridColumnCollection : List<GridColumn>
    {
        public GridColumn FindByUniqueName(string uniqueName)
        {
            GridColumn c = FindByUniqueNameSafe(uniqueName);
            if (c == null) throw new ArgumentException("No column " + uniqueName);
            return c;
        }
        public GridColumn FindByUniqueNameSafe(string uniqueName) { return Find(c => c.Key == uniqueName); }
    }

    public class GridTableView
    {
        private readonly RadGrid owner;
        internal GridTableView(RadGrid owner) { this.owner = owner; }
        public GridTableView() { }
        public GridColumnCollection Columns { get { return owner != null ? owner.Columns : null; } }
        /// <summary>
        /// DataKeyNames and NoMasterRecordsText are only stored here. No data key values are kept
        /// for rows, and a grid with no rows shows no message. RadGrid keeps the key values and
        /// shows the text when there are no records.
        /// </summary>
        public string DataKeyNames { get; set; }
        public string NoMasterRecordsText { get; set; }
        /// <summary>The row indicator and expand/collapse columns: the stand-in draws neither, it keeps their settings.</summary>
        [PersistenceMode(PersistenceMode.InnerProperty)]
        public GridColumn RowIndicatorColumn { get; } = new GridColumn();
        [PersistenceMode(PersistenceMode.InnerProperty)]
        public GridColumn ExpandCollapseColumn { get; } = new GridColumn();
    }

    public class GridClientEvents
    {
        public string OnColumnResized { get; set; }
        public string OnRowDblClick { get; set; }
        public string OnRowClick { get; set; }
    }

    public class GridClientSettings
    {
        private readonly GridClientEvents clientEvents = new GridClientEvents();
        public bool AllowDragToGroup { get; set; }
        public bool AllowColumnsReorder { get; set; }
        [PersistenceMode(PersistenceMode.InnerProperty)]
        public GridClientEvents ClientEvents { get { return clientEvents; } }
    }

    /// <summary>A row of the grid; cells are named by their column's unique name.</summary>
    public class GridItem : TableRow, INamingContainer, IDataItemContainer
    {
        internal GridItem(int index, object dataItem) { ItemIndex = index; DataItem = dataItem; }
        public int ItemIndex { get; private set; }
        public object DataItem { get; internal set; }
        public int DataItemIndex { get { return ItemIndex; } }
        public int DisplayIndex { get { return ItemIndex; } }
        public TableCell this[string columnUniqueName]
        {
            get { foreach (TableCell c in Cells) if (c.ID == columnUniqueName) return c; return null; }
        }
    }

    public class GridDataItem : GridItem
    {
        internal GridDataItem(int index, object dataItem) : base(index, dataItem) { }
    }

    public class GridHeaderItem : GridItem
    {
        internal GridHeaderItem() : base(-1, null) { }
    }

    public class GridItemEventArgs : EventArgs
    {
        public GridItemEventArgs(GridItem item) { Item = item; }
        public GridItem Item { get; private set; }
    }

    public class GridCommandEventArgs : CommandEventArgs
    {
        public GridCommandEventArgs(GridItem item, object commandSource, CommandEventArgs args) : base(args)
        { Item = item; CommandSource = commandSource; }
        public GridItem Item { get; private set; }
        public object CommandSource { get; private set; }
        public bool Canceled { get; set; }
    }

    public delegate void GridItemEventHandler(object sender, GridItemEventArgs e);
    public delegate void GridCommandEventHandler(object sender, GridCommandEventArgs e);

    [ParseChildren(true), PersistChildren(false)]
    public class RadGrid : WebControl, INamingContainer
    {
        private readonly GridColumnCollection columns = new GridColumnCollection();
        private readonly GridClientSettings clientSettings = new GridClientSettings();
        private GridTableView master;
        private Table table;

        public RadGrid() : base(HtmlTextWriterTag.Div) { }

        /// <summary>
        /// Paging, sorting, filtering, grouping and Skin are only stored. DataBind puts every row
        /// on one page and draws no pager, sort links, filter row, group panel or skin, unlike
        /// RadGrid.
        /// </summary>
        public object DataSource { get; set; }
        public string DataMember { get; set; }
        [PersistenceMode(PersistenceMode.InnerProperty)]
        public GridColumnCollection Columns { get { return columns; } }
        [PersistenceMode(PersistenceMode.InnerProperty)]
        public GridTableView MasterTableView { get { return master ?? (master = new GridTableView(this)); } }
        [PersistenceMode(PersistenceMode.InnerProperty)]
        public GridClientSettings ClientSettings { get { return clientSettings; } }
        public bool AutoGenerateColumns { get; set; } = true;
        public bool AllowSorting { get; set; }
        public bool AllowPaging { get; set; }
        public int PageSize { get; set; } = 10;
        public bool AllowFilteringByColumn { get; set; }
        public bool GroupingEnabled { get; set; }
        public bool ShowGroupPanel { get; set; }
        public bool ShowHeader { get; set; } = true;
        public GridLines GridLines { get; set; } = GridLines.Both;
        public string Skin { get; set; }

        public event GridItemEventHandler ItemDataBound;
        public event GridItemEventHandler ItemCreated;
        public event GridCommandEventHandler ItemCommand;

        public IList<GridDataItem> Items
        {
            get
            {
                EnsureChildControls();
                var list = new List<GridDataItem>();
                foreach (TableRow r in table.Rows) if (r is GridDataItem d) list.Add(d);
                return list;
            }
        }

        /// <summary>The columns shown: the page's own, else (when generating) one per data column.</summary>
        private List<GridColumn> RenderColumns(DataView view)
        {
            var list = new List<GridColumn>(columns);
            if (AutoGenerateColumns && view != null)
                foreach (DataColumn dc in view.Table.Columns)
                    if (columns.FindByUniqueNameSafe(dc.ColumnName) == null)
                        list.Add(new GridBoundColumn { UniqueName = dc.ColumnName, DataField = dc.ColumnName, HeaderText = dc.ColumnName });
            return list.FindAll(c => c.Visible);
        }

        private DataView ResolveView()
        {
            if (DataSource is DataView v) return v;
            if (DataSource is DataTable t) return t.DefaultView;
            if (DataSource is DataSet ds)
            {
                DataTable dt = string.IsNullOrEmpty(DataMember) ? (ds.Tables.Count > 0 ? ds.Tables[0] : null) : ds.Tables[DataMember];
                return dt == null ? null : dt.DefaultView;
            }
            return null;
        }

        public override void DataBind()
        {
            OnDataBinding(EventArgs.Empty);
            Controls.Clear();
            ClearChildViewState();
            table = new Table { GridLines = GridLines, CellPadding = 2, CellSpacing = 0 };
            Controls.Add(table);
            DataView view = ResolveView();
            IEnumerable rows = view != null ? (IEnumerable)view : DataSource as IEnumerable;
            List<GridColumn> shown = RenderColumns(view);
            var saved = new ArrayList();
            foreach (GridColumn c in shown) saved.Add(new Pair(c.Key, c.HeaderText));
            var cellTexts = new ArrayList();
            if (ShowHeader) table.Rows.Add(CreateHeader(shown));
            int index = 0;
            if (rows != null)
                foreach (object row in rows)
                {
                    GridDataItem item = CreateItem(index++, row, shown);
                    var texts = new ArrayList();
                    foreach (TableCell cell in item.Cells) texts.Add(cell.Controls.Count == 0 ? cell.Text : null);
                    cellTexts.Add(texts);
                }
            ViewState["_cols"] = saved;
            ViewState["_rows"] = cellTexts;
            ChildControlsCreated = true;
        }

        /// <summary>
        /// Rebind only binds the current DataSource again. This stub has no NeedDataSource event,
        /// which RadGrid raises on Rebind to get its data.
        /// </summary>
        public void Rebind() { DataBind(); }

        private GridHeaderItem CreateHeader(List<GridColumn> shown)
        {
            var header = new GridHeaderItem();
            foreach (GridColumn c in shown)
            {
                var cell = new TableHeaderCell { Text = HttpUtility.HtmlEncode(c.HeaderText ?? c.Key ?? "") };
                cell.MergeStyle(c.HeaderStyle);
                header.Cells.Add(cell);
            }
            return header;
        }

        private GridDataItem CreateItem(int index, object row, List<GridColumn> shown)
        {
            var item = new GridDataItem(index, row);
            foreach (GridColumn c in shown)
            {
                var cell = new TableCell { ID = c.Key };
                if (c is GridTemplateColumn tc && tc.ItemTemplate != null) tc.ItemTemplate.InstantiateIn(cell);
                else if (row != null && !string.IsNullOrEmpty(c.DataField))
                {
                    object v = DataBinder.Eval(row, c.DataField);
                    string text = string.IsNullOrEmpty(c.DataFormatString) ? Convert.ToString(v) : string.Format(c.DataFormatString, v);
                    // Bound cell text is always HTML-encoded here. RadGrid's bound column leaves
                    // text unencoded unless its HtmlEncode property is set.
                    cell.Text = text == "" ? "&nbsp;" : HttpUtility.HtmlEncode(text);
                }
                item.Cells.Add(cell);
            }
            if (ItemCreated != null) ItemCreated(this, new GridItemEventArgs(item));
            table.Rows.Add(item);
            if (row != null)
            {
                item.DataBind();
                if (ItemDataBound != null) ItemDataBound(this, new GridItemEventArgs(item));
            }
            return item;
        }

        /// <summary>On postback: the rows again from view state, without their data.</summary>
        protected override void CreateChildControls()
        {
            Controls.Clear();
            table = new Table { GridLines = GridLines, CellPadding = 2, CellSpacing = 0 };
            Controls.Add(table);
            ArrayList saved = ViewState["_cols"] as ArrayList;
            ArrayList rows = ViewState["_rows"] as ArrayList;
            if (saved == null || rows == null) return;
            var shown = new List<GridColumn>();
            foreach (Pair p in saved)
            {
                GridColumn own = columns.FindByUniqueNameSafe((string)p.First);
                shown.Add(own ?? new GridBoundColumn { UniqueName = (string)p.First, HeaderText = (string)p.Second });
            }
            if (ShowHeader) table.Rows.Add(CreateHeader(shown));
            for (int i = 0; i < rows.Count; i++)
            {
                GridDataItem item = CreateItem(i, null, shown);
                ArrayList texts = (ArrayList)rows[i];
                for (int c = 0; c < texts.Count && c < item.Cells.Count; c++)
                    if (texts[c] != null) item.Cells[c].Text = (string)texts[c];
            }
        }

        protected override bool OnBubbleEvent(object source, EventArgs args)
        {
            if (args is CommandEventArgs ce && ItemCommand != null)
            {
                Control c = source as Control;
                while (c != null && !(c is GridItem)) c = c.Parent;
                // Canceled is never read after the handler runs. Every command only raises
                // ItemCommand, and there is no built-in Sort, Page or Edit handling as in RadGrid.
                ItemCommand(this, new GridCommandEventArgs(c as GridItem, source, ce));
                return true;
            }
            return false;
        }

        protected override void Render(HtmlTextWriter writer)
        {
            EnsureChildControls();
            if (!Width.IsEmpty) table.Width = Width;
            base.Render(writer);
        }
    }
}
