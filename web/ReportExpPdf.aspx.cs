using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using Winnovative.WnvHtmlConvert;
using System.Xml;
using System.Drawing;

public partial class ReportExpPdf : System.Web.UI.Page
{
    /// <summary>
    /// These names match the cases accepted by GetPdfStandard exactly, including case.
    /// </summary>
    private string[] pdfStandards = { "PDF", "PDF/A", "PDF/X", "PDF/SiqQA", "PDF/SiqQB" }; //PdfStandardSubset

    protected void Page_Load(object sender, EventArgs e)
    {
        // The login check runs before any query value is read, so no report data is touched for a
        // request without a login.
        LayUtil.CheckLoginUser(Session, Response);

        // The export runs only on the first request. A postback produces no PDF.
        if (!Page.IsPostBack)
        {
            ViewState["sys_report_id"] = LayUtil.GetQueryString(Request, "sys_report_id");
            ViewState["grid"] = LayUtil.GetQueryString(Request, "grid");

            string inStrId = ViewState["sys_report_id"].ToString();

            // A non-numeric report id ends the response with no body. This guard comes before the
            // id reaches the data layer.
            if (!LayUtil.IsNumeric(inStrId))
            {
                Response.End();
                return;
            }
            
            //avoid others to look at this report
            if (Session["User"].ToString() != "Admin")
            {
                // Only the first row of the report info is consulted. Access is restricted only
                // when sys_report_resaccess is exactly the string "true".
                DataRow dr = ReportingDA.GetReportInfo(inStrId).Tables[0].Rows[0];
                if (dr["sys_report_resaccess"].ToString() == "true" && !ReportingDA.UserAllowed(dr["sys_report_id"].ToString(), Session["User"].ToString()))
                {
                    Response.End();
                    return;
                }
            }

            ExportPdf(inStrId);
        }
    }

    public void ExportPdf(string strReportId)
    {
        //1. use the strReportId to load the ReportXML
        XmlDocument doc = ReportingDA.LoadReportXml(strReportId);

        // 2. get the pdf settings node
        XmlElement node = (XmlElement)doc.DocumentElement.GetElementsByTagName("pdf")[0];      

        // 3.get the report url
        string url = Request.Url.OriginalString.ToLower().Replace("reportexppdf", "ReportPdf");

        // 4.set up file name
        string filename = LayUtil.RplTm(Application, doc.DocumentElement.GetAttribute("name")) + ".pdf";

        // 5.declare/initialize your byte[] buffer
        byte[] outputbuffer = null;

        // Create the HTML to PDF converter object
        PdfConverter pdfConverter = GetPdfConverter(node);

        // pass page url and streams the resulting PDF document
        outputbuffer = pdfConverter.GetPdfBytesFromUrl(url);

        // Send the PDF file to browser
        HttpResponse resp = HttpContext.Current.Response;
        // Clear drops anything already buffered for the page, so the response body holds only the
        // PDF bytes.
        resp.Clear();
        resp.AddHeader("Content-Type", "application/pdf");
        // The size parameter is the byte count of the generated PDF. For example, a 48213-byte
        // buffer gives "size=48213".
        resp.AddHeader("Content-Disposition", "attachment; filename=" + filename + "; size=" + outputbuffer.Length.ToString());
        resp.Flush();
        resp.BinaryWrite(outputbuffer);
        resp.Flush();
        // End stops the page lifecycle here, so no page markup is rendered after the PDF.
        resp.End();
    }
    
    /// <summary>
    /// Get a enum value from string, if the string is not valid, return 0
    /// </summary>
    /// <param name="standardName"></param>
    /// <returns></returns>
    private PdfStandardSubset GetPdfStandard(string standardName)
    {
        // The match is exact and case-sensitive. Any other name, including "pdf/a", falls back to
        // Full, the same as "PDF".
        switch (standardName)
        {
            case "PDF":
                return PdfStandardSubset.Full;
            case "PDF/A":
                return PdfStandardSubset.Pdf_A;
            case "PDF/X":
                return PdfStandardSubset.Pdf_X;
            case "PDF/SiqQA":
                return PdfStandardSubset.Pdf_SiqQA;
            case "PDF/SiqQB":
                return PdfStandardSubset.Pdf_SiqQB;
            default:
                return PdfStandardSubset.Full;
        }
    }

