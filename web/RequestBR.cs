/*
 * Reads one request's class tree one level at a time. Each lookup returns the id and description
 * of one level's rows for the request, narrowed to one parent id of the level above and ordered by
 * id. Get binds the values as SQL parameters and runs the command through ObnoVik.GetDSCMD.
 */
using System.Data;
using System.Data.SqlClient;

/// <summary>
/// A request's classes (reqclass) and their sub-classes in three levels (reqsubclass,
/// reqsubclass2, reqsubclass3), each level keyed by the one above it, as SelChgReqType.aspx shows
/// them in a tree.
/// </summary>
public class RequestBR
{
    private static DataSet Get(string strSql, params object[] nameValues)
    {
        SqlCommand cmd = new SqlCommand(strSql);
        // The arguments are read as name/value pairs; an odd trailing name is ignored. For
        // example, ("@id", "5", "@type") binds only @id, so a query that uses @type would lack
        // that parameter.
        for (int i = 0; i + 1 < nameValues.Length; i += 2)
            cmd.Parameters.AddWithValue((string)nameValues[i], nameValues[i + 1]);
        return ObnoVik.GetDSCMD(cmd);
    }

    public static DataSet GetReqMainTypeBy(string strReqId)
    {
        return Get("SELECT reqclass_id, reqclass_desc FROM reqclass WHERE request_id=@id ORDER BY reqclass_id", "@id", strReqId);
    }

    public static DataSet GetReqSubTypeBy(string strReqId, string strMainType)
    {
        return Get("SELECT reqsubclass_id, reqsubclass_desc FROM reqsubclass WHERE request_id=@id AND reqclass_id=@type ORDER BY reqsubclass_id", "@id", strReqId, "@type", strMainType);
    }

    public static DataSet GetReqSubType2By(string strReqId, string strSubType)
    {
        return Get("SELECT reqsubclass2_id, reqsubclass2_desc FROM reqsubclass2 WHERE request_id=@id AND reqsubclass_id=@type ORDER BY reqsubclass2_id", "@id", strReqId, "@type", strSubType);
    }

    public static DataSet GetReqSubType3By(string strReqId, string strSubType2)
    {
        return Get("SELECT reqsubclass3_id, reqsubclass3_desc FROM reqsubclass3 WHERE request_id=@id AND reqsubclass2_id=@type ORDER BY reqsubclass3_id", "@id", strReqId, "@type", strSubType2);
    }
}
