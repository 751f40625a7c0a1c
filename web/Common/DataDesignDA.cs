using System.Data;

/// <summary>
/// The table-design lookups that the site calls by this name; 042's ObnoVik holds them
/// (GetFieldType logs under "DataDesignDA.GetFieldType"), so they are handed on to it.
/// </summary>
public class DataDesignDA
{
    public DataDesignDA()
    {
    }

    /// <summary>
    /// The .NET type name of the column ("DateTime", "Int32", ...), or "" when it is absent.
    /// </summary>
    public static string GetFieldType(string strTbl, string strField)
    {
        return ObnoVik.GetFieldType(strTbl, strField);
    }

    /// <summary>
    /// One TblCols table (ColName, ColType, ColSize), one row per column of the table.
    /// </summary>
    public static DataSet GetTblCol(string strTbl)
    {
        return ObnoVik.GetTblCol(strTbl);
    }

    /// <summary>
    /// Adds a custom column to the table: strType "Text" (nvarchar of nSize), "Number" (int),
    /// "Decimal", "Date" (datetime, current date as default when bForceCurDate) or "Memo" (ntext).
    /// </summary>
    public static bool AddColumn(string strTbl, string strField, string strType, int nSize, bool bForceCurDate)
    {
        string strSqlType;
        switch (strType)
        {
            case "Number": strSqlType = "int"; break;
            case "Decimal": strSqlType = "decimal(18,2)"; break;
            case "Date": strSqlType = bForceCurDate ? "datetime DEFAULT getdate()" : "datetime"; break;
            case "Memo": strSqlType = "ntext"; break;
            default: strSqlType = "nvarchar(" + (nSize > 0 ? nSize : 50) + ")"; break;
        }
        return ObnoVik.RunSqlCmd("ALTER TABLE [" + strTbl.Replace("]", "]]") + "] ADD [" + strField.Replace("]", "]]") + "] " + strSqlType);
    }

    /// <summary>
    /// Drops a custom column from the table.
    /// </summary>
    public static bool DelColumn(string strTbl, string strField)
    {
        return ObnoVik.RunSqlCmd("ALTER TABLE [" + strTbl.Replace("]", "]]") + "] DROP COLUMN [" + strField.Replace("]", "]]") + "]");
    }
}
