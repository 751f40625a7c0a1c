using System;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Xml;
using Infragistics.Web.UI.LayoutControls;

/// <summary>
/// Code-behind of FormEditPage.aspx (002's precompiled formeditpage_aspx): the "Page Properties" of
/// a designed form (opened from the designer as ?form=&amp;reqclass=, ?quickinfo=, ?resultset= or
/// ?searchform=, loaded by FormXMLUtil as the other property pages load it). They are attributes of
/// the form's root: pagecolor, backimg and commentsinline (read by the designers and the pages),
/// titlecolor, tickercolor, leftmargin, scrolldelay and scrollstep (the whiteboard's); Show Tab is
/// the form's tab element. Save stores the form as FormEditInline does, Delete takes the page's
/// properties off, Back returns to the designer.
/// </summary>
public class Admin_FormEditPage : System.Web.UI.Page, System.Web.SessionState.IRequiresSessionState
{
    protected ScriptManager ScriptManager1;
    protected UpdatePanel UpdatePanel1;
    protected HtmlForm form1;
    protected Label lbTTL, Label7, lbPBnd, lbColorTitle, lbColorTicker, lbLeftMargin, lbLeftMarginPx, lbScrollDelay, lbScrollDelayMS,
        lbScrollStep, lbScrollStepPx, lbTab, lbInLine, lbRefreshPrompt, lbMSG, lbInfo;
    protected TextBox textPageColor, textTitleColor, textTickerColor, textBkGnd, textImgID, textFormH, textSrchFormH, textReqClassH,
        textEleH, textFieldH, textQukInfoH, textRessetH, textBrandH, tbLeftMargin, tbScrollDelay, tbScrollStep;
    protected CheckBox chkTab, chkComm;
    protected ImageButton imgBkGnd, imgBack, imgDel, imgSave;
    protected Telerik.Web.UI.RadColorPicker cpPage, cpTitle, cpTicker;
    protected Telerik.Web.UI.RadWindow ExplorerWindow;
    protected WebDialogWindow dialogInfo, dialogHidden;

    public XmlDocument xmlForm;

    private static readonly string[] pageAttributes = { "pagecolor", "titlecolor", "tickercolor", "backimg", "leftmargin", "scrolldelay", "scrollstep", "commentsinline" };

    /// <summary>
    /// The page's literals lie in a string resource that the build lacks: they stay empty.
    /// </summary>
    public new object ReadStringResource()
    {
        return null;
    }

    protected void Page_Load(object sender, EventArgs e)
    {
        LayUtil.CheckLoginAdmin(Session, Response);
        xmlForm = FormXMLUtil.LoadXML(Request, Session["User"].ToString());
        imgBack.Click += new ImageClickEventHandler(imgBack_Click);
        // The whiteboard's left margin, scroll delay and scroll step are the banner's.
        foreach (Control c in new Control[] { lbLeftMargin, tbLeftMargin, lbLeftMarginPx, lbScrollDelay, tbScrollDelay, lbScrollDelayMS, lbScrollStep, tbScrollStep, lbScrollStepPx })
            c.Visible = LayUtil.GetQueryString(Request, "form") == "banner";
        if (!IsPostBack)
        {
            textSrchFormH.Text = LayUtil.GetQueryString(Request, "searchform");
            textFormH.Text = LayUtil.GetQueryString(Request, "form");
            textReqClassH.Text = LayUtil.GetQueryString(Request, "reqclass");
            textEleH.Text = LayUtil.GetQueryString(Request, "element");
            textQukInfoH.Text = LayUtil.GetQueryString(Request, "quickinfo");
            textRessetH.Text = LayUtil.GetQueryString(Request, "resultset");
            textBrandH.Text = LayUtil.GetQueryString(Request, "brand");
            dialogInfo.WindowState = DialogWindowState.Hidden;
            dialogHidden.WindowState = DialogWindowState.Hidden;
            LayUtil.SetFont(form1, Application);
            ShowValues();
        }
    }

    private void ShowValues()
    {
        XmlElement root = xmlForm.DocumentElement;
        textPageColor.Text = LayUtil.GetAttribute(root, "pagecolor");
        textTitleColor.Text = LayUtil.GetAttribute(root, "titlecolor");
        textTickerColor.Text = LayUtil.GetAttribute(root, "tickercolor");
        textBkGnd.Text = LayUtil.GetAttribute(root, "backimg");
        tbLeftMargin.Text = LayUtil.GetAttribute(root, "leftmargin");
        tbScrollDelay.Text = LayUtil.GetAttribute(root, "scrolldelay");
        tbScrollStep.Text = LayUtil.GetAttribute(root, "scrollstep");
        chkComm.Checked = LayUtil.GetAttribute(root, "commentsinline") == "true";
        chkTab.Checked = root.SelectSingleNode("tab") != null;
    }

    protected void imgSave_Click(object sender, ImageClickEventArgs e)
    {
        foreach (TextBox tb in new TextBox[] { tbLeftMargin, tbScrollDelay, tbScrollStep })
        {
            if (tb.Text != "" && !LayUtil.IsNumeric(tb.Text))
            {
                ShowInfo("Please enter a number.");
                return;
            }
        }
        XmlElement root = xmlForm.DocumentElement;
        LayUtil.SetAttribute(root, "pagecolor", textPageColor.Text);
        LayUtil.SetAttribute(root, "titlecolor", textTitleColor.Text);
        LayUtil.SetAttribute(root, "tickercolor", textTickerColor.Text);
        LayUtil.SetAttribute(root, "backimg", textBkGnd.Text);
        LayUtil.SetAttribute(root, "leftmargin", tbLeftMargin.Text);
        LayUtil.SetAttribute(root, "scrolldelay", tbScrollDelay.Text);
        LayUtil.SetAttribute(root, "scrollstep", tbScrollStep.Text);
        LayUtil.SetAttribute(root, "commentsinline", chkComm.Checked ? "true" : "false");
        XmlNode tab = root.SelectSingleNode("tab");
        if (chkTab.Checked && tab == null)
        {
            XmlElement newTab = xmlForm.CreateElement("tab");
            newTab.SetAttribute("left", "10");
            newTab.SetAttribute("top", "10");
            root.AppendChild(newTab);
        }
        else if (!chkTab.Checked && tab != null)
            root.RemoveChild(tab);
        ShowInfo(SaveXML() ? "Saved." : "The page properties could not be saved.");
    }

    protected void imgDel_Click(object sender, ImageClickEventArgs e)
    {
        foreach (string strAttr in pageAttributes)
            xmlForm.DocumentElement.RemoveAttribute(strAttr);
        ShowInfo(SaveXML() ? "Deleted." : "The page properties could not be deleted.");
        ShowValues();
    }

    protected void imgBack_Click(object sender, ImageClickEventArgs e)
    {
        Response.Redirect(FormEditStore.DesignerUrl(textFormH.Text, textReqClassH.Text, textQukInfoH.Text, textRessetH.Text, textSrchFormH.Text, textBrandH.Text));
    }

    private void ShowInfo(string strMsg)
    {
        lbInfo.Text = strMsg;
        dialogInfo.WindowState = DialogWindowState.Normal;
    }

    /// <summary>
    /// Stores the form where it was loaded from, in FormEditInline's order: form, quick info,
    /// result set, search form.
    /// </summary>
    private bool SaveXML()
    {
        return FormEditStore.Save(xmlForm, textFormH.Text, textReqClassH.Text, textQukInfoH.Text, textRessetH.Text, textSrchFormH.Text, Session["User"].ToString());
    }
}
