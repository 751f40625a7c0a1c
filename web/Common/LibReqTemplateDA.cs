/*
 * Lists the request templates by id and renames or deletes one template, found by its numeric id,
 * each through ObnoVik.
 */
using System.Data;

/// <summary>
/// The request templates ([requesttemplate]: sys_request_id, sys_requesttemplate the name).
/// </summary>
public class LibReqTemplateDA
{
    public LibReqTemplateDA()
    {
    }

    public static DataSet GetTemplateList()
    {
        return ObnoVik.GetDSSQL("SELECT * FROM requesttemplate ORDER BY sys_request_id");
    }

    public static bool UpdTemplateName(string strId, string strName)
    {
        System.Data.SqlClient.SqlCommand cmd = new System.Data.SqlClient.SqlCommand("UPDATE requesttemplate SET sys_requesttemplate=@strName WHERE sys_request_id=@strId");
        cmd.Parameters.AddWithValue("@strName", strName);
        // The id is converted to an int before it is bound, so an id that is not a number throws a
        // FormatException before any SQL runs.
        cmd.Parameters.AddWithValue("@strId", System.Convert.ToInt32(strId));
        return ObnoVik.RunSqlCmd(cmd);
    }

    public static bool DelTemplate(string strId)
    {
        System.Data.SqlClient.SqlCommand cmd = new System.Data.SqlClient.SqlCommand("DELETE FROM requesttemplate WHERE sys_request_id=@strId");
        cmd.Parameters.AddWithValue("@strId", System.Convert.ToInt32(strId));
        return ObnoVik.RunSqlCmd(cmd);
    }
}
