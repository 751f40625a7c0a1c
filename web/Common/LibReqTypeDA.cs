using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;

/// <summary>
/// The request type tree ([requesttype]). A type's id is its path of names from the top ("Hardware",
/// "Hardware/Printer"), with its parent's id in sys_requesttypeparent_id (NULL at the top), so a
/// rename or move gives the type and every type under it new ids, and the rows that name them
/// follow.
/// </summary>
public class LibReqTypeDA
{
    /// <summary>The tables whose rows name a request type in sys_requesttype_id.</summary>
    private static readonly string[] RefTables = { "request", "problem", "requesttemplate", "requesttypedeny", "solution", "userrequesttype", "requesttypeanalgroup", "emailkeywords" };

    public LibReqTypeDA()
    {
    }

    private static SqlCommand NewCmd(string strSql, params object[] nameValues)
    {
        SqlCommand cmdSql = new SqlCommand();
        cmdSql.CommandText = strSql;
        cmdSql.CommandType = CommandType.Text;
        for (int i = 0; i + 1 < nameValues.Length; i += 2)
        {
            cmdSql.Parameters.AddWithValue((string)nameValues[i], nameValues[i + 1] ?? DBNull.Value);
        }
        return cmdSql;
    }

    private static object NullIfEmpty(string str, string strNone)
    {
        return (str == null || str == "" || str == strNone) ? (object)DBNull.Value : str;
    }

    /// <summary>
    /// The type strId; an empty id gives every type.
    /// </summary>
    public static DataSet GetReqTypeInfo(string strId)
    {
        if (string.IsNullOrEmpty(strId))
            return ObnoVik.GetDSSQL("SELECT * FROM [requesttype]");
        return ObnoVik.GetDSCMD(NewCmd("SELECT * FROM requesttype WHERE sys_requesttype_id=@strId", "@strId", strId));
    }

    public static bool CheckExist(string strId)
    {
        DataSet ds = GetReqTypeInfo(strId);
        return ds != null && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0;
    }

    /// <summary>
    /// Adds the type strId under strParent ("" for the top). A priority "0" means none. nLevel, the
    /// parent's depth in the tree, follows from the id and is not stored.
    /// </summary>
    public static bool InsReqType(string strId, string strParent, string strIncident, string strPriority, int nLevel, string strAssignType, string strAssignTo)
    {
        return ObnoVik.RunSqlCmd(NewCmd("INSERT INTO requesttype(sys_requesttype_id, sys_requesttypeparent_id, sys_requesttypeincident, sys_priority_id, sys_requesttype_assigntype, sys_requesttype_assignto) VALUES(@strId, @strParent, @strIncident, @strPriority, @strAssignType, @strAssignTo)",
            "@strId", strId, "@strParent", NullIfEmpty(strParent, null), "@strIncident", strIncident, "@strPriority", NullIfEmpty(strPriority, "0"),
            "@strAssignType", strAssignType, "@strAssignTo", NullIfEmpty(strAssignTo, null)));
    }

    public static bool UpdReqType(string strId, string strIncident, string strPriority, string strAssignType, string strAssignTo)
    {
        return ObnoVik.RunSqlCmd(NewCmd("UPDATE requesttype SET sys_requesttypeincident=@strIncident, sys_priority_id=@strPriority, sys_requesttype_assigntype=@strAssignType, sys_requesttype_assignto=@strAssignTo WHERE sys_requesttype_id=@strId",
            "@strIncident", strIncident, "@strPriority", NullIfEmpty(strPriority, "0"), "@strAssignType", strAssignType, "@strAssignTo", NullIfEmpty(strAssignTo, null), "@strId", strId));
    }

