/*
 * Reads and writes rows of the brand table through ObnoVik, with each statement built by NewCmd
 * from name/value pairs. CheckExist reuses GetBrandInfo, and UpdateItem keys the row on its old
 * id. The bool results pass on what ObnoVik.RunSqlCmd returns.
 */
using System;
using System.Data;
using System.Data.SqlClient;

/// <summary>
/// The brands ([brand]: sys_brand_id, sys_brand_desc, and the banner and admin-banner form XML a
/// brand shows), as LibBrands.aspx manages them.
/// </summary>
public class BrandDA
{
    public BrandDA()
    {
    }

    private static SqlCommand NewCmd(string strSql, params object[] nameValues)
    {
        SqlCommand cmdSql = new SqlCommand();
        cmdSql.CommandText = strSql;
        cmdSql.CommandType = CommandType.Text;
        // The i + 1 bound skips a trailing name that has no value, so an odd-length list never
        // indexes past the end.
        for (int i = 0; i + 1 < nameValues.Length; i += 2)
        {
            // A null value becomes DBNull.Value, because a parameter whose Value is null counts as
            // not supplied and SQL Server rejects the command.
            cmdSql.Parameters.AddWithValue((string)nameValues[i], nameValues[i + 1] ?? DBNull.Value);
        }
        return cmdSql;
    }

    public static DataSet GetBrandList()
    {
        return ObnoVik.GetDSSQL("SELECT sys_brand_id, sys_brand_desc FROM brand ORDER BY sys_brand_id");
    }

    public static DataSet GetBrandInfo(string strBrand)
    {
        return ObnoVik.GetDSCMD(NewCmd("SELECT * FROM brand WHERE sys_brand_id=@strBrand", "@strBrand", strBrand));
    }

    public static bool CheckExist(string strBrand)
    {
        DataSet ds = GetBrandInfo(strBrand);
        // True only when the first table has at least one row; a null DataSet or one with no
        // tables counts as no brand.
        return ds != null && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0;
    }

    public static bool InsertItem(string strBrand, string strDesc)
    {
        return ObnoVik.RunSqlCmd(NewCmd("INSERT INTO brand (sys_brand_id, sys_brand_desc) VALUES (@strBrand, @strDesc)", "@strBrand", strBrand, "@strDesc", strDesc));
    }

    public static bool UpdateItem(string strOldBrand, string strBrand, string strDesc)
    {
        // The WHERE uses the old id, so the brand can be renamed. When strBrand equals
        // strOldBrand, only the description changes.
        return ObnoVik.RunSqlCmd(NewCmd("UPDATE brand SET sys_brand_id=@strBrand, sys_brand_desc=@strDesc WHERE sys_brand_id=@strOldBrand", "@strBrand", strBrand, "@strDesc", strDesc, "@strOldBrand", strOldBrand));
    }

    public static bool DeleteItem(string strBrand)
    {
        return ObnoVik.RunSqlCmd(NewCmd("DELETE FROM brand WHERE sys_brand_id=@strBrand", "@strBrand", strBrand));
    }

    public static bool UpdateXML(string strBrand, string strFormXML, string strAdminFormXML)
    {
        // Writes both XML columns in one statement, and a null argument stores NULL.
        return ObnoVik.RunSqlCmd(NewCmd("UPDATE brand SET sys_brand_formxml=@strFormXML, sys_brand_adminformxml=@strAdminFormXML WHERE sys_brand_id=@strBrand", "@strFormXML", strFormXML, "@strAdminFormXML", strAdminFormXML, "@strBrand", strBrand));
    }
}
