using System;
using System.Data;
using System.Data.SqlClient;
using Infragistics.Web.UI.GridControls;

/// <summary>
/// Analyst groups as 019 UGAnalGroup keeps them, on this program's tables: the group in analgroup,
/// its analysts in useranalgroup, its sites in analgroupsite and its request types ("categories")
/// in requesttypeanalgroup, so that a group made here is the group the rest of the program assigns to.
/// The page's fields lie in analgroup as: escalations sys_escalation1-3, resolution notice
/// sys_notif_grp_old, requests-over sys_requestsover, group mailing sys_groupmailing (1 = Y), mail
/// every analyst notif_grp_always, block own e-mail notif_user_own, all sites sys_crosssiteassignto (1 = "*").
/// </summary>
public class GroupDA
{
    /// <summary>
    /// The groups in dg; without adminSpl the administrators' special groups (sys_admin_spl 'Y') are left out.
    /// </summary>
    public static void LoadGroup(WebDataGrid dg, bool adminSpl)
    {
        dg.DataSource = ObnoVik.GetDSCMD(Cmd("SELECT * FROM analgroup WHERE @all=1 OR coalesce(sys_admin_spl, '')<>'Y' ORDER BY sys_analgroup", "@all", adminSpl ? 1 : 0));
        dg.DataBind();
    }

    /// <summary>
    /// The procedure that lists a list's rows: this program's procedures carry the name as given.
    /// </summary>
    public static string BuildSPSelectClause(string strProc)
    {
        return strProc;
    }

    /// <summary>
    /// The group's analysts as one row, members: their names split by ';'.
    /// </summary>
    public static DataSet GetGroupUserId(string strGrp)
    {
        return ObnoVik.GetDSCMD(Cmd("SELECT string_agg(sys_username, ';') AS members FROM useranalgroup WHERE sys_analgroup=@grp HAVING count(*) > 0", "@grp", strGrp));
    }

    public static bool CheckUserInGroup(DataSet ds, string strUser)
    {
        foreach (DataRow row in ds.Tables[0].Rows)
        {
            if (Array.IndexOf(Convert.ToString(row["members"]).Split(';'), strUser) >= 0)
                return true;
        }
        return false;
    }

    public static DataSet GetGroupDetail(string strGrp)
    {
        return ObnoVik.GetDSCMD(Cmd("SELECT sys_analgroup, sys_escalation1, sys_escalation2, sys_escalation3, sys_notif_grp_old, sys_requestsover AS notif_job_req_over2, " +
            "CASE WHEN sys_groupmailing=1 THEN 'Y' ELSE 'N' END AS sys_groupmailing, notif_grp_always, notif_user_own, " +
            "CASE WHEN sys_crosssiteassignto=1 THEN '*' ELSE '' END AS AAISite FROM analgroup WHERE sys_analgroup=@grp", "@grp", strGrp));
    }

    /// <summary>
    /// No group has the name (compared without case).
    /// </summary>
    public static bool IsNewGroupNameUniqueForInsert(string strName)
    {
        return Count("SELECT count(*) FROM analgroup WHERE upper(sys_analgroup)=upper(@name)", "@name", strName) == 0;
    }

    /// <summary>
    /// The name stays, or the new name is free and the group keeps at least one analyst.
    /// </summary>
    public static bool IsGroupNameChangeableInUpdate(string strOld, string strNew)
    {
        if (strOld.Trim().ToUpper() == strNew.Trim().ToUpper())
            return true;
        return IsNewGroupNameUniqueForInsert(strNew.Trim()) && Count("SELECT count(*) FROM useranalgroup WHERE sys_analgroup=@grp", "@grp", strOld) > 0;
    }

    public static bool InsertGroup(string strName, bool bBlkEmail, int nMailGrp, int nMailGrpEvry, bool bAllSites, int nEsc1, int nEsc2, int nEsc3, int nRes, int nReqOver, string strUser)
    {
        return ObnoVik.RunSqlCmd(Cmd("INSERT INTO analgroup (sys_analgroup, sys_escalation1, sys_escalation2, sys_escalation3, sys_notif_grp_old, sys_requestsover, sys_groupmailing, notif_grp_always, notif_user_own, sys_crosssiteassignto) " +
            "VALUES (@name, @esc1, @esc2, @esc3, @res, @over, @mail, @always, @own, @all)", Fields(strName.Trim(), bBlkEmail, nMailGrp, nMailGrpEvry, bAllSites, nEsc1, nEsc2, nEsc3, nRes, nReqOver)));
    }

    /// <summary>
    /// The group's fields, and its new name wherever the program names it (analysts, sites, request types, assignments).
    /// </summary>
    public static bool UpdateGroup(string strOld, string strName, bool bBlkEmail, int nMailGrp, int nMailGrpEvry, bool bAllSites, int nEsc1, int nEsc2, int nEsc3, int nRes, int nReqOver, string strUser)
    {
        object[] values = Fields(strName.Trim(), bBlkEmail, nMailGrp, nMailGrpEvry, bAllSites, nEsc1, nEsc2, nEsc3, nRes, nReqOver);
        Array.Resize(ref values, values.Length + 2);
        values[values.Length - 2] = "@old";
        values[values.Length - 1] = strOld;
        return ObnoVik.RunSqlCmd(Cmd("UPDATE analgroup SET sys_analgroup=@name, sys_escalation1=@esc1, sys_escalation2=@esc2, sys_escalation3=@esc3, sys_notif_grp_old=@res, sys_requestsover=@over, " +
            "sys_groupmailing=@mail, notif_grp_always=@always, notif_user_own=@own, sys_crosssiteassignto=@all WHERE sys_analgroup=@old; " +
            "UPDATE useranalgroup SET sys_analgroup=@name WHERE sys_analgroup=@old; UPDATE analgroupsite SET sys_analgroup=@name WHERE sys_analgroup=@old; " +
            "UPDATE requesttypeanalgroup SET sys_analgroup=@name WHERE sys_analgroup=@old; UPDATE request SET sys_assignedtoanalgroup=@name WHERE sys_assignedtoanalgroup=@old", values));
    }

