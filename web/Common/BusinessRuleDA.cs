using System;
using System.Data;
using System.Data.SqlClient;

/// <summary>
/// Business rules (table businessrule), their criteria (brsel) and actions (braction): edited on the
/// site (SysBRInfo) and applied by the background service to requests made from mail.
/// </summary>
public class BusinessRuleDA
{
    private static SqlCommand Cmd(string strSQL, params object[] nameValues)
    {
        SqlCommand cmd = new SqlCommand();
        cmd.CommandText = strSQL;
        cmd.CommandType = CommandType.Text;
        for (int i = 0; i + 1 < nameValues.Length; i += 2)
            cmd.Parameters.AddWithValue((string)nameValues[i], nameValues[i + 1] ?? DBNull.Value);
        return cmd;
    }

    /// <summary>The enabled rules, highest priority (lowest number) first.</summary>
    public static DataSet GetEnableBRList()
    {
        return ObnoVik.GetDSCMD(Cmd("SELECT * FROM businessrule WHERE sys_enabled=@strEnabled ORDER BY sys_businessrule_priority, sys_businessrule_id", "@strEnabled", "true"));
    }

    public static DataSet GetBRInfo(string strId)
    {
        return ObnoVik.GetDSCMD(Cmd("SELECT * FROM businessrule WHERE sys_businessrule_id=@strId", "@strId", int.Parse(strId)));
    }

    /// <summary>The rule's criteria: field (column), operator and value.</summary>
    public static DataSet GetBRSelList(string strId)
    {
        return ObnoVik.GetDSCMD(Cmd("SELECT * FROM brsel WHERE sys_businessrule_id=@strId ORDER BY sys_brsel_id", "@strId", LayUtil.GetInt(strId, 0)));
    }

    /// <summary>The rule's actions: the field (column) set and its value.</summary>
    public static DataSet GetBRActionList(string strId)
    {
        return ObnoVik.GetDSCMD(Cmd("SELECT * FROM braction WHERE sys_businessrule_id=@strId ORDER BY sys_braction_id", "@strId", LayUtil.GetInt(strId, 0)));
    }

    public static bool DelSelById(string strId)
    {
        return ObnoVik.RunSqlCmd(Cmd("DELETE FROM brsel WHERE sys_brsel_id=@strId", "@strId", int.Parse(strId)));
    }

    public static bool DelActionById(string strId)
    {
        return ObnoVik.RunSqlCmd(Cmd("DELETE FROM braction WHERE sys_braction_id=@strId", "@strId", int.Parse(strId)));
    }

    /// <summary>The id of the newest rule (the one just inserted), or "".</summary>
    public static string GetMaxBRId()
    {
        DataSet ds = ObnoVik.GetDSCMD(Cmd("SELECT MAX(sys_businessrule_id) FROM businessrule"));
        if (ds != null && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
            return ds.Tables[0].Rows[0][0].ToString();
        return "";
    }

    /// <summary>A criterion: strText is the field's label, strField its column.</summary>
    public static bool InsBRSel(string strId, string strText, string strField, string strOp, string strValue)
    {
        return ObnoVik.RunSqlCmd(Cmd("INSERT INTO brsel (sys_businessrule_id, sys_brsel_text, sys_brsel_field, sys_brsel_op, sys_brsel_value) VALUES (@strId, @strText, @strField, @strOp, @strValue)",
            "@strId", int.Parse(strId), "@strText", strText, "@strField", strField, "@strOp", strOp, "@strValue", strValue));
    }

    /// <summary>An action: strText is the field's label, strField its column, strValue the value set,
    /// strValueText the value as shown.</summary>
    public static bool InsBRAction(string strId, string strText, string strField, string strValue, string strValueText)
    {
        return ObnoVik.RunSqlCmd(Cmd("INSERT INTO braction (sys_businessrule_id, sys_braction_text, sys_braction_field, sys_braction_value, sys_braction_value_text) VALUES (@strId, @strText, @strField, @strValue, @strValueText)",
            "@strId", int.Parse(strId), "@strText", strText, "@strField", strField, "@strValue", strValue, "@strValueText", strValueText));
    }

    public static bool InsBR(string strName, string strDesc, string strEnabled, string strPriority, string strLogic)
    {
        return ObnoVik.RunSqlCmd(Cmd("INSERT INTO businessrule (sys_businessrule_name, sys_businessrule_desc, sys_enabled, sys_businessrule_priority, sys_businessrule_logic) VALUES (@strName, @strDesc, @strEnabled, @strPriority, @strLogic)",
            "@strName", strName, "@strDesc", strDesc, "@strEnabled", strEnabled, "@strPriority", strPriority, "@strLogic", strLogic));
    }

    public static bool UpdBR(string strId, string strName, string strDesc, string strEnabled, string strPriority, string strLogic)
    {
        return ObnoVik.RunSqlCmd(Cmd("UPDATE businessrule SET sys_businessrule_name=@strName, sys_businessrule_desc=@strDesc, sys_enabled=@strEnabled, sys_businessrule_priority=@strPriority, sys_businessrule_logic=@strLogic WHERE sys_businessrule_id=@strId",
            "@strName", strName, "@strDesc", strDesc, "@strEnabled", strEnabled, "@strPriority", strPriority, "@strLogic", strLogic, "@strId", int.Parse(strId)));
    }
    /// <summary>Every rule, highest priority (lowest number) first.</summary>
    public static DataSet GetBRList()
    {
        return ObnoVik.GetDSCMD(Cmd("SELECT * FROM businessrule ORDER BY sys_businessrule_priority, sys_businessrule_id"));
    }

    /// <summary>Deletes the rule with its criteria and actions.</summary>
    public static bool DelBR(string strId)
    {
        ObnoVik.RunSqlCmd(Cmd("DELETE FROM brsel WHERE sys_businessrule_id=@strId", "@strId", int.Parse(strId)));
        ObnoVik.RunSqlCmd(Cmd("DELETE FROM braction WHERE sys_businessrule_id=@strId", "@strId", int.Parse(strId)));
        return ObnoVik.RunSqlCmd(Cmd("DELETE FROM businessrule WHERE sys_businessrule_id=@strId", "@strId", int.Parse(strId)));
    }
}
