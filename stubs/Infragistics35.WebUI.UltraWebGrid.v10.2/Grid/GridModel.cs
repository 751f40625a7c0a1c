// Stand-in for the classic web grid's object model (not served here): layout, bands, columns,
// rows and cells, with the settings part 037's document exporter reads.
using System;
using System.Collections.Generic;
using System.Web.UI.WebControls;
using System.Xml.XPath;
using Infragistics.WebUI.Shared;

namespace Infragistics.WebUI.UltraWebGrid
{
    public enum LoadOnDemand { None, Xml, Automatic }
    public enum IndentationType { NotSet, Indented, Flat, FixedPixels }
    public enum RowSelectors { NotSet, Yes, No }
    public enum ShowMarginInfo { NotSet, Yes, No }
    public enum BorderCollapse { NotSet, Collapse, Separate }
    public enum RowNumbering { NotSet, None, ByDataIsland, ByBandLevel, Continuous }
    public enum ViewType { Flat, Hierarchical, OutlookGroupBy }

    /// <summary>The style of a grid part.</summary>
    public class GridItemStyle : Style { }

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
        public List<UltraGridBand> Bands { get { return Grid.Bands; } }
    }

    public class UltraGridBand : IXPathDataNavigable
    {
        public XPathNavigator CreateNavigator() { return new XPathDataNavigator(new DataNode("Band", this, null, null)); }

        internal UltraGridBand(UltraWebGrid grid) { Grid = grid; Columns = new ColumnsCollection(this); }

        public UltraWebGrid Grid { get; private set; }
        public ColumnsCollection Columns { get; private set; }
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

    public class HeaderItem
    {
        public string Caption { get; set; }
        public GridItemStyle Style { get; } = new GridItemStyle();
    }

    public class UltraGridColumn : IXPathDataNavigable
    {
        public XPathNavigator CreateNavigator() { return new XPathDataNavigator(new DataNode("Column", this, null, null)); }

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
        public GridItemStyle CellStyle { get; } = new GridItemStyle();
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

    /// <summary>A column whose cells show a template rather than a value.</summary>
    public class TemplatedColumn : UltraGridColumn { }

    public class UltraGridCell
    {
        internal UltraGridCell(UltraGridRow row, UltraGridColumn column) { Row = row; Column = column; }
        public UltraGridRow Row { get; private set; }
        public UltraGridColumn Column { get; private set; }
        public object Value { get; set; }
        public string Text { get { return GetText(); } set { Value = value; } }
        public string TargetURL { get; set; }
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
