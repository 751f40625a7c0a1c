// Stand-in for Winnovative's HTML-to-PDF converter (Winnovative.WnvHtmlConvert.PdfConverter and its
// option classes). Rendering HTML is a browser's work, so this writes a plain PDF of the page's text:
// the options are kept as set; the header, footer and page numbers are written as text lines.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Net;
using System.Text;
using System.Text.RegularExpressions;

namespace Winnovative.WnvHtmlConvert
{
    public enum PdfPageSize { Letter, Legal, A0, A1, A2, A3, A4, A5, A6, A7, A8, B4, B5 }
    public enum PdfCompressionLevel { NoCompression, Normal, Best }
    public enum PDFPageOrientation { Portrait, Landscape }
    public enum PdfStandardSubset { Full, Pdf_A, Pdf_X, Pdf_SiqQA, Pdf_SiqQB }
    public enum HorizontalTextAlign { Left, Center, Right, Justify }

    public class PdfDocumentInfo
    {
        public string AuthorName { get; set; }
        public string Title { get; set; }
        public string Subject { get; set; }
        public string Keywords { get; set; }
        public DateTime CreatedDate { get; set; }
    }

    public class PdfDocumentOptions
    {
        public bool GenerateSelectablePdf { get; set; }
        public bool FitWidth { get; set; }
        public bool AutoSizePdfPage { get; set; }
        public bool LiveUrlsEnabled { get; set; }
        public bool EmbedFonts { get; set; }
        public bool JpegCompressionEnabled { get; set; }
        public PdfPageSize PdfPageSize { get; set; } = PdfPageSize.A4;
        public PdfCompressionLevel PdfCompressionLevel { get; set; }
        public PDFPageOrientation PdfPageOrientation { get; set; }
        public int LeftMargin { get; set; }
        public int RightMargin { get; set; }
        public int TopMargin { get; set; }
        public int BottomMargin { get; set; }
        public bool ShowHeader { get; set; }
        public bool ShowFooter { get; set; }
    }

    public class PdfHeaderOptions
    {
        public string HeaderText { get; set; }
        public string HeaderTextFontName { get; set; }
        public float HeaderTextFontSize { get; set; }
        public Color HeaderTextColor { get; set; }
        public HorizontalTextAlign HeaderTextAlign { get; set; }
        public float HeaderTextYLocation { get; set; }
        public Image HeaderImage { get; set; }
        public PointF HeaderImageLocation { get; set; }
        public string HeaderSubtitleText { get; set; }
        public string HeaderSubtitleTextFontName { get; set; }
        public float HeaderSubtitleTextFontSize { get; set; }
        public Color HeaderSubtitleTextColor { get; set; }
        public float HeaderTitleSubtitleYSpacing { get; set; }
        public bool ShowOnFirstPage { get; set; } = true;
        public bool ShowOnOddPages { get; set; } = true;
        public bool ShowOnEvenPages { get; set; } = true;
        public float HeaderHeight { get; set; }
        public Color HeaderBackColor { get; set; }
        public bool DrawHeaderLine { get; set; }
    }

    public class PdfFooterOptions
    {
        public string FooterText { get; set; }
        public string FooterTextFontName { get; set; }
        public float FooterTextFontSize { get; set; }
        public Color FooterTextColor { get; set; }
        public float FooterTextYLocation { get; set; }
        public Image FooterImage { get; set; }
        public PointF FooterImageLocation { get; set; }
        public bool ShowPageNumber { get; set; }
        public string PageNumberText { get; set; }
        public string PageNumberTextFontName { get; set; }
        public float PageNumberTextFontSize { get; set; }
        public Color PageNumberTextColor { get; set; }
        public float PageNumberYLocation { get; set; }
        public bool ShowOnFirstPage { get; set; } = true;
        public bool ShowOnOddPages { get; set; } = true;
        public bool ShowOnEvenPages { get; set; } = true;
        public float FooterHeight { get; set; }
        public Color FooterBackColor { get; set; }
        public bool DrawFooterLine { get; set; }
    }

    public class PdfSecurityOptions
    {
        public bool CanCopyContent { get; set; } = true;
        public bool CanPrint { get; set; } = true;
        public bool CanEditContent { get; set; } = true;
        public bool CanEditAnnotations { get; set; } = true;
        public string OwnerPassword { get; set; }
        public string UserPassword { get; set; }
    }

