using System;
using System.Collections;
using System.Data;
using System.Xml;

/// <summary>
/// Code-behind of FormEditPrv.aspx (036's precompiled formeditprv_aspx): the preview of a designed
/// form (?form=&reqclass=, or the quick-info form ?quickinfo=) as the designer stores it in
/// FormDesignerDA. It hands the page the form's XML, its tab and tree nodes, its HTML blocks (the
/// nodes marked htmleditor, at most five), the background image and which texts are data fields
/// (columns of the form's table).
/// </summary>
public partial class Admin_FormEditPrv : System.Web.UI.Page, System.Web.SessionState.IRequiresSessionState
{
    protected global::System.Web.UI.WebControls.PlaceHolder phHtml0;
    protected global::System.Web.UI.WebControls.PlaceHolder phHtml1;
    protected global::System.Web.UI.WebControls.PlaceHolder phHtml2;
    protected global::System.Web.UI.WebControls.PlaceHolder phHtml3;
    protected global::System.Web.UI.WebControls.PlaceHolder phHtml4;
    protected global::System.Web.UI.WebControls.PlaceHolder phTree;
    protected global::System.Web.UI.WebControls.PlaceHolder phTab;
    protected global::System.Web.UI.WebControls.ImageButton imgBack;
    protected global::System.Web.UI.ScriptManager ScriptManager1;
    protected global::System.Web.UI.HtmlControls.HtmlForm aspnetForm;

    /// <summary>
    /// The page's literals lie in a string resource that the build lacks: they stay empty.
    /// </summary>
    public new object ReadStringResource()
    {
        return null;
    }

    protected XmlDocument xmlForm;
    protected bool bTab;
    protected XmlNode tabNode;
    protected XmlNode treeNode;
    protected Hashtable htmlNodes = new Hashtable();
    protected string strBackImg = "";
    private Hashtable htCols;

    protected void Page_Load(object sender, EventArgs e)
    {
        LayUtil.CheckLoginAdmin(Session, Response);
        string strForm = LayUtil.GetQueryString(Request, "form");
        string strQukInfo = LayUtil.GetQueryString(Request, "quickinfo");
        string strReqClass = LayUtil.GetQueryString(Request, "reqclass");
        string strXml;
        if (strQukInfo != "")
            strXml = FormDesignerDA.LoadQukInfoFormXML(strQukInfo);
        else
            strXml = FormDesignerDA.LoadFormXML(strForm, strReqClass);
        xmlForm = new XmlDocument();
        xmlForm.LoadXml(string.IsNullOrEmpty(strXml) ? "<form/>" : strXml);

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
        System.Web.UI.WebControls.PlaceHolder[] phHtml = { phHtml0, phHtml1, phHtml2, phHtml3, phHtml4 };
        for (int i = 0; i < htmlNodes.Count; i++)
        {
            Telerik.Web.UI.RadEditor editor = LayUtil.CreateHTMLEditor(this, (XmlElement)htmlNodes[i.ToString()]);
            editor.EditModes = Telerik.Web.UI.EditModes.Preview;
            phHtml[i].Controls.Add(editor);
        }
        strBackImg = LayUtil.GetAttribute(xmlForm.DocumentElement, "backimg");
        LayUtil.SetFont(aspnetForm, Application);
    }

    /// <summary>True when strText names a column of the form's table (request, problem or change).</summary>
    protected bool IsDataField(string strText)
    {
        if (htCols == null)
        {
            htCols = new Hashtable();
            string strForm = LayUtil.GetQueryString(Request, "form").ToLower();
            string strTbl = strForm.Contains("problem") ? "problem" : (strForm.Contains("change") || strForm.Contains("chg")) ? "change" : "request";
            DataSet ds = DataDesignDA.GetTblCol(strTbl);
            if (ds != null && ds.Tables.Count > 0)
                foreach (DataRow dr in ds.Tables[0].Rows)
                    htCols[dr["ColName"].ToString().ToLower()] = true;
        }
        return strText != null && htCols.ContainsKey(strText.ToLower());
    }
}
