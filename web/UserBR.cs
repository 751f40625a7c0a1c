using System.Data;

/// <summary>
/// The end-user lists that 024 SelMultiUsers asks for, through UserDA: the end users of a site,
/// each with the name shown for it (Name_Text: forename and surname, else the user name).
/// </summary>
public class UserBR
{
    /// <summary>The site's end users whose user name or shown name holds strFilter ("" for all).</summary>
    public static DataSet GetEUserListMultiElection(string strSiteId, string strFilter)
    {
        DataSet ds = UserDA.GetSiteEUsers(strSiteId);
        if (ds == null || ds.Tables.Count == 0)
            return ds;
        DataTable dt = ds.Tables[0];
        dt.Columns.Add("Name_Text");
        foreach (DataRow row in dt.Select())
        {
            string strName = (row["sys_forename"] + " " + row["sys_surname"]).Trim();
            row["Name_Text"] = strName == "" ? row["sys_eusername"].ToString() : strName;
            if (strFilter != "" && row["Name_Text"].ToString().IndexOf(strFilter, System.StringComparison.OrdinalIgnoreCase) < 0
                && row["sys_eusername"].ToString().IndexOf(strFilter, System.StringComparison.OrdinalIgnoreCase) < 0)
                row.Delete();
        }
        dt.AcceptChanges();
        return ds;
    }
}
