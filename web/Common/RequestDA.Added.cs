using System.Data;
using System.Data.SqlClient;

/// <summary>
/// The members of RequestDA (001) that other parts call under other names.
/// </summary>
public partial class RequestDA
{
    /// <summary>
    /// Empties the database's request data: SysUtlDA.ClearDB under the name 035 calls.
    /// </summary>
    public static bool ClearDatabase()
    {
        return SysUtlDA.ClearDB();
    }
    /// <summary>
    /// The requests of the analyst's request list strFilter (UserReqHome's filters; for
    /// grpassignedopen and grpunassignedopen strUser is the analyst group), with the status's name
    /// as Status, newest first.
    /// </summary>
    public static DataSet GetReqList(string strFilter, string strUser)
    {
        string strOpen = "(sys_requeststatus IN (SELECT sys_status_id FROM status WHERE sys_suspend<>2))";
        string strSite = "sys_siteid IN (SELECT sys_siteid FROM analsite WHERE sys_username=@strUser)";
        string strGroup = "sys_assignedtoanalgroup IN (SELECT sys_analgroup FROM useranalgroup WHERE sys_username=@strUser)";
        string strUnassigned = "(sys_assignedto IS NULL OR sys_assignedto='')";
        string strWhere;
        switch (strFilter)
        {
            case "myownedopen": strWhere = "sys_ownedby=@strUser AND " + strOpen; break;
            case "unassigned": strWhere = strUnassigned + " AND " + strOpen; break;
            case "all": strWhere = "1=1"; break;
            case "allopen": strWhere = strOpen; break;
            case "mysiteopen": strWhere = strSite + " AND " + strOpen; break;
            case "mysiteall": strWhere = strSite; break;
            case "mygroupassginedall": strWhere = strGroup + " AND NOT " + strUnassigned; break;
            case "mygroupunassginedall": strWhere = strGroup + " AND " + strUnassigned; break;
            case "mygroupassginedopen": strWhere = strGroup + " AND NOT " + strUnassigned + " AND " + strOpen; break;
            case "mygroupunassginedopen": strWhere = strGroup + " AND " + strUnassigned + " AND " + strOpen; break;
            case "grpassignedopen": strWhere = "isnull(sys_assignedtoanalgroup,'')=@strUser AND NOT " + strUnassigned + " AND " + strOpen; break;
            case "grpunassignedopen": strWhere = "isnull(sys_assignedtoanalgroup,'')=@strUser AND " + strUnassigned + " AND " + strOpen; break;
            case "outsla": strWhere = "sys_resolve < getdate() AND " + strOpen; break;
            case "escl1": strWhere = "sys_escalate1 < getdate() AND " + strOpen; break;
            case "escl2": strWhere = "sys_escalate2 < getdate() AND " + strOpen; break;
            case "escl3": strWhere = "sys_escalate3 < getdate() AND " + strOpen; break;
            default: strWhere = "sys_assignedto=@strUser AND " + strOpen; break;
        }
        SqlCommand cmd = new SqlCommand();
        cmd.CommandText = "SELECT request.*, (SELECT sys_status FROM status WHERE sys_status_id=sys_requeststatus) AS status FROM request WHERE " + strWhere + " ORDER BY sys_request_id desc";
        cmd.CommandType = CommandType.Text;
        cmd.Parameters.AddWithValue("@strUser", strUser);
        return ObnoVik.GetDSCMD(cmd);
    }

    /// <summary>
    /// The requests that a search finds (htSrch: column, value; see DataCommon.SrchWhere), with the
    /// status's name as Status, newest first.
    /// </summary>
    public static DataSet GetReqSrch(System.Collections.IDictionary htSrch)
    {
        SqlCommand cmd = new SqlCommand();
        cmd.CommandType = CommandType.Text;
        string strWhere = DataCommon.SrchWhere(cmd, "request", htSrch);
        cmd.CommandText = "SELECT request.*, (SELECT sys_status FROM status WHERE sys_status_id=sys_requeststatus) AS status FROM request WHERE " + strWhere + " ORDER BY sys_request_id desc";
        return ObnoVik.GetDSCMD(cmd);
    }
}
