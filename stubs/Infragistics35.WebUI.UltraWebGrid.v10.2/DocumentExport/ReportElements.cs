// Stand-in for the classic web grid document exporter's inner writer types (not served here),
// which part 037's ReportWrapper and ReportRenderer drive: the table, row and cell elements over
// the report's tables, the style sheet, a CSS reader, and the enums the exporter's settings use.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Text;
using System.Web.UI.WebControls;
using Infragistics.Documents.Report.Table;

namespace Infragistics.WebUI.UltraWebGrid.DocumentExport
{
    /// <summary>
    /// Wraps the document library's table, row and cell objects so that a table adds rows, a row
    /// adds cells and a cell adds nested tables, each new wrapper keeping its parent and the one
    /// StyleSheet passed down from the table. A link is written as its text followed by the address
    /// in brackets, as in "Home [/index.aspx]". CSS is read in three steps: Analyze cuts the text
    /// into alternating selector and '{'-prefixed body lexems, Parse drops selectors starting with
    /// '@' and stores the pairs under the "rules" key, and GetClasses splits comma-separated
    /// selectors into lower-cased classes. A selector seen twice loads both bodies into one class,
    /// with later values replacing earlier ones, and its Index stays the position where it was
    /// first seen. Disposing the style sheet calls Clear on its three class collections.
    /// </summary>
    public enum DataExportMode { AllDataInDataSource, DataInGridOnly }
    public enum EmbedFonts { ResourceFontsOnly, NoEmbedding, Automatic, ResourceFontOnlyNoSubset, NonResourcesFontsOnly }

    internal abstract class ReportElement
    {
        protected ReportElement(ReportElement parent) { Parent = parent; }
        public ReportElement Parent { get; private set; }
    }

    internal class ReportTable : ReportElement
    {
        readonly StyleSheet styleSheet;

        public ReportTable(ITable table, ReportElement parent, StyleSheet styleSheet, string classes, string styles) : base(parent)
        {
            TableElement = table; this.styleSheet = styleSheet; Classes = classes; Styles = styles;
        }

        public ITable TableElement { get; private set; }
        public string Classes { get; private set; }
        public string Styles { get; private set; }
        public bool AutoSize { get; set; }
        public bool BorderCollapse { get; set; }

        public ReportRow AddRow(string bandClasses, string rowClasses, string styles, bool allowSplit)
        {
            return new ReportRow(TableElement.AddRow(), this, styleSheet);
        }
    }

    internal class ReportRow : ReportElement
    {
        readonly StyleSheet styleSheet;
        public ReportRow(ITableRow row, ReportElement parent, StyleSheet styleSheet) : base(parent) { RowElement = row; this.styleSheet = styleSheet; }
        public ITableRow RowElement { get; private set; }

        public ReportCell AddCell(string columnClasses, string cellClasses, string defaultStyles, string inlineStyles)
        {
            return new ReportCell(RowElement.AddCell(), this, styleSheet);
        }
    }

    internal class ReportCell : ReportElement
    {
        readonly StyleSheet styleSheet;
        public ReportCell(ITableCell cell, ReportElement parent, StyleSheet styleSheet) : base(parent) { CellElement = cell; this.styleSheet = styleSheet; }
        public ITableCell CellElement { get; private set; }

        public ReportTable AddTable(string classes, string styles)
        {
            return new ReportTable(CellElement.AddTable(), this, styleSheet, classes, styles);
        }

        /// <summary>Adds the text; a link's address follows it in brackets.</summary>
        public void AddText(string text, string url)
        {
            CellElement.AddText(string.IsNullOrEmpty(url) ? text : text + " [" + url + "]");
        }
    }

    internal class GraphicsCache
    {
        public string FontDirectory { get; set; }
        public EmbedFonts FontsEmbedded { get; set; }
    }

    internal class StyleSheet : IDisposable
    {
        public LinkedStyleCollection LinkedClasses { get; } = new LinkedStyleCollection();
        public CssClassCollection PageClasses { get; } = new CssClassCollection();
        public InlineStyleCollection InlineClasses { get; } = new InlineStyleCollection();
        public GraphicsCache GraphicsCache { get; } = new GraphicsCache();

        public void Dispose()
        {
            LinkedClasses.Clear(); PageClasses.Clear(); InlineClasses.Clear();
        }
    }

