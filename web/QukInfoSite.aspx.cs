/*
 * Builds a page that shows one site record from a stored form layout. On the first request
 * Page_Load takes the site id from the query string and keeps it in ViewState. On every request
 * MyInit loads the layout XML, then LoadVal fetches the site row, then LoadCtrl turns each child
 * element of the layout root into an absolutely positioned control. LoadCtrl picks the control
 * type from the element name's prefix and fills it through GetValue, which uses the element's text
 * as a column name in the first site row. Font CSS for drop-downs is gathered while the controls
 * are built and written to StyleArea once at the end.
 */
using System;
using System.Data;
using System.Xml;
using System.Text;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using Infragistics.Web.UI.ListControls;

public partial class QukInfoSite : System.Web.UI.Page
{
    /// <summary>
    /// Form layout. Each child of its root element describes one control through its element name
    /// and attributes. It has no document element when the stored layout string is empty.
    /// </summary>
    public XmlDocument xmlForm;
    /// <summary>
    /// Site record for the requested id. Only the first row of the first table is read. It stays
    /// null when no id was given.
    /// </summary>
    public DataSet dsVal;

    public string strBackImg = "";

    private void Page_Init()
    {
    }

    protected void Page_Load(object sender, EventArgs e)
    {
        // The login check runs on every request, before any data is loaded.
        LayUtil.CheckLoginUser(Session, Response);
        if (!IsPostBack)
        {
            // The id is read from the query string only on the first request and kept in
            // ViewState, so postbacks reuse it even without the query string.
            ViewState["sys_siteid"] = LayUtil.GetQueryString(Request, "sys_siteid");
        }
        // Runs on postbacks too, because controls added in code are not kept between requests and
        // must be rebuilt each time.
        MyInit();
    }

    private void MyInit()
    {
        string strForm = FormDesignerDA.LoadQukInfoFormXML("site");
        xmlForm = new XmlDocument();
        // An empty layout leaves xmlForm without a document element, which LoadCtrl treats as
        // nothing to render.
        if (strForm != "")
        {
            xmlForm.LoadXml(strForm);
        }
        // LoadVal must run before LoadCtrl, because LoadCtrl and GetValue both read dsVal.
        LoadVal();
        LoadCtrl();
    }

    private void LoadVal()
    {
        // A missing or empty id leaves dsVal null, so LoadCtrl shows the not-found message instead
        // of controls.
        if (ViewState["sys_siteid"] != null && ViewState["sys_siteid"].ToString() != "")
        {
            dsVal = UserDA.GetSitesById(ViewState["sys_siteid"].ToString());
        }
    }

