using System.Web;
using System.Xml;

/// <summary>
/// Loads the designer layout a property page edits, from the query it was opened with, in the order
/// FormEditInline saves it: form (with reqclass), quick info, the analyst's result set, search form.
/// </summary>
public static class FormXMLUtil
{
    public static XmlDocument LoadXML(HttpRequest request, string strUser)
    {
        string strForm = LayUtil.GetQueryString(request, "form");
        string strReqClass = LayUtil.GetQueryString(request, "reqclass");
        string strQukInfo = LayUtil.GetQueryString(request, "quickinfo");
        string strResset = LayUtil.GetQueryString(request, "resultset");
        string strSrchForm = LayUtil.GetQueryString(request, "searchform");
        string strXml = "";
        if (strForm != "")
            strXml = FormDesignerDA.LoadFormXML(strForm, strReqClass);
        else if (strQukInfo != "")
            strXml = FormDesignerDA.LoadQukInfoFormXML(strQukInfo);
        else if (strResset != "")
        {
            strXml = FormDesignerDA.LoadUserRessetForm(strResset, strUser);
            if (strXml == "")
                strXml = FormDesignerDA.LoadRessetFormFromProfile(strResset);
        }
        else if (strSrchForm != "")
            strXml = FormDesignerDA.LoadFormXMLFromDB("srchform_" + strSrchForm);
        XmlDocument xml = new XmlDocument();
        xml.LoadXml(string.IsNullOrEmpty(strXml) ? "<form/>" : strXml);
        return xml;
    }

    /// <summary>
    /// The form's field element (sys_field*/field*) whose text names the database field strField,
    /// or null.
    /// </summary>
    public static XmlElement FindFieldNode(XmlDocument xmlForm, string strField)
    {
        foreach (XmlNode xn in xmlForm.DocumentElement.ChildNodes)
        {
            XmlElement node = xn as XmlElement;
            if (node != null && node.InnerText == strField && (node.Name.StartsWith("sys_field") || node.Name.StartsWith("field")))
                return node;
        }
        return null;
    }

    /// <summary>
    /// The items of a combo field: those of the combo list ([listitem]) that its "values" names,
    /// as FormEditComboField stores it.
    /// </summary>
    public static System.Collections.Generic.List<string> ComboItems(XmlElement node)
    {
        var items = new System.Collections.Generic.List<string>();
        System.Data.DataSet ds = LibComboDA.GetSubItemList(node.GetAttribute("values"));
        if (ds != null && ds.Tables.Count > 0)
            foreach (System.Data.DataRow dr in ds.Tables[0].Rows)
                items.Add(dr["listitem"].ToString());
        return items;
    }
}