    /// <summary>
    /// Unlike Winnovative's converter, which lays the page out with a browser engine, this writes
    /// only the page's text in Helvetica; LicenseKey, PageWidth, the script, image and transparency
    /// switches, PdfStandardSubset and PdfSecurityOptions are never read, so no passwords or
    /// permission limits reach the file.
    /// </summary>
    public class PdfConverter
    {
        public string LicenseKey { get; set; }
        public int PageWidth { get; set; }
        public bool ScriptsEnabled { get; set; }
        public bool ScriptsEnabledInImage { get; set; }
        public bool AvoidImageBreak { get; set; }
        public bool AvoidTextBreak { get; set; }
        public bool TransparencyEnabled { get; set; }
        public PdfStandardSubset PdfStandardSubset { get; set; }
        public PdfDocumentInfo PdfDocumentInfo { get; } = new PdfDocumentInfo();
        public PdfDocumentOptions PdfDocumentOptions { get; } = new PdfDocumentOptions();
        public PdfHeaderOptions PdfHeaderOptions { get; } = new PdfHeaderOptions();
        public PdfFooterOptions PdfFooterOptions { get; } = new PdfFooterOptions();
        public PdfSecurityOptions PdfSecurityOptions { get; } = new PdfSecurityOptions();

        /// <summary>Fetches the page, in the session of the request converting it, and returns a PDF of its text.</summary>
        public byte[] GetPdfBytesFromUrl(string strUrl)
        {
            string strHtml;
            using (WebClient client = new WebClient())
            {
                client.Encoding = Encoding.UTF8;
                if (System.Web.HttpContext.Current != null && System.Web.HttpContext.Current.Request.Headers["Cookie"] != null)
                    client.Headers[HttpRequestHeader.Cookie] = System.Web.HttpContext.Current.Request.Headers["Cookie"];
                strHtml = client.DownloadString(strUrl);
            }
            return GetPdfBytesFromHtmlString(strHtml);
        }

        /// <summary>A PDF of the text of the HTML (tags, scripts and styles left out).</summary>
        public byte[] GetPdfBytesFromHtmlString(string strHtml)
        {
            return PlainPdf.Write(this, HtmlText(strHtml));
        }

        private static List<string> HtmlText(string strHtml)
        {
            string s = Regex.Replace(strHtml ?? "", @"<(script|style)[^>]*>.*?</\1>", "", RegexOptions.Singleline | RegexOptions.IgnoreCase);
            s = Regex.Replace(s, @"<(br|/p|/div|/tr|/h[1-6]|/li|/table)[^>]*>", "\n", RegexOptions.IgnoreCase);
            s = Regex.Replace(s, @"</t[dh]>", "\t", RegexOptions.IgnoreCase);
            s = Regex.Replace(s, "<[^>]*>", "");
            s = WebUtility.HtmlDecode(s);
            List<string> lines = new List<string>();
            foreach (string line in s.Replace("\r", "").Split('\n'))
            {
                string t = Regex.Replace(line, @"[ \t\u00a0]+", " ").Trim();
                if (t != "")
                    lines.Add(t);
            }
            return lines;
        }
    }

