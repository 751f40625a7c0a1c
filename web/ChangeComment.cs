using System;
using System.Data;
using System.Data.SqlClient;

/// <summary>
/// The page members that 015 ChangeComment's code and markup call and its files lack: a comment's
/// address (the program's ChangeCommtInfo.aspx), a user's shown name and the text clean-up.
/// </summary>
public partial class ChangeComment : System.Web.SessionState.IRequiresSessionState
{
    public string GetURL(object objCommentId)
    {
        return "ChangeCommtInfo.aspx?sys_change_id=" + Session["KeyValue"] + "&sys_comment_id=" + objCommentId;
    }

    /// <summary>The analyst's or end user's forename and surname; the name itself when neither has one.</summary>
    public string GetUserEname(string strUser)
    {
        if (strUser == "")
            return "";
        SqlCommand cmd = new SqlCommand("SELECT sys_forename, sys_surname FROM [user] WHERE sys_username=@name " +
            "UNION ALL SELECT sys_forename, sys_surname FROM [euser] WHERE sys_eusername=@name");
        cmd.Parameters.AddWithValue("@name", strUser);
        DataTable dt = ObnoVik.GetDTCMD(cmd);
        string strName = dt.Rows.Count == 0 ? "" : (dt.Rows[0]["sys_forename"] + " " + dt.Rows[0]["sys_surname"]).Trim();
        return strName == "" ? strUser : strName;
    }

    public string RemoveTroublesomeCharacters(string strText)
    {
        return LayUtil.RemoveTroublesomeCharacters(strText);
    }
}
