/*
 * Lets a logged-in end user write a new comment on a request or edit an existing one. On the first
 * request, InitCtrl copies the query keys into ViewState, and later postbacks read them from
 * there. A numeric comment id that finds a row loads that comment for editing; otherwise the page
 * opens as a new comment and the id is blanked. imgSave_Click either updates that comment or
 * inserts a new one, notifying the request's assignee for inserts, and then redirects to the same
 * back URL the Back link uses.
 */
using System;
using System.Data;
using System.Web.UI;
using System.Web.UI.WebControls;

/// <summary>
/// Code-behind of EReqCommtInfo.aspx (029's precompiled ereqcommtinfo_aspx, on EUser.master): an end
/// user adds a public comment to the request ?sys_request_id=, or opens ?sys_comment_id= to edit it,
/// as the analyst's ReqCommtInfo (036) does; ?CommentHTML=false takes the plain text box in place of
/// the editor. Back (and after a save) goes to EReqInfo.aspx for ?from=req, to Session["ButtonBack"]
/// for ?inline=, else to EReqComment.aspx.
/// </summary>
public class EReqCommtInfo : Page, System.Web.SessionState.IRequiresSessionState
{
    protected ScriptManager ScriptManager1;
    protected Label lbTTL, lbReqId, Label1, Label3, lbComment, lbEUserAuthor;
    protected TextBox textReqId, textDate, textSubject, textComments, textEUserAuthor;
    protected Telerik.Web.UI.RadEditor htmlComment;
    protected HyperLink hlBack;
    protected ImageButton imgSave;
    protected TextBox sys_eusernameH, sys_userH, sys_usergroupH;
    protected Infragistics.Web.UI.LayoutControls.WebDialogWindow dialogHidden;
    protected System.Web.UI.HtmlControls.HtmlForm form1;

    /// <summary>
    /// The page's literals lie in a string resource that the build lacks: they stay empty.
    /// </summary>
    public new object ReadStringResource()
    {
        return null;
    }

    protected void Page_Load(object sender, EventArgs e)
    {
        LayUtil.CheckLoginEUser(Session, Response);
        // Controls are filled only on the first request, so a save postback works with the values
        // and ViewState set then, plus the user's edits.
        if (!IsPostBack)
        {
            InitCtrl();
        }
    }

    private void InitCtrl()
    {
        foreach (string strKey in new string[] { "sys_comment_id", "sys_request_id", "inline", "from", "field", "CommentHTML" })
        {
            ViewState[strKey] = LayUtil.GetQueryString(Request, strKey);
        }
        // Only the exact string false selects the plain text box; any other value shows the
        // editor, and imgSave_Click applies the same test to choose which content to store.
        bool bText = ViewState["CommentHTML"].ToString() == "false";
        textComments.Visible = bText;
        htmlComment.Visible = !bText;
        hlBack.NavigateUrl = GetBackUrl();

        lbTTL.Text = Application["appcommentterm"].ToString();
        lbReqId.Text = Application["apprequestterm"] + " ID";
        lbComment.Text = Application["appcommentterm"].ToString();
        lbEUserAuthor.Text = Application["appenduserterm"] + " Author";
        LayUtil.SetHtmlEditorPath(this.Page, htmlComment);

        textReqId.Text = ViewState["sys_request_id"].ToString();
        string strCommentId = ViewState["sys_comment_id"].ToString();
        // A non-numeric id such as abc skips the lookup and falls through to the new-comment
        // branch.
        DataSet dsComment = LayUtil.IsNumeric(strCommentId) ? RequestDA.GetCommentById(strCommentId) : null;
        if (dsComment != null && dsComment.Tables.Count > 0 && dsComment.Tables[0].Rows.Count > 0)
        {
            //edit comment
            DataRow rowComment = dsComment.Tables[0].Rows[0];
            // In edit mode the request id comes from the stored comment, not from the query
            // string.
            textReqId.Text = rowComment["sys_request_id"].ToString();
            textDate.Text = rowComment["sys_commentdate"].ToString();
            textSubject.Text = rowComment["sys_commentsubject"].ToString();
            textComments.Text = rowComment["sys_comment"].ToString();
            htmlComment.Content = rowComment["sys_comment"].ToString();
            textEUserAuthor.Text = rowComment["sys_comment_euser"].ToString();
            sys_userH.Text = rowComment["sys_comment_user"].ToString();
            sys_usergroupH.Text = rowComment["sys_analgroup"].ToString();
            // Kept in ViewState because the update passes it back unchanged; it is set only here,
            // and only the update branch reads it.
            ViewState["sys_visible_euser"] = rowComment["sys_visible_euser"].ToString();
            // Opening an existing comment marks it as read by the current end user.
            RequestDA.SetCommentEUserRead(strCommentId, Session["User"].ToString());
        }
        else
        {
            //new comment
            ViewState["sys_comment_id"] = "";
            textDate.Text = DateTime.Now.ToString();
            // The default subject is the request term, a space and the request id.
            textSubject.Text = Application["apprequestterm"] + " " + textReqId.Text;
            textEUserAuthor.Text = Session["User"].ToString();
        }
        // The hidden author field is what the save sends as the end-user author.
        sys_eusernameH.Text = textEUserAuthor.Text;
        LayUtil.SetFont(form1, Application);
    }

