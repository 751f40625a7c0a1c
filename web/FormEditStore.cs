using System.Web;
using System.Xml;

/// <summary>
/// What the property pages of a designed form (FormEditFilter, FormEditPage, FormEditComboField)
/// share: the form was loaded (FormXMLUtil) from ?form=&amp;reqclass=, ?quickinfo=, ?resultset= or
/// ?searchform=; it is stored back there and Back returns to that designer.
/// </summary>
public static class FormEditStore
{
    /// <summary>
    /// Stores the form where it was loaded from, in FormEditInline's order: form, quick info,
    /// result set, search form.
    /// </summary>
    public static bool Save(XmlDocument xmlForm, string strForm, string strReqClass, string strQukInfo, string strResset, string strSrchForm, string strUser)
    {
        if (strForm != "")
            return FormDesignerDA.SaveFormXML(strForm, strReqClass, xmlForm.OuterXml);
        if (strQukInfo != "")
            return FormDesignerDA.SaveQukInfoFormXML(strQukInfo, xmlForm.OuterXml);
        if (strResset != "")
            return FormDesignerDA.SaveUserRessetForm(strResset, strUser, xmlForm.OuterXml);
        if (strSrchForm != "")
            return FormDesignerDA.SaveSrchForm(strSrchForm, xmlForm.OuterXml);
        return true;
    }

    /// <summary>The designer the form was opened from; strBrand (null: none) goes with a form.</summary>
    public static string DesignerUrl(string strForm, string strReqClass, string strQukInfo, string strResset, string strSrchForm, string strBrand)
    {
        if (strQukInfo != "")
            return "FormDesignerQuk.aspx?quickinfo=" + HttpUtility.UrlEncode(strQukInfo);
        if (strResset != "")
            return "FormDesignerResultSet.aspx?resultset=" + HttpUtility.UrlEncode(strResset);
        if (strSrchForm != "")
            return "FormDesignerSrch.aspx?searchform=" + HttpUtility.UrlEncode(strSrchForm);
        return "FormDesigner.aspx?form=" + HttpUtility.UrlEncode(strForm) + "&reqclass=" + HttpUtility.UrlEncode(strReqClass)
            + (strBrand == null ? "" : "&brand=" + HttpUtility.UrlEncode(strBrand));
    }
}