    private void LoadCtrl()
    {
        Control divWrap = this.phCtrls;
        // Collects CSS for drop-down fonts while controls are built. The closing tag is added and
        // the result is written to StyleArea after the loop.
        StringBuilder sbStyle = new StringBuilder("<style type=\"text/css\">");
        string strVal;

        // Controls are built only when a site row exists. Otherwise a single not-found label is
        // shown.
        if (dsVal != null && dsVal.Tables.Count > 0 && dsVal.Tables[0].Rows.Count > 0)
        {
            // Returning here skips the StyleArea assignment at the end, so an empty layout emits
            // no style block at all.
            if (xmlForm.DocumentElement == null)
                return;

            // Each element is matched by the case-insensitive prefix of its name, and the Length
            // checks keep Substring from throwing on short names. An element that matches no
            // prefix adds no control.
            foreach (XmlElement xmlE in xmlForm.DocumentElement.ChildNodes)
            {
                //Get the data value for this control
                strVal = GetValue(xmlE.InnerText);

                //Create the control
                if (xmlE.Name.Length >= 5 && xmlE.Name.Substring(0, 5).ToLower() == "label")
                { //Label
                    Label lb = new Label();
                    // Label text comes from the element's own text, not from the site row.
                    lb.Text = LayUtil.RplTm(Application, xmlE.InnerText);
                    lb.ID = "lb" + xmlE.Name;
                    lb.Style["Top"] = xmlE.GetAttribute("top") + "px";
                    lb.Style["Left"] = xmlE.GetAttribute("left") + "px";
                    lb.Style["Position"] = "absolute";
                    lb.Font.Name = xmlE.GetAttribute("font-family");
                    lb.Font.Size = new FontUnit(xmlE.GetAttribute("font-size") + "px");
                    lb.ForeColor = LayUtil.GetColorFrmStr(xmlE.GetAttribute("color"));
                    if (xmlE.GetAttribute("font-bold") == "true")
                        lb.Font.Bold = true;
                    divWrap.Controls.Add(lb);
                    if (xmlE.GetAttribute("tabindex") == "1")
                        lb.Focus();
                }
                else if (xmlE.Name.Length >= 12 && xmlE.Name.Substring(0, 12).ToLower() == "displayfield")
                { //DisplayField
                    // The value is HTML-encoded before Windows line breaks become <BR>. The stored
                    // text cannot add markup, and multi-line values still show their lines,
                    // because Label writes Text into the page as it is.
                    strVal = HttpUtility.HtmlEncode(strVal).Replace("\r\n", "<BR>");
                    Label lb = new Label();
                    lb.Text = strVal;
                    lb.ID = "lb" + xmlE.Name;
                    lb.Style["Top"] = xmlE.GetAttribute("top") + "px";
                    lb.Style["Left"] = xmlE.GetAttribute("left") + "px";
                    lb.Style["Position"] = "absolute";
                    lb.Font.Name = xmlE.GetAttribute("font-family");
                    lb.Font.Size = new FontUnit(xmlE.GetAttribute("font-size") + "px");
                    lb.ForeColor = LayUtil.GetColorFrmStr(xmlE.GetAttribute("color"));
                    divWrap.Controls.Add(lb);
                    if (xmlE.GetAttribute("tabindex") == "1")
                        lb.Focus();
                }
                else if (xmlE.Name.Length >= 9 && xmlE.Name.Substring(0, 9).ToLower() == "hyperlink")
                { //Hyperlink
                    HyperLink hl = new HyperLink();
                    hl.Target = xmlE.GetAttribute("target");
                    hl.NavigateUrl = xmlE.GetAttribute("url");
                    // An image link shows only the picture with a tooltip. The font and color
                    // attributes apply only to text links.
                    if (xmlE.GetAttribute("image") != "")
                    {
                        hl.ImageUrl = xmlE.GetAttribute("image");
                        hl.ToolTip = LayUtil.RplTm(Application, xmlE.GetAttribute("imagealt"));
                    }
                    else
                    {
                        hl.Text = LayUtil.RplTm(Application, xmlE.InnerText);
                        hl.Font.Name = xmlE.GetAttribute("font-family");
                        hl.Font.Size = new FontUnit(xmlE.GetAttribute("font-size") + "px");
                        hl.ForeColor = LayUtil.GetColorFrmStr(xmlE.GetAttribute("color"));
                    }
                    hl.ID = "hl" + xmlE.Name;
                    hl.Style["Top"] = xmlE.GetAttribute("top") + "px";
                    hl.Style["Left"] = xmlE.GetAttribute("left") + "px";
                    hl.Style["Position"] = "absolute";
                    divWrap.Controls.Add(hl);
                    if (xmlE.GetAttribute("tabindex") == "1")
                        hl.Focus();
                }
                else if (xmlE.Name.Length >= 5 && xmlE.Name.Substring(0, 5).ToLower() == "field")
                { // Textbox or DropDown
                    // The fieldc test sits inside the field branch because every fieldc name also
                    // starts with field. The order matters, since the outer test alone would match
                    // both.
                    if (xmlE.Name.Length >= 6 && xmlE.Name.Substring(0, 6).ToLower() == "fieldc")
                    { //Combobox
                        WebDropDown ddl = new WebDropDown();
                        ddl.ID = "dd" + xmlE.Name;
                        // A non-numeric or missing tabindex leaves the control in the default tab
                        // order.
                        if (LayUtil.IsNumeric(xmlE.GetAttribute("tabindex")))
                            ddl.TabIndex = short.Parse(xmlE.GetAttribute("tabindex"));
                        string strWidth = xmlE.GetAttribute("width");
                        // A missing or non-numeric width falls back to the shared drop-down
                        // default.
                        if (!LayUtil.IsNumeric(strWidth))
                            strWidth = LayUtil.DDDefWidth;
                        ddl.Width = new Unit(strWidth + "px");
                        sbStyle.Append(LayUtil.GetDropDownFontCss(ddl, xmlE.GetAttribute("font-family"), xmlE.GetAttribute("font-size") + "px"));
                        ddl.Style["Top"] = xmlE.GetAttribute("top") + "px";
                        ddl.Style["Left"] = xmlE.GetAttribute("left") + "px";
                        ddl.Style["Position"] = "absolute";
                        // The z-index falls as the top offset grows. For example, top 100 gives
                        // 19900 and top 250 gives 19750, so a drop-down higher on the page layers
                        // above ones lower down and its open list is not covered by them. A top
                        // that does not parse keeps 20000.
                        string strZIndex = "20000";
                        string strTop = xmlE.GetAttribute("top"); int intTop = 0;
                        if (int.TryParse(strTop, out intTop))
                        {
                            int intZIndex = 20000 - intTop;
                            strZIndex = intZIndex.ToString();
                        }
                        ddl.Style["Z-Index"] = strZIndex;
                        ddl.DropDownContainerMaxHeight = new Unit(LayUtil.DropDownMaxHeight);
                        ddl.DropDownContainerHeight = new Unit("0px");
                        ddl.Font.Name = xmlE.GetAttribute("font-family");
                        ddl.Font.Size = new FontUnit(xmlE.GetAttribute("font-size") + "px");
                        ddl.ForeColor = LayUtil.GetColorFrmStr(xmlE.GetAttribute("color"));
                        ddl.DisplayMode = DropDownDisplayMode.DropDown;
                        bool bEmpty = false;
                        // Only a field marked userreq="true" leaves out the blank first entry, so
                        // optional fields can be left empty.
                        if (xmlE.GetAttribute("userreq") != "true") bEmpty = true;
                        SetDropDown(ddl, xmlE.GetAttribute("values"), bEmpty);
                        // An empty value keeps whatever SetDropDown selected.
                        if (strVal != "")
                            ddl.SelectedValue = strVal;
                        divWrap.Controls.Add(ddl);
                        if (xmlE.GetAttribute("tabindex") == "1")
                            ddl.Focus();
                    }
                    else
                    {
                        //Check for HTML Editor
                        if (xmlE.GetAttribute("htmleditor") == "true")
                        {
                            // The editor is placed inside a plain div, and the div carries the
                            // absolute position.
                            Telerik.Web.UI.RadEditor htmle = LayUtil.CreateHTMLEditor(this.Page, xmlE);
                            htmle.Content = strVal;
                            HtmlGenericControl divHTMLE = new HtmlGenericControl("div");
                            divHTMLE.Style["Top"] = xmlE.GetAttribute("top") + "px";
                            divHTMLE.Style["Left"] = xmlE.GetAttribute("left") + "px";
                            divHTMLE.Style["Position"] = "absolute";
                            divHTMLE.Controls.Add(htmle);
                            divWrap.Controls.Add(divHTMLE);
                            if (xmlE.GetAttribute("tabindex") == "1")
                                htmle.Focus();
                        }
                        else
                        {
                            TextBox txt = new TextBox();
                            txt.ID = "text" + xmlE.Name;
                            if (LayUtil.IsNumeric(xmlE.GetAttribute("tabindex")))
                                txt.TabIndex = short.Parse(xmlE.GetAttribute("tabindex"));
                            txt.Style["Top"] = xmlE.GetAttribute("top") + "px";
                            txt.Style["Left"] = xmlE.GetAttribute("left") + "px";
                            txt.Style["Position"] = "absolute";
                            txt.Font.Name = xmlE.GetAttribute("font-family");
                            txt.Font.Size = new FontUnit(xmlE.GetAttribute("font-size") + "px");
                            txt.ForeColor = LayUtil.GetColorFrmStr(xmlE.GetAttribute("color"));
                            string strWidth = xmlE.GetAttribute("width");
                            if (!LayUtil.IsNumeric(strWidth))
                                strWidth = LayUtil.TextDefWidth;
                            txt.Width = new Unit(strWidth + "px");
                            string strHeight = xmlE.GetAttribute("height");
                            // A numeric height makes the box multi-line and is read as rows of
                            // 16px, so height 3 gives 48px. Without a numeric height the box stays
                            // single-line at its default height.
                            if (LayUtil.IsNumeric(strHeight))
                            {
                                txt.TextMode = TextBoxMode.MultiLine;
                                txt.Height = new Unit((int.Parse(strHeight) * 16).ToString() + "px");
                            }
                            txt.Text = strVal;
                            divWrap.Controls.Add(txt);
                            if (xmlE.GetAttribute("tabindex") == "1")
                                txt.Focus();
                        }
                    }
                }
                else if (xmlE.Name.Length >= 5 && xmlE.Name.Substring(0, 5).ToLower() == "image")
                { //Image
                    HtmlImage img = new HtmlImage();
                    // The image source is the element's text itself, not a value from the site
                    // row.
                    img.Src = xmlE.InnerText;
                    img.Border = 0;
                    img.Style["Cursor"] = "auto !important";
                    img.Style["Top"] = xmlE.GetAttribute("top") + "px";
                    img.Style["Left"] = xmlE.GetAttribute("left") + "px";
                    img.Style["Position"] = "absolute";
                    if (LayUtil.IsNumeric(xmlE.GetAttribute("width"))) img.Width = int.Parse(xmlE.GetAttribute("width"));
                    if (LayUtil.IsNumeric(xmlE.GetAttribute("height"))) img.Height = int.Parse(xmlE.GetAttribute("height"));
                    divWrap.Controls.Add(img);
                    if (xmlE.GetAttribute("tabindex") == "1")
                        img.Focus();
                }
            }
        }
        else
        {
            Label lb = new Label();
            // The message is built from the application-level appsiteterm value.
            lb.Text = "Could not find specified " + Application["appsiteterm"];
            divWrap.Controls.Add(lb);
        }
        // The closing tag is added even when no drop-down added CSS, which gives an empty but
        // valid style block.
        sbStyle.AppendLine("</style>");
        this.StyleArea.InnerHtml = sbStyle.ToString();

    }

