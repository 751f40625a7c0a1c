using System;
using System.Data;
using System.Data.SqlClient;

/// <summary>
/// The data layer that 009 ProblemCommentInline names: a problem's comments from [comments] (by
/// sys_problem_id), the name of a comment's author, and deleting a comment (RequestDA.DelComment).
/// </summary>
public static class LayDALC
{
    /// <summary>Id that ProblemCommentInline's GetAuthor takes to mean "the name is in sys_comment_euser".</summary>
    private const int NamedAuthor = 1984;

    /// <summary>
    /// The problem's comments, newest first. An analyst or end user wrote each: its sys_comment_user
    /// is NamedAuthor and sys_comment_euser that author's name (this program keys authors by name).
    /// </summary>
    public static DataSet getProblemComments(int intProblemId)
    {
        SqlCommand cmd = new SqlCommand("SELECT sys_comment_id, sys_commentdate, sys_commentsubject, sys_comment, " +
            "CASE WHEN sys_comment_user IS NULL AND sys_comment_euser IS NULL THEN NULL ELSE " + NamedAuthor + " END AS sys_comment_user, " +
            "COALESCE(sys_comment_user, sys_comment_euser) AS sys_comment_euser " +
            "FROM [comments] WHERE sys_problem_id=@sys_problem_id ORDER BY sys_commentdate DESC, sys_comment_id DESC");
        cmd.Parameters.AddWithValue("@sys_problem_id", intProblemId);
        return ObnoVik.GetDSCMD(cmd);
    }

    /// <summary>The forename and surname of the analyst whose user name is the id.</summary>
    public static string getRESName(int intId)
    {
        SqlCommand cmd = new SqlCommand("SELECT sys_forename, sys_surname FROM [user] WHERE sys_username=@sys_username");
        cmd.Parameters.AddWithValue("@sys_username", intId.ToString());
        DataTable dt = ObnoVik.GetDTCMD(cmd);
        if (dt.Rows.Count == 0)
            return "";
        return (dt.Rows[0]["sys_forename"] + " " + dt.Rows[0]["sys_surname"]).Trim();
    }

    public static void deleteComment(int intCommentId)
    {
        RequestDA.DelComment(intCommentId.ToString());
    }
}
