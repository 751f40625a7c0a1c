/*
 * Copies one row of AssetDA.GetAssetByID's result into typed fields, so that row must carry every
 * column read here, because a missing column throws. Text fields turn DBNull into empty strings
 * through ToString.
 */
using System;
using System.Data;

/// <summary>
/// An asset as AssetDA.GetAssetByID reads it (assets row with its type's name and auditable flag).
/// </summary>
public class AssetObj
{
    public int _assetID;
    public string _name;
    public string _assetTypeName;
    public string _make;
    public string _model;
    public string _assetTag;
    public string _serial;
    public string _ipaddress;
    public string _macAddress;
    public string _domain;
    /// <summary>DateTime.MinValue when the asset was never audited.</summary>
    public DateTime _lastAudit = DateTime.MinValue;
    public string _agentVersion;
    public bool _auditable;

    public AssetObj(DataRow dr)
    {
        // Convert.ToInt32 throws on DBNull, so the row must have an asset id.
        _assetID = Convert.ToInt32(dr["_assetid"]);
        _name = dr["_name"].ToString();
        _assetTypeName = dr["_assettypename"].ToString();
        _make = dr["_make"].ToString();
        _model = dr["_model"].ToString();
        _assetTag = dr["_assettag"].ToString();
        _serial = dr["_serial"].ToString();
        _ipaddress = dr["_ipaddress"].ToString();
        _macAddress = dr["_macaddress"].ToString();
        _domain = dr["_domain"].ToString();
        // The check is needed because Convert.ToDateTime throws on DBNull; a null date leaves
        // DateTime.MinValue.
        if (dr["_lastaudit"] != DBNull.Value)
            _lastAudit = Convert.ToDateTime(dr["_lastaudit"]);
        _agentVersion = dr["_agent_version"].ToString();
        // Only the exact text "1" counts, so null, "0" or any other text gives false.
        _auditable = dr["_auditable"].ToString() == "1";
    }
}
