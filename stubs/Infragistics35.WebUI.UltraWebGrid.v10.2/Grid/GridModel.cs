// Stand-in for the classic web grid's object model (not served here): layout, bands, columns,
// rows and cells, with the settings part 037's document exporter reads, and templated columns
// whose cells and headers hold controls.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Xml.XPath;
using Infragistics.WebUI.Shared;

namespace Infragistics.WebUI.UltraWebGrid
{
    /// <summary>
    /// Models a grid as layout, bands, columns, rows and cells, each carrying style objects. Of the
    /// resolved settings, only IndentationTypeResolved consults the layout, and the others fall
    /// back to fixed values. Bands, columns and rows expose XPath navigators and named attributes
    /// for an exporter to walk. Columns and rows find their index from the collection that holds
    /// them, and a templated column keeps the controls built for each of its cells and for its
    /// header.
    /// </summary>
    public enum LoadOnDemand { None, Xml, Automatic }
    public enum IndentationType { NotSet, Indented, Flat, FixedPixels }
    public enum RowSelectors { NotSet, Yes, No }
    public enum ShowMarginInfo { NotSet, Yes, No }
    public enum BorderCollapse { NotSet, Collapse, Separate }
    public enum RowNumbering { NotSet, None, ByDataIsland, ByBandLevel, Continuous }
    public enum ViewType { Flat, Hierarchical, OutlookGroupBy }

    /// <summary>The style of a grid part.</summary>
    public class GridItemStyle : TableItemStyle { }

    public class ClientSideEvents
    {
        public string InitializeLayoutHandler { get; set; }
    }

    public class PagerSettings
    {
        public bool AllowPaging { get; set; }
        public int PageSize { get; set; } = 10;
        public int CurrentPageIndex { get; set; } = 1;
    }

    public class UltraGridLayout
    {
        /// <summary>Set while a document exporter is rendering a grid.</summary>
        public static bool IsDocumentExporting { get; set; }

        internal UltraGridLayout(UltraWebGrid grid) { Grid = grid; }

        public UltraWebGrid Grid { get; private set; }
        public PagerSettings Pager { get; } = new PagerSettings();
        public LoadOnDemand LoadOnDemand { get; set; }
        public Shared.DefaultableBoolean OptimizeCSSClassNamesOutput { get; set; }
        public GridItemStyle RowSelectorStyleDefault { get; } = new GridItemStyle();
        public GridItemStyle RowStyleDefault { get; } = new GridItemStyle();
        public GridItemStyle HeaderStyleDefault { get; } = new GridItemStyle();
        public Unit RowHeightDefault { get; set; }
        public ViewType ViewType { get; set; }
        public IndentationType IndentationTypeDefault { get; set; }
        public RowSelectors RowSelectorsDefault { get; set; }
        [PersistenceMode(PersistenceMode.InnerProperty)]
        public ClientSideEvents ClientSideEvents { get; } = new ClientSideEvents();
        public BandsCollection Bands { get { return Grid.Bands; } }
    }

    /// <summary>The grid's bands; a band added (from markup) takes the place of the empty band the grid made on first use.</summary>
    public class BandsCollection : Collection<UltraGridBand>
    {
        readonly UltraWebGrid grid;
        internal BandsCollection(UltraWebGrid grid) { this.grid = grid; }

        protected override void InsertItem(int index, UltraGridBand item)
        {
            item.Grid = grid;
            if (Count == 1 && this[0].Made && this[0].Columns.Count == 0) { RemoveAt(0); index = 0; }
            base.InsertItem(index, item);
        }
    }

    [ParseChildren(true)]
    public class UltraGridBand : IXPathDataNavigable, IParserAccessor
    {
        public XPathNavigator CreateNavigator() { return new XPathDataNavigator(new DataNode("Band", this, null, null)); }

        /// <summary>A band's parsed content is its inner properties only.</summary>
        void IParserAccessor.AddParsedSubObject(object obj) { }

        public UltraGridBand() { Columns = new ColumnsCollection(this); }
        internal UltraGridBand(UltraWebGrid grid) : this() { Grid = grid; Made = true; }

