using System.Data;
using System.Data.SqlClient;

/// <summary>
/// The project data that 035 SelAssetAffected reads: a project is a change of this program, and its
/// affected assets are the change's rows of [assetsaffected] with the assets they name.
/// </summary>
public static class ProjectDA
{
    /// <summary>
    /// The assets affected by the project (Asset_ID, Short_Desc: the asset's name, Full_Desc: its
    /// make, model and location).
    /// </summary>
    public static DataSet GetAffectedAssetList(RecordID recordId, ProjectProperty objProject)
    {
        SqlCommand cmd = new SqlCommand("SELECT a._assetid AS Asset_ID, a._name AS Short_Desc, isnull(a._make, '') + ' ' + isnull(a._model, '') + ' ' + isnull(l._fullname, '') AS Full_Desc FROM assetsaffected f INNER JOIN assets a ON a._name=f.sys_asset_id LEFT JOIN locations l ON l._locationid=a._locationid WHERE f.sys_change_id=@nChange ORDER BY a._assetid");
        cmd.Parameters.AddWithValue("@nChange", objProject.ProjectID);
        return ObnoVik.GetDSCMD(cmd);
    }
}
