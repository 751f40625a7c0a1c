/*
 * Answers two kinds of lookup. LookUp returns a stored setting by key, or the default the caller
 * gives when that setting is empty. The request hierarchy is read from the requesttype table,
 * using only the top-level rows: GetVocabDescListForProject lists their names, and
 * GetVocabValForProject maps one name to its id. Any other vocabulary gives an empty list or "".
 */
using System.Collections.Generic;
using System.Data;
using Infragistics.Web.UI.EditorControls;

/// <summary>
/// 019 UGAnalGroup's look-ups: a setting by name (or the default given), and the request hierarchy,
/// whose entries are this program's top request types: their names, and a name's id.
/// </summary>
public class LookUpDA
{
    public static string LookUp(string strConn, string strConfigConn, string strKey, string strFilter, string strOrder, string strDefault)
    {
        // A null or empty setting falls back to strDefault. For example, an unset key with
        // strDefault "10" returns "10".
        string strVal = SysDA.GetSettingValue(strKey);
        return string.IsNullOrEmpty(strVal) ? strDefault : strVal;
    }

    public static List<string> GetVocabDescListForProject(string strVocab)
    {
        List<string> lst = new List<string>();
        // For any other vocabulary the list stays empty.
        if (strVocab == "REQUEST_HIERARCHY")
        {
            // A top-level type has a parent id that is NULL or the empty string; names come back
            // sorted.
            foreach (DataRow row in ObnoVik.GetDTCMD(new System.Data.SqlClient.SqlCommand("SELECT sys_requesttype FROM requesttype WHERE sys_requesttypeparent_id IS NULL OR sys_requesttypeparent_id='' ORDER BY sys_requesttype")).Rows)
                lst.Add(row[0].ToString());
        }
        return lst;
    }

    public static string GetVocabValForProject(WebTextEditor editor, string strVocab, string strDesc)
    {
        System.Data.SqlClient.SqlCommand cmd = new System.Data.SqlClient.SqlCommand("SELECT sys_requesttype_id FROM requesttype WHERE (sys_requesttypeparent_id IS NULL OR sys_requesttypeparent_id='') AND sys_requesttype=@desc");
        cmd.Parameters.AddWithValue("@desc", strDesc);
        // The query runs only for REQUEST_HIERARCHY. The first matching row's id is returned, and
        // no match gives "".
        DataTable dt = strVocab == "REQUEST_HIERARCHY" ? ObnoVik.GetDTCMD(cmd) : null;
        return dt != null && dt.Rows.Count > 0 ? dt.Rows[0][0].ToString() : "";
    }
}
