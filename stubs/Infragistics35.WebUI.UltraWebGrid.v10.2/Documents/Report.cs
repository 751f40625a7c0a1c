// Stand-in for the classic suite's report-writing library (not served here): a report of sections
// holding tables of rows and cells, published as a plain document (text, or a simple PDF of its
// text lines).
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using Infragistics.Documents.Report.Section;
using Infragistics.Documents.Report.Table;

namespace Infragistics.Documents.Report
{
    /// <summary>
    /// Keeps a tree of sections, tables, rows and cells, where cells hold text and nested tables,
    /// and Publish flattens it into text lines: one line per row, with the cell texts joined by " |
    /// ", and any nested tables indented beneath that row. PDF gives a minimal PDF of those lines,
    /// and any other format gives UTF-8 text. That includes XPS, whereas the real report library
    /// writes an XPS document for XPS.
    /// </summary>
    public enum FileFormat { PDF, XPS, Text }
    public enum PageOrientation { Portrait, Landscape }

    /// <summary>A page size in points.</summary>
    [Serializable]
    public class PageSize
    {
        public PageSize(float width, float height) { Width = width; Height = height; }
        public float Width { get; private set; }
        public float Height { get; private set; }
    }

    public static class PageSizes
    {
        public static readonly PageSize Letter = new PageSize(612, 792);
    }

    /// <summary>Page margins in points.</summary>
    [Serializable]
    public class PageMargins
    {
        public PageMargins(float all) { Left = Right = Top = Bottom = all; }
        public float Left { get; set; }
        public float Right { get; set; }
        public float Top { get; set; }
        public float Bottom { get; set; }
        public static readonly PageMargins Narrow = new PageMargins(36);
    }

    public class Report
    {
        readonly List<ReportSection> sections = new List<ReportSection>();

        public ISection AddSection()
        {
            ReportSection s = new ReportSection(this);
            sections.Add(s);
            return s;
        }

        /// <summary>Writes every section's tables to the stream in the given format.</summary>
        public void Publish(Stream stream, FileFormat format)
        {
            List<string> lines = new List<string>();
            foreach (ReportSection s in sections)
                foreach (ReportTableElement t in s.Tables) t.WriteLines(lines, "");
            if (format == FileFormat.PDF) WritePdf(stream, lines);
            else
            {
                byte[] text = Encoding.UTF8.GetBytes(string.Join("\r\n", lines) + "\r\n");
                stream.Write(text, 0, text.Length);
            }
            stream.Flush();
        }

        static string PdfText(string s)
        {
            StringBuilder b = new StringBuilder();
            foreach (char c in s)
            {
                if (c == '(' || c == ')' || c == '\\') b.Append('\\');
                b.Append(c < 32 || c > 126 ? '?' : c);
            }
            return b.ToString();
        }

        /// <summary>A PDF of Letter pages, 60 lines of Courier text a page.</summary>
        static void WritePdf(Stream stream, List<string> lines)
        {
            const int perPage = 60;
            int pages = Math.Max(1, (lines.Count + perPage - 1) / perPage);
            List<string> objects = new List<string>();
            objects.Add("<< /Type /Catalog /Pages 2 0 R >>");
            StringBuilder kids = new StringBuilder();
            for (int p = 0; p < pages; p++) kids.Append((4 + 2 * p) + " 0 R ");
            objects.Add("<< /Type /Pages /Kids [" + kids + "] /Count " + pages + " >>");
            objects.Add("<< /Type /Font /Subtype /Type1 /BaseFont /Courier >>");
            for (int p = 0; p < pages; p++)
            {
                StringBuilder content = new StringBuilder("BT /F1 9 Tf 11 TL 36 756 Td\n");
                for (int i = p * perPage; i < Math.Min(lines.Count, (p + 1) * perPage); i++)
                    content.Append("(" + PdfText(lines[i]) + ") Tj T*\n");
                content.Append("ET");
                objects.Add("<< /Type /Page /Parent 2 0 R /MediaBox [0 0 612 792] /Resources << /Font << /F1 3 0 R >> >> /Contents " + (5 + 2 * p) + " 0 R >>");
                objects.Add("<< /Length " + Encoding.ASCII.GetByteCount(content.ToString()) + " >>\nstream\n" + content + "\nendstream");
            }
            MemoryStream m = new MemoryStream();
            Action<string> put = s => { byte[] b = Encoding.ASCII.GetBytes(s); m.Write(b, 0, b.Length); };
            put("%PDF-1.4\n");
            List<long> offsets = new List<long>();
            for (int i = 0; i < objects.Count; i++) { offsets.Add(m.Position); put((i + 1) + " 0 obj\n" + objects[i] + "\nendobj\n"); }
            long xref = m.Position;
            put("xref\n0 " + (objects.Count + 1) + "\n0000000000 65535 f \n");
            foreach (long o in offsets) put(o.ToString("0000000000") + " 00000 n \n");
            put("trailer\n<< /Size " + (objects.Count + 1) + " /Root 1 0 R >>\nstartxref\n" + xref + "\n%%EOF\n");
            m.WriteTo(stream);
        }
    }

