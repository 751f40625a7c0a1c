using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Web;
using System.Xml;

namespace quaraTo.DAL
{
    /// <summary>
    /// The PDF page setup of the report being laid out (014 ReportLayoutPdfSetting, reached from the
    /// layout designer with ?sys_report_id=): the report XML's &lt;pdf&gt; element, which the PDF export
    /// (ReportExpPdf, the service's scheduled reports) reads. The page's columns are the element's
    /// attributes under the export's names (PDFSize is PageFormat, PdfHeaderFont HeaderTitleFont, ...);
    /// the columns the export doesn't read keep their own names. The report is the designer's
    /// (Session["xFileForm"]), else the saved one; a save stores it as the designer does
    /// (ReportLayoutPositions.Store).
    /// </summary>
    public static class CCommonDAO
    {
        // page column, export attribute, value when the element lacks it (the export's own default; "" where it has one of its own)
        private static readonly string[,] Map = {
            { "PDFSize", "PageFormat", "A4" }, { "CompressionLevel", "CompressionLevel", "Normal" },
            { "PageOrientation", "PageOrientation", "Portrait" }, { "EnablePDFSubset", "EnablePDFSubset", "N" },
            { "PDFLeftMargin", "Margin_Left", "0" }, { "PDFRightMargin", "Margin_Right", "0" },
            { "PDFTopMargin", "Margin_Top", "0" }, { "PDFBottomMargin", "Margin_Bottom", "0" },
            { "PdfShowHeader", "ShowHeader", "false" }, { "PdfShowFooter", "ShowFooter", "false" },
            { "PdfHeaderText", "HeaderText", "" }, { "PdfHeaderFont", "HeaderTitleFont", "Helvetica" },
            { "PdfHeaderFontSize", "HeaderTitleFontSize", "18" }, { "PdfHeaderForeColor", "HeaderTextColor", "" },
            { "PdfHeaderBackColor", "HeaderBackColor", "" }, { "PdfTitleAlignment", "HeaderTitleAlign", "center" },
            { "PdfHeaderTextYLoc", "HeaderTitleYLoc", "5" }, { "PdfHeaderImage", "HeaderImageAbsPath", "" },
            { "PdfHeaderImageXloc", "HeaderImageLocX", "0" }, { "PdfHeaderImageYloc", "HeaderImageLocY", "0" },
            { "PdfHeaderSubTitle", "HeaderSubtitle", "" }, { "PdfHeaderSubTitleFont", "HeaderSubtitleFont", "Helvetica" },
            { "PdfHeaderSubTitleFontSize", "HeaderSubtitleFontSize", "10" }, { "PdfHeaderSubTitleForeColor", "HeaderSubtitleColor", "" },
            { "PdfTitleSubTitleYSpacing", "HeaderTitleSubtitleYSpacing", "5" }, { "PdfTitleToDisplayOnFirstPage", "ShowHeaderFirstPage", "true" },
            { "PdfTitleToDisplayOnOddPages", "ShowHeaderOddPages", "true" }, { "PdfTitleToDisplayOnEvenPages", "ShowHeaderEvenPages", "true" },
            { "PdfHeaderHeight", "HeaderHeight", "50" }, { "DrawHeaderLine", "DrawHeaderLine", "true" },
            { "PdfFooterText", "FooterText", "" }, { "PdfFooterFont", "FooterTextFont", "Helvetica" },
            { "PdfFooterFontSize", "FooterTextFontSize", "10" }, { "PdfFooterForeColor", "FooterTextColor", "" },
            { "PdfFooterBackColor", "FooterBackColor", "" }, { "PdfFooterTextYLoc", "FooterTextYLoc", "5" },
            { "PdfFooterImage", "FooterImageAbsPath", "" }, { "PdfFooterImageXloc", "FooterImageLocX", "0" },
            { "PdfFooterImageYloc", "FooterImageLocY", "0" }, { "PdfDisplayPageNo", "ShowPageNumber", "true" },
            { "PdfPageNoText", "PageNumberText", "Page " }, { "PdfPageNoFont", "PageNumberFont", "Helvetica" },
            { "PdfPageNoFontSize", "PageNumberFontSize", "10" }, { "PdfPageNumberForeColor", "PageNumberColor", "" },
            { "PdfPageNumberYLoc", "PageNumberYLoc", "5" }, { "PdfFooterToDisplayOnFirstPage", "ShowFooterFirstPage", "true" },
            { "PdfFooterToDisplayOnOddPages", "ShowFooterOddPages", "true" }, { "PdfFooterToDisplayOnEvenPages", "ShowFooterEvenPages", "true" },
            { "PdfFooterHeight", "FooterHeight", "40" }, { "DrawFooterLine", "DrawFooterLine", "true" },
            { "EnablePdfSecurity", "EnableSecurity", "false" }, { "PdfAllowCopy", "AllowCopy", "true" },
            { "PdfAllowPrint", "AllowPrint", "true" }, { "PdfAllowEditContent", "AllowEditContent", "true" },
            { "PdfAllowAnnotEdit", "AllowEditAnnotation", "true" }, { "PdfOwnerPassword", "OwnerPass", "" },
            { "PdfUserPassword", "UserPass", "" },
            { "CreatedBy", "CreatedBy", "" }, { "UpdatedBy", "UpdatedBy", "" }, { "CreatedOn", "CreatedOn", "" }, { "UpdatedOn", "UpdatedOn", "" } };