    private string GetBackUrl()
    {
        // from=req wins over inline; inline with no Session ButtonBack falls back to
        // EReqComment.aspx.
        if (ViewState["from"].ToString() == "req")
        {
            return "EReqInfo.aspx?field=" + ViewState["field"] + "&sys_request_id=" + ViewState["sys_request_id"];
        }
        if (ViewState["inline"].ToString() != "" && Session["ButtonBack"] != null)
        {
            return Session["ButtonBack"].ToString();
        }
        return "EReqComment.aspx?sys_request_id=" + ViewState["sys_request_id"];
    }

    protected void imgSave_Click(object sender, ImageClickEventArgs e)
    {
        string strReqId = textReqId.Text;
        DataSet dsRequest = RequestDA.GetReqById(strReqId);
        // An unknown request id ends the save silently, with no write and no redirect.
        if (dsRequest == null || dsRequest.Tables.Count <= 0 || dsRequest.Tables[0].Rows.Count <= 0)
        {
            return;
        }
        DataRow row = dsRequest.Tables[0].Rows[0];
        string strComment = ViewState["CommentHTML"].ToString() == "false" ? textComments.Text : htmlComment.Content;
        string strCommentId = ViewState["sys_comment_id"].ToString();
        // A blank id marks a new comment, since InitCtrl clears it whenever no existing row was
        // loaded.
        if (strCommentId != "")
        {
            RequestDA.UpdComment(strCommentId, strReqId, DateTime.Now, textSubject.Text, strComment, sys_userH.Text, sys_eusernameH.Text, ViewState["sys_visible_euser"].ToString(), sys_usergroupH.Text);
        }
        else
        {
            // The returned id is then used to mark the new comment as read by its author.
            strCommentId = RequestDA.InsComment(strReqId, DateTime.Now, textSubject.Text, strComment, "", sys_eusernameH.Text, "1", "");
            RequestDA.InsCommentEUserRead(strCommentId, Session["User"].ToString());

            //email notification to the request's analyst, as for an end user's comment by e-mail
            if (SysDA.GetSettingValue("appemailuserendusercomment", Application) == "true" && row["sys_assignedto"].ToString() != "")
            {
                // Mail goes out only when the setting is true, the request has an assignee and
                // that user has a non-empty e-mail.
                DataSet dsAssignedTo = UserDA.GetUserInfo(row["sys_assignedto"].ToString());
                if (dsAssignedTo != null && dsAssignedTo.Tables.Count > 0 && dsAssignedTo.Tables[0].Rows.Count > 0
                    && dsAssignedTo.Tables[0].Rows[0]["sys_email"].ToString() != "")
                {
                    LayUtil.SendOutEmail(Application, "comment_add_notify_user", dsAssignedTo.Tables[0].Rows[0]["sys_email"].ToString(), row["sys_assignedto"].ToString(), "", "request", strReqId, row["sys_requestclass_id"].ToString(), RequestDA.GetReqCommentsMailCmd(strCommentId));
                }
            }
        }
        // Both branches leave through the same back URL as hlBack.
        Response.Redirect(GetBackUrl());
    }
}
