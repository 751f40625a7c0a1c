/*
 * Serves the cost transaction page with one cost line's data. Read methods run a parameterised
 * query through Query and, where the page expects other column names, copy the rows into a new
 * DataTable under those names. Write methods change costtransaction and then call SumCostLine, so
 * the line's stored value in costsummary is recomputed after every add, edit or delete. The cost
 * line is picked by CostBO.Clsys_costlisting_id and a single transaction by
 * Sys_costtransaction_id, both read with Convert.ToInt32, so a null id becomes 0 and a non-numeric
 * one throws FormatException.
 */
using System;
using System.Data;
using System.Globalization;

/// <summary>
/// CostDA's instance members that 012 CostTransn calls: the labour and item transactions of one cost
/// line (costsummary's sys_cost_id, the page's Clsys_costlisting_id) in costtransaction, the cost
/// items (costitem) and the analysts with their hourly rates (usr_labour_rate). A labour
/// transaction is one whose item is the page's labour id "sys_0000000"; the line's value is the sum
/// of its transactions' totals.
/// </summary>
public partial class CostDA
{
    /// <summary>
    /// Item name that marks labour; a transaction saved with any other item id is left out of
    /// GetCostLabour.
    /// </summary>
    private const string LabourItem = "sys_0000000";

    /// <summary>
    /// Builds the command with NewCmd from name, value pairs, sending a null value as DBNull, and
    /// returns ObnoVik's DataSet as it comes back.
    /// </summary>
    private static DataSet Query(string strSql, params object[] nameValues)
    {
        return ObnoVik.GetDSCMD(NewCmd(strSql, nameValues));
    }

    /// <summary>The analysts: user name, hourly rate and the name shown, in that order.</summary>
    public DataSet GetLabourUserName(CostBO obj)
    {
        // The LEFT JOIN keeps analysts with no rate row, whose usr_labour_rate_hour is then
        // DBNull.
        DataSet ds = Query("SELECT u.sys_username, r.usr_labour_rate_hour, u.sys_forename, u.sys_surname FROM [user] u LEFT JOIN usr_labour_rate r ON r.usr_login = u.sys_username ORDER BY u.sys_username");
        DataTable dt = new DataTable();
        dt.Columns.Add("sys_username");
        dt.Columns.Add("usr_labour_rate_hour");
        dt.Columns.Add("usr_name");
        // The shown name joins forename and surname and is trimmed, so an empty forename with
        // surname "Smith" gives "Smith", not " Smith".
        foreach (DataRow row in ds.Tables[0].Rows)
            dt.Rows.Add(row["sys_username"], row["usr_labour_rate_hour"], (row["sys_forename"] + " " + row["sys_surname"]).Trim());
        DataSet dsOut = new DataSet();
        dsOut.Tables.Add(dt);
        return dsOut;
    }

    public DataSet GetLabourUserRate(CostBO obj, string strUser)
    {
        // Gives one row for a known user and none for an unknown one; the columns are renamed to
        // the dotted names the page reads.
        DataSet ds = Query("SELECT r.usr_labour_rate_hour, u.sys_forename, u.sys_surname FROM [user] u LEFT JOIN usr_labour_rate r ON r.usr_login = u.sys_username WHERE u.sys_username=@user", "@user", strUser);
        DataTable dt = new DataTable();
        dt.Columns.Add("usr_labour_rate.usr_labour_rate_hour");
        dt.Columns.Add("usr_user.usr_first_name_f");
        dt.Columns.Add("usr_user.usr_last_name_f");
        foreach (DataRow row in ds.Tables[0].Rows)
            dt.Rows.Add(row["usr_labour_rate_hour"], row["sys_forename"], row["sys_surname"]);
        DataSet dsOut = new DataSet();
        dsOut.Tables.Add(dt);
        return dsOut;
    }

    /// <summary>The cost line's labour transactions, oldest first.</summary>
    public DataSet GetCostLabour(CostBO obj)
    {
        // Rows are ordered by start time, and the id breaks ties between transactions that start
        // at the same moment.
        return Query("SELECT * FROM costtransaction WHERE sys_cost_id=@id AND sys_costitem=@labour ORDER BY sys_costtransaction_starttime, sys_costtransaction_id",
            "@id", Convert.ToInt32(obj.Clsys_costlisting_id), "@labour", LabourItem);
    }

    public DataSet GetACostLabour(CostBO obj)
    {
        return Query("SELECT * FROM costtransaction WHERE sys_costtransaction_id=@id", "@id", Convert.ToInt32(obj.Sys_costtransaction_id));
    }

    /// <summary>The cost items: name, description and value.</summary>
    public DataSet GetCostItems(CostBO obj)
    {
        return Query("SELECT sys_costitem, sys_costitem_description, sys_costitem_value FROM costitem ORDER BY sys_costitem");
    }

    /// <summary>The cost item as the page reads it (sys_costbase_value, sys_costbase_description).</summary>
    public DataSet GetCostItem(CostBO obj, string strItem)
    {
        return Query("SELECT sys_costitem AS sys_costbase_id, sys_costitem_value AS sys_costbase_value, sys_costitem_description AS sys_costbase_description FROM costitem WHERE sys_costitem=@item", "@item", strItem);
    }

