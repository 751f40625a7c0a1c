using System;
using System.Data;
using System.Web.UI;

/// <summary>
/// The review of a change's comment (027 ChangeCommtInfo): with the program's switch for notifying
/// additional analysts of a comment (appemailadditionaluserusercomment) on, the saved comment is the
/// review: its author has seen it, the listed analysts get the comment mail, and the page tells so.
/// </summary>
public class WorkflowUtils
{
    public static bool useWorkflow(Page page)
    {
        return SysDA.GetSettingValue("appemailadditionaluserusercomment") == "true";
    }

    /// <summary>
    /// The review's id: the latest comment on the page's change.
    /// </summary>
    public static int AddWorkflowReview(Page page, string strType, string strGroup, string strUser, string strAuthor)
    {
        DataTable dt = ObnoVik.GetDTCMD(AnalystUtils.Cmd("SELECT max(sys_comment_id) FROM [comments] WHERE sys_change_id=@id",
            "@id", int.Parse(((System.Web.UI.WebControls.TextBox)AnalystUtils.Find(page, "sys_change_idH")).Text)));
        return Convert.ToInt32(dt.Rows[0][0]);
    }

    /// <summary>
    /// The signed-in analyst has seen the comment; bDone is not kept.
    /// </summary>
    public static void UpdateWorkflowReview(Page page, int nId, string strState, bool bDone)
    {
        RequestDA.InsCommentRead(nId.ToString(), ConstsAnalyst.ch_cur_user);
    }

    /// <summary>
    /// Each listed analyst with an e-mail address gets the comment mail.
    /// </summary>
    public static void AddWorkflowNotificationUsers(Page page, int nId, string strUsers)
    {
        foreach (string strUser in strUsers.Split(','))
        {
            string uid = strUser.Trim();
            string strEmail = uid == "" ? "" : ObnoVik.GetRecFromTbl("user", uid, "sys_username", "sys_email");
            if (strEmail == "")
                continue;
            LayUtil.SendOutEmail(page.Application, "comment_add_notify_additional_user", strEmail, uid, "", "change", "", "",
                AnalystUtils.Cmd("SELECT [user].sys_forename as sys_user_forename, [user].sys_surname as sys_user_surname, [user].sys_email as sys_user_email, [change].*, [comments].*, [user].* FROM [user], [change] RIGHT JOIN [comments] ON [change].sys_change_id = [comments].sys_change_id WHERE [comments].sys_comment_id=@strId and [user].sys_username=@strUser",
                    "@strId", nId, "@strUser", uid));
        }
    }

    /// <summary>
    /// The comments strUser wrote on the change; null when none.
    /// </summary>
    public static DataTable GetWorkflowReviews(Page page, string strChangeId, string strUser)
    {
        DataTable dt = ObnoVik.GetDTCMD(AnalystUtils.Cmd("SELECT * FROM [comments] WHERE sys_change_id=@id AND sys_comment_user=@user",
            "@id", LayUtil.IsNumeric(strChangeId) ? int.Parse(strChangeId) : -1, "@user", strUser));
        return dt != null && dt.Rows.Count > 0 ? dt : null;
    }
}
