using System;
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
        SqlCommand cmd = new SqlCommand(AssetSelect + " FROM assetsaffected f INNER JOIN assets a ON a._name=f.sys_asset_id LEFT JOIN locations l ON l._locationid=a._locationid WHERE f.sys_change_id=@nChange ORDER BY a._assetid");
        cmd.Parameters.AddWithValue("@nChange", objProject.ProjectID);
        return ObnoVik.GetDSCMD(cmd);
    }

    private const string AssetSelect = "SELECT a._assetid AS Asset_ID, a._name AS Short_Desc, isnull(a._make, '') + ' ' + isnull(a._model, '') + ' ' + isnull(l._fullname, '') AS Full_Desc";

    /// <summary>All the program's assets, in the columns of GetAffectedAssetList.</summary>
    public static DataSet GetAssetList()
    {
        return ObnoVik.GetDSCMD(new SqlCommand(AssetSelect + " FROM assets a LEFT JOIN locations l ON l._locationid=a._locationid ORDER BY a._name"));
    }

    /// <summary>The project's affected assets become the assets whose ids are given.</summary>
    public static void SaveAffectedAssets(long nProjectId, System.Collections.Generic.List<string> assetIds)
    {
        SqlCommand cmd = new SqlCommand("DELETE FROM assetsaffected WHERE sys_change_id=@nChange");
        cmd.Parameters.AddWithValue("@nChange", nProjectId);
        ObnoVik.RunSqlCmd(cmd);
        foreach (string id in assetIds)
        {
            cmd = new SqlCommand("INSERT INTO assetsaffected (sys_change_id, sys_asset_id) SELECT @nChange, _name FROM assets WHERE _assetid=@nAsset");
            cmd.Parameters.AddWithValue("@nChange", nProjectId);
            cmd.Parameters.AddWithValue("@nAsset", Convert.ToInt32(id));
            ObnoVik.RunSqlCmd(cmd);
        }
    }
}