    class ReportSection : ISection
    {
        internal readonly List<ReportTableElement> Tables = new List<ReportTableElement>();
        /// <summary>
        /// The page size and margins set here are stored but never read by Publish, so every PDF
        /// page is Letter with the text placed 36 points from the top-left. In the real library,
        /// each section is laid out on its own page size and margins.
        /// </summary>
        internal ReportSection(Report parent) { Parent = parent; PageSize = PageSizes.Letter; PageMargins = new PageMargins(36); }
        public Report Parent { get; private set; }
        public PageSize PageSize { get; set; }
        public PageMargins PageMargins { get; set; }
        public ITable AddTable() { ReportTableElement t = new ReportTableElement(); Tables.Add(t); return t; }
    }

    class ReportTableElement : ITable
    {
        readonly List<ReportRowElement> rows = new List<ReportRowElement>();
        public ITableRow AddRow() { ReportRowElement r = new ReportRowElement(); rows.Add(r); return r; }
        internal void WriteLines(List<string> lines, string indent)
        {
            foreach (ReportRowElement r in rows)
            {
                List<string> texts = new List<string>();
                foreach (ReportCellElement c in r.Cells) texts.Add(c.Text.ToString());
                if (texts.Exists(t => t.Length > 0)) lines.Add(indent + string.Join(" | ", texts));
                foreach (ReportCellElement c in r.Cells)
                    foreach (ReportTableElement t in c.Tables) t.WriteLines(lines, indent + "    ");
            }
        }
    }

    class ReportRowElement : ITableRow
    {
        internal readonly List<ReportCellElement> Cells = new List<ReportCellElement>();
        public ITableCell AddCell() { ReportCellElement c = new ReportCellElement(); Cells.Add(c); return c; }
    }

    class ReportCellElement : ITableCell
    {
        internal readonly StringBuilder Text = new StringBuilder();
        internal readonly List<ReportTableElement> Tables = new List<ReportTableElement>();
        public void AddText(string text) { Text.Append(text); }
        public ITable AddTable() { ReportTableElement t = new ReportTableElement(); Tables.Add(t); return t; }
    }
}

namespace Infragistics.Documents.Report.Section
{
    public interface ISection
    {
        Report Parent { get; }
        PageSize PageSize { get; set; }
        PageMargins PageMargins { get; set; }
        ITable AddTable();
    }
}

namespace Infragistics.Documents.Report.Table
{
    public interface ITable { ITableRow AddRow(); }
    public interface ITableRow { ITableCell AddCell(); }
    public interface ITableCell
    {
        void AddText(string text);
        ITable AddTable();
    }
}

namespace Infragistics.Documents.Utils
{
    public static class Converter
    {
        /// <summary>Pixels at 96 per inch to points at 72 per inch.</summary>
        public static float PixelsToPoints(float pixels) { return pixels * 72f / 96f; }
    }
}