    /// <summary>
    /// Retrieve the PDF setting from the XmElement node, and return a convertor for PDF conversion
    /// </summary>
    /// <param name="node"></param>
    /// <returns></returns>
    private PdfConverter GetPdfConverter(XmlElement node)
    {
        // Everything set before the null check is the default applied to every report. The
        // attributes read later override only the options they name.
        PdfConverter pdfConverter = new PdfConverter();

        // set the license key
        pdfConverter.LicenseKey = "YOUR-LICENSE-KEY";

        //
        // Optional settings for customizing HTML to PDF conversion
        //
        // allow full width of the web page
        pdfConverter.PageWidth = 0;

        // set to generate selectable text PDF document
        pdfConverter.PdfDocumentOptions.GenerateSelectablePdf = true;

        // set to embed fonts
        pdfConverter.PdfDocumentOptions.EmbedFonts = true;

        // proper fit web page width in PDF
        pdfConverter.PdfDocumentOptions.FitWidth = true;

        // proper fit web page height in PDF
        pdfConverter.PdfDocumentOptions.AutoSizePdfPage = false;

        // ConvertUrl will keep the urls in the PDF
        pdfConverter.PdfDocumentOptions.LiveUrlsEnabled = true;

        // disable image compression 
        pdfConverter.PdfDocumentOptions.JpegCompressionEnabled = false;

        // enable scripts
        pdfConverter.ScriptsEnabled = pdfConverter.ScriptsEnabledInImage = true;

        // run avoid images breaking across the pages
        pdfConverter.AvoidImageBreak = true;

        // run avoid text breaking across the pages
        pdfConverter.AvoidTextBreak = true;

        // set the author name meta info property
        pdfConverter.PdfDocumentInfo.AuthorName = "Renralio ServiceDesk";

        // set the title meta info property
        pdfConverter.PdfDocumentInfo.Title = "Renralio ServiceDesk Report";

        // set the subject meta info property
        pdfConverter.PdfDocumentInfo.Subject = "Renralio ServiceDesk Report";

        // set the keywords meta info property
        pdfConverter.PdfDocumentInfo.Keywords = "Renralio, ServiceDesk, Report";

        // set the created date meta info property
        pdfConverter.PdfDocumentInfo.CreatedDate = DateTime.Now;

        // enable transparency
        pdfConverter.TransparencyEnabled = true;

        //each manipulation upper code is the overall default setting. if no customized setting, skip the following references manipulation

        if (null == node)
            return pdfConverter;

        // Set the PDF page size
        string pageFormat = node.GetAttribute("PageFormat");
        if (pageFormat != "")
        {
            // Enum.Parse is case-sensitive, so the attribute must name a PdfPageSize member
            // exactly. An unknown name throws and aborts the whole export.
            pdfConverter.PdfDocumentOptions.PdfPageSize = (Winnovative.WnvHtmlConvert.PdfPageSize)Enum.Parse(typeof(Winnovative.WnvHtmlConvert.PdfPageSize), pageFormat);
        }
        else
        {
            pdfConverter.PdfDocumentOptions.PdfPageSize = Winnovative.WnvHtmlConvert.PdfPageSize.A4;
        }

        // Set the compression level of the PDF document
        string compressionLevel = node.GetAttribute("CompressionLevel");
        if (compressionLevel != "")
        {
            // Same rule as the page size: the value must be an exact PdfCompressionLevel member
            // name, or the export fails with an exception.
            pdfConverter.PdfDocumentOptions.PdfCompressionLevel = (Winnovative.WnvHtmlConvert.PdfCompressionLevel)Enum.Parse(typeof(Winnovative.WnvHtmlConvert.PdfCompressionLevel), compressionLevel);
        }
        else
        {
            pdfConverter.PdfDocumentOptions.PdfCompressionLevel = Winnovative.WnvHtmlConvert.PdfCompressionLevel.Normal;
        }


        // Set the PDF page orientation - landscape or portrait
        string pgOrientation = node.GetAttribute("PageOrientation");
        if (pgOrientation != "")
        {
            // Same rule: the value must be an exact PDFPageOrientation member name, such as
            // "Portrait".
            pdfConverter.PdfDocumentOptions.PdfPageOrientation = (Winnovative.WnvHtmlConvert.PDFPageOrientation)Enum.Parse(typeof(Winnovative.WnvHtmlConvert.PDFPageOrientation), pgOrientation);
        }
        else
        {
            pdfConverter.PdfDocumentOptions.PdfPageOrientation = Winnovative.WnvHtmlConvert.PDFPageOrientation.Portrait;
        }

        // Set the standard of the generated PDF document: normal PDF, PDF/SiqQ, PDF/SiqQ-A, PDF/X
        // Normal PDF: implicit case
        string standard = node.GetAttribute("PdfSubset");
        if (standard != "")
        {
            // An unrecognised subset name still yields Full, through GetPdfStandard's default
            // case.
            pdfConverter.PdfStandardSubset = GetPdfStandard(standard);
        }
        else
        {
            pdfConverter.PdfStandardSubset = Winnovative.WnvHtmlConvert.PdfStandardSubset.Full;
        }

        // Optional - set margins in pdf page
        string str_MarginLeft = node.GetAttribute("Margin_Left").Trim();
        // Margins are trimmed first. An empty or non-numeric value gives a margin of 0 rather than
        // keeping the converter's own margin.
        if (LayUtil.IsNumeric(str_MarginLeft))
        {
            pdfConverter.PdfDocumentOptions.LeftMargin = int.Parse(str_MarginLeft);
        }
        else
        {
            pdfConverter.PdfDocumentOptions.LeftMargin = 0;
        }

        // Same rule as the left margin: empty or non-numeric gives 0.
        string str_MarginRight = node.GetAttribute("Margin_Right").Trim();
        if (LayUtil.IsNumeric(str_MarginRight))
        {
            pdfConverter.PdfDocumentOptions.RightMargin = int.Parse(str_MarginRight);
        }
        else
        {
            pdfConverter.PdfDocumentOptions.RightMargin = 0;
        }

        string str_MarginTop = node.GetAttribute("Margin_Top").Trim();
        if (LayUtil.IsNumeric(str_MarginTop))
        {
            pdfConverter.PdfDocumentOptions.TopMargin = int.Parse(str_MarginTop);
        }
        else
        {
            pdfConverter.PdfDocumentOptions.TopMargin = 0;
        }

        string str_MarginBottom = node.GetAttribute("Margin_Bottom").Trim();
        if (LayUtil.IsNumeric(str_MarginBottom))
        {
            pdfConverter.PdfDocumentOptions.BottomMargin = int.Parse(str_MarginBottom);
        }
        else
        {
            pdfConverter.PdfDocumentOptions.BottomMargin = 0;
        }

        //4. HEADER
        string str_Show_Header;
        // The header is shown only when the attribute is exactly "true". A missing value, or
        // "True", hides it.
        str_Show_Header = node.GetAttribute("ShowHeader");
        // set if header is printed or not on the PDF pages, true/false
        if (str_Show_Header == "true")
        {
            // Enable the header in PDF page
            pdfConverter.PdfDocumentOptions.ShowHeader = true;

            //Allow to customize the PDF document header
            //Set the content of the text in PDF header
            pdfConverter.PdfHeaderOptions.HeaderText = strRpl(node.GetAttribute("HeaderText"));

            //Set the font name used by the text in PDF header, default is the application font
            string str_header_font = node.GetAttribute("HeaderTitleFont");
            if (str_header_font != "")
            {
                pdfConverter.PdfHeaderOptions.HeaderTextFontName = str_header_font;
            }
            else
            {
                // The application font must be present in Application state, or this ToString call
                // throws when no header font is configured.
                pdfConverter.PdfHeaderOptions.HeaderTextFontName = Application["appfont"].ToString();
            }


            // Set the size of font used by the text in PDF header
            string str_header_fontSize = node.GetAttribute("HeaderTitleFontSize");
            if (LayUtil.IsNumeric(str_header_fontSize))
            {
                pdfConverter.PdfHeaderOptions.HeaderTextFontSize = float.Parse(str_header_fontSize);
            }
            else
            {
                // A header title without a numeric size is drawn at 18.
                pdfConverter.PdfHeaderOptions.HeaderTextFontSize = (float)18;
            }

            // Set the color of the text in PDF header
            string str_header_color = node.GetAttribute("HeaderTextColor");
            if (str_header_color != "")
            {
                pdfConverter.PdfHeaderOptions.HeaderTextColor = LayUtil.GetColorFrmStr(str_header_color);
            }
            else
            {
                pdfConverter.PdfHeaderOptions.HeaderTextColor = Color.Black;
            }

            //Set header title alignment in PDF page
            string str_header_title_align = node.GetAttribute("HeaderTitleAlign");
            // Only the lowercase values "left", "right" and "justify" are recognised. Anything
            // else, including an empty string, centers the title.
            switch (str_header_title_align)
            {
                case "left":
                    pdfConverter.PdfHeaderOptions.HeaderTextAlign = HorizontalTextAlign.Left;
                    break;
                case "right":
                    pdfConverter.PdfHeaderOptions.HeaderTextAlign = HorizontalTextAlign.Right;
                    break;
                case "justify":
                    pdfConverter.PdfHeaderOptions.HeaderTextAlign = HorizontalTextAlign.Justify;
                    break;
                default:
                    pdfConverter.PdfHeaderOptions.HeaderTextAlign = HorizontalTextAlign.Center;
                    break;
            }

            //Set the vertical location of header title relative to the top margin, if there is no setting for this vertical location, set as 5
            string str_HeaderTitle_Location_Y = node.GetAttribute("HeaderTitleYLoc");
            if (LayUtil.IsNumeric(str_HeaderTitle_Location_Y))
            {
                pdfConverter.PdfHeaderOptions.HeaderTextYLocation = float.Parse(str_HeaderTitle_Location_Y);
            }
            else
            {
                // The title sits 5 units below the top of the header when no numeric location is
                // given.
                pdfConverter.PdfHeaderOptions.HeaderTextYLocation = 5;
            }

            //Optional - set an image to be displayed in header using the abs system path of image file
            //Set the header image logo using the local Uri of an image
            string str_HeaderImage_SysPath = node.GetAttribute("HeaderImageAbsPath");
            if (str_HeaderImage_SysPath != "")
            {
                // A failure here is logged and the export continues without the image. The image
                // location is set inside the try, so it is skipped when the image fails to load.
                try
                {
                    //Set the image to be displayed in the header
                    pdfConverter.PdfHeaderOptions.HeaderImage = System.Drawing.Image.FromFile(str_HeaderImage_SysPath);
                    //Set the horizontal location of the header image
                    string str_headerImage_locationX = node.GetAttribute("HeaderImageLocX");
                    if (!LayUtil.IsNumeric(str_headerImage_locationX))
                    {
                        // A missing or non-numeric X coordinate places the image at 0.
                        str_headerImage_locationX = "0";
                    }

                    //Set the vertical location of the header image
                    string str_headerImage_locationY = node.GetAttribute("HeaderImageLocY");
                    if (!LayUtil.IsNumeric(str_headerImage_locationY))
                    {
                        str_headerImage_locationY = "0";
                    }

                    //Set the header image location
                    pdfConverter.PdfHeaderOptions.HeaderImageLocation = new PointF(float.Parse(str_headerImage_locationX), float.Parse(str_headerImage_locationY));

                }
                catch //if error happens when loading the image file, report error info
                {
                    LayUtil.LogInfo(LayUtil.LogType.W3LOG, "Couldn't load the image file required in Report Header:", str_HeaderImage_SysPath, DateTime.Now);
                }
            }

            // Set the content of the text in PDF subtitle
            string str_Subtitle = strRpl(node.GetAttribute("HeaderSubtitle"));
            // The subtitle settings, the first/odd/even page visibility, the header height, the
            // back color and the header line are all applied only when the subtitle text is
            // non-empty. Without a subtitle, these attributes are ignored and the converter keeps
            // its own values.
            if (str_Subtitle != "")
            {
                pdfConverter.PdfHeaderOptions.HeaderSubtitleText = str_Subtitle;

                // Set the font used by the text in Subtitle, default is the application font.
                string str_subtitle_font = node.GetAttribute("HeaderSubtitleFont");
                if (str_subtitle_font != "")
                {
                    pdfConverter.PdfHeaderOptions.HeaderSubtitleTextFontName = str_subtitle_font;
                }
                else
                {
                    pdfConverter.PdfHeaderOptions.HeaderSubtitleTextFontName = Application["appfont"].ToString();
                }

                // Set the size of font used by the text in subtitle
                string str_subtitle_fontSize = node.GetAttribute("HeaderSubtitleFontSize");
                if (LayUtil.IsNumeric(str_subtitle_fontSize))
                {
                    pdfConverter.PdfHeaderOptions.HeaderSubtitleTextFontSize = float.Parse(str_subtitle_fontSize);
                }
                else
                {
                    // A subtitle without a numeric size is drawn at 8.
                    pdfConverter.PdfHeaderOptions.HeaderSubtitleTextFontSize = (float)8;
                }

                // Set the color of the text in subtitle
                string str_subtitle_color = node.GetAttribute("HeaderSubtitleColor");
                if (str_subtitle_color != "")
                {
                    pdfConverter.PdfHeaderOptions.HeaderSubtitleTextColor = LayUtil.GetColorFrmStr(str_subtitle_color);
                }
                else
                {
                    pdfConverter.PdfHeaderOptions.HeaderSubtitleTextColor = Color.Black;
                }


                //Set the Y spacing between the title and subtitle, if there is no setting for this Y spacing, set as 25
                string str_title_subtitle_spacing = node.GetAttribute("HeaderTitleSubtitleYSpacing");
                if (LayUtil.IsNumeric(str_title_subtitle_spacing))
                {
                    pdfConverter.PdfHeaderOptions.HeaderTitleSubtitleYSpacing = float.Parse(str_title_subtitle_spacing);
                }
                else
                {
                    // The subtitle is placed 25 units below the title when no numeric spacing is
                    // given.
                    pdfConverter.PdfHeaderOptions.HeaderTitleSubtitleYSpacing = 25;
                }


                //Determine header visibility on first page
                if (node.GetAttribute("ShowHeaderFirstPage") == "false")
                {
                    // Only "false" hides the header on the first page. Any other value leaves the
                    // converter's setting untouched.
                    pdfConverter.PdfHeaderOptions.ShowOnFirstPage = false;
                }

                //Determine header visibility on odd pages
                if (node.GetAttribute("ShowHeaderOddPages") == "false")
                {
                    pdfConverter.PdfHeaderOptions.ShowOnOddPages = false;
                }

                //Determine header visibility on even pages
                if (node.GetAttribute("ShowHeaderEvenPages") == "false")
                {
                    pdfConverter.PdfHeaderOptions.ShowOnEvenPages = false;
                }

                //Set the height of the PDF header if there is no setting, set as 50
                string str_header_height = node.GetAttribute("HeaderHeight");
                if (LayUtil.IsNumeric(str_header_height))
                {
                    pdfConverter.PdfHeaderOptions.HeaderHeight = float.Parse(str_header_height);
                }
                else
                {
                    // A header without a numeric height is 50 units tall.
                    pdfConverter.PdfHeaderOptions.HeaderHeight = (float)50;
                }

                //Set background color of the PDF page header
                string str_header_backColor = node.GetAttribute("HeaderBackColor");
                if (str_header_backColor != "")
                {
                    pdfConverter.PdfHeaderOptions.HeaderBackColor = LayUtil.GetColorFrmStr(str_header_backColor);
                }
                else
                {
                    pdfConverter.PdfHeaderOptions.HeaderBackColor = Color.White;
                }

                //Set if the line between header and html content will be drawn, default is drawing. if no setting, set as draw header line
                if (node.GetAttribute("DrawHeaderLine") == "false")
                {
                    // The line is drawn unless the attribute is exactly "false".
                    pdfConverter.PdfHeaderOptions.DrawHeaderLine = false;
                }
                else
                {
                    pdfConverter.PdfHeaderOptions.DrawHeaderLine = true;
                }
            }
        }
        else
        {
            // Disable the header in PDF page
            pdfConverter.PdfDocumentOptions.ShowHeader = false;
        }

        //5. FOOTER
        string str_Show_Footer;
        str_Show_Footer = node.GetAttribute("ShowFooter");
        // The footer follows the same rule as the header: it is shown only for an exact "true".
        if (str_Show_Footer == "true")
        {
            // Enable the footer in PDF page
            pdfConverter.PdfDocumentOptions.ShowFooter = true;

            //Allow to customize the PDF document footer
            //Set the content of the text in PDF footer
            pdfConverter.PdfFooterOptions.FooterText = strRpl(node.GetAttribute("FooterText"));

            //Set the font name used by the text in PDF footer, default is the application font
            string str_footer_font = node.GetAttribute("FooterTextFont");
            if (str_footer_font != "")
            {
                pdfConverter.PdfFooterOptions.FooterTextFontName = str_footer_font;
            }
            else
            {
                // The application font must be present in Application state when no footer font is
                // set.
                pdfConverter.PdfFooterOptions.FooterTextFontName = Application["appfont"].ToString();
            }

            // Set the size of font used by the text in PDF footer text
            string str_footer_fontSize = node.GetAttribute("FooterTextFontSize");
            if (LayUtil.IsNumeric(str_footer_fontSize))
            {
                pdfConverter.PdfFooterOptions.FooterTextFontSize = float.Parse(str_footer_fontSize);
            }
            else
            {
                pdfConverter.PdfFooterOptions.FooterTextFontSize = (float)8;
            }

            // Set the color of the text in PDF footer
            string str_footer_color = node.GetAttribute("FooterTextColor");
            if (str_footer_color != "")
            {
                pdfConverter.PdfFooterOptions.FooterTextColor = LayUtil.GetColorFrmStr(str_footer_color);
            }
            else
            {
                pdfConverter.PdfFooterOptions.FooterTextColor = Color.Black;
            }

            //Set the vertical location of footer text relative to the bottom margin, if there is no setting for this vertical location, set as 50
            string str_FooterText_Location_Y = node.GetAttribute("FooterTextYLoc");
            if (LayUtil.IsNumeric(str_FooterText_Location_Y))
            {
                pdfConverter.PdfFooterOptions.FooterTextYLocation = float.Parse(str_FooterText_Location_Y);
            }
            else
            {
                // The footer text sits 50 units from the footer top when no numeric location is
                // given.
                pdfConverter.PdfFooterOptions.FooterTextYLocation = 50;
            }

            //Optional - set an image to be displayed in footer using the abs system path of image file
            //Set the footer image using the system path of an image
            string str_FooterImage_SysPath = node.GetAttribute("FooterImageAbsPath");
            if (str_FooterImage_SysPath != "")
            {
                // As with the header image, a load failure is logged, the image and its location
                // are skipped, and the export continues.
                try
                {
                    //Set the image to be displayed in the footer
                    pdfConverter.PdfFooterOptions.FooterImage = System.Drawing.Image.FromFile(str_FooterImage_SysPath);
                    //Set the horizontal location of the footer image
                    string str_footerImage_locationX = node.GetAttribute("FooterImageLocX");
                    if (!LayUtil.IsNumeric(str_footerImage_locationX))
                    {
                        str_footerImage_locationX = "0";
                    }

                    //Set the vertical location of the footer image
                    string str_footerImage_locationY = node.GetAttribute("FooterImageLocY");
                    if (!LayUtil.IsNumeric(str_footerImage_locationY))
                    {
                        str_footerImage_locationY = "0";
                    }

                    //Set the footer image location
                    pdfConverter.PdfFooterOptions.FooterImageLocation = new PointF(float.Parse(str_footerImage_locationX), float.Parse(str_footerImage_locationY));

                }
                catch  //if error happens when loading the image file, report error info
                {
                    LayUtil.LogInfo(LayUtil.LogType.W3LOG, "Couldn't load the image file required in Report Footer:", str_FooterImage_SysPath, DateTime.Now);
                }
            }

            //Optional - Display page numbers in footer
            if (node.GetAttribute("ShowPageNumber") == "false") //not show
            {
                // Page numbers are shown unless the attribute is exactly "false", so a missing
                // attribute shows them.
                pdfConverter.PdfFooterOptions.ShowPageNumber = false;
            }
            else //show
            {
                pdfConverter.PdfFooterOptions.ShowPageNumber = true;

                //Set the text in footer to be displayed before the page number,
                pdfConverter.PdfFooterOptions.PageNumberText = strRpl(node.GetAttribute("PageNumberText"));

                //Set the font name of the text in footer preceding the page number
                string str_footer_pageNumber_font = node.GetAttribute("PageNumberFont");
                if (str_footer_pageNumber_font != "")
                {
                    pdfConverter.PdfFooterOptions.PageNumberTextFontName = str_footer_pageNumber_font;
                }
                else
                {
                    pdfConverter.PdfFooterOptions.PageNumberTextFontName = Application["appfont"].ToString();
                }


                // Set the size of font used by the text in PDF footer page number text
                string str_pageNumber_fontSize = node.GetAttribute("PageNumberFontSize");
                if (LayUtil.IsNumeric(str_pageNumber_fontSize))
                {
                    pdfConverter.PdfFooterOptions.PageNumberTextFontSize = float.Parse(str_pageNumber_fontSize);
                }
                else
                {
                    // Page number text without a numeric size is drawn at 5.
                    pdfConverter.PdfFooterOptions.PageNumberTextFontSize = (float)5;
                }

                // Set the color of the text in PDF page number text
                string str_pageNumber_color = node.GetAttribute("PageNumberColor");
                if (str_pageNumber_color != "")
                {
                    pdfConverter.PdfFooterOptions.PageNumberTextColor = LayUtil.GetColorFrmStr(str_pageNumber_color);
                }
                else
                {
                    pdfConverter.PdfFooterOptions.PageNumberTextColor = Color.Black;
                }

                //Set the vertical location of PDF page footer page number relative to the bottom margin, if there is no setting for this vertical location, set as 15
                string str_PageNumber_Location_Y = node.GetAttribute("PageNumberYLoc");
                if (LayUtil.IsNumeric(str_PageNumber_Location_Y))
                {
                    pdfConverter.PdfFooterOptions.PageNumberYLocation = float.Parse(str_PageNumber_Location_Y);
                }
                else
                {
                    // The page number sits 15 units from the footer top when no numeric location
                    // is given.
                    pdfConverter.PdfFooterOptions.PageNumberYLocation = 15;
                }

            }

            //Determine footer visibility on first page
            if (node.GetAttribute("ShowFooterFirstPage") == "false")
            {
                // Unlike the header, these visibility flags apply whenever the footer is shown,
                // not only when there is subtitle-like text.
                pdfConverter.PdfFooterOptions.ShowOnFirstPage = false;
            }

            //Determine footer visibility on odd pages
            if (node.GetAttribute("ShowFooterOddPages") == "false")
            {
                pdfConverter.PdfFooterOptions.ShowOnOddPages = false;
            }

            //Determine footer visibility on even pages
            if (node.GetAttribute("ShowFooterEvenPages") == "false")
            {
                pdfConverter.PdfFooterOptions.ShowOnEvenPages = false;
            }

            //Set the height of the PDF footer if there is no setting, set as 40. Default is 0, no footer would be displayed.
            string str_footer_height = node.GetAttribute("FooterHeight");
            if (LayUtil.IsNumeric(str_footer_height))
            {
                pdfConverter.PdfFooterOptions.FooterHeight = float.Parse(str_footer_height);
            }
            else
            {
                // A footer without a numeric height is 40 units tall.
                pdfConverter.PdfFooterOptions.FooterHeight = (float)40;
            }

            //Set background color of the PDF page footer
            string str_footer_backColor = node.GetAttribute("FooterBackColor");
            if (str_footer_backColor != "")
            {
                pdfConverter.PdfFooterOptions.FooterBackColor = LayUtil.GetColorFrmStr(str_footer_backColor);
            }
            else
            {
                pdfConverter.PdfFooterOptions.FooterBackColor = Color.White;
            }


            //Set if the line between html content and footer will be drawn, default is drawing. if no setting, set as draw footer line
            if (node.GetAttribute("DrawFooterLine") == "false")
            {
                pdfConverter.PdfFooterOptions.DrawFooterLine = false;
            }
            else
            {
                pdfConverter.PdfFooterOptions.DrawFooterLine = true;
            }
        }
        else
        {
            // Disable the footer in PDF page
            pdfConverter.PdfDocumentOptions.ShowFooter = false;
        }

        //6. SECURITY
        string str_enableSecurity = node.GetAttribute("EnableSecurity");
        // Security options are applied only for an exact "true". Otherwise, no permissions or
        // passwords are set at all.
        if (str_enableSecurity == "true")
        {
            //Alow copy content from the PDF
            string str_allowCopy = node.GetAttribute("AllowCopy");
            if (str_allowCopy == "false")
            {
                // Each permission is granted unless its attribute is exactly "false", so a missing
                // attribute allows the action.
                pdfConverter.PdfSecurityOptions.CanCopyContent = false;
            }
            else
            {
                pdfConverter.PdfSecurityOptions.CanCopyContent = true;
            }

            //Alow print the PDF content
            string str_allowPrint = node.GetAttribute("AllowPrint");
            if (str_allowPrint == "false")
            {
                pdfConverter.PdfSecurityOptions.CanPrint = false;
            }
            else
            {
                pdfConverter.PdfSecurityOptions.CanPrint = true;
            }

            //Alow edit content from the PDF
            string str_allowEditContent = node.GetAttribute("AllowEditContent");
            if (str_allowEditContent == "false")
            {
                pdfConverter.PdfSecurityOptions.CanEditContent = false;
            }
            else
            {
                pdfConverter.PdfSecurityOptions.CanEditContent = true;
            }

            //Alow edit annotations from the PDF
            string str_allowEditAnnotation = node.GetAttribute("AllowEditAnnotation");
            if (str_allowEditAnnotation == "false")
            {
                pdfConverter.PdfSecurityOptions.CanEditAnnotations = false;
            }
            else
            {
                pdfConverter.PdfSecurityOptions.CanEditAnnotations = true;
            }


            // Both passwords are taken verbatim from the attributes, with no trimming.
            pdfConverter.PdfSecurityOptions.OwnerPassword = node.GetAttribute("OwnerPass");
            pdfConverter.PdfSecurityOptions.UserPassword = node.GetAttribute("UserPass");
        }

        return pdfConverter;
    }
    //replace the keywords acquired from setting node with useful information
    private string strRpl(string strOrg)
    {
        // A null input yields an empty string, so the converter text properties never receive null
        // from this method.
        if (null == strOrg)
            return string.Empty;

        string result = strOrg;
        // Reading the clock once keeps the date, time and datetime placeholders consistent within
        // one string. All three formats follow the server's current culture.
        DateTime today = DateTime.Now;
        // The placeholders do not overlap, so replacement order does not matter. "{{date}}" is not
        // a substring of "{{datetime}}", because the closing braces differ. For example, "Printed
        // {{date}}" becomes "Printed " followed by the long date.
        result = result.Replace("{{date}}", today.ToLongDateString());
        result = result.Replace("{{time}}", today.ToLongTimeString());
        result = result.Replace("{{datetime}}", today.ToString());

        return result;
    }
}
