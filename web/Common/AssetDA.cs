using System.Data;
using System.Data.SqlClient;

/// <summary>
/// Asset lookups on the helpdesk's own tables.
/// </summary>
public class AssetDA
{
    public AssetDA()
    {
    }

    /// <summary>
    /// The assets (sys_asset_id, sys_asset_location) of the end user's requests, newest request
    /// first, so the first row is the asset used last; requests without an asset are left out.
    /// </summary>
    public static DataSet GetEUserReqLastAssetDS(string strEUser)
    {
        SqlCommand cmd = new SqlCommand();
        cmd.CommandText = "SELECT sys_asset_id, sys_asset_location FROM request WHERE sys_eusername=@strEUser AND sys_asset_id IS NOT NULL AND sys_asset_id<>'' ORDER BY sys_request_id desc";
        cmd.CommandType = CommandType.Text;
        cmd.Parameters.AddWithValue("@strEUser", strEUser);
        return ObnoVik.GetDSCMD(cmd);
    }
}