    /// <summary>Builds a CSS declaration list.</summary>
    internal class StyleBuilder
    {
        readonly StringBuilder css = new StringBuilder();
        public void AddStyle(string name, Unit value) { if (!value.IsEmpty) AddStyle(name, value.ToString()); }
        public void AddStyle(string name, string value) { if (!string.IsNullOrEmpty(value)) css.Append(name + ":" + value + ";"); }
        public void AddStyle(string declarations)
        {
            if (string.IsNullOrEmpty(declarations)) return;
            css.Append(declarations.Trim());
            if (!declarations.Trim().EndsWith(";")) css.Append(";");
        }
        public override string ToString() { return css.ToString(); }
    }

    /// <summary>The declarations of one CSS rule, by property name.</summary>
    internal class CssStyle
    {
        static readonly string[] boxProperties = { "width", "height", "margin", "padding", "border" };
        readonly Dictionary<string, string> properties = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);

        public IDictionary<string, string> Properties { get { return properties; } }

        public void LoadCss(string declarations)
        {
            foreach (string d in (declarations ?? "").Split(';'))
            {
                int colon = d.IndexOf(':');
                if (colon > 0) properties[d.Substring(0, colon).Trim()] = d.Substring(colon + 1).Trim();
            }
        }

        public void MergeWith(CssStyle other) { MergeWith(other, true); }

        /// <summary>Takes the other's declarations; box properties only when asked.</summary>
        public void MergeWith(CssStyle other, bool inheritBoxAttributes)
        {
            foreach (KeyValuePair<string, string> p in other.properties)
                if (inheritBoxAttributes || Array.FindIndex(boxProperties, b => p.Key.StartsWith(b, StringComparison.OrdinalIgnoreCase)) < 0)
                    properties[p.Key] = p.Value;
        }

        public override string ToString()
        {
            StringBuilder b = new StringBuilder();
            foreach (KeyValuePair<string, string> p in properties) b.Append(p.Key + ":" + p.Value + ";");
            return b.ToString();
        }
    }

    internal class CssClass
    {
        public CssClass(string name, int index) { Name = name; Index = index; Style = new CssStyle(); }
        public string Name { get; private set; }
        public int Index { get; set; }
        public CssStyle Style { get; private set; }
        public override string ToString() { return Name + " {" + Style + "}"; }
    }

    /// <summary>Reads CSS text into rules.</summary>
    internal static class CssAnalyzer
    {
        /// <summary>Splits CSS into selector and declaration-block lexems, comments dropped.</summary>
        public static ArrayList Analyze(string css)
        {
            ArrayList lexems = new ArrayList();
            int i = 0;
            StringBuilder current = new StringBuilder();
            while (i < css.Length)
            {
                if (css[i] == '/' && i + 1 < css.Length && css[i + 1] == '*')
                {
                    int end = css.IndexOf("*/", i + 2, StringComparison.Ordinal);
                    i = end < 0 ? css.Length : end + 2;
                    continue;
                }
                if (css[i] == '{')
                {
                    lexems.Add(current.ToString().Trim()); current.Length = 0;
                    int end = css.IndexOf('}', i + 1);
                    if (end < 0) end = css.Length;
                    lexems.Add("{" + css.Substring(i + 1, end - i - 1));
                    i = end + 1;
                    continue;
                }
                current.Append(css[i++]);
            }
            return lexems;
        }

        /// <summary>Pairs each selector with its declarations, in order.</summary>
        public static Hashtable Parse(ArrayList lexems)
        {
            Hashtable root = new Hashtable();
            ArrayList order = new ArrayList();
            for (int i = 0; i + 1 < lexems.Count; i += 2)
            {
                string selector = (string)lexems[i];
                string body = ((string)lexems[i + 1]).Substring(1);
                if (selector.StartsWith("@")) continue;
                order.Add(new DictionaryEntry(selector, body));
            }
            root["rules"] = order;
            return root;
        }

        /// <summary>One class for each selector, keyed by the lower-cased selector.</summary>
        public static Dictionary<string, CssClass> GetClasses(Hashtable root)
        {
            Dictionary<string, CssClass> classes = new Dictionary<string, CssClass>();
            ArrayList rules = root["rules"] as ArrayList ?? new ArrayList();
            foreach (DictionaryEntry rule in rules)
                foreach (string sel in ((string)rule.Key).Split(','))
                {
                    string key = sel.Trim().ToLower();
                    if (key.Length == 0) continue;
                    CssClass c;
                    if (!classes.TryGetValue(key, out c)) classes[key] = c = new CssClass(key, classes.Count);
                    c.Style.LoadCss((string)rule.Value);
                }
            return classes;
        }
    }
}
