using System;
using System.Data;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Xml;
using Infragistics.Web.UI.GridControls;
using Infragistics.Web.UI.LayoutControls;

/// <summary>
/// What the result-set designer (017 FormDesignerResultSet.aspx) and its preview (015
/// FormEditRSPrv.aspx) share: the layout ?resultset= (the analyst's own, else the default, loaded by
/// FormXMLUtil as the property pages load it), its list node (dgNode, the element named result...)
/// whose children are the list's columns (fieldname, caption, width, as Lay's layouts name them) and
/// its filter (filNode). The grid dgResult shows those columns over the first rows of the result
/// set's table. A column resized or moved in the grid comes back in the hidden boxes
/// (textColNameH/textColWidthH, textMoveColH/textTargetIndexH) and is stored in the layout.
/// </summary>
public class ResultSetLayoutPage : System.Web.UI.Page, System.Web.SessionState.IRequiresSessionState
{
    protected WebDataGrid dgResult;
    protected ScriptManager ScriptManager1;
    protected WebDialogWindow dialogHidden;
    protected TextBox textRessetH, textGlobalH, textColNameH, textColWidthH, textMoveColH, textTargetIndexH;
    protected HtmlForm aspnetForm;

    protected XmlDocument xmlForm;
    protected XmlNode dgNode;
    protected XmlNode filNode;

    /// <summary>
    /// The page's literals lie in a string resource that the build lacks: they stay empty.
    /// </summary>
    public new object ReadStringResource()
    {
        return null;
    }

    /// <summary>Loads the layout; on a post takes the posted column changes in. True when the layout changed.</summary>
    protected bool LoadLayout()
    {
        LayUtil.CheckLoginAdmin(Session, Response);
        if (!IsPostBack)
        {
            textRessetH.Text = LayUtil.GetQueryString(Request, "resultset");
            textGlobalH.Text = LayUtil.GetQueryString(Request, "global");
        }
        xmlForm = FormXMLUtil.LoadXML(Request, Session["User"].ToString());
        foreach (XmlNode node in xmlForm.DocumentElement.ChildNodes)
        {
            if (dgNode == null && node.Name.ToLower().StartsWith("result"))
                dgNode = node;
            else if (filNode == null && node.Name.ToLower().StartsWith("filter"))
                filNode = node;
        }
        return IsPostBack && (SaveColumnWidth() | MoveColumn());
    }

    protected void SaveLayout()
    {
        FormDesignerDA.SaveUserRessetForm(textRessetH.Text, Session["User"].ToString(), xmlForm.OuterXml);
    }

    private XmlNode Column(string strField)
    {
        if (dgNode != null)
            foreach (XmlNode col in dgNode.ChildNodes)
                if (LayUtil.GetAttribute(col, "fieldname") == strField)
                    return col;
        return null;
    }

    private bool SaveColumnWidth()
    {
        XmlNode col = Column(textColNameH.Text);
        string strWidth = textColWidthH.Text.Replace("px", "");
        textColNameH.Text = textColWidthH.Text = "";
        if (col == null || !LayUtil.IsNumeric(strWidth))
            return false;
        LayUtil.SetAttribute(col, "width", ((int)double.Parse(strWidth, System.Globalization.CultureInfo.InvariantCulture)).ToString());
        return true;
    }

    private bool MoveColumn()
    {
        XmlNode col = Column(textMoveColH.Text);
        string strIndex = textTargetIndexH.Text;
        textMoveColH.Text = textTargetIndexH.Text = "";
        int nIndex;
        if (col == null || !int.TryParse(strIndex, out nIndex))
            return false;
        dgNode.RemoveChild(col);
        if (nIndex < 0 || nIndex >= dgNode.ChildNodes.Count)
            dgNode.AppendChild(col);
        else
            dgNode.InsertBefore(col, dgNode.ChildNodes[nIndex]);
        return true;
    }

    /// <summary>The grid's columns from the list node, over the first rows of the result set's table.</summary>
    protected void BindGrid()
    {
        dgResult.Columns.Clear();
        if (dgNode == null)
            return;
        if (LayUtil.IsNumeric(LayUtil.GetAttribute(dgNode, "width")))
            dgResult.Width = Unit.Pixel(int.Parse(LayUtil.GetAttribute(dgNode, "width")));
        if (LayUtil.IsNumeric(LayUtil.GetAttribute(dgNode, "height")))
            dgResult.Height = Unit.Pixel(int.Parse(LayUtil.GetAttribute(dgNode, "height")));
        DataSet ds = ObnoVik.GetDSSQL("SELECT TOP 10 * FROM [" + ResultTable(textRessetH.Text) + "]");
        DataTable tbl = ds != null && ds.Tables.Count > 0 ? ds.Tables[0] : null;
        foreach (XmlNode node in dgNode.ChildNodes)
        {
            string strField = LayUtil.GetAttribute(node, "fieldname");
            if (strField == "" || (tbl != null && !tbl.Columns.Contains(strField)))
                continue;
            BoundDataField col = new BoundDataField();
            col.Key = strField;
            col.DataFieldName = strField;
            col.Header.Text = LayUtil.GetAttribute(node, "caption") != "" ? LayUtil.RplTm(Application, LayUtil.GetAttribute(node, "caption")) : strField;
            if (LayUtil.IsNumeric(LayUtil.GetAttribute(node, "width")))
                col.Width = Unit.Pixel(int.Parse(LayUtil.GetAttribute(node, "width")));
            dgResult.Columns.Add(col);
        }
        if (tbl != null)
            dgResult.DataSource = tbl;
        dgResult.DataBind();
    }

    /// <summary>The table a result set lists: request, action, survey, problem, change, or euser for selectenduser.</summary>
    internal static string ResultTable(string strResset)
    {
        string strName = strResset.ToLower();
        if (strName.StartsWith("default"))
            strName = strName.Substring(7);
        switch (strName)
        {
            case "action":
            case "survey":
            case "problem":
            case "change":
                return strName;
            case "selectenduser":
                return "euser";
        }
        return "request";
    }

    protected void dgResult_ColumnResized(object sender, EventArgs e)
    {
        if (SaveColumnWidth())
            SaveLayout();
    }
}
