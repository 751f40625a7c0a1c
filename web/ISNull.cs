using System.Collections.Specialized;
using System.Data;

/// <summary>
/// Fills the empty (NULL) text fields of a DataSet's rows (028 EReqChgStatus): with the posted value of
/// the same name where one is given, else with "-1", the value its code reads as "none".
/// </summary>
public class ISNull
{
    public static void Set(DataSet ds)
    {
        Set(ds, null);
    }

    public static void Set(DataSet ds, NameValueCollection values)
    {
        foreach (DataTable dt in ds.Tables)
            foreach (DataRow dr in dt.Rows)
                foreach (DataColumn dc in dt.Columns)
                {
                    if (dc.DataType != typeof(string) || !dr.IsNull(dc))
                        continue;
                    string strVal = values == null ? null : values[dc.ColumnName];
                    dr[dc] = strVal ?? "-1";
                }
    }
}
