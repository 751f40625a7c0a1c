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

    private static SqlCommand NewCmd(string strSql, params object[] nameValues)
    {
        SqlCommand cmd = new SqlCommand();
        cmd.CommandText = strSql;
        cmd.CommandType = CommandType.Text;
        for (int i = 0; i + 1 < nameValues.Length; i += 2)
            cmd.Parameters.AddWithValue((string)nameValues[i], nameValues[i + 1]);
        return cmd;
    }

    /// <summary>
    /// The asset with its type's name, icon and auditable flag (read by AssetObj).
    /// </summary>
    public static DataSet GetAssetByID(int nAssetId)
    {
        return ObnoVik.GetDSCMD(NewCmd("SELECT a.*, t._name AS _assettypename, t._icon, t._auditable, l._fullname AS FULLLOCATIONNAME FROM assets a LEFT JOIN assettypes t ON t._assettypeid=a._assettypeid LEFT JOIN locations l ON l._locationid=a._locationid WHERE a._assetid=@nAssetId", "@nAssetId", nAssetId));
    }

    /// <summary>
    /// The operating system the asset's audit found (_NAME, _VERSION, _PRODUCTID, _CDKEY).
    /// </summary>
    public static DataSet GetAssetOS(int nAssetId)
    {
        return ObnoVik.GetDSCMD(NewCmd("SELECT _name, _version, _productid, _cdkey FROM assetos WHERE _assetid=@nAssetId", "@nAssetId", nAssetId));
    }

    /// <summary>
    /// The applications installed on the asset (_PUBLISHER, _NAME, _VERSION, _PRODUCTID, _CDKEY).
    /// </summary>
    public static DataSet GetAssetApps(int nAssetId)
    {
        return ObnoVik.GetDSCMD(NewCmd("SELECT _publisher, _name, _version, _productid, _cdkey FROM assetapplications WHERE _assetid=@nAssetId ORDER BY _publisher, _name", "@nAssetId", nAssetId));
    }

    /// <summary>
    /// The asset's change history (audit trail), newest first.
    /// </summary>
    public static DataSet GetAssetHisItems(int nAssetId)
    {
        return ObnoVik.GetDSCMD(NewCmd("SELECT * FROM audittrail WHERE _assetid=@nAssetId ORDER BY _date desc, _audittrailid desc", "@nAssetId", nAssetId));
    }

    /// <summary>
    /// The user data fields of one category with the asset's value of each (_Name, _Value).
    /// </summary>
    public static DataSet GetUserDataVal(int nAssetId, int nCatId)
    {
        return ObnoVik.GetDSCMD(NewCmd("SELECT f._name, v._value FROM assetuserdatafield f LEFT JOIN assetuserdata v ON v._fieldid=f._fieldid AND v._assetid=@nAssetId WHERE f._categoryid=@nCatId ORDER BY f._fieldid", "@nAssetId", nAssetId, "@nCatId", nCatId));
    }

    /// <summary>
    /// Every user data field (_fieldid, _name, _type).
    /// </summary>
    public static DataSet GetUserDataFields()
    {
        return ObnoVik.GetDSCMD(NewCmd("SELECT * FROM assetuserdatafield ORDER BY _name"));
    }

    /// <summary>
    /// The locations directly under strParentId ("0" for the top level).
    /// </summary>
    public static DataSet GetLocsByParent(string strParentId)
    {
        return ObnoVik.GetDSCMD(NewCmd("SELECT * FROM locations WHERE _parentid=@nParentId ORDER BY _name", "@nParentId", int.Parse(strParentId)));
    }

    /// <summary>
    /// The locations named strName.
    /// </summary>
    public static DataSet GetLocsByName(string strName)
    {
        return ObnoVik.GetDSCMD(NewCmd("SELECT * FROM locations WHERE _name=@strName", "@strName", strName));
    }

    /// <summary>
    /// The assets at the location nLocId (LocationName, _Name, _Stock_Status, _Agent_Status,
    /// _IPADDRESS, _LastAudit).
    /// </summary>
    public static DataSet GetAssetsByLoc(int nLocId)
    {
        return ObnoVik.GetDSCMD(NewCmd("SELECT l._name AS LocationName, a._name, a._stock_status, a._agent_status, a._ipaddress, a._lastaudit, a._assetid FROM assets a INNER JOIN locations l ON l._locationid=a._locationid WHERE a._locationid=@nLocId ORDER BY a._name", "@nLocId", nLocId));
    }

    private const string SrchSelect = "SELECT t._icon AS ICON, a._assetid, a._name, a._ipaddress, l._fullname AS FULLLOCATIONNAME, a._assettag";
    private const string SrchFrom = " FROM assets a LEFT JOIN assettypes t ON t._assettypeid=a._assettypeid LEFT JOIN locations l ON l._locationid=a._locationid";

    /// <summary>
    /// The assets whose strField (one of the asset's own columns, or "FULLLOCATIONNAME" for the
    /// location) holds strKey; ExactVal is the value found. Rows: ICON, _ASSETID, _NAME,
    /// _IPADDRESS, FULLLOCATIONNAME, _ASSETTAG, ExactVal.
    /// </summary>
    public static DataSet GetAssetsByField(string strField, string strKey)
    {
        string strCol;
        switch (strField.ToLower())
        {
            case "_name": case "_serial": case "_assettag": case "_ipaddress": case "_make":
            case "_model": case "_macaddress": case "_username": case "_domain":
                strCol = "a." + strField.ToLower();
                break;
            case "fulllocationname":
                strCol = "l._fullname";
                break;
            default:
                return null;
        }
        return ObnoVik.GetDSCMD(NewCmd(SrchSelect + ", " + strCol + " AS ExactVal" + SrchFrom + " WHERE " + strCol + " LIKE @strKey ORDER BY a._name", "@strKey", "%" + strKey + "%"));
    }

    /// <summary>
    /// The assets with an audited item of strCategory ('Hardware', 'File', 'Internet') whose name or
    /// value holds strKey; ItemName, ExactVal and _DATE are the item's.
    /// </summary>
    public static DataSet GetAssetsByItem(string strCategory, string strKey)
    {
        return ObnoVik.GetDSCMD(NewCmd(SrchSelect + ", i._name AS ItemName, i._value AS ExactVal, i._date" + SrchFrom + " INNER JOIN auditeditems i ON i._assetid=a._assetid WHERE i._category=@strCategory AND (i._name LIKE @strKey OR i._value LIKE @strKey) ORDER BY a._name", "@strCategory", strCategory, "@strKey", "%" + strKey + "%"));
    }

    /// <summary>
    /// The assets with an installed application whose name holds strKey (ExactVal: the name).
    /// </summary>
    public static DataSet GetAssetsByApp(string strKey)
    {
        return ObnoVik.GetDSCMD(NewCmd(SrchSelect + ", p._name AS ExactVal" + SrchFrom + " INNER JOIN assetapplications p ON p._assetid=a._assetid WHERE p._name LIKE @strKey ORDER BY a._name", "@strKey", "%" + strKey + "%"));
    }

    /// <summary>
    /// The assets whose value of the user data field nFieldId holds strKey (ExactVal: the value).
    /// </summary>
    public static DataSet GetAssetsByUserData(int nFieldId, string strKey)
    {
        return ObnoVik.GetDSCMD(NewCmd(SrchSelect + ", v._value AS ExactVal" + SrchFrom + " INNER JOIN assetuserdata v ON v._assetid=a._assetid WHERE v._fieldid=@nFieldId AND v._value LIKE @strKey ORDER BY a._name", "@nFieldId", nFieldId, "@strKey", "%" + strKey + "%"));
    }

    /// <summary>
    /// The text of an asset's stock status: 0 In Use, 1 In Stock, 2 Disposed.
    /// </summary>
    public static string GetStockStatusText(object objStatus)
    {
        switch (System.Convert.ToString(objStatus))
        {
            case "0": return "In Use";
            case "1": return "In Stock";
            case "2": return "Disposed";
        }
        return "";
    }

    /// <summary>
    /// The text of an asset's audit agent status: 0 Not Deployed, 1 Deployed.
    /// </summary>
    public static string GetAgentStatusText(object objStatus)
    {
        switch (System.Convert.ToString(objStatus))
        {
            case "0": return "Not Deployed";
            case "1": return "Deployed";
        }
        return "";
    }
}
