// Stand-in for the classic web grid control (not served here): binds rows from its data source
// (a DataSet, DataTable, DataView or list), renders them as a plain table with paging, and gives
// part 037's exporter an XPath view of its rows and cells. The cells of templated columns hold
// their template's controls, built again at each DataBind (pages bind on every request).
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Text;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Xml.XPath;
using Infragistics.WebUI.Shared;
using Infragistics.WebUI.Shared.AppStyling;

namespace Infragistics.WebUI.UltraWebGrid
{
    /// <summary>
    /// Binds rows from a DataSet, DataTable, view or list into its first band only, keeping just
    /// the current page's rows when paging is on. It instantiates each templated column's cell
    /// template for every row and raises InitializeRow after each row is added. Rendering writes a
    /// plain HTML table of headers, visible cells and pager links that post back "page:N". The real
    /// grid also renders its client-side script and can bind child bands from related tables.
    /// CreateNavigator exposes the same rows, cells, group rows and footers as a node tree.
    /// </summary>
    [ParseChildren(true)]
    [PersistChildren(false)]
    public class UltraWebGrid : WebControl, IXPathDataNavigable, IProvideAppStyling, IPostBackEventHandler, INamingContainer
    {
        readonly BandsCollection bands;
        UltraGridLayout layout;
        RowsCollection rows;

        public UltraWebGrid() : base(HtmlTextWriterTag.Table) { bands = new BandsCollection(this); }

        [PersistenceMode(PersistenceMode.InnerProperty)]
        public UltraGridLayout DisplayLayout { get { return layout ?? (layout = new UltraGridLayout(this)); } }

        [PersistenceMode(PersistenceMode.InnerProperty)]
        public BandsCollection Bands
        {
            get { if (bands.Count == 0) bands.Add(new UltraGridBand(this)); return bands; }
        }

        /// <summary>Columns come from the data when none are declared and this is on.</summary>
        public bool AutoGenerateColumns { get; set; } = true;

        /// <summary>Raised for each row bound.</summary>
        public event InitializeRowEventHandler InitializeRow;

        public ColumnsCollection Columns { get { return Bands[0].Columns; } }
        public RowsCollection Rows { get { return rows ?? (rows = new RowsCollection(Bands[0], this)); } }
        public object DataSource { get; set; }
        public string DataMember { get; set; }
        public DefaultableBoolean EnableAppStyling { get; set; }
        public string StyleSetPath { get; set; }

        public string StyleSetPathResolved
        {
            get
            {
                string path = string.IsNullOrEmpty(StyleSetPath) ? AppStylingManager.Settings.StyleSetPath : StyleSetPath;
                return path == null ? "" : ResolveUrl(path);
            }
        }

        IEnumerable DataRows()
        {
            object source = DataSource;
            DataSet ds = source as DataSet;
            if (ds != null) source = string.IsNullOrEmpty(DataMember) ? (ds.Tables.Count > 0 ? ds.Tables[0] : null) : ds.Tables[DataMember];
            DataTable table = source as DataTable;
            if (table != null) return table.DefaultView;
            return source as IEnumerable;
        }

