using System;
using System.Data;
using System.Data.SqlClient;
using System.Globalization;
using System.Text.RegularExpressions;

/// <summary>
/// Costs: a ticket's cost lines (costsummary, with their transactions in costtransaction) and the
/// cost item list (costitem: sys_costitem the name, sys_costitem_description, sys_costitem_value).
/// </summary>
public partial class CostDA
{
    public CostDA()
    {
    }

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
    /// A cost as text: the currency, a space and the amount with two decimals ("GBP 12.50"); an
    /// empty or unreadable amount counts as 0.
    /// </summary>
    public static string FormatCost(object objValue, string strCurrency)
    {
        decimal d = ParseCost(objValue == null || objValue == DBNull.Value ? "" : objValue.ToString());
        string str = d.ToString("F2", CultureInfo.InvariantCulture);
        return string.IsNullOrEmpty(strCurrency) ? str : strCurrency + " " + str;
    }

    /// <summary>
    /// The amount in a cost text, the currency or other letters left out ("GBP 12.50" gives 12.50).
    /// </summary>
    private static decimal ParseCost(string str)
    {
        decimal d;
        str = Regex.Replace(str ?? "", @"[^0-9.\-]", "");
        return decimal.TryParse(str, NumberStyles.Number, CultureInfo.InvariantCulture, out d) ? d : 0;
    }

    /// <summary>
    /// The problem's cost lines, oldest first.
    /// </summary>
    public static DataSet LoadProbelmCost(int? nProblemId)
    {
        return ObnoVik.GetDSCMD(NewCmd("SELECT * FROM costsummary WHERE sys_problem_id=@nProblemId ORDER BY sys_cost_date", "@nProblemId", nProblemId));
    }

    /// <summary>
    /// The request's cost lines, oldest first (ReqInfo's cost grid, each linking its transactions).
    /// </summary>
    public static DataSet LoadRequestCost(string strReqId)
    {
        return ObnoVik.GetDSCMD(NewCmd("SELECT * FROM costsummary WHERE sys_request_id=@strReqId ORDER BY sys_cost_date", "@strReqId", Convert.ToInt32(strReqId)));
    }

    /// <summary>
    /// The sum of the problem's cost lines (0 when none).
    /// </summary>
    public static decimal GetCostTotal(int? nProblemId)
    {
        DataSet ds = ObnoVik.GetDSCMD(NewCmd("SELECT sum(sys_cost_value) FROM costsummary WHERE sys_problem_id=@nProblemId", "@nProblemId", nProblemId));
        if (ds != null && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0 && ds.Tables[0].Rows[0][0] != DBNull.Value)
            return Convert.ToDecimal(ds.Tables[0].Rows[0][0]);
        return 0;
    }

    /// <summary>
    /// Deletes the cost line with its transactions.
    /// </summary>
    public static bool DeleteCost(int nCostId)
    {
        ObnoVik.RunSqlCmd(NewCmd("DELETE FROM costtransaction WHERE sys_cost_id=@nCostId", "@nCostId", nCostId));
        return ObnoVik.RunSqlCmd(NewCmd("DELETE FROM costsummary WHERE sys_cost_id=@nCostId", "@nCostId", nCostId));
    }

    public static DataSet GetCostItem(string strName)
    {
        return ObnoVik.GetDSCMD(NewCmd("SELECT * FROM costitem WHERE sys_costitem=@strName", "@strName", strName));
    }

    /// <summary>
    /// Adds the cost item; "OK", or what went wrong. strUser, who adds it, is not stored.
    /// </summary>
    public static string AddCostItem(string strName, string strDesc, string strValue, string strUser)
    {
        return ObnoVik.RunSqlCmd(NewCmd("INSERT INTO costitem(sys_costitem, sys_costitem_description, sys_costitem_value) VALUES(@strName, @strDesc, @dValue)",
            "@strName", strName, "@strDesc", strDesc, "@dValue", ParseCost(strValue))) ? "OK" : "the item could not be saved";
    }

    public static string UpdateCostItem(string strOldName, string strName, string strDesc, string strValue)
    {
        return ObnoVik.RunSqlCmd(NewCmd("UPDATE costitem SET sys_costitem=@strName, sys_costitem_description=@strDesc, sys_costitem_value=@dValue WHERE sys_costitem=@strOldName",
            "@strName", strName, "@strDesc", strDesc, "@dValue", ParseCost(strValue), "@strOldName", strOldName)) ? "OK" : "the item could not be saved";
    }

    public static string DeleteCostItem(string strName)
    {
        return ObnoVik.RunSqlCmd(NewCmd("DELETE FROM costitem WHERE sys_costitem=@strName", "@strName", strName)) ? "OK" : "the item could not be deleted";
    }
}