    /// <summary>Writes text lines onto pages of a PDF 1.4 file in Helvetica.</summary>
    internal static class PlainPdf
    {
        internal static byte[] Write(PdfConverter conv, List<string> body)
        {
            PdfDocumentOptions o = conv.PdfDocumentOptions;
            float w = 595, h = 842; // A4 in points
            // Only Letter, Legal, A3 and A5 change the page size here; A0 to A2, A6 to A8, B4 and
            // B5 all get A4's 595 by 842 points.
            switch (o.PdfPageSize)
            {
                case PdfPageSize.Letter: w = 612; h = 792; break;
                case PdfPageSize.Legal: w = 612; h = 1008; break;
                case PdfPageSize.A3: w = 842; h = 1191; break;
                case PdfPageSize.A5: w = 420; h = 595; break;
            }
            if (o.PdfPageOrientation == PDFPageOrientation.Landscape) { float t = w; w = h; h = t; }
            // Lines are cut every maxChars characters, taking each glyph as half the 10-point
            // size, instead of wrapping at words by measured width; fonts, colours, alignment and
            // images from the header and footer options are ignored.
            const float size = 10, lead = 13;
            float top = h - 36 - o.TopMargin, bottom = 36 + o.BottomMargin, left = 36 + o.LeftMargin;
            if (o.ShowHeader) top -= Math.Max(conv.PdfHeaderOptions.HeaderHeight, 20);
            if (o.ShowFooter) bottom += Math.Max(conv.PdfFooterOptions.FooterHeight, 20);
            int perPage = Math.Max(1, (int)((top - bottom) / lead));
            int maxChars = Math.Max(10, (int)((w - left - 36 - o.RightMargin) / (size * 0.5f)));

            List<string> lines = new List<string>();
            foreach (string line in body)
                for (int i = 0; i < line.Length; i += maxChars)
                    lines.Add(line.Substring(i, Math.Min(maxChars, line.Length - i)));
            int pages = Math.Max(1, (lines.Count + perPage - 1) / perPage);

            List<string> objs = new List<string>();
            objs.Add("<< /Type /Catalog /Pages 2 0 R >>");
            objs.Add(null); // pages, filled below
            objs.Add("<< /Type /Font /Subtype /Type1 /BaseFont /Helvetica /Encoding /WinAnsiEncoding >>");
            StringBuilder kids = new StringBuilder();
            for (int p = 0; p < pages; p++)
            {
                StringBuilder c = new StringBuilder();
                // Header and footer are plain text at fixed offsets from the margins; their
                // heights only shrink the body area, and HeaderTextYLocation, FooterTextYLocation,
                // PageNumberYLocation and the line and background settings are not used.
                if (o.ShowHeader && Shown(p, conv.PdfHeaderOptions.ShowOnFirstPage, conv.PdfHeaderOptions.ShowOnOddPages, conv.PdfHeaderOptions.ShowOnEvenPages))
                {
                    Text(c, left, h - 36 - o.TopMargin - 12, 12, conv.PdfHeaderOptions.HeaderText);
                    Text(c, left, h - 36 - o.TopMargin - 26, 9, conv.PdfHeaderOptions.HeaderSubtitleText);
                }
                float y = top - lead;
                for (int i = p * perPage; i < Math.Min(lines.Count, (p + 1) * perPage); i++, y -= lead)
                    Text(c, left, y, size, lines[i]);
                if (o.ShowFooter && Shown(p, conv.PdfFooterOptions.ShowOnFirstPage, conv.PdfFooterOptions.ShowOnOddPages, conv.PdfFooterOptions.ShowOnEvenPages))
                {
                    Text(c, left, 36 + o.BottomMargin + 10, 8, conv.PdfFooterOptions.FooterText);
                    if (conv.PdfFooterOptions.ShowPageNumber)
                        Text(c, w - 120, 36 + o.BottomMargin, 8, (conv.PdfFooterOptions.PageNumberText ?? "") + " " + (p + 1));
                }
                int contentNo = objs.Count + 2;
                objs.Add(string.Format(CultureInfo.InvariantCulture,
                    "<< /Type /Page /Parent 2 0 R /MediaBox [0 0 {0} {1}] /Resources << /Font << /F1 3 0 R >> >> /Contents {2} 0 R >>", w, h, contentNo));
                kids.Append(objs.Count).Append(" 0 R ");
                string stream = c.ToString();
                objs.Add("<< /Length " + Latin1(stream).Length + " >>\nstream\n" + stream + "endstream");
            }
            objs[1] = "<< /Type /Pages /Kids [" + kids.ToString().Trim() + "] /Count " + pages + " >>";
            PdfDocumentInfo info = conv.PdfDocumentInfo;
            objs.Add("<< /Title " + Str(info.Title) + " /Author " + Str(info.AuthorName) + " /Subject " + Str(info.Subject)
                + " /Keywords " + Str(info.Keywords) + " /CreationDate " + Str("D:" + info.CreatedDate.ToString("yyyyMMddHHmmss")) + " >>");

            StringBuilder pdf = new StringBuilder("%PDF-1.4\n");
            List<int> offsets = new List<int>();
            for (int i = 0; i < objs.Count; i++)
            {
                offsets.Add(Latin1(pdf.ToString()).Length);
                pdf.Append(i + 1).Append(" 0 obj\n").Append(objs[i]).Append("\nendobj\n");
            }
            int xref = Latin1(pdf.ToString()).Length;
            pdf.Append("xref\n0 ").Append(objs.Count + 1).Append("\n0000000000 65535 f \n");
            foreach (int off in offsets)
                pdf.Append(off.ToString("D10")).Append(" 00000 n \n");
            pdf.Append("trailer\n<< /Size ").Append(objs.Count + 1).Append(" /Root 1 0 R /Info ").Append(objs.Count)
               .Append(" 0 R >>\nstartxref\n").Append(xref).Append("\n%%EOF\n");
            return Latin1(pdf.ToString());
        }

        private static bool Shown(int p, bool first, bool odd, bool even)
        {
            if (p == 0) return first;
            return (p % 2 == 0) ? odd : even;
        }

        private static void Text(StringBuilder c, float x, float y, float size, string s)
        {
            if (string.IsNullOrEmpty(s)) return;
            c.AppendFormat(CultureInfo.InvariantCulture, "BT /F1 {0} Tf {1} {2} Td {3} Tj ET\n", size, x, y, Str(s));
        }

        private static string Str(string s)
        {
            return "(" + (s ?? "").Replace("\\", "\\\\").Replace("(", "\\(").Replace(")", "\\)") + ")";
        }

        /// <summary>
        /// Every string, content streams included, is encoded in code page 1252, so characters it
        /// lacks become '?' in the file; EmbedFonts has no effect in this stub.
        /// </summary>
        private static byte[] Latin1(string s)
        {
            return Encoding.GetEncoding(1252).GetBytes(s);
        }
    }
}