        /// <summary>Fills the rows from the data source; columns come from the data when none are declared.</summary>
        public override void DataBind()
        {
            OnDataBinding(EventArgs.Empty);
            Rows.Clear();
            Controls.Clear();
            UltraGridBand band = Bands[0];
            for (int i = 0; i < band.Columns.Count; i++)
            {
                UltraGridColumn c = band.Columns[i];
                c.Band = band;
                TemplatedColumn tc = c as TemplatedColumn;
                if (tc == null) continue;
                tc.CellItems.Clear();
                if (tc.HeaderItem != null) { tc.HeaderItem.Container.ID = "h" + i; Controls.Add(tc.HeaderItem.Container); }
            }
            IEnumerable items = DataRows();
            if (items == null) return;
            int n = 0, first = 0, last = int.MaxValue;
            if (DisplayLayout.Pager.AllowPaging)
            {
                first = (Math.Max(1, DisplayLayout.Pager.CurrentPageIndex) - 1) * DisplayLayout.Pager.PageSize;
                last = first + DisplayLayout.Pager.PageSize;
            }
            foreach (object item in items)
            {
                PropertyDescriptorCollection props = TypeDescriptor.GetProperties(item);
                if (band.Columns.Count == 0 && AutoGenerateColumns)
                    foreach (PropertyDescriptor p in props) band.Columns.Add(new UltraGridColumn(p.Name, p.Name));
                if (n >= first && n < last)
                {
                    UltraGridRow row = new UltraGridRow();
                    row.DataItem = item;
                    foreach (UltraGridColumn c in band.Columns)
                    {
                        UltraGridCell cell = new UltraGridCell(row, c);
                        PropertyDescriptor p = props.Find(c.BaseColumnName ?? c.Key ?? "", true);
                        if (p != null) cell.Value = p.GetValue(item);
                        row.Cells.Add(cell);
                        TemplatedColumn tc = c as TemplatedColumn;
                        if (tc != null && tc.CellTemplate != null)
                        {
                            CellItem ci = new CellItem(cell, item, n) { ID = "r" + Rows.Count + "c" + (row.Cells.Count - 1) };
                            tc.CellTemplate.InstantiateIn(ci);
                            Controls.Add(ci);
                            ci.DataBind();
                            tc.CellItems.Add(ci);
                            cell.Item = ci;
                        }
                    }
                    Rows.Add(row);
                    if (InitializeRow != null) InitializeRow(this, new RowEventArgs(row));
                }
                n++;
            }
            ViewState["RowCount"] = n;
        }

        /// <summary>The style rules of the grid's parts as CSS text.</summary>
        public StringBuilder GetStyles(bool includeDefaults)
        {
            StringBuilder css = new StringBuilder();
            foreach (UltraGridBand band in Bands)
            {
                AddRule(css, band.RowStyle);
                AddRule(css, band.RowAlternateStyle);
                foreach (UltraGridColumn c in band.Columns) { AddRule(css, c.CellStyle); AddRule(css, c.Header.Style); }
            }
            return css;
        }

        static void AddRule(StringBuilder css, Style style)
        {
            if (string.IsNullOrEmpty(style.CssClass)) return;
            CssStyleCollection rules = style.GetStyleAttributes(null);
            css.Append("." + style.CssClass + " {");
            foreach (string key in rules.Keys) css.Append(key + ":" + rules[key] + ";");
            css.AppendLine("}");
        }

        string IXPathDataNavigable.GetAttribute(string name) { return name == "classes" ? CssClass : ""; }

        public XPathNavigator CreateNavigator()
        {
            return new XPathDataNavigator(new DataNode("", this, new Dictionary<string, string> { { "classes", CssClass } },
                () => new List<DataNode> { RowsNode(Rows) }));
        }

        static DataNode RowsNode(RowsCollection rows)
        {
            return new DataNode("Rs", rows, null, () =>
            {
                List<DataNode> list = new List<DataNode>();
                foreach (UltraGridRow r in rows) list.Add(RowNode(r));
                if (rows.Band.ColFootersVisible == ShowMarginInfo.Yes)
                    list.Add(new DataNode("Footers", rows, null, () =>
                    {
                        List<DataNode> footers = new List<DataNode>();
                        foreach (UltraGridColumn c in rows.Band.Columns) footers.Add(new DataNode("Footer", c, null, null));
                        return footers;
                    }));
                return list;
            });
        }

