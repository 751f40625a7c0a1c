using System;
using System.Data;

/// <summary>
/// One line of an asset's change history (audittrail row): when (_date), by whom (_username), what
/// kind of change (_type: Added, Deleted, Changed), of which item (_key) and its values before and
/// after (_oldvalue, _newvalue).
/// </summary>
public class AuditTrailEntry
{
    private DataRow row;

    public AuditTrailEntry(DataRow dr)
    {
        row = dr;
    }

    private string Field(string strName)
    {
        return row.Table.Columns.Contains(strName) ? Convert.ToString(row[strName]) : "";
    }

    /// <summary>
    /// The change in words, e.g. "Memory changed from '2 GB' to '4 GB'".
    /// </summary>
    public string GetTypeDescription()
    {
        string strKey = Field("_key"), strOld = Field("_oldvalue"), strNew = Field("_newvalue");
        switch (Field("_type").ToLower())
        {
            case "added":
                return strKey + " added" + (strNew != "" ? ": " + strNew : "");
            case "deleted":
                return strKey + " deleted" + (strOld != "" ? ": " + strOld : "");
            case "changed":
                return strKey + " changed from '" + strOld + "' to '" + strNew + "'";
        }
        return (Field("_type") + " " + strKey).Trim();
    }
}