    /// <summary>
    /// Renames the type strOldId to strNewId (under strParent), its subtree with it; the assignment
    /// is saved on the renamed type.
    /// </summary>
    public static bool UpdReqTypeName(string strNewId, string strOldId, string strParent, string strAssignType, string strAssignTo)
    {
        if (!ReKey(strOldId, strNewId, strParent))
            return false;
        return ObnoVik.RunSqlCmd(NewCmd("UPDATE requesttype SET sys_requesttype_assigntype=@strAssignType, sys_requesttype_assignto=@strAssignTo WHERE sys_requesttype_id=@strId",
            "@strAssignType", strAssignType, "@strAssignTo", NullIfEmpty(strAssignTo, null), "@strId", strNewId));
    }

    /// <summary>
    /// Moves the type strSourceId with its subtree under strDestId ("" for the top) as strNewId.
    /// </summary>
    public static bool DragDropSub(string strNewId, string strSourceId, string strDestId)
    {
        if (CheckExist(strNewId))
            return false;
        return ReKey(strSourceId, strNewId, strDestId);
    }

    /// <summary>
    /// Merges the type strSourceId into strNewId (the destination strDestId): its sub-types move
    /// under the destination, the rows that named it name the destination, and it is deleted.
    /// </summary>
    public static bool DragDropMerge(string strNewId, string strSourceId, string strDestId)
    {
        if (strSourceId == strNewId || !CheckExist(strNewId))
            return false;
        bool bOk = true;
        foreach (string strChild in ChildIds(strSourceId))
        {
            string strChildNew = strNewId + strChild.Substring(strSourceId.Length);
            if (CheckExist(strChildNew))
                bOk = DragDropMerge(strChildNew, strChild, strChildNew) && bOk;
            else
                bOk = ReKey(strChild, strChildNew, strNewId) && bOk;
        }
        bOk = RePoint(strSourceId, strNewId) && bOk;
        return DelItemByReqType("requesttype", strSourceId) && bOk;
    }

    /// <summary>
    /// Deletes the rows of strTbl (requesttype or a table naming types) for the type strId.
    /// </summary>
    public static bool DelItemByReqType(string strTbl, string strId)
    {
        return ObnoVik.RunSqlCmd(NewCmd("DELETE FROM [" + strTbl.Replace("]", "]]") + "] WHERE sys_requesttype_id=@strId", "@strId", strId));
    }

    private static List<string> ChildIds(string strId)
    {
        List<string> list = new List<string>();
        DataSet ds = ObnoVik.GetDSCMD(NewCmd("SELECT sys_requesttype_id FROM requesttype WHERE sys_requesttypeparent_id=@strId", "@strId", strId));
        if (ds != null && ds.Tables.Count > 0)
        {
            foreach (DataRow dr in ds.Tables[0].Rows)
                list.Add(dr[0].ToString());
        }
        return list;
    }

    /// <summary>
    /// Gives the type strOldId the id strNewId and the parent strParent, then its sub-types the ids
    /// under strNewId, and points the rows that named each at its new id.
    /// </summary>
    private static bool ReKey(string strOldId, string strNewId, string strParent)
    {
        List<string> children = ChildIds(strOldId);
        bool bOk = ObnoVik.RunSqlCmd(NewCmd("UPDATE requesttype SET sys_requesttype_id=@strNew, sys_requesttypeparent_id=@strParent WHERE sys_requesttype_id=@strOld",
            "@strNew", strNewId, "@strParent", NullIfEmpty(strParent, null), "@strOld", strOldId));
        if (!bOk)
            return false;
        bOk = RePoint(strOldId, strNewId);
        foreach (string strChild in children)
            bOk = ReKey(strChild, strNewId + strChild.Substring(strOldId.Length), strNewId) && bOk;
        return bOk;
    }

    private static bool RePoint(string strOldId, string strNewId)
    {
        bool bOk = true;
        foreach (string strTbl in RefTables)
            bOk = ObnoVik.RunSqlCmd(NewCmd("UPDATE [" + strTbl + "] SET sys_requesttype_id=@strNew WHERE sys_requesttype_id=@strOld", "@strNew", strNewId, "@strOld", strOldId)) && bOk;
        return bOk;
    }
}
