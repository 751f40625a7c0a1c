/*
 * Loads and saves the PDF rendering settings for report layouts, which are kept in the first row
 * of the first table returned by CCommonDAO.GetPageSetup. On the first request, Page_Load fills
 * the fixed choice lists through LoadFonts and then copies each column of that row into its
 * control. Later postbacks leave the controls holding what the user entered. imgSave_Click runs
 * only after the page's custom validators have accepted the numeric text boxes; it reads the setup
 * again, either adds a new row or overwrites row 0 from the controls, and passes the whole DataSet
 * to SavePageSetUp. Three checkbox handlers show or hide the header, footer and security option
 * panels.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using Telerik.Web.UI;
using System.Drawing;
using System.Reflection;

public partial class ReportLayoutPdfSetting : BasePage
{
    /// <summary>
    /// Fills the form from the stored settings on the first request only. The column-to-control
    /// mapping here must stay in step with both branches of imgSave_Click, because a column read
    /// here but not written there (or the reverse) would not survive a load-then-save cycle.
    /// </summary>
    protected void Page_Load(object sender, EventArgs e)
    {
        // Skipped on postback so that the values the user typed, restored from the posted form and
        // view state, are not replaced by the stored ones before the click and checkbox handlers
        // read them.
        if (!IsPostBack)
        {
            // LoadFonts must run before the SelectedValue and SelectedColor assignments below,
            // because a DropDownList can only select a value already among its items and the
            // colour pickers need their palette in place first.
            LoadFonts();
            // The settings are treated as a single record: only Tables[0].Rows[0] is read here,
            // and any further rows are ignored.
            DataSet PageSetup = quaraTo.DAL.CCommonDAO.GetPageSetup();
            // When there is no DataSet, no table or no row, the controls keep the defaults from
            // the markup and LoadFonts, and the first save then creates the row.
            if (PageSetup != null && PageSetup.Tables.Count > 0 && PageSetup.Tables[0] != null && PageSetup.Tables[0].Rows.Count > 0)
            {
                // Every assignment below follows one pattern: read a column of row 0 and use the
                // literal after the colon when that value is null. For example, a null
                // PdfHeaderHeight gives "50" and a null PdfFooterHeight gives "40".
                ddlPDFPageFormat.SelectedValue = (PageSetup.Tables[0].Rows[0]["PDFSize"] != null) ? PageSetup.Tables[0].Rows[0]["PDFSize"].ToString() : "";
                // Compression level falls back to "0", the only drop-down in this group with a
                // non-empty fallback.
                ddlCompressionLevel.SelectedValue = (PageSetup.Tables[0].Rows[0]["CompressionLevel"] != null) ? PageSetup.Tables[0].Rows[0]["CompressionLevel"].ToString() : "0";
                ddlPageOrientation.SelectedValue = (PageSetup.Tables[0].Rows[0]["PageOrientation"] != null) ? PageSetup.Tables[0].Rows[0]["PageOrientation"].ToString() : "";
                ddlPdfSubset.SelectedValue = (PageSetup.Tables[0].Rows[0]["EnablePDFSubset"] != null) ? PageSetup.Tables[0].Rows[0]["EnablePDFSubset"].ToString() : "";
                // The four margins are shown as the plain text of the stored value; on save the
                // same boxes are turned back into numbers with Utilities.GetUSDecimal.
                textBoxLeftMargin.Text = (PageSetup.Tables[0].Rows[0]["PDFLeftMargin"] != null) ? PageSetup.Tables[0].Rows[0]["PDFLeftMargin"].ToString() : "0.0";
                textBoxRightMargin.Text = (PageSetup.Tables[0].Rows[0]["PDFRightMargin"] != null) ? PageSetup.Tables[0].Rows[0]["PDFRightMargin"].ToString() : "0.0";
                textBoxTopMargin.Text = (PageSetup.Tables[0].Rows[0]["PDFTopMargin"] != null) ? PageSetup.Tables[0].Rows[0]["PDFTopMargin"].ToString() : "0.0";
                textBoxBottomMargin.Text = (PageSetup.Tables[0].Rows[0]["PDFBottomMargin"] != null) ? PageSetup.Tables[0].Rows[0]["PDFBottomMargin"].ToString() : "0.0";

                // Boolean columns go through Convert.ToBoolean, matching the bool values
                // imgSave_Click writes from the checkboxes; showing the header and the footer both
                // fall back to true.
                cbShowHeader.Checked = (PageSetup.Tables[0].Rows[0]["PdfShowHeader"] != null) ? Convert.ToBoolean(PageSetup.Tables[0].Rows[0]["PdfShowHeader"]) : true;
                cbShowFooter.Checked = (PageSetup.Tables[0].Rows[0]["PdfShowFooter"] != null) ? Convert.ToBoolean(PageSetup.Tables[0].Rows[0]["PdfShowFooter"]) : true;

                // Header settings
                textBoxHeaderText.Text = (PageSetup.Tables[0].Rows[0]["PdfHeaderText"] != null) ? PageSetup.Tables[0].Rows[0]["PdfHeaderText"].ToString() : "Title";
                // The header font list is filled by LoadFonts with items whose value equals their
                // text, so the stored name such as "Courier" is what gets selected.
                ddlHeaderFont.SelectedValue = (PageSetup.Tables[0].Rows[0]["PdfHeaderFont"] != null) ? PageSetup.Tables[0].Rows[0]["PdfHeaderFont"].ToString() : "";
                ddlHeaderFontSize.SelectedValue = (PageSetup.Tables[0].Rows[0]["PdfHeaderFontSize"] != null) ? PageSetup.Tables[0].Rows[0]["PdfHeaderFontSize"].ToString() : "10";
                // Colours are stored as strings and turned back into Color by
                // Utilities.ConvertStringToSelectableColors. imgSave_Click writes them with
                // Utilities.ConvertColorToString, so the two helpers must remain inverses for a
                // colour to round-trip. Fore colours fall back to Black and back colours to White.
                cpHeaderColor.SelectedColor = (PageSetup.Tables[0].Rows[0]["PdfHeaderForeColor"] != null) ? Utilities.ConvertStringToSelectableColors(PageSetup.Tables[0].Rows[0]["PdfHeaderForeColor"].ToString()) : Color.Black;
                cpHeaderBackColor.SelectedColor = (PageSetup.Tables[0].Rows[0]["PdfHeaderBackColor"] != null) ? Utilities.ConvertStringToSelectableColors(PageSetup.Tables[0].Rows[0]["PdfHeaderBackColor"].ToString()) : Color.White;
                // Title alignment falls back to "Left"; that item must exist in ddlTitleAlign for
                // the selection to succeed.
                ddlTitleAlign.SelectedValue = (PageSetup.Tables[0].Rows[0]["PdfTitleAlignment"] != null) ? PageSetup.Tables[0].Rows[0]["PdfTitleAlignment"].ToString() : "Left";
                // The title's vertical position falls back to "5", the same fallback used for the
                // footer text and page number positions.
                tbTitleYLoc.Text = (PageSetup.Tables[0].Rows[0]["PdfHeaderTextYLoc"] != null) ? PageSetup.Tables[0].Rows[0]["PdfHeaderTextYLoc"].ToString() : "5";
                tbHeaderImg.Text = (PageSetup.Tables[0].Rows[0]["PdfHeaderImage"] != null) ? PageSetup.Tables[0].Rows[0]["PdfHeaderImage"].ToString() : "";
                tbHeaderImgX.Text = (PageSetup.Tables[0].Rows[0]["PdfHeaderImageXloc"] != null) ? PageSetup.Tables[0].Rows[0]["PdfHeaderImageXloc"].ToString() : "0.0";
                tbHeaderImgY.Text = (PageSetup.Tables[0].Rows[0]["PdfHeaderImageYloc"] != null) ? PageSetup.Tables[0].Rows[0]["PdfHeaderImageYloc"].ToString() : "0.0";
                textBoxHeaderSubtitle.Text = (PageSetup.Tables[0].Rows[0]["PdfHeaderSubTitle"] != null) ? PageSetup.Tables[0].Rows[0]["PdfHeaderSubTitle"].ToString() : "Subtitle";
                ddlHeaderSubFont.SelectedValue = (PageSetup.Tables[0].Rows[0]["PdfHeaderSubTitleFont"] != null) ? PageSetup.Tables[0].Rows[0]["PdfHeaderSubTitleFont"].ToString() : "";
                ddlHeaderSubFontSize.SelectedValue = (PageSetup.Tables[0].Rows[0]["PdfHeaderSubTitleFontSize"] != null) ? PageSetup.Tables[0].Rows[0]["PdfHeaderSubTitleFontSize"].ToString() : "8";
                cpSubtitleColor.SelectedColor = (PageSetup.Tables[0].Rows[0]["PdfHeaderSubTitleForeColor"] != null) ? Utilities.ConvertStringToSelectableColors(PageSetup.Tables[0].Rows[0]["PdfHeaderSubTitleForeColor"].ToString()) : Color.Black;
                // The gap between title and subtitle falls back to "25".
                tbTitleSubYSpacing.Text = (PageSetup.Tables[0].Rows[0]["PdfTitleSubTitleYSpacing"] != null) ? PageSetup.Tables[0].Rows[0]["PdfTitleSubTitleYSpacing"].ToString() : "25";
                // Three separate flags decide on which pages the title appears: first, odd and
                // even. Each falls back to true, so a missing value shows the title everywhere.
                chkHeaderFirstPage.Checked = (PageSetup.Tables[0].Rows[0]["PdfTitleToDisplayOnFirstPage"] != null) ? Convert.ToBoolean(PageSetup.Tables[0].Rows[0]["PdfTitleToDisplayOnFirstPage"]) : true;
                chkHeaderOddPages.Checked = (PageSetup.Tables[0].Rows[0]["PdfTitleToDisplayOnOddPages"] != null) ? Convert.ToBoolean(PageSetup.Tables[0].Rows[0]["PdfTitleToDisplayOnOddPages"]) : true;
                chkHeaderEvenPages.Checked = (PageSetup.Tables[0].Rows[0]["PdfTitleToDisplayOnEvenPages"] != null) ? Convert.ToBoolean(PageSetup.Tables[0].Rows[0]["PdfTitleToDisplayOnEvenPages"]) : true;
                tbHeaderHeight.Text = (PageSetup.Tables[0].Rows[0]["PdfHeaderHeight"] != null) ? PageSetup.Tables[0].Rows[0]["PdfHeaderHeight"].ToString() : "50";
                // Whether a rule is drawn under the header also falls back to true.
                cbDrawHeaderLine.Checked = (PageSetup.Tables[0].Rows[0]["DrawHeaderLine"] != null) ? Convert.ToBoolean(PageSetup.Tables[0].Rows[0]["DrawHeaderLine"]) : true;

                // Footer settings
                textBoxFooterText.Text = (PageSetup.Tables[0].Rows[0]["PdfFooterText"] != null) ? PageSetup.Tables[0].Rows[0]["PdfFooterText"].ToString() : "Footer";
                // The footer, page number and header each have their own font, size and colour
                // columns; none is shared.
                ddlFooterFont.SelectedValue = (PageSetup.Tables[0].Rows[0]["PdfFooterFont"] != null) ? PageSetup.Tables[0].Rows[0]["PdfFooterFont"].ToString() : "";
                ddlFooterFontSize.SelectedValue = (PageSetup.Tables[0].Rows[0]["PdfFooterFontSize"] != null) ? PageSetup.Tables[0].Rows[0]["PdfFooterFontSize"].ToString() : "6";
                cpFooterTextColor.SelectedColor = (PageSetup.Tables[0].Rows[0]["PdfFooterForeColor"] != null) ? Utilities.ConvertStringToSelectableColors(PageSetup.Tables[0].Rows[0]["PdfFooterForeColor"].ToString()) : Color.Black;
                cpFooterBackColor.SelectedColor = (PageSetup.Tables[0].Rows[0]["PdfFooterBackColor"] != null) ? Utilities.ConvertStringToSelectableColors(PageSetup.Tables[0].Rows[0]["PdfFooterBackColor"].ToString()) : Color.White;
                tbFooterTextYLoc.Text = (PageSetup.Tables[0].Rows[0]["PdfFooterTextYLoc"] != null) ? PageSetup.Tables[0].Rows[0]["PdfFooterTextYLoc"].ToString() : "5";
                tbFooterImg.Text = (PageSetup.Tables[0].Rows[0]["PdfFooterImage"] != null) ? PageSetup.Tables[0].Rows[0]["PdfFooterImage"].ToString() : "";
                tbFooterImgLocX.Text = (PageSetup.Tables[0].Rows[0]["PdfFooterImageXloc"] != null) ? PageSetup.Tables[0].Rows[0]["PdfFooterImageXloc"].ToString() : "0.0";
                tbFooterImgLocY.Text = (PageSetup.Tables[0].Rows[0]["PdfFooterImageYloc"] != null) ? PageSetup.Tables[0].Rows[0]["PdfFooterImageYloc"].ToString() : "0.0";
                // Page numbering is a separate switch from the footer text; its label text falls
                // back to "Page " with a trailing space before the number.
                cbShowPageNumber.Checked = (PageSetup.Tables[0].Rows[0]["PdfDisplayPageNo"] != null) ? Convert.ToBoolean(PageSetup.Tables[0].Rows[0]["PdfDisplayPageNo"]) : true;
                textBoxPageNmberText.Text = (PageSetup.Tables[0].Rows[0]["PdfPageNoText"] != null) ? PageSetup.Tables[0].Rows[0]["PdfPageNoText"].ToString() : "Page ";
                ddlPageNoFont.SelectedValue = (PageSetup.Tables[0].Rows[0]["PdfPageNoFont"] != null) ? PageSetup.Tables[0].Rows[0]["PdfPageNoFont"].ToString() : "";
                ddlPageNoFontSize.SelectedValue = (PageSetup.Tables[0].Rows[0]["PdfPageNoFontSize"] != null) ? PageSetup.Tables[0].Rows[0]["PdfPageNoFontSize"].ToString() : "8";
                cpPageNumberColor.SelectedColor = (PageSetup.Tables[0].Rows[0]["PdfPageNumberForeColor"] != null) ? Utilities.ConvertStringToSelectableColors(PageSetup.Tables[0].Rows[0]["PdfPageNumberForeColor"].ToString()) : Color.Black;
                tbPageNumberYLoc.Text = (PageSetup.Tables[0].Rows[0]["PdfPageNumberYLoc"] != null) ? PageSetup.Tables[0].Rows[0]["PdfPageNumberYLoc"].ToString() : "5";
                // The footer uses the same first/odd/even page flags as the header, stored in its
                // own columns.
                chkFooterFirstPage.Checked = (PageSetup.Tables[0].Rows[0]["PdfFooterToDisplayOnFirstPage"] != null) ? Convert.ToBoolean(PageSetup.Tables[0].Rows[0]["PdfFooterToDisplayOnFirstPage"]) : true;
                chkFooterOddPages.Checked = (PageSetup.Tables[0].Rows[0]["PdfFooterToDisplayOnOddPages"] != null) ? Convert.ToBoolean(PageSetup.Tables[0].Rows[0]["PdfFooterToDisplayOnOddPages"]) : true;
                chkFooterEvenPages.Checked = (PageSetup.Tables[0].Rows[0]["PdfFooterToDisplayOnEvenPages"] != null) ? Convert.ToBoolean(PageSetup.Tables[0].Rows[0]["PdfFooterToDisplayOnEvenPages"]) : true;
                tbFooterHeight.Text = (PageSetup.Tables[0].Rows[0]["PdfFooterHeight"] != null) ? PageSetup.Tables[0].Rows[0]["PdfFooterHeight"].ToString() : "40";
                cbDrawFooterLine.Checked = (PageSetup.Tables[0].Rows[0]["DrawFooterLine"] != null) ? Convert.ToBoolean(PageSetup.Tables[0].Rows[0]["DrawFooterLine"]) : true;

                // Security settings
                chkEnableSecurity.Checked = (PageSetup.Tables[0].Rows[0]["EnablePdfSecurity"] != null) ? Convert.ToBoolean(PageSetup.Tables[0].Rows[0]["EnablePdfSecurity"]) : false;
                chkAllowCopy.Checked = (PageSetup.Tables[0].Rows[0]["PdfAllowCopy"] != null) ? Convert.ToBoolean(PageSetup.Tables[0].Rows[0]["PdfAllowCopy"]) : true;
                chkAllowPrint.Checked = (PageSetup.Tables[0].Rows[0]["PdfAllowPrint"] != null) ? Convert.ToBoolean(PageSetup.Tables[0].Rows[0]["PdfAllowPrint"]) : true;
                chkAllowEditContent.Checked = (PageSetup.Tables[0].Rows[0]["PdfAllowEditContent"] != null) ? Convert.ToBoolean(PageSetup.Tables[0].Rows[0]["PdfAllowEditContent"]) : true;
                chkAllowEditAnnotation.Checked = (PageSetup.Tables[0].Rows[0]["PdfAllowAnnotEdit"] != null) ? Convert.ToBoolean(PageSetup.Tables[0].Rows[0]["PdfAllowAnnotEdit"]) : true;
                // The owner and user passwords are loaded as stored text and written back
                // unchanged on save.
                tbPDFOwnerPass.Text = (PageSetup.Tables[0].Rows[0]["PdfOwnerPassword"] != null) ? PageSetup.Tables[0].Rows[0]["PdfOwnerPassword"].ToString() : "";
                tbPDFUserPass.Text = (PageSetup.Tables[0].Rows[0]["PdfUserPassword"] != null) ? PageSetup.Tables[0].Rows[0]["PdfUserPassword"].ToString() : "";
            }
        }
    }

    /// <summary>
    /// Fills the fixed choice lists and the six colour pickers: page format, orientation, PDF
    /// subset and both header font lists. Each list is cleared first, so a second call rebuilds the
    /// items instead of appending duplicates.
    /// </summary>
    void LoadFonts()
    {
        // Page format items use the same string for text and value, so PDFSize holds names such as
        // "A4" or "B5".
        ddlPDFPageFormat.Items.Clear();
        ddlPDFPageFormat.Items.Add(new ListItem("A3", "A3"));
        ddlPDFPageFormat.Items.Add(new ListItem("A4", "A4"));
        ddlPDFPageFormat.Items.Add(new ListItem("A5", "A5"));
        ddlPDFPageFormat.Items.Add(new ListItem("A6", "A6"));
        ddlPDFPageFormat.Items.Add(new ListItem("A7", "A7"));
        ddlPDFPageFormat.Items.Add(new ListItem("A8", "A8"));
        ddlPDFPageFormat.Items.Add(new ListItem("B4", "B4"));
        ddlPDFPageFormat.Items.Add(new ListItem("B5", "B5"));

        // Orientation and subset are data-bound from a List<ListItem>, with DataTextField and
        // DataValueField pointing at the ListItem properties Text and Value. This yields the same
        // items as adding them directly.
        List<ListItem> listPageOrientation = new List<ListItem>();
        listPageOrientation.Add(new ListItem("Landscape", "Landscape"));
        listPageOrientation.Add(new ListItem("Portrait", "Portrait"));

        ddlPageOrientation.Items.Clear();
        ddlPageOrientation.DataSource = listPageOrientation;
        ddlPageOrientation.DataTextField = "Text";
        ddlPageOrientation.DataValueField = "Value";
        ddlPageOrientation.DataBind();

        // The subset list shows Yes/No but carries Y/N as values, so EnablePDFSubset is stored and
        // matched as "Y" or "N".
        List<ListItem> ListPdfSubset = new List<ListItem>();
        ListPdfSubset.Add(new ListItem("Yes", "Y"));
        ListPdfSubset.Add(new ListItem("No", "N"));

        ddlPdfSubset.Items.Clear();
        ddlPdfSubset.DataSource = ListPdfSubset;
        ddlPdfSubset.DataTextField = "Text";
        ddlPdfSubset.DataValueField = "Value";
        ddlPdfSubset.DataBind();

        // These items are given only a text, which also becomes their value; selecting "Times
        // Roman" therefore stores "Times Roman" in PdfHeaderFont.
        ddlHeaderFont.Items.Clear();
        ddlHeaderFont.Items.Add(new ListItem("Helvetica"));
        ddlHeaderFont.Items.Add(new ListItem("Courier"));
        ddlHeaderFont.Items.Add(new ListItem("Times Roman"));

        ddlHeaderSubFont.Items.Clear();
        ddlHeaderSubFont.Items.Add(new ListItem("Helvetica"));
        ddlHeaderSubFont.Items.Add(new ListItem("Courier"));
        ddlHeaderSubFont.Items.Add(new ListItem("Times Roman"));

        // The pickers are emptied before the loop so the palette is not doubled if LoadFonts runs
        // again.
        cpHeaderColor.Items.Clear();
        cpSubtitleColor.Items.Clear();
        cpHeaderBackColor.Items.Clear();
        cpFooterTextColor.Items.Clear();
        cpFooterBackColor.Items.Clear();
        cpPageNumberColor.Items.Clear();

        // Reflection lists the public static properties declared on System.Drawing.Color itself,
        // which are its named colours such as Black and White. DeclaredOnly excludes anything
        // inherited. Each name and value is added to all six pickers, so every picker offers the
        // same palette in the same order.
        Type colorType = typeof(System.Drawing.Color);
        PropertyInfo[] propInfoList = colorType.GetProperties(BindingFlags.Static | BindingFlags.DeclaredOnly | BindingFlags.Public);
        foreach (PropertyInfo c in propInfoList)
        {
            // GetValue(null, null) reads a static, non-indexed property, hence no instance and no
            // index arguments.
            cpHeaderColor.AddItem(c.Name, (Color)c.GetValue(null, null));
            cpSubtitleColor.AddItem(c.Name, (Color)c.GetValue(null, null));
            cpHeaderBackColor.AddItem(c.Name, (Color)c.GetValue(null, null));
            cpFooterTextColor.AddItem(c.Name, (Color)c.GetValue(null, null));
            cpFooterBackColor.AddItem(c.Name, (Color)c.GetValue(null, null));
            cpPageNumberColor.AddItem(c.Name, (Color)c.GetValue(null, null));
        }
    }

    /// <summary>
    /// Writes the whole form back into the single settings row and saves it. Nothing is written
    /// unless every custom validator has passed.
    /// </summary>
    protected void imgSave_Click(object sender, ImageClickEventArgs e)
    {
        // Page.IsValid reflects the ServerValidate handlers below; if any numeric box holds text
        // that Utilities.IsValidDecimal rejects, the save stops here and the stored row is left
        // untouched.
        if (!Page.IsValid)
        {
            return;
        }

        // The setup is fetched again instead of reusing anything from Page_Load, so the row edited
        // is the one currently stored.
        DataSet PageSetup = quaraTo.DAL.CCommonDAO.GetPageSetup();
        // Unlike Page_Load, this guard accepts an empty table, because that is exactly the case in
        // which the first row gets created.
        if (PageSetup != null && PageSetup.Tables.Count > 0 && PageSetup.Tables[0] != null)
        {
            // With no stored row yet, a row is built from the table's schema. Every column name
            // used below must therefore exist in the table that GetPageSetup returns.
            if (PageSetup.Tables[0].Rows.Count == 0)
            {
                // NewRow only creates a detached row with the table's columns; it is not part of
                // the table until Rows.Add further down.
                DataRow PageSetupRow = PageSetup.Tables[0].NewRow();
                // Render PDF With
                PageSetupRow["PDFSize"] = ddlPDFPageFormat.SelectedValue;
                PageSetupRow["CompressionLevel"] = ddlCompressionLevel.SelectedValue;
                PageSetupRow["PageOrientation"] = ddlPageOrientation.SelectedValue;
                PageSetupRow["EnablePDFSubset"] = ddlPdfSubset.SelectedValue;
                // Margins and positions are converted with Utilities.GetUSDecimal, and their boxes
                // were already checked by Utilities.IsValidDecimal in the ServerValidate handlers.
                PageSetupRow["PDFLeftMargin"] = Utilities.GetUSDecimal(textBoxLeftMargin.Text);
                PageSetupRow["PDFRightMargin"] = Utilities.GetUSDecimal(textBoxRightMargin.Text);
                PageSetupRow["PDFTopMargin"] = Utilities.GetUSDecimal(textBoxTopMargin.Text);
                PageSetupRow["PDFBottomMargin"] = Utilities.GetUSDecimal(textBoxBottomMargin.Text);
                PageSetupRow["PdfShowHeader"] = cbShowHeader.Checked;
                PageSetupRow["PdfShowFooter"] = cbShowFooter.Checked;

                // Header settings
                PageSetupRow["PdfHeaderText"] = textBoxHeaderText.Text;
                PageSetupRow["PdfHeaderFont"] = ddlHeaderFont.SelectedValue;
                PageSetupRow["PdfHeaderFontSize"] = ddlHeaderFontSize.SelectedValue;
                // Each picker's colour is stored as a string through
                // Utilities.ConvertColorToString, the counterpart of the conversion used in
                // Page_Load.
                PageSetupRow["PdfHeaderForeColor"] = Utilities.ConvertColorToString(cpHeaderColor.SelectedColor);
                PageSetupRow["PdfHeaderBackColor"] = Utilities.ConvertColorToString(cpHeaderBackColor.SelectedColor);
                PageSetupRow["PdfTitleAlignment"] = ddlTitleAlign.SelectedValue;
                PageSetupRow["PdfHeaderTextYLoc"] = Utilities.GetUSDecimal(tbTitleYLoc.Text);
                PageSetupRow["PdfHeaderImage"] = tbHeaderImg.Text;
                PageSetupRow["PdfHeaderImageXloc"] = Utilities.GetUSDecimal(tbHeaderImgX.Text);
                PageSetupRow["PdfHeaderImageYloc"] = Utilities.GetUSDecimal(tbHeaderImgY.Text);
                PageSetupRow["PdfHeaderSubTitle"] = textBoxHeaderSubtitle.Text;
                PageSetupRow["PdfHeaderSubTitleFont"] = ddlHeaderSubFont.SelectedValue;
                PageSetupRow["PdfHeaderSubTitleFontSize"] = ddlHeaderSubFontSize.SelectedValue;
                PageSetupRow["PdfHeaderSubTitleForeColor"] = Utilities.ConvertColorToString(cpSubtitleColor.SelectedColor);
                PageSetupRow["PdfTitleSubTitleYSpacing"] = tbTitleSubYSpacing.Text;
                // Checkbox states are stored as bool, which Page_Load reads back with
                // Convert.ToBoolean.
                PageSetupRow["PdfTitleToDisplayOnFirstPage"] = chkHeaderFirstPage.Checked;
                PageSetupRow["PdfTitleToDisplayOnOddPages"] = chkHeaderOddPages.Checked;
                PageSetupRow["PdfTitleToDisplayOnEvenPages"] = chkHeaderEvenPages.Checked;
                PageSetupRow["PdfHeaderHeight"] = tbHeaderHeight.Text;
                PageSetupRow["DrawHeaderLine"] = cbDrawHeaderLine.Checked;

                // Footer settings
                PageSetupRow["PdfFooterText"] = textBoxFooterText.Text;
                PageSetupRow["PdfFooterFont"] = ddlFooterFont.SelectedValue;
                PageSetupRow["PdfFooterFontSize"] = ddlFooterFontSize.SelectedValue;
                PageSetupRow["PdfFooterForeColor"] = Utilities.ConvertColorToString(cpFooterTextColor.SelectedColor);
                PageSetupRow["PdfFooterBackColor"] = Utilities.ConvertColorToString(cpFooterBackColor.SelectedColor);
                PageSetupRow["PdfFooterTextYLoc"] = Utilities.GetUSDecimal(tbFooterTextYLoc.Text);
                PageSetupRow["PdfFooterImage"] = tbFooterImg.Text;
                PageSetupRow["PdfFooterImageXloc"] = Utilities.GetUSDecimal(tbFooterImgLocX.Text);
                PageSetupRow["PdfFooterImageYloc"] = Utilities.GetUSDecimal(tbFooterImgLocY.Text);
                // The page-number settings are saved even when numbering is switched off, so they
                // keep their values for when it is switched back on.
                PageSetupRow["PdfDisplayPageNo"] = cbShowPageNumber.Checked;
                PageSetupRow["PdfPageNoText"] = textBoxPageNmberText.Text;
                PageSetupRow["PdfPageNoFont"] = ddlPageNoFont.SelectedValue;
                PageSetupRow["PdfPageNoFontSize"] = ddlPageNoFontSize.SelectedValue;
                PageSetupRow["PdfPageNumberForeColor"] = Utilities.ConvertColorToString(cpPageNumberColor.SelectedColor);
                PageSetupRow["PdfPageNumberYLoc"] = Utilities.GetUSDecimal(tbPageNumberYLoc.Text);
                PageSetupRow["PdfFooterToDisplayOnFirstPage"] = chkFooterFirstPage.Checked;
                PageSetupRow["PdfFooterToDisplayOnOddPages"] = chkFooterOddPages.Checked;
                PageSetupRow["PdfFooterToDisplayOnEvenPages"] = chkFooterEvenPages.Checked;
                PageSetupRow["PdfFooterHeight"] = tbFooterHeight.Text;
                PageSetupRow["DrawFooterLine"] = cbDrawFooterLine.Checked;

                // Security settings
                PageSetupRow["EnablePdfSecurity"] = chkEnableSecurity.Checked;
                PageSetupRow["PdfAllowCopy"] = chkAllowCopy.Checked;
                PageSetupRow["PdfAllowPrint"] = chkAllowPrint.Checked;
                PageSetupRow["PdfAllowEditContent"] = chkAllowEditContent.Checked;
                PageSetupRow["PdfAllowAnnotEdit"] = chkAllowEditAnnotation.Checked;
                PageSetupRow["PdfOwnerPassword"] = tbPDFOwnerPass.Text;
                PageSetupRow["PdfUserPassword"] = tbPDFUserPass.Text;

                // Only a new row gets CreatedBy and CreatedOn. Both audit pairs take the same
                // Session user and the server's local time.
                PageSetupRow["CreatedBy"] = Session["UserID"];
                PageSetupRow["UpdatedBy"] = Session["UserID"];
                PageSetupRow["CreatedOn"] = DateTime.Now;
                PageSetupRow["UpdatedOn"] = DateTime.Now;
                // The new row becomes part of the table, and so of what SavePageSetUp receives,
                // only once it is added here.
                PageSetup.Tables[0].Rows.Add(PageSetupRow);
            }
            else
            {
                // An existing row is edited in place, which marks it as modified in the DataSet.
                // The assignments below repeat the new-row branch field for field, so a column
                // added to one branch must also be added to the other.
                DataRow PageSetupRow = PageSetup.Tables[0].Rows[0];
                // Render PDF With
                PageSetupRow["PDFSize"] = ddlPDFPageFormat.SelectedValue;
                PageSetupRow["CompressionLevel"] = ddlCompressionLevel.SelectedValue;
                PageSetupRow["PageOrientation"] = ddlPageOrientation.SelectedValue;
                PageSetupRow["EnablePDFSubset"] = ddlPdfSubset.SelectedValue;
                PageSetupRow["PDFLeftMargin"] = Utilities.GetUSDecimal(textBoxLeftMargin.Text);
                PageSetupRow["PDFRightMargin"] = Utilities.GetUSDecimal(textBoxRightMargin.Text);
                PageSetupRow["PDFTopMargin"] = Utilities.GetUSDecimal(textBoxTopMargin.Text);
                PageSetupRow["PDFBottomMargin"] = Utilities.GetUSDecimal(textBoxBottomMargin.Text);
                PageSetupRow["PdfShowHeader"] = cbShowHeader.Checked;
                PageSetupRow["PdfShowFooter"] = cbShowFooter.Checked;

                // Header settings
                PageSetupRow["PdfHeaderText"] = textBoxHeaderText.Text;
                PageSetupRow["PdfHeaderFont"] = ddlHeaderFont.SelectedValue;
                PageSetupRow["PdfHeaderFontSize"] = ddlHeaderFontSize.SelectedValue;
                PageSetupRow["PdfHeaderForeColor"] = Utilities.ConvertColorToString(cpHeaderColor.SelectedColor);
                PageSetupRow["PdfHeaderBackColor"] = Utilities.ConvertColorToString(cpHeaderBackColor.SelectedColor);
                PageSetupRow["PdfTitleAlignment"] = ddlTitleAlign.SelectedValue;
                PageSetupRow["PdfHeaderTextYLoc"] = Utilities.GetUSDecimal(tbTitleYLoc.Text);
                PageSetupRow["PdfHeaderImage"] = tbHeaderImg.Text;
                PageSetupRow["PdfHeaderImageXloc"] = Utilities.GetUSDecimal(tbHeaderImgX.Text);
                PageSetupRow["PdfHeaderImageYloc"] = Utilities.GetUSDecimal(tbHeaderImgY.Text);
                PageSetupRow["PdfHeaderSubTitle"] = textBoxHeaderSubtitle.Text;
                PageSetupRow["PdfHeaderSubTitleFont"] = ddlHeaderSubFont.SelectedValue;
                PageSetupRow["PdfHeaderSubTitleFontSize"] = ddlHeaderSubFontSize.SelectedValue;
                PageSetupRow["PdfHeaderSubTitleForeColor"] = Utilities.ConvertColorToString(cpSubtitleColor.SelectedColor);
                PageSetupRow["PdfTitleSubTitleYSpacing"] = tbTitleSubYSpacing.Text;
                PageSetupRow["PdfTitleToDisplayOnFirstPage"] = chkHeaderFirstPage.Checked;
                PageSetupRow["PdfTitleToDisplayOnOddPages"] = chkHeaderOddPages.Checked;
                PageSetupRow["PdfTitleToDisplayOnEvenPages"] = chkHeaderEvenPages.Checked;
                PageSetupRow["PdfHeaderHeight"] = tbHeaderHeight.Text;
                PageSetupRow["DrawHeaderLine"] = cbDrawHeaderLine.Checked;

                // Footer settings
                PageSetupRow["PdfFooterText"] = textBoxFooterText.Text;
                PageSetupRow["PdfFooterFont"] = ddlFooterFont.SelectedValue;
                PageSetupRow["PdfFooterFontSize"] = ddlFooterFontSize.SelectedValue;
                PageSetupRow["PdfFooterForeColor"] = Utilities.ConvertColorToString(cpFooterTextColor.SelectedColor);
                PageSetupRow["PdfFooterBackColor"] = Utilities.ConvertColorToString(cpFooterBackColor.SelectedColor);
                PageSetupRow["PdfFooterTextYLoc"] = Utilities.GetUSDecimal(tbFooterTextYLoc.Text);
                PageSetupRow["PdfFooterImage"] = tbFooterImg.Text;
                PageSetupRow["PdfFooterImageXloc"] = Utilities.GetUSDecimal(tbFooterImgLocX.Text);
                PageSetupRow["PdfFooterImageYloc"] = Utilities.GetUSDecimal(tbFooterImgLocY.Text);
                PageSetupRow["PdfDisplayPageNo"] = cbShowPageNumber.Checked;
                PageSetupRow["PdfPageNoText"] = textBoxPageNmberText.Text;
                PageSetupRow["PdfPageNoFont"] = ddlPageNoFont.SelectedValue;
                PageSetupRow["PdfPageNoFontSize"] = ddlPageNoFontSize.SelectedValue;
                PageSetupRow["PdfPageNumberForeColor"] = Utilities.ConvertColorToString(cpPageNumberColor.SelectedColor);
                PageSetupRow["PdfPageNumberYLoc"] = Utilities.GetUSDecimal(tbPageNumberYLoc.Text);
                PageSetupRow["PdfFooterToDisplayOnFirstPage"] = chkFooterFirstPage.Checked;
                PageSetupRow["PdfFooterToDisplayOnOddPages"] = chkFooterOddPages.Checked;
                PageSetupRow["PdfFooterToDisplayOnEvenPages"] = chkFooterEvenPages.Checked;
                PageSetupRow["PdfFooterHeight"] = tbFooterHeight.Text;
                PageSetupRow["DrawFooterLine"] = cbDrawFooterLine.Checked;

                // Security settings
                PageSetupRow["EnablePdfSecurity"] = chkEnableSecurity.Checked;
                PageSetupRow["PdfAllowCopy"] = chkAllowCopy.Checked;
                PageSetupRow["PdfAllowPrint"] = chkAllowPrint.Checked;
                PageSetupRow["PdfAllowEditContent"] = chkAllowEditContent.Checked;
                PageSetupRow["PdfAllowAnnotEdit"] = chkAllowEditAnnotation.Checked;
                PageSetupRow["PdfOwnerPassword"] = tbPDFOwnerPass.Text;
                PageSetupRow["PdfUserPassword"] = tbPDFUserPass.Text;

                // CreatedBy and CreatedOn keep their stored values; only the update audit pair
                // changes.
                PageSetupRow["UpdatedBy"] = Session["UserID"];
                PageSetupRow["UpdatedOn"] = DateTime.Now;
            }

            // Both branches end here, and the DataSet carrying either the added or the modified
            // row is passed whole to SavePageSetUp.
            quaraTo.DAL.CCommonDAO.SavePageSetUp(PageSetup);
        }
    }

    /// <summary>
    /// Each ServerValidate handler checks one numeric text box with Utilities.IsValidDecimal. A
    /// false result makes Page.IsValid false, which imgSave_Click checks before writing anything.
    /// The pairing is by name: cvLeftMargin checks textBoxLeftMargin, cvRightMargin checks
    /// textBoxRightMargin, and so on.
    /// </summary>
    protected void cvLeftMargin_ServerValidate(object source, ServerValidateEventArgs args)
    {
        args.IsValid = Utilities.IsValidDecimal(textBoxLeftMargin.Text);
    }

    protected void cvRightMargin_ServerValidate(object source, ServerValidateEventArgs args)
    {
        args.IsValid = Utilities.IsValidDecimal(textBoxRightMargin.Text);
    }

    protected void cvTopMargin_ServerValidate(object source, ServerValidateEventArgs args)
    {
        args.IsValid = Utilities.IsValidDecimal(textBoxTopMargin.Text);
    }

    protected void cvBottomMargin_ServerValidate(object source, ServerValidateEventArgs args)
    {
        args.IsValid = Utilities.IsValidDecimal(textBoxBottomMargin.Text);
    }

    /// <summary>
    /// The title's Y position goes through the same decimal check as the margins before
    /// GetUSDecimal converts it on save.
    /// </summary>
    protected void cvTitleYLoc_ServerValidate(object source, ServerValidateEventArgs args)
    {
        args.IsValid = Utilities.IsValidDecimal(tbTitleYLoc.Text);
    }

    /// <summary>
    /// Both header image coordinates are checked separately, so either one failing blocks the save.
    /// </summary>
    protected void cvHeaderImgX_ServerValidate(object source, ServerValidateEventArgs args)
    {
        args.IsValid = Utilities.IsValidDecimal(tbHeaderImgX.Text);
    }

    protected void cvHeaderImgY_ServerValidate(object source, ServerValidateEventArgs args)
    {
        args.IsValid = Utilities.IsValidDecimal(tbHeaderImgY.Text);
    }

    /// <summary>
    /// The title/subtitle spacing is validated as a decimal like the positions, even though the
    /// save writes it as typed text.
    /// </summary>
    protected void cvTitleSubYSpacing_ServerValidate(object source, ServerValidateEventArgs args)
    {
        args.IsValid = Utilities.IsValidDecimal(tbTitleSubYSpacing.Text);
    }

    /// <summary>
    /// Header height is validated here and likewise saved as the text entered.
    /// </summary>
    protected void cvHeaderHeight_ServerValidate(object source, ServerValidateEventArgs args)
    {
        args.IsValid = Utilities.IsValidDecimal(tbHeaderHeight.Text);
    }

    protected void cvFooterTextYLoc_ServerValidate(object source, ServerValidateEventArgs args)
    {
        args.IsValid = Utilities.IsValidDecimal(tbFooterTextYLoc.Text);
    }

    /// <summary>
    /// The footer image coordinates mirror the header image checks, one validator per axis.
    /// </summary>
    protected void cvFooterImgLocX_ServerValidate(object source, ServerValidateEventArgs args)
    {
        args.IsValid = Utilities.IsValidDecimal(tbFooterImgLocX.Text);
    }

    protected void cvFooterImgLocY_ServerValidate(object source, ServerValidateEventArgs args)
    {
        args.IsValid = Utilities.IsValidDecimal(tbFooterImgLocY.Text);
    }

    /// <summary>
    /// The page number's Y position is the last position field checked before it reaches
    /// GetUSDecimal.
    /// </summary>
    protected void cvPageNumberYLoc_ServerValidate(object source, ServerValidateEventArgs args)
    {
        args.IsValid = Utilities.IsValidDecimal(tbPageNumberYLoc.Text);
    }

    /// <summary>
    /// Footer height, like header height, is validated here and saved as typed text.
    /// </summary>
    protected void cvFooterHeight_ServerValidate(object source, ServerValidateEventArgs args)
    {
        args.IsValid = Utilities.IsValidDecimal(tbFooterHeight.Text);
    }

    /// <summary>
    /// Shows the header options panel only while cbShowHeader is ticked. The panel only hides
    /// inputs: imgSave_Click still writes every header control, so hidden fields keep their last
    /// values.
    /// </summary>
    protected void cbShowheader_CheckedChanged(object sender, EventArgs e)
    {
        pnlPDFHeaderOptions.Visible = (cbShowHeader.Checked) ? true : false;
    }

    /// <summary>
    /// Same rule for the footer panel: unticking hides the footer inputs but does not clear them or
    /// stop them being saved.
    /// </summary>
    protected void cbShowFooter_CheckedChanged(object sender, EventArgs e)
    {
        pnlPDFFooterOptions.Visible = (cbShowFooter.Checked) ? true : false;
    }

    /// <summary>
    /// The security panel follows chkEnableSecurity; the permission checkboxes and passwords inside
    /// it are saved whether the panel is shown or hidden.
    /// </summary>
    protected void cbEnableSecurity_CheckedChanged(object sender, EventArgs e)
    {
        pnlPDFSecurityOptions.Visible = (chkEnableSecurity.Checked) ? true : false;
    }
}
