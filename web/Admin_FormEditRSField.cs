using System;
using System.Data;
using System.Xml;
using Infragistics.Web.UI.ListControls;

/// <summary>
/// What the column editor (004 FormEditRSField.aspx, "Add Column" of the result-set designer,
/// ?global=&amp;resultset=) needs before its own Page_Load: the layout it edits (textFormH, from
/// ?resultset=) and the fields it offers (ddFieldName: the columns of the result set's table, as the
/// designer lists them); on a post, the column of the chosen field (textFieldH), which Delete removes.
/// </summary>
public partial class Admin_FormEditRSField
{
    protected override void OnLoad(EventArgs e)
    {
        if (!IsPostBack)
        {
            textFormH.Text = LayUtil.GetQueryString(Request, "resultset");
            textGlobalH.Text = LayUtil.GetQueryString(Request, "global");
            DataSet ds = ObnoVik.GetDSSQL("SELECT * FROM [" + ResultSetLayoutPage.ResultTable(textFormH.Text) + "] WHERE 1=0");
            if (ds != null && ds.Tables.Count > 0)
                foreach (DataColumn col in ds.Tables[0].Columns)
                    ddFieldName.Items.Add(new DropDownItem(col.ColumnName, col.ColumnName));
        }
        else if (textFormH.Text != "")
        {
            textFieldH.Text = "";
            XmlNode list = gb.List(textFormH.Text);
            if (list != null)
                foreach (XmlNode col in list.ChildNodes)
                    if (col.NodeType == XmlNodeType.Element && LayUtil.GetAttribute(col, "fieldname") == ddFieldName.SelectedValue)
                        textFieldH.Text = col.Name;
        }
        base.OnLoad(e);
    }
}