    /// <summary>
    /// Fills dd from the item list named by strList and uses each row's listitem column as both
    /// text and value. When bEmpty is set, a blank item is added first so it stays at the top.
    /// Items keep the order in which the rows are returned.
    /// </summary>
    private void SetDropDown(WebDropDown dd, string strList, bool bEmpty)
    {
        DataSet dsList = LibComboDA.GetSubItemList(strList);
        if (bEmpty)
        {
            DropDownItem item = new DropDownItem("", "");
            dd.Items.Add(item);
        }
        if (dsList != null && dsList.Tables.Count > 0)
        {
            foreach (DataRow row in dsList.Tables[0].Rows)
            {
                DropDownItem item = new DropDownItem(row["listitem"].ToString(), row["listitem"].ToString());
                dd.Items.Add(item);
            }
            dd.SelectedValue = strList;
        }
    }

    /// <summary>
    /// Returns the named column of the first site row as text. An unknown column name, or missing
    /// data, gives an empty string instead of an exception, so elements whose text names no column
    /// still render.
    /// </summary>
    public string GetValue(string strField)
    {
        if (dsVal != null && dsVal.Tables.Count > 0 && dsVal.Tables[0].Rows.Count > 0)
        {
            try
            {
                return dsVal.Tables[0].Rows[0][strField].ToString();
            }
            catch (Exception)
            {
                return "";
            }
        }
        else
        {
            return "";
        }
    }
}
