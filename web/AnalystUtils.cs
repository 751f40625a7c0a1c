using System;
using System.Data;
using System.Data.SqlClient;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using Infragistics.Web.UI.ListControls;
using Telerik.Web.UI;

/// <summary>
/// What 027 ChangeCommtInfo asks of the analyst's session and of a change's comment, on this
/// program's tables: the comment is a [comments] row with its sys_change_id, named by the query's
/// sys_comment_id; the page's own fields give what is saved.
/// </summary>
public class AnalystUtils
{
    public enum RecordType { Relatives }

    static HttpContext Ctx { get { return HttpContext.Current; } }

    /// <summary>
    /// An analyst is signed in; otherwise the browser goes to the sign-in page.
    /// </summary>
    public static bool ValidateUserForPage(Page page)
    {
        LayUtil.CheckLoginUser(page.Session, page.Response);
        return true;
    }

    public static void SetTitleAndIcon(Page page, ref Label lb, string strIcon)
    {
        lb.Text = "<img src='Application_Images/48x48/" + strIcon + "' alt='' /> " + page.Application["appendchangetermsing"] + " " + page.Application["appcommentterm"];
    }

    public static string GetToday()
    {
        return DateTime.Now.ToString();
    }

    /// <summary>
    /// The analyst's group: his first of useranalgroup.
    /// </summary>
    public static string GetCurrentUserGroup()
    {
        DataTable dt = ObnoVik.GetDTCMD(Cmd("SELECT sys_analgroup FROM useranalgroup WHERE sys_username=@user ORDER BY sys_analgroup", "@user", Convert.ToString(Ctx.Session["User"])));
        return dt != null && dt.Rows.Count > 0 ? dt.Rows[0][0].ToString() : "";
    }

    /// <summary>
    /// The analyst's workstation: his site.
    /// </summary>
    public static string GetCurrLocalWS(Page page)
    {
        return ObnoVik.GetRecFromTbl("user", Convert.ToString(page.Session["User"]), "sys_username", "sys_siteid");
    }

    public static GripwebProject GetLocalGws()
    {
        return new GripwebProject();
    }

    /// <summary>
    /// The comment named by the query's sys_comment_id, under the page's column names; no row for a new one.
    /// </summary>
    public static DataTable GetCommtInfo(Page page, string strOp)
    {
        string strId = page.Request.QueryString["sys_comment_id"] ?? "";
        return ObnoVik.GetDTCMD(Cmd("SELECT sys_change_id AS CHANGE_ID, sys_commentdate AS EDITED_DATE, sys_commentsubject AS COMMENTS_SUBJECT, sys_comment_user AS CUSTOM_INT9, " +
            "CASE WHEN sys_visible_euser=1 THEN 0 ELSE 1 END AS PRIVATE_FLAG, sys_analgroup AS CUSTOM_INT8, sys_comment_euser AS CUSTOM_INT11, sys_comment AS COMMENTS_TXT, '' AS CUSTOM_INT10 " +
            "FROM [comments] WHERE sys_change_id IS NOT NULL AND sys_comment_id=@id", "@id", LayUtil.IsNumeric(strId) ? (object)int.Parse(strId) : -1));
    }

    /// <summary>
    /// Saves the page's comment: "UpdateDate" its date, "Update" its fields, "Insert" a new one on the
    /// change in sys_change_idH. "-1" when nothing was saved (such as a change that does not exist).
    /// </summary>
    public static string UpdateCommtInfo(Page page, string strOp)
    {
        string strId = page.Request.QueryString["sys_comment_id"] ?? "";
        if (strOp == "UpdateDate")
            return ObnoVik.RunSqlCmd(Cmd("UPDATE [comments] SET sys_commentdate=@date WHERE sys_comment_id=@id", "@date", DateTime.Now, "@id", int.Parse(strId))) ? strId : "-1";
        string strChangeId = Text(page, "sys_change_idH");
        object[] values = { "@subject", Text(page, "textSubject"), "@comment", ((RadEditor)Find(page, "htmlComment")).Content,
            "@user", Text(page, "textAuthor"), "@euser", Text(page, "sys_eusernameH"), "@grp", Text(page, "textResGrp"),
            "@visible", ((WebDropDown)Find(page, "ddPublic")).SelectedIndex == 1 ? 0 : 1, "@date", DateTime.Now,
            "@id", LayUtil.IsNumeric(strOp == "Insert" ? strChangeId : strId) ? int.Parse(strOp == "Insert" ? strChangeId : strId) : -1 };
        if (strOp == "Update")
            return ObnoVik.RunSqlCmd(Cmd("UPDATE [comments] SET sys_commentsubject=@subject, sys_comment=@comment, sys_comment_user=@user, sys_comment_euser=@euser, sys_analgroup=@grp, sys_visible_euser=@visible WHERE sys_comment_id=@id", values)) ? strId : "-1";
        DataTable dtChange = ObnoVik.GetDTCMD(Cmd("SELECT sys_change_id FROM [change] WHERE sys_change_id=@id", values));
        if (dtChange == null || dtChange.Rows.Count == 0)
            return "-1";
        return ObnoVik.RunSqlCmd(Cmd("INSERT INTO [comments] (sys_change_id, sys_commentdate, sys_commentsubject, sys_comment, sys_comment_user, sys_comment_euser, sys_visible_euser, sys_analgroup) " +
            "VALUES (@id, @date, @subject, @comment, @user, @euser, @visible, @grp)", values)) ? RequestDA.GetMaxCommentId() : "-1";
    }

    /// <summary>
    /// The change of sys_change_idH was last updated now.
    /// </summary>
    public static void UpdateLocalChangeRecord(Page page, RecordType type)
    {
        string strChangeId = Text(page, "sys_change_idH");
        if (LayUtil.IsNumeric(strChangeId))
            ObnoVik.RunSqlCmd(Cmd("UPDATE [change] SET sys_change_lastupdate=@date WHERE sys_change_id=@id", "@date", DateTime.Now, "@id", int.Parse(strChangeId)));
    }

    public static void GotoErrorPageIfItIs(string strValue, string strMsg, Page page)
    {
        if (strValue == "-1")
            page.Response.Redirect(ModuleVarsAnalyst.vErrorPage + ".aspx?err=" + HttpUtility.UrlEncode(strMsg), true);
    }

    /// <summary>
    /// The users listed to be notified, comma-separated, each with the user prefix when bPrefix.
    /// </summary>
    public static string GetNotificationUserFromControl(Page page, bool bPrefix)
    {
        string strUsers = "";
        foreach (RadListBoxItem item in ((RadListBox)Find(page, "rlbUserNotification")).Items)
            strUsers += (strUsers == "" ? "" : ",") + (bPrefix ? ConstsAnalyst.GetPrefixUser(item.Value) : item.Value);
        return strUsers;
    }

    internal static Control Find(Control ctl, string strId)
    {
        Control found = ctl.FindControl(strId);
        if (found != null)
            return found;
        foreach (Control child in ctl.Controls)
        {
            found = Find(child, strId);
            if (found != null)
                return found;
        }
        return null;
    }

    static string Text(Page page, string strId)
    {
        return ((TextBox)Find(page, strId)).Text;
    }

    internal static SqlCommand Cmd(string strSql, params object[] nameValues)
    {
        SqlCommand cmd = new SqlCommand(strSql);
        for (int i = 0; i + 1 < nameValues.Length; i += 2)
            cmd.Parameters.AddWithValue((string)nameValues[i], nameValues[i + 1] ?? DBNull.Value);
        return cmd;
    }
}
