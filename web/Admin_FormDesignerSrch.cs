using System;
using System.Collections;
using System.Data;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Xml;

/// <summary>
/// Code-behind of FormDesignerSrch.aspx (017's precompiled formdesignersrch_aspx): the designer of
/// the search form ?searchform= (stored as "srchform_" + name, loaded by FormXMLUtil as its property
/// pages load it), the way Admin_FormDesigner (020) designs the other forms: the form's XML, its HTML
/// blocks (at most five, each with its editor in phHtml0..4), which texts are data fields (columns
/// of [request]); a post brings the dragged positions in the hidden ele_* fields, which are stored,
/// then saveredirect's step opens its property page (DesignerLayout.NextStep);
/// the grid switch turns the snapping to the grid (Session["SnapGrid"]) off and on.
/// </summary>
public class Admin_FormDesignerSrch : System.Web.UI.Page, System.Web.SessionState.IRequiresSessionState
{
    protected PlaceHolder phHtml0, phHtml1, phHtml2, phHtml3, phHtml4;
    protected ImageButton imgGridSwitch4;
    protected HtmlForm aspnetForm;

    protected XmlDocument xmlForm;
    protected Hashtable htmlNodes = new Hashtable();
    private Hashtable htCols;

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
        if (IsPostBack && DesignerLayout.SavePositions(xmlForm, Request))
            FormDesignerDA.SaveSrchForm(LayUtil.GetQueryString(Request, "searchform"), xmlForm.OuterXml);
        string strNext = DesignerLayout.NextStep(Request, null);
        if (strNext != "")
        {
            Response.Redirect(strNext);
            return;
        }

        foreach (XmlNode node in xmlForm.DocumentElement.ChildNodes)
        {
            if (LayUtil.GetAttribute(node, "htmleditor") == "true" && htmlNodes.Count < 5)
                htmlNodes[htmlNodes.Count.ToString()] = node;
        }
        PlaceHolder[] phHtml = { phHtml0, phHtml1, phHtml2, phHtml3, phHtml4 };
        for (int i = 0; i < htmlNodes.Count; i++)
        {
            Telerik.Web.UI.RadEditor editor = LayUtil.CreateHTMLEditor(this, (XmlElement)htmlNodes[i.ToString()]);
            editor.EditModes = Telerik.Web.UI.EditModes.Preview;
            phHtml[i].Controls.Add(editor);
        }
        imgGridSwitch4.Click += new ImageClickEventHandler(imgGridSwitch_Click);
        DesignerLayout.ShowSnapGrid(Session, imgGridSwitch4);
        LayUtil.SetFont(aspnetForm, Application);
    }

    protected bool IsDataField(string strText)
    {
        if (htCols == null)
        {
            htCols = new Hashtable();
            DataSet ds = DataDesignDA.GetTblCol("request");
            if (ds != null && ds.Tables.Count > 0)
                foreach (DataRow dr in ds.Tables[0].Rows)
                    htCols[dr["ColName"].ToString().ToLower()] = true;
        }
        return strText != null && htCols.ContainsKey(strText.ToLower());
    }

    protected void imgGridSwitch_Click(object sender, ImageClickEventArgs e)
    {
        DesignerLayout.ToggleSnapGrid(Session, imgGridSwitch4);
    }
}