        /// <summary>Made by the grid on first use rather than declared.</summary>
        internal bool Made { get; private set; }
        public UltraWebGrid Grid { get; internal set; }
        [PersistenceMode(PersistenceMode.InnerProperty)]
        public ColumnsCollection Columns { get; private set; }
        [PersistenceMode(PersistenceMode.InnerProperty)]
        public GridItemStyle HeaderStyle { get; } = new GridItemStyle();
        public IEnumerable<UltraGridColumn> SortedColumns { get { return Columns; } }
        public IndentationType IndentationType { get; set; }
        public IndentationType IndentationTypeResolved { get { return IndentationType != IndentationType.NotSet ? IndentationType : Grid.DisplayLayout.IndentationTypeDefault; } }
        public int Indentation { get; set; } = 22;
        public int IndentationResolved { get { return Indentation; } }
        public RowSelectors RowSelectors { get; set; }
        public RowSelectors RowSelectorsResolved { get { return RowSelectors == RowSelectors.Yes ? RowSelectors.Yes : RowSelectors.No; } }
        public GridItemStyle RowSelectorStyle { get; } = new GridItemStyle();
        public GridItemStyle RowStyle { get; } = new GridItemStyle();
        public GridItemStyle RowAlternateStyle { get; } = new GridItemStyle();
        public Unit DefaultRowHeight { get; set; }
        public BorderCollapse BorderCollapse { get; set; }
        public BorderCollapse BorderCollapseResolved { get { return BorderCollapse == BorderCollapse.Separate ? BorderCollapse.Separate : BorderCollapse.Collapse; } }
        public ShowMarginInfo ColHeadersVisible { get; set; }
        public ShowMarginInfo ColHeadersVisibleResolved { get { return ColHeadersVisible == ShowMarginInfo.No ? ShowMarginInfo.No : ShowMarginInfo.Yes; } }
        public ShowMarginInfo ColFootersVisible { get; set; }
        public RowNumbering AllowRowNumbering { get; set; }
        public RowNumbering AllowRowNumberingResolved { get { return AllowRowNumbering == RowNumbering.NotSet ? RowNumbering.None : AllowRowNumbering; } }

        /// <summary>The class names the walker asks for by name.</summary>
        public string GetAttribute(string name)
        {
            switch (name)
            {
                case "itemClass": return RowStyle.CssClass;
                case "altClass": return RowAlternateStyle.CssClass;
                case "headerClass": return Grid.DisplayLayout.HeaderStyleDefault.CssClass;
                case "rowLabelClass": return RowSelectorStyle.CssClass;
                default: return "";
            }
        }
    }

    public class ColumnsCollection : List<UltraGridColumn>
    {
        readonly UltraGridBand band;
        internal ColumnsCollection(UltraGridBand band) { this.band = band; }
        public new void Add(UltraGridColumn column) { column.Band = band; base.Add(column); }
        public UltraGridColumn FromKey(string key) { return Find(c => string.Equals(c.Key, key, StringComparison.OrdinalIgnoreCase)); }
    }

    /// <summary>A column's header (or footer): its caption and style, and for a templated column the controls shown in place of the caption.</summary>
    public class HeaderItem
    {
        public HeaderItem() { }
        public HeaderItem(UltraGridColumn column) { Column = column; }

        public UltraGridColumn Column { get; private set; }
        public string Caption { get; set; }
        public GridItemStyle Style { get; } = new GridItemStyle();

        /// <summary>The naming container that holds the header's controls in the grid.</summary>
        internal Control Container { get; } = new CellItem();
        public ControlCollection Controls { get { return Container.Controls; } }
    }

    [ParseChildren(true)]
    public class UltraGridColumn : IXPathDataNavigable, IParserAccessor
    {
        public XPathNavigator CreateNavigator() { return new XPathDataNavigator(new DataNode("Column", this, null, null)); }

        /// <summary>A column's parsed content is its inner properties only.</summary>
        void IParserAccessor.AddParsedSubObject(object obj) { }

        public UltraGridColumn() { Visible = true; }
        public UltraGridColumn(string key, string caption) : this() { Key = key; BaseColumnName = key; Header.Caption = caption; }

        public string Key { get; set; }
        public string BaseColumnName { get; set; }
        public string Format { get; set; }
        public bool Visible { get; set; }
        public bool Hidden { get { return !Visible; } set { Visible = !value; } }
        public bool IsGroupByColumn { get; set; }
        public Unit Width { get; set; }
        public Unit WidthResolved { get { return Width.IsEmpty ? Unit.Pixel(100) : Width; } }
        /// <summary>Any value the page keeps with the column.</summary>
        public object Tag { get; set; }
        [PersistenceMode(PersistenceMode.InnerProperty)]
        public GridItemStyle CellStyle { get; } = new GridItemStyle();
        [PersistenceMode(PersistenceMode.InnerProperty)]
        public HeaderItem Header { get; } = new HeaderItem();
        public HeaderItem Footer { get; } = new HeaderItem();
        public UltraGridBand Band { get; internal set; }
        public int Index { get { return Band == null ? -1 : Band.Columns.IndexOf(this); } }

