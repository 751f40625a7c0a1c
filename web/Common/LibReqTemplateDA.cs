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
}
