/*
 * Builds a configured HTML-to-PDF converter from an XML settings element, and runs a scheduled
 * Active Directory import of external users that writes a text log for each run. GetPdfConverter
 * starts from fixed document defaults and then applies page, margin, header, footer and security
 * options read from the element's attributes, using strRpl to fill date and time placeholders in
 * the visible text. ProcessLDAP drives the import: ProcessLDAPEUserImport decides for each
 * directory profile whether a run is due, stores that profile in htLdapSetting and calls
 * ImgLdapEUser. ImgLdapEUser fills the shared tables htMapFld, htEUser and htADEUser, opens the
 * log file, walks each selected directory path through ImportEUserNode and ImportNodeEUsers, then
 * writes a summary and closes the file. GetFldVal and the single-argument CheckDept and CheckSite
 * read htMapFld or htLdapSetting, so they depend on that per-profile state having been set first.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Net.Mail;
using System.Web;
using System.Xml;
using Winnovative.WnvHtmlConvert;

namespace HBBackground
{
    public partial class HBThread
    {
        #region PDF
        /// <summary>
        /// Returns a converter that keeps its built-in defaults when node is null. Otherwise each
        /// attribute either overrides a default or, when absent, XmlElement.GetAttribute yields an
        /// empty string and the default in the else branch is used. Numeric attributes are parsed
        /// only when ObnoVik.IsNumeric accepts them. Enum attributes go through Enum.Parse, which
        /// throws for a name it does not recognise, and that exception is not caught here.
        /// </summary>
        private PdfConverter GetPdfConverter(XmlElement node)
        {
            PdfConverter pdfConverter = new PdfConverter();
            pdfConverter.LicenseKey = "YOUR_PDF_LICENSE_KEY";
            pdfConverter.PageWidth = 0;
            pdfConverter.PdfDocumentOptions.GenerateSelectablePdf = true;
            pdfConverter.PdfDocumentOptions.FitWidth = true;
            pdfConverter.PdfDocumentOptions.AutoSizePdfPage = false;
            pdfConverter.PdfDocumentOptions.LiveUrlsEnabled = true;
            pdfConverter.PdfDocumentOptions.EmbedFonts = true;
            pdfConverter.PdfDocumentOptions.JpegCompressionEnabled = false;
            // The chained assignment sets both script flags to true, so scripts run both in the
            // HTML conversion and in image rendering.
            pdfConverter.ScriptsEnabled = pdfConverter.ScriptsEnabledInImage = true;

            // Both flags ask the converter to keep images and lines of text from being split
            // across a page boundary.
            pdfConverter.AvoidImageBreak = true;
            pdfConverter.AvoidTextBreak = true;

            // Document metadata is fixed here and is never read from the settings element.
            // CreatedDate is the time this method runs, not the time the PDF is rendered.
            pdfConverter.PdfDocumentInfo.AuthorName = "Renralio ServiceDesk";
            pdfConverter.PdfDocumentInfo.Title = "Renralio ServiceDesk Report";
            pdfConverter.PdfDocumentInfo.Subject = "Renralio ServiceDesk Report";
            pdfConverter.PdfDocumentInfo.Keywords = "Renralio, ServiceDesk, Report";
            pdfConverter.PdfDocumentInfo.CreatedDate = DateTime.Now;
            pdfConverter.TransparencyEnabled = true;
            // With no settings element the caller gets only the fixed defaults above, and none of
            // the page size, compression, orientation, margin, header, footer or security settings
            // below are assigned.
            if (node == null)
            {
                return pdfConverter;
            }
            string strTemp;

            strTemp = node.GetAttribute("PageFormat");
            if (strTemp != "")
            {
                // This Enum.Parse overload is case-sensitive, so the attribute must spell the
                // member name exactly. An empty attribute selects A4.
                pdfConverter.PdfDocumentOptions.PdfPageSize = (PdfPageSize)Enum.Parse(typeof(PdfPageSize), strTemp);
            }
            else
            {
                pdfConverter.PdfDocumentOptions.PdfPageSize = PdfPageSize.A4;
            }
            strTemp = node.GetAttribute("CompressionLevel");
            if (strTemp != "")
            {
                pdfConverter.PdfDocumentOptions.PdfCompressionLevel = (PdfCompressionLevel)Enum.Parse(typeof(PdfCompressionLevel), strTemp);
            }
            else
            {
                pdfConverter.PdfDocumentOptions.PdfCompressionLevel = PdfCompressionLevel.Normal;
            }
            strTemp = node.GetAttribute("PageOrientation");
            if (strTemp != "")
            {
                pdfConverter.PdfDocumentOptions.PdfPageOrientation = (PDFPageOrientation)Enum.Parse(typeof(PDFPageOrientation), strTemp);
            }
            else
            {
                pdfConverter.PdfDocumentOptions.PdfPageOrientation = PDFPageOrientation.Portrait;
            }
            strTemp = node.GetAttribute("PdfSubset");
            if (strTemp != "")
            {
                // The subset text is converted by GetPdfStandard. Full is used when the attribute
                // is missing.
                pdfConverter.PdfStandardSubset = GetPdfStandard(strTemp);
            }
            else
            {
                pdfConverter.PdfStandardSubset = PdfStandardSubset.Full;
            }
            string strMargin;
            strMargin = node.GetAttribute("Margin_Left").Trim();
            // Each margin is trimmed before the numeric check and falls back to 0 when it is
            // missing or not accepted by ObnoVik.IsNumeric. The four margins are handled
            // independently, so setting only Margin_Top leaves the other three at 0.
            if (ObnoVik.IsNumeric(strMargin))
            {
                pdfConverter.PdfDocumentOptions.LeftMargin = int.Parse(strMargin);
            }
            else
            {
                pdfConverter.PdfDocumentOptions.LeftMargin = 0;
            }
            strMargin = node.GetAttribute("Margin_Right").Trim();
            if (ObnoVik.IsNumeric(strMargin))
            {
                pdfConverter.PdfDocumentOptions.RightMargin = int.Parse(strMargin);
            }
            else
            {
                pdfConverter.PdfDocumentOptions.RightMargin = 0;

            }
            strMargin = node.GetAttribute("Margin_Top").Trim();
            if (ObnoVik.IsNumeric(strMargin))
            {
                pdfConverter.PdfDocumentOptions.TopMargin = int.Parse(strMargin);
            }
            else
            {
                pdfConverter.PdfDocumentOptions.TopMargin = 0;

            }
            strMargin = node.GetAttribute("Margin_Bottom").Trim();
            if (ObnoVik.IsNumeric(strMargin))
            {
                pdfConverter.PdfDocumentOptions.BottomMargin = int.Parse(strMargin);
            }
            else
            {
                pdfConverter.PdfDocumentOptions.BottomMargin = 0;

            }

            string strHeaderFontName, strHeaderColor, strHeaderTitleAlign, strHeaderTitleFont, strHeaderTitleFontSize;
            string strHeaderTitleYLoc, strHeaderImageAbsPath, strHeaderImageLocX, strHeaderImageLocY, strHeaderSubtitle;
            string strHeaderSubtitleFont, strHeaderSubtitleFontSize, strHeaderSubtitleColor, strHeaderTitleSubtitleYSpacing;
            string strHeaderHeight, strHeaderBackColor;
            // Header settings apply only when ShowHeader is exactly "true", and the comparison is
            // case-sensitive. Any other value, including a missing attribute, turns the header off
            // in the else branch.
            if (node.GetAttribute("ShowHeader") == "true")
            {
                pdfConverter.PdfDocumentOptions.ShowHeader = true;
                // The header text goes through strRpl, so {{date}}, {{time}} and {{datetime}} are
                // replaced at the moment the converter is built.
                pdfConverter.PdfHeaderOptions.HeaderText = strRpl(node.GetAttribute("HeaderText"));
                strHeaderFontName = node.GetAttribute("HeaderTitleFont");
                if (strHeaderFontName != "")
                {
                    pdfConverter.PdfHeaderOptions.HeaderTextFontName = strHeaderFontName;
                }
                else
                {
                    // When no title font is given, the application-wide font from
                    // htSetting["appfont"] is used. The subtitle, footer and page-number fonts
                    // fall back the same way.
                    pdfConverter.PdfHeaderOptions.HeaderTextFontName = htSetting["appfont"].ToString();
                }

                // The title font size defaults to 18 when the attribute is missing or not numeric.
                strHeaderTitleFontSize = node.GetAttribute("HeaderTitleFontSize");
                if (ObnoVik.IsNumeric(strHeaderTitleFontSize))
                {
                    pdfConverter.PdfHeaderOptions.HeaderTextFontSize = float.Parse(strHeaderTitleFontSize);
                }
                else
                {
                    pdfConverter.PdfHeaderOptions.HeaderTextFontSize = 18;
                }

                strHeaderColor = node.GetAttribute("HeaderTextColor");
                if (strHeaderColor != "")
                {
                    // Colour text is turned into a Color by ObnoVik.GetColorFrmStr. An empty
                    // attribute means black.
                    pdfConverter.PdfHeaderOptions.HeaderTextColor = ObnoVik.GetColorFrmStr(strHeaderColor);
                }
                else
                {
                    pdfConverter.PdfHeaderOptions.HeaderTextColor = System.Drawing.Color.Black;
                }

                strHeaderTitleAlign = node.GetAttribute("HeaderTitleAlign");
                // Matching is exact and lower-case: "left", "right" and "justify" select those
                // alignments. Anything else, including "Left" or an empty value, centres the
                // title.
                switch (strHeaderTitleAlign)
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

                strHeaderTitleYLoc = node.GetAttribute("HeaderTitleYLoc");
                if (ObnoVik.IsNumeric(strHeaderTitleYLoc))
                {
                    pdfConverter.PdfHeaderOptions.HeaderTextYLocation = float.Parse(strHeaderTitleYLoc);
                }
                else
                {
                    // Without a numeric HeaderTitleYLoc, the title is placed at Y 5.
                    pdfConverter.PdfHeaderOptions.HeaderTextYLocation = 5;
                }

                // A header image that fails to load or position is logged and skipped, and the
                // rest of the header is still configured. A missing or non-numeric coordinate
                // becomes "0", so float.Parse gets a number instead of empty text.
                strHeaderImageAbsPath = node.GetAttribute("HeaderImageAbsPath");
                if (strHeaderImageAbsPath != "")
                {
                    try
                    {
                        pdfConverter.PdfHeaderOptions.HeaderImage = Image.FromFile(strHeaderImageAbsPath);
                        strHeaderImageLocX = node.GetAttribute("HeaderImageLocX");
                        if (!ObnoVik.IsNumeric(strHeaderImageLocX))
                        {
                            strHeaderImageLocX = "0";
                        }
                        strHeaderImageLocY = node.GetAttribute("HeaderImageLocY");
                        if (!ObnoVik.IsNumeric(strHeaderImageLocY))
                        {
                            strHeaderImageLocY = "0";
                        }
                        pdfConverter.PdfHeaderOptions.HeaderImageLocation = new System.Drawing.PointF(float.Parse(strHeaderImageLocX), float.Parse(strHeaderImageLocY));
                    }
                    catch
                    {
                        ObnoVik.LogInfo(ObnoVik.LogType.Error, "Couldn't load the image file required in Report Header:", strHeaderImageAbsPath, DateTime.Now);
                    }
                }
                // Everything from here down to the header line setting is applied only when a
                // subtitle is given. Without HeaderSubtitle, the first, odd and even page flags,
                // HeaderHeight, HeaderBackColor and DrawHeaderLine keep the converter's own
                // values.
                strHeaderSubtitle = strRpl(node.GetAttribute("HeaderSubtitle"));
                if (strHeaderSubtitle != "")
                {
                    pdfConverter.PdfHeaderOptions.HeaderSubtitleText = strHeaderSubtitle;
                    strHeaderSubtitleFont = node.GetAttribute("HeaderSubtitleFont");
                    if (strHeaderSubtitleFont != "")
                    {
                        pdfConverter.PdfHeaderOptions.HeaderSubtitleTextFontName = strHeaderSubtitleFont;
                    }
                    else
                    {
                        pdfConverter.PdfHeaderOptions.HeaderSubtitleTextFontName = htSetting["appfont"].ToString();
                    }
                    // Subtitle defaults are size 8, black text and a title-to-subtitle spacing of
                    // 25, each used when its attribute is missing or invalid.
                    strHeaderSubtitleFontSize = node.GetAttribute("HeaderSubtitleFontSize");
                    if (ObnoVik.IsNumeric(strHeaderSubtitleFontSize))
                    {
                        pdfConverter.PdfHeaderOptions.HeaderSubtitleTextFontSize = float.Parse(strHeaderSubtitleFontSize);
                    }
                    else
                    {
                        pdfConverter.PdfHeaderOptions.HeaderSubtitleTextFontSize = 8;
                    }
                    strHeaderSubtitleColor = node.GetAttribute("HeaderSubtitleColor");
                    if (strHeaderSubtitleColor != "")
                    {
                        pdfConverter.PdfHeaderOptions.HeaderSubtitleTextColor = ObnoVik.GetColorFrmStr(strHeaderSubtitleColor);
                    }
                    else
                    {
                        pdfConverter.PdfHeaderOptions.HeaderSubtitleTextColor = System.Drawing.Color.Black;
                    }
                    strHeaderTitleSubtitleYSpacing = node.GetAttribute("HeaderTitleSubtitleYSpacing");
                    if (ObnoVik.IsNumeric(strHeaderTitleSubtitleYSpacing))
                    {
                        pdfConverter.PdfHeaderOptions.HeaderTitleSubtitleYSpacing = float.Parse(strHeaderTitleSubtitleYSpacing);
                    }
                    else
                    {
                        pdfConverter.PdfHeaderOptions.HeaderTitleSubtitleYSpacing = 25;
                    }

                    // These page flags are only ever switched off, and only by the exact text
                    // "false". Any other value leaves the library's existing setting in place.
                    if (node.GetAttribute("ShowHeaderFirstPage") == "false")
                    {
                        pdfConverter.PdfHeaderOptions.ShowOnFirstPage = false;
                    }
                    if (node.GetAttribute("ShowHeaderOddPages") == "false")
                    {
                        pdfConverter.PdfHeaderOptions.ShowOnOddPages = false;
                    }
                    if (node.GetAttribute("ShowHeaderEvenPages") == "false")
                    {
                        pdfConverter.PdfHeaderOptions.ShowOnEvenPages = false;
                    }
                    // The header height defaults to 50 and the background to white.
                    strHeaderHeight = node.GetAttribute("HeaderHeight");
                    if (ObnoVik.IsNumeric(strHeaderHeight))
                    {
                        pdfConverter.PdfHeaderOptions.HeaderHeight = float.Parse(strHeaderHeight);
                    }
                    else
                    {
                        pdfConverter.PdfHeaderOptions.HeaderHeight = 50;
                    }
                    strHeaderBackColor = node.GetAttribute("HeaderBackColor");
                    if (strHeaderBackColor != "")
                    {
                        pdfConverter.PdfHeaderOptions.HeaderBackColor = ObnoVik.GetColorFrmStr(strHeaderBackColor);
                    }
                    else
                    {
                        pdfConverter.PdfHeaderOptions.HeaderBackColor = System.Drawing.Color.White;
                    }
                    // The header line is drawn unless DrawHeaderLine is exactly "false".
                    if (node.GetAttribute("DrawHeaderLine") == "false")
                    {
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
                pdfConverter.PdfDocumentOptions.ShowHeader = false;
            }

            string strFooterFontName, strFooterTextFontSize, strFooterTextColor, strFooterTextYLoc;
            string strFooterImageAbsPath, strFooterImageLocX, strFooterImageLocY, strPageNumberFont, strPageNumberFontSize;
            string strPageNumberColor, strPageNumberYLoc, strFooterHeight, strFooterBackColor;
            // The footer follows the same attribute rules as the header. However, all of its
            // options, including the page flags, height and background, sit directly inside the
            // ShowFooter block rather than behind a subtitle check.
            if (node.GetAttribute("ShowFooter") == "true")
            {
                pdfConverter.PdfDocumentOptions.ShowFooter = true;

                // The footer text also passes through strRpl, so its placeholders are filled at
                // build time.
                pdfConverter.PdfFooterOptions.FooterText = strRpl(node.GetAttribute("FooterText"));
                strFooterFontName = node.GetAttribute("FooterTextFont");
                if (strFooterFontName != "")
                {
                    pdfConverter.PdfFooterOptions.FooterTextFontName = strFooterFontName;
                }
                else
                {
                    pdfConverter.PdfFooterOptions.FooterTextFontName = htSetting["appfont"].ToString();
                }
                strFooterTextFontSize = node.GetAttribute("FooterTextFontSize");
                if (ObnoVik.IsNumeric(strFooterTextFontSize))
                {
                    pdfConverter.PdfFooterOptions.FooterTextFontSize = float.Parse(strFooterTextFontSize);
                }
                else
                {
                    // Footer text defaults to size 8, black, at Y 50 when the matching attributes
                    // are missing or not numeric.
                    pdfConverter.PdfFooterOptions.FooterTextFontSize = 8;
                }
                strFooterTextColor = node.GetAttribute("FooterTextColor");
                if (strFooterTextColor != "")
                {
                    pdfConverter.PdfFooterOptions.FooterTextColor = ObnoVik.GetColorFrmStr(strFooterTextColor);
                }
                else
                {
                    pdfConverter.PdfFooterOptions.FooterTextColor = System.Drawing.Color.Black;
                }
                strFooterTextYLoc = node.GetAttribute("FooterTextYLoc");
                if (ObnoVik.IsNumeric(strFooterTextYLoc))
                {
                    pdfConverter.PdfFooterOptions.FooterTextYLocation = float.Parse(strFooterTextYLoc);
                }
                else
                {
                    pdfConverter.PdfFooterOptions.FooterTextYLocation = 50;
                }
                // Same image rule as the header: a load or positioning failure is logged, the
                // image is skipped, and the other footer options are still applied.
                strFooterImageAbsPath = node.GetAttribute("FooterImageAbsPath");
                if (strFooterImageAbsPath != "")
                {
                    try
                    {
                        pdfConverter.PdfFooterOptions.FooterImage = Image.FromFile(strFooterImageAbsPath);
                        strFooterImageLocX = node.GetAttribute("FooterImageLocX");
                        if (!ObnoVik.IsNumeric(strFooterImageLocX))
                        {
                            strFooterImageLocX = "0";
                        }
                        strFooterImageLocY = node.GetAttribute("FooterImageLocY");
                        if (!ObnoVik.IsNumeric(strFooterImageLocY))
                        {
                            strFooterImageLocY = "0";
                        }
                        pdfConverter.PdfFooterOptions.FooterImageLocation = new System.Drawing.PointF(float.Parse(strFooterImageLocX), float.Parse(strFooterImageLocY));
                    }
                    catch
                    {
                        ObnoVik.LogInfo(ObnoVik.LogType.Error, "Couldn't load the image file required in Report Footer:", strFooterImageAbsPath, DateTime.Now);
                    }
                }
                // Page numbers are shown unless ShowPageNumber is exactly "false". Only in the
                // shown case are the page number text, font, size (default 5), colour and Y
                // position (default 15) assigned.
                if (node.GetAttribute("ShowPageNumber") == "false")
                {
                    pdfConverter.PdfFooterOptions.ShowPageNumber = false;
                }
                else
                {
                    pdfConverter.PdfFooterOptions.ShowPageNumber = true;
                    // The page number label goes through strRpl like the other visible text.
                    pdfConverter.PdfFooterOptions.PageNumberText = strRpl(node.GetAttribute("PageNumberText"));
                    strPageNumberFont = node.GetAttribute("PageNumberFont");
                    if (strPageNumberFont != "")
                    {
                        pdfConverter.PdfFooterOptions.PageNumberTextFontName = strPageNumberFont;
                    }
                    else
                    {
                        pdfConverter.PdfFooterOptions.PageNumberTextFontName = htSetting["appfont"].ToString();
                    }
                    strPageNumberFontSize = node.GetAttribute("PageNumberFontSize");
                    if (ObnoVik.IsNumeric(strPageNumberFontSize))
                    {
                        pdfConverter.PdfFooterOptions.PageNumberTextFontSize = float.Parse(strPageNumberFontSize);
                    }
                    else
                    {
                        pdfConverter.PdfFooterOptions.PageNumberTextFontSize = 5;
                    }
                    strPageNumberColor = node.GetAttribute("PageNumberColor");
                    if (strPageNumberColor != "")
                    {
                        pdfConverter.PdfFooterOptions.PageNumberTextColor = ObnoVik.GetColorFrmStr(strPageNumberColor);
                    }
                    else
                    {
                        pdfConverter.PdfFooterOptions.PageNumberTextColor = System.Drawing.Color.Black;
                    }
                    strPageNumberYLoc = node.GetAttribute("PageNumberYLoc");
                    if (ObnoVik.IsNumeric(strPageNumberYLoc))
                    {
                        pdfConverter.PdfFooterOptions.PageNumberYLocation = float.Parse(strPageNumberYLoc);
                    }
                    else
                    {
                        pdfConverter.PdfFooterOptions.PageNumberYLocation = 15;
                    }
                }
                // As in the header, these flags are cleared only by the exact text "false".
                if (node.GetAttribute("ShowFooterFirstPage") == "false")
                {
                    pdfConverter.PdfFooterOptions.ShowOnFirstPage = false;
                }
                if (node.GetAttribute("ShowFooterOddPages") == "false")
                {
                    pdfConverter.PdfFooterOptions.ShowOnOddPages = false;
                }
                if (node.GetAttribute("ShowFooterEvenPages") == "false")
                {
                    pdfConverter.PdfFooterOptions.ShowOnEvenPages = false;
                }
                // The footer height defaults to 40 and the background to white.
                strFooterHeight = node.GetAttribute("FooterHeight");
                if (ObnoVik.IsNumeric(strFooterHeight))
                {
                    pdfConverter.PdfFooterOptions.FooterHeight = float.Parse(strFooterHeight);
                }
                else
                {
                    pdfConverter.PdfFooterOptions.FooterHeight = 40;
                }
                strFooterBackColor = node.GetAttribute("FooterBackColor");
                if (strFooterBackColor != "")
                {
                    pdfConverter.PdfFooterOptions.FooterBackColor = ObnoVik.GetColorFrmStr(strFooterBackColor);
                }
                else
                {
                    pdfConverter.PdfFooterOptions.FooterBackColor = System.Drawing.Color.White;
                }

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
                pdfConverter.PdfDocumentOptions.ShowFooter = false;
            }

            // Security options are set only when EnableSecurity is exactly "true". Each permission
            // is granted unless its attribute is exactly "false", so omitting AllowPrint still
            // allows printing.
            string strEnableSecurity;
            strEnableSecurity = node.GetAttribute("EnableSecurity");
            if (strEnableSecurity == "true")
            {
                string strAllowCopy, strAllowPrint, strAllowEditContent, strAllowEditAnnotation;
                strAllowCopy = node.GetAttribute("AllowCopy");
                if (strAllowCopy == "false")
                {
                    pdfConverter.PdfSecurityOptions.CanCopyContent = false;
                }
                else
                {
                    pdfConverter.PdfSecurityOptions.CanCopyContent = true;
                }

                strAllowPrint = node.GetAttribute("AllowPrint");
                if (strAllowPrint == "false")
                {
                    pdfConverter.PdfSecurityOptions.CanPrint = false;
                }
                else
                {
                    pdfConverter.PdfSecurityOptions.CanPrint = true;
                }

                strAllowEditContent = node.GetAttribute("AllowEditContent");
                if (strAllowEditContent == "false")
                {
                    pdfConverter.PdfSecurityOptions.CanEditContent = false;
                }
                else
                {
                    pdfConverter.PdfSecurityOptions.CanEditContent = true;
                }

                strAllowEditAnnotation = node.GetAttribute("AllowEditAnnotation");
                if (strAllowEditAnnotation == "false")
                {
                    pdfConverter.PdfSecurityOptions.CanEditAnnotations = false;
                }
                else
                {
                    pdfConverter.PdfSecurityOptions.CanEditAnnotations = true;
                }

                // A missing OwnerPass or UserPass attribute yields an empty string, which is
                // passed to the library as it is.
                pdfConverter.PdfSecurityOptions.OwnerPassword = node.GetAttribute("OwnerPass");

                pdfConverter.PdfSecurityOptions.UserPassword = node.GetAttribute("UserPass");
            }

            return pdfConverter;
        }
        /// <summary>
        /// Replaces the {{date}}, {{time}} and {{datetime}} placeholders with the current local
        /// time, formatted by the current culture. Null input returns an empty string. For example,
        /// "Printed {{date}}" becomes "Printed " followed by the long date string.
        /// </summary>
        private string strRpl(string strOrg)
        {
            if (strOrg == null)
            {
                return string.Empty;
            }
            string strRet = strOrg;
            // A single DateTime.Now is read, so all placeholders in one string show the same
            // moment.
            DateTime currDateTime = DateTime.Now;
            // Replacement is literal and case-sensitive, so "{{Date}}" stays as it is. "{{date}}"
            // cannot match inside "{{datetime}}" because the closing braces must directly follow
            // "date", so the three replacements can run in any order.
            strRet = strRet.Replace("{{date}}", currDateTime.ToLongDateString());
            strRet = strRet.Replace("{{time}}", currDateTime.ToLongTimeString());
            strRet = strRet.Replace("{{datetime}}", currDateTime.ToString());
            return strRet;
        }
        #endregion

        #region Process LDAP
        /// <summary>
        /// Runs the external-user import and then the user import, each inside its own try block.
        /// An exception in the first is logged and the second still runs. Neither exception is
        /// rethrown; only its message is logged.
        /// </summary>
        private void ProcessLDAP()
        {
            try
            {
                ProcessLDAPEUserImport();
            }
            catch (Exception e)
            {
                ObnoVik.LogInfo(ObnoVik.LogType.Error, "Background Process", "Exception in ProcessLDAPEUserImport. Detail:" + e.Message, DateTime.Now);
            }
            try
            {
                ProcessLDAPUserImport();
            }
            catch (Exception e)
            {
                ObnoVik.LogInfo(ObnoVik.LogType.Error, "Background Process", "Exception in ProcessLDAPUserImport. Detail:" + e.Message, DateTime.Now);
            }
        }
        #region Sync EUsers
        // Synchronize External Users.  
        private void ProcessLDAPEUserImport()
        {
            // For each directory profile row, the next due time is computed from the last run and
            // the sys_auto_imp code, and the import runs once the current time has reached it. A
            // code starting with "h" means hourly, and "d" followed by an hour means daily at that
            // hour. Any other first letter leaves the due time at MaxValue, so that profile is
            // never imported here.
            DataSet dsProfile = UtlDA.GetEUserAD();
            if (dsProfile != null && dsProfile.Tables.Count > 0)
            {
                string strSysId, strAutoImp, strLastRun;
                DateTime dtLastRun, dtNext;
                foreach (DataRow dr in dsProfile.Tables[0].Rows)
                {
                    strSysId = dr["sys_ldap_id"].ToString();
                    strAutoImp = dr["sys_auto_imp"].ToString();
                    strLastRun = UtlDA.GetLastRun(strSysId);
                    // With no recorded last run, dtLastRun stays at DateTime.MinValue. The
                    // computed due time is then far in the past, so the first check always
                    // triggers an import.
                    dtLastRun = DateTime.MinValue;
                    if (strLastRun != "")
                    {
                        // DateTime.Parse uses the current culture, so the stored last-run text
                        // must be in a format that culture accepts.
                        dtLastRun = DateTime.Parse(strLastRun);
                    }
                    dtNext = DateTime.MaxValue;
                    if (strAutoImp.Substring(0, 1) == "h")
                    {
                        // Rounds to the top of the following hour. A last run at 10:37:12 gives
                        // 11:37:12 after adding an hour, then 11:00:00 after removing 37 minutes
                        // and 12 seconds. Milliseconds are not removed.
                        dtNext = dtLastRun.AddHours(1).AddMinutes(-dtLastRun.Minute).AddSeconds(-dtLastRun.Second);
                    }
                    else if (strAutoImp.Substring(0, 1) == "d")
                    {
                        // For "d6" the text after the letter is "6". A missing or non-numeric hour
                        // leaves nHour at 0, which means midnight.
                        int nHour = 0;
                        string strTime = strAutoImp.Substring(1);
                        if (ObnoVik.IsNumeric(strTime))
                        {
                            nHour = int.Parse(strTime);
                        }
                        // Moves to the following day, removes seconds, minutes and hours to reach
                        // midnight, then adds the configured hour. A last run at 14:25:30 with
                        // "d6" gives 06:00:00 on the next day.
                        dtNext = dtLastRun.AddDays(1).AddSeconds(-dtLastRun.Second).AddMinutes(-dtLastRun.Minute).AddHours(-dtLastRun.Hour).AddHours(nHour);
                    }
                    if (DateTime.Compare(DateTime.Now, dtNext) >= 0)
                    {
                        // htLdapSetting is replaced for each due profile before ImgLdapEUser runs,
                        // so the connection and company values read during that import belong to
                        // this row only. The server name is stored upper-cased and the other
                        // values as text.
                        htLdapSetting = new Hashtable();
                        htLdapSetting["sys_filter_emptyemail"] = dr["sys_filter_emptyemail"].ToString();
                        htLdapSetting["sys_ldap_server"] = dr["sys_ldap_server"].ToString().ToUpper();
                        htLdapSetting["sys_ldap_user"] = dr["sys_ldap_user"].ToString();
                        htLdapSetting["sys_ldap_pass"] = dr["sys_ldap_pass"].ToString();
                        htLdapSetting["sys_company_id"] = dr["sys_company_id"].ToString();
                        htLdapSetting["sys_def_pass"] = dr["sys_def_pass"].ToString();
                        ImgLdapEUser(strSysId);
                    }
                }
            }
        }
        /// <summary>
        /// Runs one profile's import and writes its log, and the order of steps matters. Counters
        /// and lookup tables are reset first, the log file is opened before any node is imported,
        /// UpdADImportSchdl is called after all paths, and the closing check reads htADEUser as the
        /// node imports left it. The counters reset here are the numbers printed in the summary.
        /// </summary>
        private void ImgLdapEUser(string strId)
        {
            nFilteredUser = 0;
            nLicUser = 0;
            nInsUser = 0;
            nUpdUser = 0;
            nEUsername = 0;
            nError = 0;
            htMapFld = new Hashtable();
            // htMapFld maps each external-user attribute name to the directory attribute it is
            // read from. When a name appears in several rows, the last row wins. GetFldVal reads
            // this table.
            dsMapping = UtlDA.GetEUserADMapping(strId);
            if (dsMapping != null && dsMapping.Tables.Count > 0)
            {
                foreach (DataRow rowtemp in dsMapping.Tables[0].Rows)
                {
                    htMapFld[rowtemp["sys_euser_attribute"].ToString()] = rowtemp["sys_ad_attribute"].ToString();
                }
            }
            // Existing usernames are stored lower-cased with the value "true", which gives a
            // case-insensitive presence check by key.
            htEUser = new Hashtable();
            DataSet dsUser = UtlDA.GetAllEUser();
            if (dsUser != null && dsUser.Tables.Count > 0)
            {
                foreach (DataRow rowtemp in dsUser.Tables[0].Rows)
                {
                    htEUser[rowtemp["sys_eusername"].ToString().ToLower()] = "true";
                }
            }
            // htADEUser starts empty on each run. The closing check treats any existing user whose
            // lower-cased name is not a key in it as no longer in the directory.
            htADEUser = new Hashtable();
            // Any log still open from an earlier run is closed first, so its writer is released
            // before swFile and fsFile are replaced.
            CloseADFile();
            OpenADFile("AD_EUser", strId);
            WriteImportLog("Active Directory " + GetSettingVal("appenduserterm") + " Import Begin At: " + DateTime.Now.ToString());
            WriteImportLog("Begun By: Backgound Process");
            WriteImportLog("");
            // Each selected row supplies one directory path. A path that cannot be bound is logged
            // by ImportEUserNode, and the loop moves on to the next path.
            DataSet dsEUser = UtlDA.GetEUserADSel(strId);
            if (dsEUser != null && dsEUser.Tables.Count > 0)
            {
                foreach (DataRow dr in dsEUser.Tables[0].Rows)
                {
                    ImportEUserNode(dr["sys_userou_id"].ToString());
                }
            }
            // UpdADImportSchdl is called once every path has been processed, even when some of
            // them could not be reached.
            UtlDA.UpdADImportSchdl(strId);
            int nNo = 0;
            // This reuses dsUser, the snapshot taken before the import, so users inserted during
            // this run are not checked. Every earlier user whose lower-cased name is missing from
            // htADEUser is logged and counted in nNo.
            if (dsUser != null && dsUser.Tables.Count > 0)
            {
                string eun;
                foreach (DataRow dr in dsUser.Tables[0].Rows)
                {
                    eun = dr["sys_eusername"].ToString();
                    if (htADEUser[eun.ToLower()] == null)
                    {
                        WriteImportLog(GetSettingVal("appenduserterm") + ": '" + eun + "'  no longer in Active Directory");
                        nNo = nNo + 1;
                    }
                }
            }
            if (nNo > 0)
            {
                WriteImportLog(nNo.ToString() + " " + GetSettingVal("appenduserterm") + " Identified As No Longer In Active Directory");
                WriteImportLog("");
                WriteImportLog("");
            }
            // The summary lines are always written in this fixed order, even when a count is zero.
            // The wording for users comes from the appenduserterm setting.
            WriteImportLog(nEUsername.ToString() + " " + GetSettingVal("appenduserterm") + " omitted because they have a blank Username");
            WriteImportLog(nUpdUser.ToString() + " " + GetSettingVal("appenduserterm") + " updated as Username is already Present");
            WriteImportLog(nLicUser.ToString() + " " + GetSettingVal("appenduserterm") + " omitted because because of License limitations");
            WriteImportLog(nInsUser.ToString() + " " + GetSettingVal("appenduserterm") + " imported sucessfully");
            WriteImportLog(nFilteredUser.ToString() + " " + GetSettingVal("appenduserterm") + " filtered out because of empty email");
            WriteImportLog("");
            WriteImportLog("Active Directory Import Complete At: " + DateTime.Now.ToString());
            CloseADFile();
        }
        /// <summary>
        /// Builds the log file name from the prefix, the profile id and the current tick count; for
        /// example, prefix "AD_EUser", id "3" and ticks 100 give "AD_EUser3100.txt". In test mode
        /// the file sits directly under strAppRoot, otherwise under strAppRoot followed by
        /// DataCommon.ExportFolder. The parts are joined by plain concatenation, so any path
        /// separator has to be part of those strings.
        /// </summary>
        private void OpenADFile(string strPrefix, string strId)
        {
            string strNewFileName = strPrefix + strId + DateTime.Now.Ticks.ToString() + ".txt";
            string strAppRoot = "";
            if (TestAppMode)
            {
                strAppRoot = this.strAppRoot;
            }
            else
            {
                strAppRoot = this.strAppRoot + DataCommon.ExportFolder;
            }
            fiFile = new FileInfo(strAppRoot + strNewFileName);
            // A new name is created through CreateText and fsFile is left null. If the name
            // already exists, OpenWrite opens it without truncating and writing starts at its
            // beginning. fsFile is kept so that CloseADFile can close it.
            if (!fiFile.Exists)
            {
                swFile = fiFile.CreateText();
                fsFile = null;
            }
            else
            {
                fsFile = fiFile.OpenWrite();
                swFile = new StreamWriter(fsFile);
            }
        }
        /// <summary>
        /// Closes the writer and then the underlying stream, when each is set, and clears both
        /// fields. Calling it twice, or before any OpenADFile, therefore does nothing.
        /// </summary>
        private void CloseADFile()
        {
            if (swFile != null)
            {
                swFile.Close();
                swFile = null;
            }
            if (fsFile != null)
            {
                fsFile.Close();
                fsFile = null;
            }
        }
        /// <summary>
        /// Binds to one directory path with the profile's account, or anonymously when no account
        /// name is configured, then imports from it. The stored password is used only when a user
        /// name is set.
        /// </summary>
        private void ImportEUserNode(string strPath)
        {
            string strUsername, strPassword;
            strUsername = htLdapSetting["sys_ldap_user"].ToString();
            strPassword = htLdapSetting["sys_ldap_pass"].ToString();
            System.DirectoryServices.DirectoryEntry deNode;
            if (strUsername == "")
            {
                deNode = new System.DirectoryServices.DirectoryEntry(strPath, "", "", System.DirectoryServices.AuthenticationTypes.Anonymous);
            }
            else
            {
                deNode = new System.DirectoryServices.DirectoryEntry(strPath, strUsername, strPassword);
            }
            try
            {
                // Loading the entry's properties makes the bind actually happen, so a path that cannot be
                // reached fails here (COMException on Windows, LdapException on Mono, whose NativeObject
                // is not implemented). The failure is logged and this node is skipped.
                deNode.RefreshCache();
            }
            catch (Exception)
            {
                // The unreachable path is logged and the method returns, so one failed path does
                // not end the whole import.
                WriteImportLog("Cannot connect to:" + strPath);
                return;
            }

            // Reached only after a successful bind.
            ImportNodeEUsers(deNode);
        }
        /// <summary>
        /// Dispatches on the entry's schema class, compared lower-cased. User and
        /// organizationalPerson entries are imported. A group is expanded through its Members
        /// method, and every member is passed to ImportEUser without checking its class. Any other
        /// container recurses only into children that have a user somewhere below them.
        /// </summary>
        private void ImportNodeEUsers(System.DirectoryServices.DirectoryEntry deNode)
        {
            if (deNode.SchemaClassName.ToLower() == "user" || deNode.SchemaClassName.ToLower() == "organizationalperson")
            {
                ImportEUser(deNode);
            }
            else if (deNode.SchemaClassName.ToLower() == "group")
            {
                // Invoke with "Members" returns an enumerable of native directory objects. Each is
                // wrapped in a DirectoryEntry so that ImportEUser receives the same type as it
                // does for direct users.
                var members = deNode.Invoke("Members", null);
                foreach (object member in (System.Collections.IEnumerable)members)
                {
                    System.DirectoryServices.DirectoryEntry deMember = new System.DirectoryServices.DirectoryEntry(member);
                    ImportEUser(deMember);
                }
            }
            else
            {
                foreach (System.DirectoryServices.DirectoryEntry deChild in deNode.Children)
                {
                    // OUHasUser walks the child's subtree before the recursion does, so subtrees
                    // with no user entries are skipped, at the cost of visiting the other subtrees
                    // twice.
                    if (OUHasUser(deChild))
                    {
                        ImportNodeEUsers(deChild);
                    }
                }
            }
        }
        /// <summary>
        /// Depth-first search that returns true at the first user or organizationalPerson entry it
        /// meets. An entry of those classes returns at once without its children being visited, and
        /// a container with no such entry below it returns false.
        /// </summary>
        private bool OUHasUser(System.DirectoryServices.DirectoryEntry de)
        {
            if (de.SchemaClassName.ToLower() == "user" || de.SchemaClassName.ToLower() == "organizationalperson")
            {
                return true;
            }
            foreach (System.DirectoryServices.DirectoryEntry deChild in de.Children)
            {
                if (OUHasUser(deChild))
                {
                    return true;
                }
            }
            return false;
        }
        /// <summary>
        /// Makes sure a company with this id exists, inserting it when UserDA.CheckExistCom reports
        /// it missing, and returns the id unchanged.
        /// </summary>
        private string CheckCompanyId(string strCompanyId)
        {
            if (!UserDA.CheckExistCom(strCompanyId))
            {
                UserDA.InsCompany(strCompanyId);
            }
            return strCompanyId;
        }
        /// <summary>
        /// When the appcompanylevel setting is "true" and the current profile has a company id, the
        /// department id is prefixed with it; for example, company "C1" and department "Sales" give
        /// "C1/Sales". The possibly prefixed id is created if missing and returned. strCom stays
        /// empty when company level is off, so InsDept then receives no company.
        /// </summary>
        private string CheckDept(string strDept)
        {
            string strCom = "";
            if (GetSettingVal("appcompanylevel") == "true")
            {
                strCom = htLdapSetting["sys_company_id"].ToString();
                if (strCom != "")
                {
                    strDept = strCom + "/" + strDept;
                }
            }
            if (!UtlDA.CheckExistDeptById(strDept))
            {
                UtlDA.InsDept(strDept, strCom);
            }
            return strDept;
        }
        /// <summary>
        /// Applies the same rule to sites: with company level on and company "C1", site "Main"
        /// becomes "C1/Main" and is created if missing.
        /// </summary>
        private string CheckSite(string strSite)
        {
            string strCom = "";
            if (GetSettingVal("appcompanylevel") == "true")
            {
                strCom = htLdapSetting["sys_company_id"].ToString();
                if (strCom != "")
                {
                    strSite = strCom + "/" + strSite;
                }
            }
            if (!UtlDA.CheckExistSiteById(strSite))
            {
                UtlDA.InsSite(strSite, strCom);
            }
            return strSite;
        }
        /// <summary>
        /// This variant takes the company id from the caller instead of htLdapSetting. An empty
        /// strCom leaves the department id unprefixed even with company level on, and strCom is
        /// passed to InsDept whether or not the prefix was applied.
        /// </summary>
        private string CheckDept(string strCom, string strDept)
        {
            if (GetSettingVal("appcompanylevel") == "true" && strCom != "")
            {
                strDept = strCom + "/" + strDept;
            }
            if (!UtlDA.CheckExistDeptById(strDept))
            {
                UtlDA.InsDept(strDept, strCom);
            }
            return strDept;
        }
        /// <summary>
        /// Site counterpart of the two-argument CheckDept, with the same prefix rule and the same
        /// way of passing strCom on to InsSite.
        /// </summary>
        private string CheckSite(string strCom, string strSite)
        {
            if (GetSettingVal("appcompanylevel") == "true" && strCom != "")
            {
                strSite = strCom + "/" + strSite;
            }
            if (!UtlDA.CheckExistSiteById(strSite))
            {
                UtlDA.InsSite(strSite, strCom);
            }
            return strSite;
        }
        /// <summary>
        /// Reads the directory value mapped to an external-user field. The field name is looked up
        /// in htMapFld, the mapped attribute name is trimmed and read from the entry, and the
        /// result is trimmed. An unmapped field, an empty mapping or an attribute with no value
        /// returns "" rather than null, so callers can compare results with empty text.
        /// </summary>
        private string GetFldVal(System.DirectoryServices.DirectoryEntry entry, string strFld)
        {
            if (htMapFld[strFld] == null || htMapFld[strFld].ToString() == "")
            {
                return "";
            }
            string strTemp = htMapFld[strFld].ToString().Trim();
            if (entry.Properties[strTemp] == null || entry.Properties[strTemp].Value == null)
            {
                return "";
            }
            return entry.Properties[strTemp].Value.ToString().Trim();
        }
        #endregion
        #endregion
    }
}
