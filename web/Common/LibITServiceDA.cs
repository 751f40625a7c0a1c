/*
 * Reads and changes the IT service list by name and counts how many requests, problems and changes
 * point at a service id. Each query gets a parameterised command from NewCmd and runs through
 * ObnoVik. Single-value lookups pass through FirstVal, which turns "no row" into "", and
 * CheckExist relies on that "".
 */
using System;
using System.Data;
using System.Data.SqlClient;

/// <summary>
/// The IT service list ([itservice]: sys_itservice_id, sys_itservice the name,
/// sys_itservice_description). Requests, problems and changes hold the service's id in their
/// sys_itservice column.
/// </summary>
public class LibITServiceDA
{
    public LibITServiceDA()
    {
    }

    /// <summary>
    /// Takes alternating name and value items: five items run the loop for i=0 and i=2, and the
    /// fifth is dropped. A null value is sent as DBNull, so the database sees NULL.
    /// </summary>
    private static SqlCommand NewCmd(string strSql, params object[] nameValues)
    {
        SqlCommand cmdSql = new SqlCommand();
        cmdSql.CommandText = strSql;
        cmdSql.CommandType = CommandType.Text;
        for (int i = 0; i + 1 < nameValues.Length; i += 2)
        {
            cmdSql.Parameters.AddWithValue((string)nameValues[i], nameValues[i + 1] ?? DBNull.Value);
        }
        return cmdSql;
    }

    /// <summary>
    /// Gives "" when the set is null or has no table or no row.
    /// </summary>
    private static string FirstVal(DataSet ds)
    {
        if (ds != null && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
            return ds.Tables[0].Rows[0][0].ToString();
        return "";
    }

    /// <summary>
    /// The service named strName, or every service when strName is empty.
    /// </summary>
    public static DataSet GetItemInfo(string strName)
    {
        if (string.IsNullOrEmpty(strName))
            return ObnoVik.GetDSSQL("SELECT * FROM [itservice] ORDER BY sys_itservice");
        return ObnoVik.GetDSCMD(NewCmd("SELECT * FROM [itservice] WHERE sys_itservice=@strName", "@strName", strName));
    }

    public static string GetItemIdByName(string strName)
    {
        return FirstVal(ObnoVik.GetDSCMD(NewCmd("SELECT sys_itservice_id FROM [itservice] WHERE sys_itservice=@strName", "@strName", strName)));
    }

    public static bool CheckExist(string strName)
    {
        // An empty id from the lookup means no service has that name.
        return GetItemIdByName(strName) != "";
    }

    public static bool InsertItem(string strName, string strDesc)
    {
        return ObnoVik.RunSqlCmd(NewCmd("INSERT INTO [itservice](sys_itservice, sys_itservice_description) VALUES(@strName, @strDesc)", "@strName", strName, "@strDesc", strDesc));
    }

    /// <summary>
    /// The row is found by its old name, so a rename keeps the row's id, and the rows that hold
    /// that id still match it.
    /// </summary>
    public static bool UpdateItem(string strOldName, string strName, string strDesc)
    {
        return ObnoVik.RunSqlCmd(NewCmd("UPDATE [itservice] SET sys_itservice=@strName, sys_itservice_description=@strDesc WHERE sys_itservice=@strOldName", "@strName", strName, "@strDesc", strDesc, "@strOldName", strOldName));
    }

    public static bool DeleteItem(string strName)
    {
        return ObnoVik.RunSqlCmd(NewCmd("DELETE FROM [itservice] WHERE sys_itservice=@strName", "@strName", strName));
    }

    /// <summary>
    /// strTbl is pasted into the SQL between brackets; only the three fixed table names below are
    /// passed.
    /// </summary>
    private static int CountUse(string strTbl, string strId)
    {
        string str = FirstVal(ObnoVik.GetDSCMD(NewCmd("SELECT count(*) FROM [" + strTbl + "] WHERE sys_itservice=@strId", "@strId", strId)));
        // count(*) always returns one row, so "" arises only when the dataset itself comes back
        // empty or null.
        return str == "" ? 0 : int.Parse(str);
    }

    /// <summary>
    /// How many requests name the service.
    /// </summary>
    public static int CheckDependantReq(string strId)
    {
        return CountUse("request", strId);
    }

    public static int CheckDependantProblem(string strId)
    {
        return CountUse("problem", strId);
    }

    public static int CheckDependantChg(string strId)
    {
        return CountUse("change", strId);
    }
}
