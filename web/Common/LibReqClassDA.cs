using System.Data;
using System.Data.SqlClient;

/// <summary>
/// Data access for request classes (requestclass) and the request types each class excludes
/// (requesttypedeny), under LibReqClassBR.
/// </summary>
public class LibReqClassDA
{
    public LibReqClassDA()
    {
    }

    private static SqlCommand NewCmd(string strSql, params object[] nameValues)
    {
        SqlCommand cmdSql = new SqlCommand();
        cmdSql.CommandText = strSql;
        cmdSql.CommandType = CommandType.Text;
        for (int i = 0; i + 1 < nameValues.Length; i += 2)
        {
            cmdSql.Parameters.AddWithValue((string)nameValues[i], nameValues[i + 1]);
        }
        return cmdSql;
    }

    /// <summary>
    /// The request types directly under strParentType; an empty parent gives the top level.
    /// </summary>
    public static DataSet GetRequestTypeNodes(string strParentType)
    {
        if (strParentType == "")
        {
            return ObnoVik.GetDSCMD(NewCmd("SELECT * FROM requesttype WHERE sys_requesttypeparent_id IS NULL ORDER BY sys_requesttype_id"));
        }
        return ObnoVik.GetDSCMD(NewCmd("SELECT * FROM requesttype WHERE sys_requesttypeparent_id=@strParent ORDER BY sys_requesttype_id", "@strParent", strParentType));
    }

    public static DataSet GetRequestTypeExclude(string strClass)
    {
        return ObnoVik.GetDSCMD(NewCmd("SELECT * FROM requesttypedeny WHERE sys_requestclass_id=@strClass", "@strClass", strClass));
    }

    /// <summary>
    /// The class strClass, or every class when strClass is empty.
    /// </summary>
    public static DataSet GetReqClass(string strClass)
    {
        if (strClass == "")
        {
            return ObnoVik.GetDSCMD(NewCmd("SELECT * FROM requestclass ORDER BY sys_requestclass_id"));
        }
        return ObnoVik.GetDSCMD(NewCmd("SELECT * FROM requestclass WHERE sys_requestclass_id=@strClass", "@strClass", strClass));
    }

    public static void ClearReqTypeExc(string strClass)
    {
        ObnoVik.RunSqlCmd(NewCmd("DELETE FROM requesttypedeny WHERE sys_requestclass_id=@strClass", "@strClass", strClass));
    }

    public static void AddTypeExc(string strType, string strClass)
    {
        ObnoVik.RunSqlCmd(NewCmd("INSERT INTO requesttypedeny(sys_requesttype_id, sys_requestclass_id) VALUES(@strType, @strClass)", "@strType", strType, "@strClass", strClass));
    }

    /// <summary>
    /// Adds the class, then copies the form layouts of the class strCopyFrom onto it (none are
    /// copied where that class has no row).
    /// </summary>
    public static void InsertClass(string strClass, string strDesc, int nNewUser, int nComplete, string strCopyFrom)
    {
        ObnoVik.RunSqlCmd(NewCmd("INSERT INTO requestclass(sys_requestclass_id, sys_requestclass_desc, sys_requestclass_neweuser, sys_requestclass_closeontaskscomplete) VALUES(@strClass, @strDesc, @nNewUser, @nComplete)",
            "@strClass", strClass, "@strDesc", strDesc, "@nNewUser", nNewUser, "@nComplete", nComplete));
        ObnoVik.RunSqlCmd(NewCmd("UPDATE requestclass SET sys_requestclass_xmluserform=(SELECT c.sys_requestclass_xmluserform FROM requestclass c WHERE c.sys_requestclass_id=@strCopyFrom), sys_requestclass_xmlenduserform=(SELECT c.sys_requestclass_xmlenduserform FROM requestclass c WHERE c.sys_requestclass_id=@strCopyFrom), sys_requestclass_xmluserformspawn=(SELECT c.sys_requestclass_xmluserformspawn FROM requestclass c WHERE c.sys_requestclass_id=@strCopyFrom) WHERE sys_requestclass_id=@strClass AND EXISTS(SELECT c.sys_requestclass_id FROM requestclass c WHERE c.sys_requestclass_id=@strCopyFrom)",
            "@strClass", strClass, "@strCopyFrom", strCopyFrom));
    }

    /// <summary>
    /// Points every row that names the class strOldClass at strNewClass (rename).
    /// </summary>
    public static void UpdateClassRelated(string strOldClass, string strNewClass)
    {
        foreach (string strTbl in new string[] { "request", "requesttemplate", "requesttypedeny", "userrequestclass", "enduserrequestclass" })
        {
            ObnoVik.RunSqlCmd(NewCmd("UPDATE [" + strTbl + "] SET sys_requestclass_id=@strNew WHERE sys_requestclass_id=@strOld", "@strNew", strNewClass, "@strOld", strOldClass));
        }
    }

    public static void UpdateClassSameClass(string strClass, string strDesc, int nNewUser, int nComplete)
    {
        ObnoVik.RunSqlCmd(NewCmd("UPDATE requestclass SET sys_requestclass_desc=@strDesc, sys_requestclass_neweuser=@nNewUser, sys_requestclass_closeontaskscomplete=@nComplete WHERE sys_requestclass_id=@strClass",
            "@strDesc", strDesc, "@nNewUser", nNewUser, "@nComplete", nComplete, "@strClass", strClass));
    }

    /// <summary>
    /// Removes the rows that hang on the class: its type exclusions and its analyst and end-user
    /// grants.
    /// </summary>
    public static void DeleteDependancy(string strClass)
    {
        foreach (string strTbl in new string[] { "requesttypedeny", "userrequestclass", "enduserrequestclass" })
        {
            ObnoVik.RunSqlCmd(NewCmd("DELETE FROM [" + strTbl + "] WHERE sys_requestclass_id=@strClass", "@strClass", strClass));
        }
    }

    public static void DeleteReqClass(string strClass)
    {
        ObnoVik.RunSqlCmd(NewCmd("DELETE FROM requestclass WHERE sys_requestclass_id=@strClass", "@strClass", strClass));
    }

    /// <summary>
    /// Moves the requests and request templates of the class strOldClass to strNewClass before the
    /// old class is deleted.
    /// </summary>
    public static void DependantReplace(string strOldClass, string strNewClass)
    {
        foreach (string strTbl in new string[] { "request", "requesttemplate" })
        {
            ObnoVik.RunSqlCmd(NewCmd("UPDATE [" + strTbl + "] SET sys_requestclass_id=@strNew WHERE sys_requestclass_id=@strOld", "@strNew", strNewClass, "@strOld", strOldClass));
        }
    }

    public static int GetClassRequestCount(string strClass)
    {
        DataSet ds = ObnoVik.GetDSCMD(NewCmd("SELECT count(*) FROM request WHERE sys_requestclass_id=@strClass", "@strClass", strClass));
        if (ds != null && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
        {
            return int.Parse(ds.Tables[0].Rows[0][0].ToString());
        }
        return 0;
    }

    /// <summary>
    /// Every class but strClass: the classes that 017's copy page can copy strClass's forms onto.
    /// </summary>
    public static DataSet GetUsersWithoutMe(string strClass)
    {
        return ObnoVik.GetDSCMD(NewCmd("SELECT * FROM requestclass WHERE sys_requestclass_id<>@strClass ORDER BY sys_requestclass_id", "@strClass", strClass));
    }
}
