using System;
using System.Data;
using System.Data.SqlClient;

/// <summary>
/// The base page that 033 LibChgReqTypeCabTemplate names: a page that keeps the session, with the
/// approval helpers its grid binds, shared with ChangeApproval (rows of [changeapproval]).
/// </summary>
public class LibBaseMiscPage : System.Web.UI.Page, System.Web.SessionState.IRequiresSessionState
{
    protected string GetStateName(object objState)
    {
        string strState = Convert.ToString(objState);
        return strState == "" ? "(Not Set)" : strState;
    }

    /// <summary>The ids of the approvals this one depends on, or "(None)".</summary>
    protected string GetDependency(object objId)
    {
        SqlCommand cmd = new SqlCommand("SELECT sys_changeapprovaldependson_id FROM changeapprovaldepend WHERE sys_changeapproval_id=@nId ORDER BY 1");
        cmd.Parameters.AddWithValue("@nId", LayUtil.GetInt(Convert.ToString(objId), 0));
        DataSet ds = ObnoVik.GetDSCMD(cmd);
        string strDep = "";
        foreach (DataRow row in ds.Tables[0].Rows)
            strDep += (strDep == "" ? "" : ", ") + row[0];
        return strDep == "" ? "(None)" : strDep;
    }
}