        private static XmlDocument LoadReport()
        {
            HttpContext ctx = HttpContext.Current;
            string strXml = ctx.Session["xFileForm"] as string;
            if (!string.IsNullOrEmpty(strXml))
            {
                XmlDocument doc = new XmlDocument();
                doc.LoadXml(strXml);
                return doc;
            }
            string strId = LayUtil.GetQueryString(ctx.Request, "sys_report_id");
            return LayUtil.IsNumeric(strId) ? ReportingDA.LoadReportXml(strId) : null;
        }

        /// <summary>
        /// One table of the page's columns: no row while the report has no &lt;pdf&gt; element, else
        /// one row of its values; null when there is no report.
        /// </summary>
        public static DataSet GetPageSetup()
        {
            XmlDocument doc = LoadReport();
            if (doc == null || doc.DocumentElement == null)
                return null;
            DataTable dt = new DataTable("PageSetup");
            for (int i = 0; i < Map.GetLength(0); i++)
                dt.Columns.Add(Map[i, 0], typeof(object));
            XmlElement pdf = doc.DocumentElement.GetElementsByTagName("pdf")[0] as XmlElement;
            if (pdf != null)
            {
                DataRow dr = dt.NewRow();
                for (int i = 0; i < Map.GetLength(0); i++)
                    dr[i] = pdf.HasAttribute(Map[i, 1]) ? pdf.GetAttribute(Map[i, 1]) : Map[i, 2];
                dt.Rows.Add(dr);
                dt.AcceptChanges();
            }
            DataSet ds = new DataSet();
            ds.Tables.Add(dt);
            return ds;
        }

        /// <summary>
        /// Writes the first row into the report's &lt;pdf&gt; element (made when it has none) and
        /// stores the report: true/false in lower case and whole margins (points), as the export
        /// reads them.
        /// </summary>
        public static bool SavePageSetUp(DataSet ds)
        {
            XmlDocument doc = LoadReport();
            if (doc == null || doc.DocumentElement == null || ds.Tables.Count == 0 || ds.Tables[0].Rows.Count == 0)
                return false;
            XmlElement pdf = doc.DocumentElement.GetElementsByTagName("pdf")[0] as XmlElement;
            if (pdf == null)
                pdf = (XmlElement)doc.DocumentElement.AppendChild(doc.CreateElement("pdf"));
            DataRow dr = ds.Tables[0].Rows[0];
            for (int i = 0; i < Map.GetLength(0); i++)
            {
                object val = dr[Map[i, 0]];
                string str;
                if (val is bool)
                    str = (bool)val ? "true" : "false";
                else if (val is decimal)
                    str = Map[i, 1].StartsWith("Margin_") ? Math.Round((decimal)val).ToString(CultureInfo.InvariantCulture) : ((decimal)val).ToString(CultureInfo.InvariantCulture);
                else if (val is DateTime)
                    str = ((DateTime)val).ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture);
                else
                    str = Convert.ToString(val, CultureInfo.InvariantCulture);
                pdf.SetAttribute(Map[i, 1], str);
            }
            HttpContext ctx = HttpContext.Current;
            ReportLayoutPositions.Store(ctx.Session, doc, LayUtil.GetQueryString(ctx.Request, "sys_report_id"));
            return true;
        }
    }
}
