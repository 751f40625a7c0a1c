using System.Data.Linq;
using System.Linq;

/// <summary>
/// The LINQ-to-SQL context of UGGrpSetting.aspx (007) over the settings of one analyst or group
/// (UserGrpID: tblusergrp.id): each setting is a row of TblStConfig, one that the analyst's user row
/// holds is copied there by the database (db/schema.sql).
/// </summary>
public class LnqUserGrpSetting : DataContext
{
    public LnqUserGrpSetting() : base(DataCommon.ConnectionString)
    {
        UserGrpID = new clsUserGrpSetting().UserGrpID;
    }

    /// <summary>The analyst or group whose settings are read and written: at first the one the page was opened for.</summary>
    public int UserGrpID { get; set; }

    /// <summary>The settings of the last tab given, as cSetParam returns them.</summary>
    public string cParamVal { get; set; }

    /// <summary>Stores strVal as the group's setting param, and returns it as "param=value|".</summary>
    public string cSetParam(enumUGrpSetting param, string strVal)
    {
        string strParam = param.ToString();
        TblStConfig row = GetTable<TblStConfig>().Where(k => k.Param == strParam && k.ObjID == UserGrpID).FirstOrDefault();
        if (row == null)
            GenericInsertUpdate(new TblStConfig { Param = strParam, ObjID = UserGrpID, Val = strVal }, "ID", 0);
        else
            // Written even when unchanged, so that the analyst's user row takes it again (db/schema.sql).
            ExecuteCommand("UPDATE [TblStConfig] SET Val={0} WHERE ID={1}", strVal, row.ID);
        return strParam + "=" + strVal + "|";
    }

    /// <summary>
    /// Writes a row of one of the context's tables: inserted when its key (strKey) is still 0, else
    /// the changes made to it since it was read are saved.
    /// </summary>
    public void GenericInsertUpdate(object obj, string strKey, int id)
    {
        if (id == 0)
            GetTable(obj.GetType()).InsertOnSubmit(obj);
        SubmitChanges();
    }
}
