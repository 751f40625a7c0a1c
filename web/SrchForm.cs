using System;
using System.Collections;
using System.Data;
using System.Text;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Xml;
using Infragistics.Web.UI.LayoutControls;
using Infragistics.Web.UI.ListControls;

/// <summary>
/// What the analyst's two search pages share (SrchReq.aspx's Analyst_SrchReq, SrchChange.aspx's
/// SrchChange, both on Analyst.master): the search form designed in FormDesignerSrch.aspx
/// ("srchform_" + FormName; the page's own default while none is designed) laid out in phCtrls,
/// htCtrl marking each field on it. Search keeps each field's value under its column in
/// Session[FormName's key] and opens the list page with the filter "search", which lists what the
/// values find; when nothing is found the message dialog says so.
/// </summary>
public abstract class SrchForm : System.Web.UI.Page, System.Web.SessionState.IRequiresSessionState
{
    protected Literal txtArray;
    protected ScriptManager ScriptManager1;
    protected PlaceHolder phCtrls;
    protected Label lbMsg;
    protected WebDialogWindow dialogMsg;
    protected WebDialogWindow dialogHidden;
    protected TextBox sys_assignedtoH;
    protected TextBox sys_assignedtoanalgroupH;
    protected HtmlGenericControl StyleArea;
    protected UpdatePanel UpdatePanel1;
    protected HtmlForm form1;

    protected Hashtable htCtrl = new Hashtable();
    protected XmlDocument xmlForm;

    /// <summary>The search form's name in the designer (?searchform=).</summary>
    protected abstract string FormName { get; }
    /// <summary>The Session key that holds the search's values for the list page.</summary>
    protected abstract string SessionKey { get; }
    /// <summary>The list page that shows what a search finds.</summary>
    protected abstract string ListPage { get; }
    /// <summary>The term of what is looked for ("{{request}}", ...).</summary>
    protected abstract string ItemTerm { get; }
    /// <summary>The search form while the designer has none: (label, column) pairs.</summary>
    protected abstract string[] DefaultFields { get; }
    /// <summary>The rows that the values find.</summary>
    protected abstract DataSet Search(Hashtable htSrch);

    /// <summary>
    /// The page's literals lie in a string resource that the build lacks: they stay empty.
    /// </summary>
    public new object ReadStringResource()
    {
        return null;
    }

    protected void Page_Load(object sender, EventArgs e)
    {
        LayUtil.CheckLoginUser(Session, Response);
        string strXml = FormDesignerDA.LoadFormXMLFromDB("srchform_" + FormName);
        xmlForm = new XmlDocument();
        xmlForm.LoadXml(strXml != "" ? strXml : DefaultForm());
        LoadCtrl();
        if (!IsPostBack)
        {
            dialogMsg.WindowState = DialogWindowState.Hidden;
            LayUtil.SetFont(form1, Application);
        }
    }

    private string DefaultForm()
    {
        StringBuilder sb = new StringBuilder("<form>");
        string[] fields = DefaultFields;
        for (int i = 0; i + 1 < fields.Length; i += 2)
        {
            int nTop = 20 + i * 15;
            sb.Append("<label" + (i / 2 + 1) + " top=\"" + nTop + "\" left=\"20\">" + System.Security.SecurityElement.Escape(fields[i]) + "</label" + (i / 2 + 1) + ">");
            sb.Append("<sys_field" + (i / 2 + 1) + " top=\"" + nTop + "\" left=\"160\" width=\"200\">" + fields[i + 1] + "</sys_field" + (i / 2 + 1) + ">");
        }
        return sb.Append("</form>").ToString();
    }

