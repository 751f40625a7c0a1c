using System;
using System.Data;
using System.Data.SqlClient;

/// <summary>
/// End-user lookups as 015 and 029 call them; the rows are UserDA's (euser).
/// </summary>
public class EUserDA
{
    public EUserDA()
    {
    }

    public static DataSet GetEUserInfo(string strName)
    {
        return UserDA.GetEUserInfo(strName);
    }

    public static bool CheckExistEUser(string strName)
    {
        DataSet ds = UserDA.GetEUserInfo(strName);
        return ds != null && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0;
    }
}
