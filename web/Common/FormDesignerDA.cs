using System;
using System.Data;
using System.Data.SqlClient;

/// <summary>
/// Storage of the designed forms. A request class's three forms are columns of [requestclass]
/// (sys_requestclass_xmluserform, sys_requestclass_xmlenduserform,
/// sys_requestclass_xmluserformspawn; the designer's forms userreq, enduserreq, userspawnreq).
/// Every other form is a row of [form] (sys_form_id, sys_form_xml): a designer form under its own
/// name ("loginuser", "site", ..., and the default result sets "defaultrequest", ...), a quick-info
/// form as "qukinfo_" + its name, a search form as "srchform_" + its name. An analyst's own result
/// set layouts are rows of [userform] (sys_username, sys_form_id, sys_form_xml), and the form
/// designers' snap grid is [formsetting].snap_value.
/// </summary>
public class FormDesignerDA
{
    public FormDesignerDA()
    {
    }

    private static SqlCommand NewCmd(string strSql, params object[] nameValues)
    {
        SqlCommand cmd = new SqlCommand();
        cmd.CommandText = strSql;
        cmd.CommandType = CommandType.Text;
        for (int i = 0; i + 1 < nameValues.Length; i += 2)
        {
            cmd.Parameters.AddWithValue((string)nameValues[i], nameValues[i + 1] ?? DBNull.Value);
        }
        return cmd;
    }

