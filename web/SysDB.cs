/// <summary>
/// SQL text for this program's database (028 EReqChgStatus). The T-SQL forms it uses ([brackets],
/// dbo.) are read as they stand: the database stand-in rewrites them, so the text goes as given.
/// </summary>
public class SysDB
{
    public static string SQLString(string strSql)
    {
        return strSql;
    }
}