    /// <summary>
    /// Lays out the designed form: labels and read-only texts, hyperlinks, images, the buttons
    /// (sys_b...; each one searches), a text box for each field (two, from and to, for a field with
    /// range "1" side by side or "2" one below the other) and a drop-down for each combo field (its
    /// items of the combo list its "values" names). A form with no button gets one below its fields.
    /// </summary>
    private void LoadCtrl()
    {
        StringBuilder sbIds = new StringBuilder();
        StringBuilder sbFields = new StringBuilder();
        int nBottom = 0;
        bool bButton = false;
        foreach (XmlNode xn in xmlForm.DocumentElement.ChildNodes)
        {
            XmlElement node = xn as XmlElement;
            if (node == null)
                continue;
            string strName = node.Name.ToLower();
            WebControl ctl;
            if (strName.StartsWith("label") || strName.StartsWith("readonlyfield"))
            {
                Label lb = new Label();
                lb.ID = "lb" + node.Name;
                lb.Text = LayUtil.RplTm(Application, node.InnerText);
                ctl = lb;
            }
            else if (strName.StartsWith("hyperlink"))
            {
                HyperLink hl = new HyperLink();
                hl.ID = "hl" + node.Name;
                hl.NavigateUrl = node.GetAttribute("url");
                hl.Target = node.GetAttribute("target");
                hl.Text = LayUtil.RplTm(Application, node.InnerText);
                ctl = hl;
            }
            else if (strName.StartsWith("image"))
            {
                Image img = new Image();
                img.ID = "img" + node.Name;
                img.ImageUrl = node.InnerText;
                ctl = img;
            }
            else if (strName.StartsWith("sys_b"))
            {
                ctl = SearchButton(node.Name, node.GetAttribute("image"), node.GetAttribute("image") != "" ? LayUtil.RplTm(Application, node.GetAttribute("imagealt")) : node.InnerText);
                bButton = true;
            }
            else if (strName.StartsWith("field") || (strName.StartsWith("sys_") && !strName.StartsWith("sys_stat")))
            {
                htCtrl[node.InnerText] = "true";
                if (strName.StartsWith("fieldc") || strName.StartsWith("sys_fieldc"))
                {
                    WebDropDown dd = new WebDropDown();
                    dd.ID = "dd" + node.Name;
                    dd.DisplayMode = DropDownDisplayMode.DropDown;
                    dd.Items.Add(new DropDownItem("", ""));
                    foreach (string strItem in FormXMLUtil.ComboItems(node))
                        dd.Items.Add(new DropDownItem(strItem, strItem));
                    ctl = dd;
                }
                else
                {
                    ctl = FieldBox("text" + node.Name, node);
                    string strRange = node.GetAttribute("range");
                    if (strRange == "1" || strRange == "2")
                    {
                        TextBox txtTo = FieldBox("text" + node.Name + "_to", node);
                        int nWidth = LayUtil.IsNumeric(node.GetAttribute("width")) ? int.Parse(node.GetAttribute("width")) : int.Parse(LayUtil.TextDefWidth);
                        txtTo.Style["Top"] = (LayUtil.GetInt(node.GetAttribute("top"), 0) + (strRange == "2" ? 25 : 0)) + "px";
                        txtTo.Style["Left"] = (LayUtil.GetInt(node.GetAttribute("left"), 0) + (strRange == "1" ? nWidth + 10 : 0)) + "px";
                        txtTo.Style["Position"] = "absolute";
                        phCtrls.Controls.Add(txtTo);
                    }
                }
                if (LayUtil.IsNumeric(node.GetAttribute("width")))
                    ctl.Width = new Unit(node.GetAttribute("width") + "px");
                if (sbIds.Length > 0)
                {
                    sbIds.Append(",");
                    sbFields.Append(",");
                }
                sbFields.Append("'" + node.InnerText + "'");
                sbIds.Append("'" + ctl.ClientID + "'");
            }
            else
                continue;
            if (LayUtil.IsNumeric(node.GetAttribute("tabindex")))
                ctl.TabIndex = short.Parse(node.GetAttribute("tabindex"));
            ctl.Style["Top"] = node.GetAttribute("top") + "px";
            ctl.Style["Left"] = node.GetAttribute("left") + "px";
            ctl.Style["Position"] = "absolute";
            phCtrls.Controls.Add(ctl);
            nBottom = Math.Max(nBottom, LayUtil.GetInt(node.GetAttribute("top"), 0));
        }
        if (!bButton)
        {
            WebControl btn = SearchButton("imgSearch", "Application_Images/24x24/search_icon_24px.png", "Search");
            btn.Style["Top"] = (nBottom + 40) + "px";
            btn.Style["Left"] = "20px";
            btn.Style["Position"] = "absolute";
            phCtrls.Controls.Add(btn);
        }
        txtArray.Text = "var arrField = new Array(" + sbFields + "); var arrClientID = new Array(" + sbIds + ");";
    }

    private static TextBox FieldBox(string strId, XmlElement node)
    {
        TextBox txt = new TextBox();
        txt.ID = strId;
        if (LayUtil.IsNumeric(node.GetAttribute("width")))
            txt.Width = new Unit(node.GetAttribute("width") + "px");
        return txt;
    }

    /// <summary>A button that searches: an image button when it has an image, else a plain button.</summary>
    private WebControl SearchButton(string strId, string strImage, string strText)
    {
        if (strImage != "")
        {
            ImageButton img = new ImageButton();
            img.ID = strId;
            img.ImageUrl = strImage;
            img.AlternateText = strText;
            img.ToolTip = strText;
            img.Click += new ImageClickEventHandler(imgSearch_Click);
            return img;
        }
        Button btn = new Button();
        btn.ID = strId;
        btn.Text = strText;
        btn.Click += new EventHandler(imgSearch_Click);
        return btn;
    }

    /// <summary>
    /// What the analyst entered in each field of the form, under its column: a text, or for a
    /// range field a string[] { from, to }.
    /// </summary>
    protected Hashtable GetSrchValues()
    {
        Hashtable htSrch = new Hashtable();
        foreach (XmlNode xn in xmlForm.DocumentElement.ChildNodes)
        {
            XmlElement node = xn as XmlElement;
            if (node == null || !htCtrl.ContainsKey(node.InnerText))
                continue;
            Control ctl = phCtrls.FindControl("text" + node.Name) ?? phCtrls.FindControl("dd" + node.Name);
            TextBox txtTo = phCtrls.FindControl("text" + node.Name + "_to") as TextBox;
            string strVal = ctl is TextBox ? ((TextBox)ctl).Text.Trim() : ctl is WebDropDown ? (((WebDropDown)ctl).SelectedValue ?? "") : "";
            if (txtTo != null && (strVal != "" || txtTo.Text.Trim() != ""))
                htSrch[node.InnerText] = new string[] { strVal, txtTo.Text.Trim() };
            else if (strVal != "")
                htSrch[node.InnerText] = strVal;
        }
        return htSrch;
    }

    protected void imgSearch_Click(object sender, EventArgs e)
    {
        Hashtable htSrch = GetSrchValues();
        DataSet ds = Search(htSrch);
        if (ds == null || ds.Tables.Count == 0 || ds.Tables[0].Rows.Count == 0)
        {
            lbMsg.Text = LayUtil.RplTm(Application, "No " + ItemTerm + " found.");
            dialogMsg.WindowState = DialogWindowState.Normal;
            return;
        }
        Session[SessionKey] = htSrch;
        Response.Redirect(ListPage + "?filter=search");
    }
}
