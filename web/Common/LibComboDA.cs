using System;
using System.Data;
using System.Data.SqlClient;

/// <summary>
/// The combo-box lists ([listitem]: listitem_id, list, listitem) that form fields draw their items
/// from.
/// </summary>
public class LibComboDA
{
    public LibComboDA()
    {
    }

    /// <summary>
    /// The items of the list strList (column listitem), in the order they were added.
    /// </summary>
    public static DataSet GetSubItemList(string strList)
    {
        SqlCommand cmdSql = new SqlCommand();
        cmdSql.CommandText = "SELECT listitem_id, listitem FROM [listitem] WHERE list=@strList ORDER BY listitem_id";
        cmdSql.CommandType = CommandType.Text;
        cmdSql.Parameters.AddWithValue("@strList", strList ?? "");
        return ObnoVik.GetDSCMD(cmdSql);
    }
}
