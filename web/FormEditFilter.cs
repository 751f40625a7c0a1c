/*
 * Edits the position, width and font of one filter element in a stored form layout. Every request
 * reloads the layout through FormXMLUtil.LoadXML from the query string. The first load copies the
 * query values into hidden text boxes, and postbacks read those boxes to find the element again,
 * to store the layout through FormEditStore.Save and to build the designer URL to return to. Save
 * and Delete go back to the designer only when storing succeeds; otherwise they show a message in
 * a dialog and the page stays.
 */
using System;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Xml;
using Infragistics.Web.UI.LayoutControls;
using Infragistics.Web.UI.ListControls;

/// <summary>
/// Code-behind of FormEditFilter.aspx (009's precompiled formeditfilter_aspx): the "Filter
/// Properties" of a filter element (?element=filterN) of a designed form, result set or search
/// form (loaded by FormXMLUtil as FormEditInline loads it): left, top, width, font and font size.
/// Save stores the form and goes back to the designer, Delete takes the filter off the form.
/// </summary>
public class FormEditFilter : System.Web.UI.Page, System.Web.SessionState.IRequiresSessionState
{
    protected ScriptManager ScriptManager1;
    protected UpdatePanel UpdatePanel1;
    protected HtmlForm form1;
    protected Label lbTTL, Label1, Label3, Label4, Label5, Label6, Label9, Label10, Label13, lbMSG, lbInfo;
    protected TextBox textLeft, textTop, textWidth, textSrchFormH, textFormH, textReqClassH, textEleH, textFieldH, textQukInfoH,
        textRessetH, textBrandH, textGlobalH, textImgID;
    protected WebDropDown ddFont, ddFontSize;
    protected ImageButton imgBack, imgDel, imgSave;
    protected WebDialogWindow dialogInfo, dialogHidden;

