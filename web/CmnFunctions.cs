using System.Data;
using System.Data.SqlClient;

/// <summary>
/// The common functions that 009 ProblemCommentInline reads from Application["appcmnfuns"] (set by
/// AppBR.LoadGlobal): a system setting's value from [setting], "" when there is none.
/// </summary>
public class CmnFunctions
{
    public string GetSystemSettings(string strName)
    {
        SqlCommand cmd = new SqlCommand("SELECT sys_setting_value FROM [setting] WHERE sys_setting_name=@sys_setting_name");
        cmd.Parameters.AddWithValue("@sys_setting_name", strName);
        DataTable dt = ObnoVik.GetDTCMD(cmd);
        return dt.Rows.Count == 0 ? "" : dt.Rows[0][0].ToString();
    }
}
