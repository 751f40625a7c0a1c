using System.Collections.Generic;
using System.Web;
using System.Xml;

/// <summary>
/// What the column editor (004 FormEditRSField.aspx) and its data classes (SqlDao) share while a
/// request runs: the signed-in analyst's result-set layouts being edited, each loaded once (his own
/// copy, else the default, as FormXMLUtil loads them), and the columns made but not yet placed.
/// clsDB.updateFormRebuild stores a layout.
/// </summary>
public class CFFGlobalVariable
{
    private readonly Dictionary<string, XmlDocument> layouts = new Dictionary<string, XmlDocument>();
    internal readonly Dictionary<string, XmlElement> NewColumns = new Dictionary<string, XmlElement>();

    internal string User
    {
        get { return HttpContext.Current.Session["User"].ToString(); }
    }

    internal XmlDocument Layout(string strResset)
    {
        XmlDocument doc;
        if (!layouts.TryGetValue(strResset, out doc))
        {
            string strXml = FormDesignerDA.LoadUserRessetForm(strResset, User);
            if (strXml == "")
                strXml = FormDesignerDA.LoadRessetFormFromProfile(strResset);
            doc = new XmlDocument();
            doc.LoadXml(strXml == "" ? "<form/>" : strXml);
            layouts[strResset] = doc;
        }
        return doc;
    }

    /// <summary>The layout's list node (the first element named result...), or null.</summary>
    internal XmlNode List(string strResset)
    {
        foreach (XmlNode node in Layout(strResset).DocumentElement.ChildNodes)
            if (node.NodeType == XmlNodeType.Element && node.Name.ToLower().StartsWith("result"))
                return node;
        return null;
    }

    /// <summary>The list's column named strCol, or null.</summary>
    internal XmlNode Column(string strResset, string strCol)
    {
        XmlNode list = List(strResset);
        return list == null || string.IsNullOrEmpty(strCol) ? null : LayUtil.GetNode(list, strCol);
    }
}