    /// <summary>
    /// Reloaded from the store on every request, so a Save or Delete postback works on the layout
    /// as it is stored now, not on the copy shown when the page opened.
    /// </summary>
    public XmlDocument xmlForm;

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
        // Back's handler is attached in code on every request, before postback events are raised
        // after Load, because a handler attached this way does not survive from one request to the
        // next.
        imgBack.Click += new ImageClickEventHandler(imgBack_Click);
        // On postbacks the hidden boxes keep these values as posted data, and Save, Delete and
        // Back rely on them.
        if (!IsPostBack)
        {
            textSrchFormH.Text = LayUtil.GetQueryString(Request, "searchform");
            textFormH.Text = LayUtil.GetQueryString(Request, "form");
            textReqClassH.Text = LayUtil.GetQueryString(Request, "reqclass");
            textEleH.Text = LayUtil.GetQueryString(Request, "element");
            textQukInfoH.Text = LayUtil.GetQueryString(Request, "quickinfo");
            textRessetH.Text = LayUtil.GetQueryString(Request, "resultset");
            textBrandH.Text = LayUtil.GetQueryString(Request, "brand");
            textGlobalH.Text = LayUtil.GetQueryString(Request, "global");
            // Both dialogs start hidden, and only ShowInfo opens dialogInfo.
            dialogInfo.WindowState = DialogWindowState.Hidden;
            dialogHidden.WindowState = DialogWindowState.Hidden;
            LayUtil.SetFont(form1, Application);
            InitCtrl();
        }
    }

    /// <summary>
    /// Searches only the root's direct children and returns the first element whose name equals the
    /// element query value, so ?element=filter2 matches a child named filter2. It returns null when
    /// there is no match, including when the box is empty.
    /// </summary>
    private XmlElement FindElement()
    {
        foreach (XmlNode xNode in xmlForm.DocumentElement.ChildNodes)
            if (xNode is XmlElement && xNode.Name == textEleH.Text)
                return (XmlElement)xNode;
        return null;
    }

    private void InitCtrl()
    {
        string strFont = Convert.ToString(Application["appfont"]);
        string strFontSize = Convert.ToString(Application["appdeffontpx"]);
        // If the filter is found, its attributes replace the application defaults for font and
        // size.
        XmlElement xNode = FindElement();
        if (xNode != null)
        {
            textLeft.Text = LayUtil.GetAttribute(xNode, "left");
            textTop.Text = LayUtil.GetAttribute(xNode, "top");
            textWidth.Text = LayUtil.GetAttribute(xNode, "width");
            strFont = LayUtil.GetAttribute(xNode, "font-family");
            strFontSize = LayUtil.GetAttribute(xNode, "font-size");
        }
        ddFont.Items.Clear();
        foreach (string strName in new string[] { "Verdana", "Arial", "Sans-Serif", "Times New Roman" })
            ddFont.Items.Add(new DropDownItem(strName, strName));
        ddFont.SelectedValue = strFont;
        ddFontSize.Items.Clear();
        // Offers sizes 8 through 20 as text, which is 13 items, because the bound 21 is excluded.
        for (int i = 8; i < 21; i++)
            ddFontSize.Items.Add(new DropDownItem(i.ToString(), i.ToString()));
        ddFontSize.SelectedValue = strFontSize;
    }

    protected void imgSave_Click(object sender, ImageClickEventArgs e)
    {
        XmlElement xNode = FindElement();
        if (xNode == null)
        {
            ShowInfo("The filter is no longer on the form.");
            return;
        }
        // All three boxes are checked before any attribute is written, so one value such as "12px"
        // leaves the element unchanged. The message goes to lbMSG, not to the dialog.
        foreach (TextBox tb in new TextBox[] { textLeft, textTop, textWidth })
        {
            if (!LayUtil.IsNumeric(tb.Text))
            {
                lbMSG.Text = "Please enter a number.";
                return;
            }
        }
        LayUtil.SetAttribute(xNode, "left", textLeft.Text);
        LayUtil.SetAttribute(xNode, "top", textTop.Text);
        LayUtil.SetAttribute(xNode, "width", textWidth.Text);
        LayUtil.SetAttribute(xNode, "font-family", ddFont.SelectedValue);
        LayUtil.SetAttribute(xNode, "font-size", ddFontSize.SelectedValue);
        // Returns to the designer only after a successful store; otherwise the edits stay on the
        // page and a dialog explains why.
        if (SaveXML())
            NavigateBack();
        else
            ShowInfo("The filter could not be saved.");
    }

    protected void imgDel_Click(object sender, ImageClickEventArgs e)
    {
        XmlElement xNode = FindElement();
        // If the filter is already gone, the layout is still stored and the page goes back, so
        // deleting a missing filter counts as done.
        if (xNode != null)
            xmlForm.DocumentElement.RemoveChild(xNode);
        if (SaveXML())
            NavigateBack();
        else
            ShowInfo("The filter could not be deleted.");
    }

    protected void imgBack_Click(object sender, ImageClickEventArgs e)
    {
        NavigateBack();
    }

    private void NavigateBack()
    {
        // TextBox.Text never returns null, so DesignerUrl always appends &brand= for a form, with
        // an empty value when the query had none. A one-argument Response.Redirect ends the
        // request.
        Response.Redirect(FormEditStore.DesignerUrl(textFormH.Text, textReqClassH.Text, textQukInfoH.Text, textRessetH.Text, textSrchFormH.Text, textBrandH.Text));
    }

    private void ShowInfo(string strMsg)
    {
        lbInfo.Text = strMsg;
        dialogInfo.WindowState = DialogWindowState.Normal;
    }

    /// <summary>
    /// Stores the form where it was loaded from, in FormEditInline's order.
    /// </summary>
    private bool SaveXML()
    {
        // With none of form, quick info, result set or search form set, Save stores nothing and
        // reports success.
        return FormEditStore.Save(xmlForm, textFormH.Text, textReqClassH.Text, textQukInfoH.Text, textRessetH.Text, textSrchFormH.Text, Session["User"].ToString());
    }
}