    /// <summary>The cost line: its date ("yyyy-MM-dd HH:mm:ss"), description and value.</summary>
    public DataSet GetCostting(CostBO obj)
    {
        DataSet ds = Query("SELECT sys_cost_date, sys_cost_description, sys_cost_value FROM costsummary WHERE sys_cost_id=@id", "@id", Convert.ToInt32(obj.Clsys_costlisting_id));
        DataTable dt = new DataTable();
        dt.Columns.Add("sys_costlisting.sys_costlisting_date");
        dt.Columns.Add("sys_costlisting.sys_costlisting_description");
        dt.Columns.Add("clsys_costlisting.clsys_costlisting_value", typeof(decimal));
        // A missing date becomes "" and a missing value 0; the invariant culture keeps the date
        // text the same whatever the server's locale.
        foreach (DataRow row in ds.Tables[0].Rows)
            dt.Rows.Add(row["sys_cost_date"] == DBNull.Value ? "" : Convert.ToDateTime(row["sys_cost_date"]).ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture),
                row["sys_cost_description"], row["sys_cost_value"] == DBNull.Value ? 0m : row["sys_cost_value"]);
        DataSet dsOut = new DataSet();
        dsOut.Tables.Add(dt);
        return dsOut;
    }

    public void AddCostTransaction(CostBO obj)
    {
        // The analyst is stored in the sys_costtransaction column. The insert runs before
        // SumCostLine, so the new total is part of the sum.
        ObnoVik.RunSqlCmd(NewCmd("INSERT INTO costtransaction (sys_cost_id, sys_costitem, sys_costtransaction, sys_costtransaction_description, sys_costtransaction_value, " +
            "sys_costtransaction_quantity, sys_costtransaction_total, sys_costtransaction_starttime, sys_costtransaction_finishtime) VALUES (@id, @item, @analyst, @desc, @value, @qty, @total, @start, @finish)",
            "@id", Convert.ToInt32(obj.Clsys_costlisting_id), "@item", obj.Sys_costtransaction_library_id, "@analyst", obj.Sys_costtransaction_analyst,
            "@desc", obj.Sys_costtransaction_description, "@value", obj.Sys_costtransaction_value, "@qty", obj.Sys_costtransaction_quantity,
            "@total", obj.Sys_costtransaction_total, "@start", obj.Sys_costtransaction_starttime, "@finish", obj.Sys_costtransaction_finishtime));
        SumCostLine(obj);
    }

    public void EditCostTransaction(CostBO obj, string strId)
    {
        // Matching on sys_cost_id as well as the transaction id leaves the row untouched when the
        // transaction belongs to another cost line; the row's cost line itself is never changed
        // here.
        ObnoVik.RunSqlCmd(NewCmd("UPDATE costtransaction SET sys_costitem=@item, sys_costtransaction=@analyst, sys_costtransaction_description=@desc, sys_costtransaction_value=@value, " +
            "sys_costtransaction_quantity=@qty, sys_costtransaction_total=@total, sys_costtransaction_starttime=@start, sys_costtransaction_finishtime=@finish WHERE sys_costtransaction_id=@tid AND sys_cost_id=@id",
            "@item", obj.Sys_costtransaction_library_id, "@analyst", obj.Sys_costtransaction_analyst, "@desc", obj.Sys_costtransaction_description,
            "@value", obj.Sys_costtransaction_value, "@qty", obj.Sys_costtransaction_quantity, "@total", obj.Sys_costtransaction_total,
            "@start", obj.Sys_costtransaction_starttime, "@finish", obj.Sys_costtransaction_finishtime, "@tid", Convert.ToInt32(strId), "@id", Convert.ToInt32(obj.Clsys_costlisting_id)));
        SumCostLine(obj);
    }

    /// <summary>The cost line's own description and date.</summary>
    public void EditMainCostTransaction(CostBO obj)
    {
        // Only the description and date change; the value stays as SumCostLine last set it.
        ObnoVik.RunSqlCmd(NewCmd("UPDATE costsummary SET sys_cost_description=@desc, sys_cost_date=@date WHERE sys_cost_id=@id",
            "@desc", obj.Sys_costtransaction_description, "@date", obj.Sys_costtransaction_date, "@id", Convert.ToInt32(obj.Clsys_costlisting_id)));
    }

    public void DelCostTransaction(CostBO obj)
    {
        // As in EditCostTransaction, the cost line id must match too, or nothing is deleted.
        ObnoVik.RunSqlCmd(NewCmd("DELETE FROM costtransaction WHERE sys_costtransaction_id=@tid AND sys_cost_id=@id",
            "@tid", Convert.ToInt32(obj.Sys_costtransaction_id), "@id", Convert.ToInt32(obj.Clsys_costlisting_id)));
        SumCostLine(obj);
    }

    private static void SumCostLine(CostBO obj)
    {
        // The sum is recomputed from all the line's rows rather than adjusted, and coalesce turns
        // the NULL sum of an empty line into 0. For example, totals of 30.00 and 12.50 give 42.50,
        // and deleting both gives 0. The one @id parameter serves both the subquery and the outer
        // WHERE.
        ObnoVik.RunSqlCmd(NewCmd("UPDATE costsummary SET sys_cost_value=(SELECT coalesce(sum(sys_costtransaction_total), 0) FROM costtransaction WHERE sys_cost_id=@id) WHERE sys_cost_id=@id",
            "@id", Convert.ToInt32(obj.Clsys_costlisting_id)));
    }
}