    private static string FirstVal(DataSet ds)
    {
        if (ds != null && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
            return ds.Tables[0].Rows[0][0].ToString();
        return "";
    }

    private static string ClassFormCol(string strXmlId)
    {
        switch (strXmlId)
        {
            case "sys_requestclass_xmluserform":
            case "sys_requestclass_xmlenduserform":
            case "sys_requestclass_xmluserformspawn":
                return "[" + strXmlId + "]";
        }
        throw new ArgumentException("Not a request class form: " + strXmlId);
    }

    /// <summary>
    /// The class's form strXmlId, or "" when the class has none.
    /// </summary>
    public static string LoadClassFormXML(string strXmlId, string strReqClass)
    {
        SqlCommand cmd = new SqlCommand();
        cmd.CommandText = "SELECT " + ClassFormCol(strXmlId) + " FROM [requestclass] WHERE sys_requestclass_id=@strReqClass";
        cmd.CommandType = CommandType.Text;
        cmd.Parameters.AddWithValue("@strReqClass", strReqClass);
        DataSet ds = ObnoVik.GetDSCMD(cmd);
        if (ds != null && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
            return ds.Tables[0].Rows[0][0].ToString();
        return "";
    }

    /// <summary>
    /// Stores the form strXmlId of the class.
    /// </summary>
    public static bool SaveClassFormXML(string strXmlId, string strReqClass, string strXml)
    {
        SqlCommand cmd = new SqlCommand();
        cmd.CommandText = "UPDATE [requestclass] SET " + ClassFormCol(strXmlId) + "=@strXml WHERE sys_requestclass_id=@strReqClass";
        cmd.CommandType = CommandType.Text;
        cmd.Parameters.AddWithValue("@strXml", strXml);
        cmd.Parameters.AddWithValue("@strReqClass", strReqClass);
        return ObnoVik.RunSqlCmd(cmd);
    }

    /// <summary>
    /// Stores the form strXmlId for every class.
    /// </summary>
    public static bool SaveClassFormXML(string strXmlId, string strXml)
    {
        SqlCommand cmd = new SqlCommand();
        cmd.CommandText = "UPDATE [requestclass] SET " + ClassFormCol(strXmlId) + "=@strXml";
        cmd.CommandType = CommandType.Text;
        cmd.Parameters.AddWithValue("@strXml", strXml);
        return ObnoVik.RunSqlCmd(cmd);
    }

    /// <summary>
    /// The [form] row's XML, or "" when there is none.
    /// </summary>
    public static string LoadFormXMLFromDB(string strFormId)
    {
        return FirstVal(ObnoVik.GetDSCMD(NewCmd("SELECT sys_form_xml FROM [form] WHERE sys_form_id=@strFormId", "@strFormId", strFormId)));
    }

    private static bool SaveFormRow(string strFormId, string strXml)
    {
        if (FirstVal(ObnoVik.GetDSCMD(NewCmd("SELECT count(*) FROM [form] WHERE sys_form_id=@strFormId", "@strFormId", strFormId))) == "0")
            return ObnoVik.RunSqlCmd(NewCmd("INSERT INTO [form](sys_form_id, sys_form_xml) VALUES(@strFormId, @strXml)", "@strFormId", strFormId, "@strXml", strXml));
        return ObnoVik.RunSqlCmd(NewCmd("UPDATE [form] SET sys_form_xml=@strXml WHERE sys_form_id=@strFormId", "@strXml", strXml, "@strFormId", strFormId));
    }

    /// <summary>
    /// Stores a designer form: a request form (userreq, enduserreq, userspawnreq) for the class
    /// strReqClass ("" is the (Default) class), any other form under its name.
    /// </summary>
    public static bool SaveFormXML(string strForm, string strReqClass, string strXml)
    {
        string strCol = ClassFormCol4Form(strForm);
        if (strCol != null)
            return SaveClassFormXML(strCol, string.IsNullOrEmpty(strReqClass) ? "(Default)" : strReqClass, strXml);
        return SaveFormRow(strForm, strXml);
    }

    /// <summary>
    /// A designer form from where SaveFormXML stores it.
    /// </summary>
    public static string LoadFormXML(string strForm, string strReqClass)
    {
        string strCol = ClassFormCol4Form(strForm);
        if (strCol != null)
            return LoadClassFormXML(strCol, string.IsNullOrEmpty(strReqClass) ? "(Default)" : strReqClass);
        return LoadFormXMLFromDB(strForm);
    }

    private static string ClassFormCol4Form(string strForm)
    {
        switch (strForm)
        {
            case "userreq": return "sys_requestclass_xmluserform";
            case "enduserreq": return "sys_requestclass_xmlenduserform";
            case "userspawnreq": return "sys_requestclass_xmluserformspawn";
        }
        return null;
    }

    public static string LoadQukInfoFormXML(string strName)
    {
        return LoadFormXMLFromDB("qukinfo_" + strName);
    }

    public static bool SaveQukInfoFormXML(string strName, string strXml)
    {
        return SaveFormRow("qukinfo_" + strName, strXml);
    }

    public static bool SaveSrchForm(string strName, string strXml)
    {
        return SaveFormRow("srchform_" + strName, strXml);
    }

    /// <summary>
    /// The default layout of a result set (defaultrequest, defaultaction, ...).
    /// </summary>
    public static string LoadRessetFormFromProfile(string strXmlId)
    {
        return LoadFormXMLFromDB(strXmlId);
    }

    /// <summary>
    /// Stores the analyst's own layout of the result set strXmlId.
    /// </summary>
    public static bool SaveUserRessetForm(string strXmlId, string strUser, string strXml)
    {
        ObnoVik.RunSqlCmd(NewCmd("DELETE FROM [userform] WHERE sys_username=@strUser AND sys_form_id=@strXmlId", "@strUser", strUser, "@strXmlId", strXmlId));
        return ObnoVik.RunSqlCmd(NewCmd("INSERT INTO [userform](sys_username, sys_form_id, sys_form_xml) VALUES(@strUser, @strXmlId, @strXml)", "@strUser", strUser, "@strXmlId", strXmlId, "@strXml", strXml));
    }

    /// <summary>
    /// The analyst's own layout strXmlId ([userform]), or "" when there is none.
    /// </summary>
    public static string LoadUserRessetForm(string strXmlId, string strUser)
    {
        return FirstVal(ObnoVik.GetDSCMD(NewCmd("SELECT sys_form_xml FROM [userform] WHERE sys_username=@strUser AND sys_form_id=@strXmlId", "@strUser", strUser, "@strXmlId", strXmlId)));
    }

    /// <summary>
    /// The ids (sys_form_id) of the analyst's own layouts that begin with strPrefix.
    /// </summary>
    public static DataSet GetUserRessetForms(string strPrefix, string strUser)
    {
        return ObnoVik.GetDSCMD(NewCmd("SELECT sys_form_id FROM [userform] WHERE sys_username=@strUser AND sys_form_id LIKE @strPrefix ORDER BY sys_form_id", "@strUser", strUser, "@strPrefix", strPrefix + "%"));
    }

    /// <summary>
    /// An open reader over the snap grid setting (column Snap_Value); closing it closes its
    /// connection.
    /// </summary>
    public static IDataReader GetSnapPixel()
    {
        SqlConnection conn = new SqlConnection(DataCommon.ConnectionString);
        SqlCommand cmd = new SqlCommand("SELECT snap_value AS Snap_Value FROM formsetting", conn);
        conn.Open();
        return cmd.ExecuteReader(CommandBehavior.CloseConnection);
    }

    public static bool UpdateSnapPixel(int nSize)
    {
        if (FirstVal(ObnoVik.GetDSSQL("SELECT count(*) FROM formsetting")) == "0")
            return ObnoVik.RunSqlCmd(NewCmd("INSERT INTO formsetting(snap_value) VALUES(@nSize)", "@nSize", nSize));
        return ObnoVik.RunSqlCmd(NewCmd("UPDATE formsetting SET snap_value=@nSize", "@nSize", nSize));
    }
}
