using System;
using System.Collections;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Xml;

/// <summary>
/// Code-behind of FormDesigner.aspx (020's precompiled formdesigner_aspx): the administrator's
/// designer of the form ?form= (a request class's form with ?reqclass=). It hands the page the
/// form's XML (FormDesignerDA, as Admin_FormEditPrv loads it), its tab and tree nodes and its HTML
/// blocks (the nodes marked htmleditor, at most five, each with its editor in phHtml0..4). A post
/// brings the dragged positions in the hidden ele_* fields ("top,left" in pixels), which are stored
/// in the form, then saveredirect's step opens its property page; the grid switch turns the snapping
/// to the grid (Session["SnapGrid"]) off and on.
/// </summary>
public class Admin_FormDesigner : System.Web.UI.Page, System.Web.SessionState.IRequiresSessionState
{
    protected PlaceHolder phHtml0;
    protected PlaceHolder phHtml1;
    protected PlaceHolder phHtml2;
    protected PlaceHolder phHtml3;
    protected PlaceHolder phHtml4;
    protected PlaceHolder phTree;
    protected PlaceHolder phTab;
    protected ImageButton imgGridSwitch1;
    protected ImageButton imgGridSwitch2;
    protected ImageButton imgGridSwitch3;
    protected ImageButton imgGridSwitch4;
    protected ScriptManager ScriptManager1;
    protected HtmlForm aspnetForm;

    protected XmlDocument xmlForm;
    protected bool bTab;
    protected XmlNode tabNode;
    protected XmlNode treeNode;
    protected Hashtable htmlNodes = new Hashtable();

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
        string strForm = LayUtil.GetQueryString(Request, "form");
        string strReqClass = LayUtil.GetQueryString(Request, "reqclass");
        string strXml = FormDesignerDA.LoadFormXML(strForm, strReqClass);
        xmlForm = new XmlDocument();
        xmlForm.LoadXml(string.IsNullOrEmpty(strXml) ? "<form/>" : strXml);

        if (IsPostBack && DesignerLayout.SavePositions(xmlForm, Request))
            FormDesignerDA.SaveFormXML(strForm, strReqClass, xmlForm.OuterXml);
        string strNext = DesignerLayout.NextStep(Request, "FormEditPrv.aspx");
        if (strNext != "")
        {
            Response.Redirect(strNext);
            return;
        }

        foreach (XmlNode node in xmlForm.DocumentElement.ChildNodes)
        {
            if (node.Name == "tab")
                tabNode = node;
            else if (node.Name == "tree")
                treeNode = node;
            else if (LayUtil.GetAttribute(node, "htmleditor") == "true" && htmlNodes.Count < 5)
                htmlNodes[htmlNodes.Count.ToString()] = node;
        }
        bTab = tabNode != null;
        PlaceHolder[] phHtml = { phHtml0, phHtml1, phHtml2, phHtml3, phHtml4 };
        for (int i = 0; i < htmlNodes.Count; i++)
        {
            Telerik.Web.UI.RadEditor editor = LayUtil.CreateHTMLEditor(this, (XmlElement)htmlNodes[i.ToString()]);
            editor.EditModes = Telerik.Web.UI.EditModes.Preview;
            phHtml[i].Controls.Add(editor);
        }

        foreach (ImageButton img in new ImageButton[] { imgGridSwitch1, imgGridSwitch2, imgGridSwitch3, imgGridSwitch4 })
        {
            img.Click += new ImageClickEventHandler(imgGridSwitch_Click);
        }
        DesignerLayout.ShowSnapGrid(Session, imgGridSwitch1, imgGridSwitch2, imgGridSwitch3, imgGridSwitch4);
        LayUtil.SetFont(aspnetForm, Application);
    }

    protected void imgGridSwitch_Click(object sender, ImageClickEventArgs e)
    {
        DesignerLayout.ToggleSnapGrid(Session, imgGridSwitch1, imgGridSwitch2, imgGridSwitch3, imgGridSwitch4);
    }
}