    public static bool DelGrp(string strGrp) { return Run("DELETE FROM analgroup WHERE sys_analgroup=@grp", strGrp, null); }
    public static bool DelGrpUsr(string strGrp) { return Run("DELETE FROM useranalgroup WHERE sys_analgroup=@grp", strGrp, null); }
    public static bool DelGrpUsr(string strGrp, string strUser) { return Run("DELETE FROM useranalgroup WHERE sys_analgroup=@grp AND sys_username=@val", strGrp, strUser); }
    public static bool DelGrpSite(string strGrp) { return Run("DELETE FROM analgroupsite WHERE sys_analgroup=@grp", strGrp, null); }
    public static bool DelGrpCat(string strGrp) { return Run("DELETE FROM requesttypeanalgroup WHERE sys_analgroup=@grp", strGrp, null); }
    public static bool DelGrpCat(string strGrp, string strCat) { return Run("DELETE FROM requesttypeanalgroup WHERE sys_analgroup=@grp AND sys_requesttype_id=@val", strGrp, strCat); }
    public static bool InsertGrpCat(string strGrp, string strCat) { return Run("INSERT INTO requesttypeanalgroup (sys_analgroup, sys_requesttype_id) VALUES (@grp, @val)", strGrp, strCat); }
    public static bool InsertGrpSite(string strSite, string strGrp) { return Run("INSERT INTO analgroupsite (sys_analgroup, sys_siteid) VALUES (@grp, @val)", strGrp, strSite); }
    public static bool InsertGrpUsr(string strGrp, string strUser) { return Run("INSERT INTO useranalgroup (sys_analgroup, sys_username) VALUES (@grp, @val)", strGrp, strUser); }

    /// <summary>
    /// The group's request types as rows of category.
    /// </summary>
    public static DataSet GetReqCatFrforGrp(string strGrp)
    {
        return ObnoVik.GetDSCMD(Cmd("SELECT sys_requesttype_id AS category FROM requesttypeanalgroup WHERE sys_analgroup=@grp", "@grp", strGrp));
    }

    /// <summary>
    /// How many times the analyst is in the group.
    /// </summary>
    public static int GetGrpUnique(string strUser, string strGrp)
    {
        return Count("SELECT count(*) FROM useranalgroup WHERE sys_username=@val AND sys_analgroup=@grp", "@val", strUser, "@grp", strGrp);
    }

    public static int GetSiteGrpUnique(string strSite, string strGrp)
    {
        return Count("SELECT count(*) FROM analgroupsite WHERE sys_siteid=@val AND sys_analgroup=@grp", "@val", strSite, "@grp", strGrp);
    }

    private static object[] Fields(string strName, bool bBlkEmail, int nMailGrp, int nMailGrpEvry, bool bAllSites, int nEsc1, int nEsc2, int nEsc3, int nRes, int nReqOver)
    {
        return new object[] { "@name", strName, "@esc1", nEsc1.ToString(), "@esc2", nEsc2.ToString(), "@esc3", nEsc3.ToString(), "@res", nRes.ToString(), "@over", nReqOver,
            "@mail", nMailGrp == 0 ? 1 : 0, "@always", nMailGrpEvry == 0 ? "Y" : "N", "@own", bBlkEmail ? "Y" : "N", "@all", bAllSites ? 1 : 0 };
    }

    /// <summary>
    /// In the thread's DalTransactionHandlerMD when one is open.
    /// </summary>
    private static bool Run(string strSql, string strGrp, string strVal)
    {
        SqlCommand cmd = Cmd(strSql, "@grp", strGrp, "@val", strVal);
        if (!DalTransactionHandlerMD.Enlist(cmd))
            return ObnoVik.RunSqlCmd(cmd);
        cmd.ExecuteNonQuery();
        return true;
    }

    private static int Count(string strSql, params object[] nameValues)
    {
        SqlCommand cmd = Cmd(strSql, nameValues);
        if (DalTransactionHandlerMD.Enlist(cmd))
            return Convert.ToInt32(cmd.ExecuteScalar());
        DataTable dt = ObnoVik.GetDTCMD(cmd);
        return dt == null || dt.Rows.Count == 0 ? 0 : Convert.ToInt32(dt.Rows[0][0]);
    }

    private static SqlCommand Cmd(string strSql, params object[] nameValues)
    {
        SqlCommand cmd = new SqlCommand(strSql);
        for (int i = 0; i + 1 < nameValues.Length; i += 2)
            cmd.Parameters.AddWithValue((string)nameValues[i], nameValues[i + 1] ?? DBNull.Value);
        return cmd;
    }
}