        public string GetAttribute(string name)
        {
            switch (name)
            {
                case "headerClass": return Header.Style.CssClass;
                case "footerClass": return Footer.Style.CssClass;
                default: return "";
            }
        }
    }

    /// <summary>
    /// A column whose cells show a template rather than a value: at DataBind each row's cell is a
    /// CellItem holding CellTemplate, bound to the row's data item and listed in CellItems.
    /// HeaderItem, when it holds controls, is shown in place of the caption.
    /// </summary>
    public class TemplatedColumn : UltraGridColumn
    {
        [PersistenceMode(PersistenceMode.InnerProperty), TemplateContainer(typeof(CellItem)), Browsable(false)]
        public ITemplate CellTemplate { get; set; }
        public HeaderItem HeaderItem { get; set; }
        public ArrayList CellItems { get; } = new ArrayList();
    }

    /// <summary>The container of one templated cell: its data item and its cell.</summary>
    public class CellItem : Control, INamingContainer, IDataItemContainer
    {
        internal CellItem() { }
        internal CellItem(UltraGridCell cell, object dataItem, int index) { Cell = cell; DataItem = dataItem; DataItemIndex = index; }
        public UltraGridCell Cell { get; private set; }
        public object DataItem { get; private set; }
        public int DataItemIndex { get; private set; }
        public int DisplayIndex { get { return DataItemIndex; } }
    }

    public class RowEventArgs : EventArgs
    {
        public RowEventArgs(UltraGridRow row) { Row = row; }
        public UltraGridRow Row { get; private set; }
    }

    public delegate void InitializeRowEventHandler(object sender, RowEventArgs e);

    public class UltraGridCell
    {
        internal UltraGridCell(UltraGridRow row, UltraGridColumn column) { Row = row; Column = column; }
        public UltraGridRow Row { get; private set; }
        public UltraGridColumn Column { get; private set; }
        public object Value { get; set; }
        public string Text { get { return GetText(); } set { Value = value; } }
        public string TargetURL { get; set; }
        /// <summary>The container of a templated column's cell.</summary>
        public CellItem Item { get; internal set; }
        public GridItemStyle Style { get; } = new GridItemStyle();
        public bool HasStyle { get { return !Style.IsEmpty; } }

        public string GetText()
        {
            if (Value == null || Value == DBNull.Value) return "";
            IFormattable f = Value as IFormattable;
            return f != null && !string.IsNullOrEmpty(Column.Format) ? f.ToString(Column.Format, null) : Value.ToString();
        }
    }

    public class UltraGridRow : IXPathDataNavigable
    {
        public XPathNavigator CreateNavigator() { return new XPathDataNavigator(new DataNode("R", this, null, null)); }

        public UltraGridRow() { Cells = new List<UltraGridCell>(); }

        public UltraGridBand Band { get; internal set; }
        public RowsCollection ParentCollection { get; internal set; }
        public object DataKey { get; set; }
        public object DataItem { get; internal set; }
        public List<UltraGridCell> Cells { get; private set; }
        public RowsCollection Rows { get; internal set; }
        public bool Hidden { get; set; }
        public GridItemStyle Style { get; } = new GridItemStyle();
        public int Index { get { return ParentCollection == null ? -1 : ParentCollection.IndexOf(this); } }

        public bool IsFilteredOut() { return false; }
        public bool IsAlternate() { return Index % 2 == 1; }

        public UltraGridCell GetCell(UltraGridColumn column) { return Cells.Find(c => c.Column == column); }

        public string GetAttribute(string name)
        {
            return name == "rowNumber" ? (Index + 1).ToString() : "";
        }
    }

    /// <summary>A row heading the rows that share a grouped value.</summary>
    public class GroupByRow : UltraGridRow
    {
        public string Text { get; set; }
    }

    public class RowsCollection : List<UltraGridRow>
    {
        public RowsCollection(UltraGridBand band, object owner) { Band = band; Owner = owner; }
        public UltraGridBand Band { get; private set; }
        public object Owner { get; private set; }
        public bool HasVisibleRows { get { return Exists(r => !r.Hidden); } }
        public new void Add(UltraGridRow row) { row.Band = Band; row.ParentCollection = this; base.Add(row); }

        /// <summary>The footer text of a column: its caption, if one is set.</summary>
        public string GetFooterText(int columnIndex)
        {
            return columnIndex >= 0 && columnIndex < Band.Columns.Count ? Band.Columns[columnIndex].Footer.Caption ?? "" : "";
        }
    }
}