        static DataNode RowNode(UltraGridRow row)
        {
            if (row is GroupByRow)
                return new DataNode("Group", row, null, () => row.Rows == null ? new List<DataNode>() : new List<DataNode> { RowsNode(row.Rows) });
            Dictionary<string, string> attrs = new Dictionary<string, string>();
            string style = row.Style.GetStyleAttributes(null).Value;
            if (!string.IsNullOrEmpty(style)) attrs["style"] = style;
            return new DataNode("R", row, attrs, () =>
            {
                List<DataNode> list = new List<DataNode> { new DataNode("Cs", row, null, () =>
                {
                    List<DataNode> cells = new List<DataNode>();
                    foreach (UltraGridCell c in row.Cells)
                    {
                        Dictionary<string, string> ca = new Dictionary<string, string>();
                        string cs = c.Style.GetStyleAttributes(null).Value;
                        if (!string.IsNullOrEmpty(cs)) ca["style"] = cs;
                        cells.Add(new DataNode("C", c, ca, null));
                    }
                    return cells;
                }) };
                if (row.Rows != null && row.Rows.Count > 0) list.Add(RowsNode(row.Rows));
                return list;
            });
        }

        public event EventHandler PageIndexChanged;

        /// <summary>A pager link posts "page:N".</summary>
        void IPostBackEventHandler.RaisePostBackEvent(string argument)
        {
            int page;
            if (argument != null && argument.StartsWith("page:") && int.TryParse(argument.Substring(5), out page))
            {
                DisplayLayout.Pager.CurrentPageIndex = page;
                ViewState["Page"] = page;
                if (PageIndexChanged != null) PageIndexChanged(this, EventArgs.Empty);
            }
        }

        protected override void LoadViewState(object savedState)
        {
            base.LoadViewState(savedState);
            if (ViewState["Page"] != null) DisplayLayout.Pager.CurrentPageIndex = (int)ViewState["Page"];
        }

        protected override void RenderContents(HtmlTextWriter writer)
        {
            UltraGridBand band = Bands[0];
            if (band.ColHeadersVisibleResolved == ShowMarginInfo.Yes)
            {
                writer.Write("<tr>");
                foreach (UltraGridColumn c in band.Columns)
                {
                    if (!c.Visible) continue;
                    HeaderItem h = c is TemplatedColumn ? ((TemplatedColumn)c).HeaderItem : null;
                    writer.Write("<th>");
                    if (h != null && h.Controls.Count > 0 && h.Container.Parent == this) h.Container.RenderControl(writer);
                    else writer.Write(HttpUtility.HtmlEncode(c.Header.Caption ?? c.Key));
                    writer.Write("</th>");
                }
                writer.Write("</tr>");
            }
            foreach (UltraGridRow r in Rows)
            {
                if (r.Hidden) continue;
                writer.Write("<tr>");
                foreach (UltraGridCell c in r.Cells)
                {
                    if (!c.Column.Visible) continue;
                    if (!string.IsNullOrEmpty(c.Column.CellStyle.CssClass)) writer.AddAttribute(HtmlTextWriterAttribute.Class, c.Column.CellStyle.CssClass);
                    writer.RenderBeginTag(HtmlTextWriterTag.Td);
                    if (c.Item != null) c.Item.RenderControl(writer);
                    else writer.WriteEncodedText(c.GetText());
                    writer.RenderEndTag();
                }
                writer.Write("</tr>");
            }
            object count = ViewState["RowCount"];
            if (DisplayLayout.Pager.AllowPaging && count != null && Page != null)
            {
                int pages = ((int)count + DisplayLayout.Pager.PageSize - 1) / DisplayLayout.Pager.PageSize;
                writer.Write("<tr><td colspan=\"" + Math.Max(1, band.Columns.Count) + "\">");
                for (int p = 1; p <= pages; p++)
                    writer.Write(p == DisplayLayout.Pager.CurrentPageIndex ? " " + p + " "
                        : " <a href=\"javascript:" + Page.ClientScript.GetPostBackEventReference(this, "page:" + p) + "\">" + p + "</a> ");
                writer.Write("</td></tr>");
            }
        }
    }
}
