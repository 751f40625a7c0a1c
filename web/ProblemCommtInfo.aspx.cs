/*
 * Edits an existing problem comment, creates a new one, or turns an incoming mail into a comment
 * on the problem named in the mail subject. Page_Load checks the login on every request. On the
 * first load only, it ends the response unless the apprpclevel setting is "true", and otherwise
 * calls InitCtrl. InitCtrl stores the query values in ViewState, picks the back link, and fills
 * the form. The hidden text controls sys_problem_idH, sys_userH and sys_usergroupH carry the
 * values that imgSave_Click saves. imgSave_Click checks that the problem exists, writes the
 * comment, notifies extra users, moves mail attachments, and then redirects by the same rules as
 * the back link.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using Telerik.Web.UI;

public partial class ProblemCommtInfo : System.Web.UI.Page
{
    /// <summary>
    /// The login check runs on postbacks too, so it also guards imgSave_Click; the setting check
    /// and InitCtrl run only on the first load.
    /// </summary>
    protected void Page_Load(object sender, EventArgs e)
    {
        LayUtil.CheckLoginUser(Session, Response);

        if (!IsPostBack)
        {
            if (SysDA.GetSettingValue("apprpclevel", Application) != "true")
            {
                // When apprpclevel is not "true", the response ends here and the form is never
                // filled.
                Response.End();
                return;
            }
            InitCtrl();
        }//if (!IsPostBack)
    }//protected void Page_Load
    private void InitCtrl()
    {
        // The message dialog starts hidden; only ShowMsg opens it.
        dialogMsg.WindowState = Infragistics.Web.UI.LayoutControls.DialogWindowState.Hidden;
       
        // imgSave_Click reads these ViewState entries on postback, so they must be stored here on
        // the first load.
        ViewState["sys_comment_id"] = LayUtil.GetQueryString(Request, "sys_comment_id");
        ViewState["sys_problem_id"] = LayUtil.GetQueryString(Request, "sys_problem_id");
        ViewState["sys_mail_id"] = LayUtil.GetQueryString(Request, "sys_mail_id");
        ViewState["inline"] = LayUtil.GetQueryString(Request, "inline");
        ViewState["from"] = LayUtil.GetQueryString(Request, "from");
        ViewState["field"] = LayUtil.GetQueryString(Request, "field");
        // The back link is chosen in a fixed order: from=problem first, then inline, then a mail
        // id, then the comment list. For example, from=problem, field=x and sys_problem_id=12 give
        // ProblemInfo.aspx?field=x&sys_problem_id=12.
        if (ViewState["from"].ToString() == "problem")
        {
            hlBack.NavigateUrl = "ProblemInfo.aspx?field=" + ViewState["field"] + "&sys_problem_id=" + ViewState["sys_problem_id"];
        }
        else if (ViewState["inline"].ToString() != "")
        {
            // Session["ButtonBack"] must already be set by the calling page, or ToString throws
            // here.
            hlBack.NavigateUrl = Session["ButtonBack"].ToString();
        }
        else if (ViewState["sys_mail_id"].ToString() != "")
        {
            hlBack.NavigateUrl = "InMailInfo.aspx?sys_mail_id=" + ViewState["sys_mail_id"].ToString();
        }
        else
        {
            hlBack.NavigateUrl = "ProblemComment.aspx?sys_problem_id=" + ViewState["sys_problem_id"] + "&sys_username=" + ViewState["sys_username"];
        }

        // Label and tooltip wording comes from the Application terms for comment and user.
        lbTTL.Text = "Edit " + Application["appcommentterm"];
        lbProblemId.Text = "Problem ID";
        lbComment.Text = Application["appcommentterm"].ToString();
        lbAuthor.Text = Application["appuserterm"].ToString() + " Author";
        imgSelUser.ToolTip = imgSelUser.AlternateText = "Select " + Application["appuserterm"];
        imgSelGrp.ToolTip = imgSelGrp.AlternateText = "Select " + Application["appuserterm"] + " Group";
        lbResGrp.Text = "Restrict To " + Application["appuserterm"] + " Group";
        // imgSave_Click checks the same setting before sending any notice, so the list is only
        // read when it is shown here.
        if (SysDA.GetSettingValue("appemailproblemadditionaluserusercomment", Application) == "true")
        {
            hlSelUser.ToolTip = "Select additonal " + Application["appuserterm"] + "s to notify";
            // The link runs the client function selMultipleUsers with the list box's client id, so
            // that script fills rlbUserNotification.
            hlSelUser.NavigateUrl = "javascript:selMultipleUsers('" + rlbUserNotification.ClientID + "');";
        }
        else
        {
            lbUserNotification.Visible = false;
            rlbUserNotification.Visible = false;
            hlSelUser.Visible = false;
        }

        textProblemId.Text = ViewState["sys_problem_id"].ToString();
        // The save handler reads sys_problem_idH, not textProblemId; the mail branch below
        // overwrites both with the id taken from the mail subject.
        sys_problem_idH.Text = textProblemId.Text;
        string strId = ViewState["sys_comment_id"].ToString();
        DataSet dsReq;
        // Reads the logged-in user's row; its sys_comment_edit column is used below. Rows[0]
        // requires that the user exists.
        DataSet ds = UserDA.GetUserInfo(Session["User"].ToString());
        LayUtil.SetHtmlEditorPath(Page, htmlComment);
        // There are three cases: a numeric comment id edits that comment; otherwise a numeric mail
        // id imports the mail; otherwise a blank new comment is prepared.
        if (LayUtil.IsNumeric(strId))
        {
            dsReq = RequestDA.GetCommentById(strId);
            // When no comment row is found, the fields keep their earlier values, but the read
            // mark below is still written.
            if (dsReq != null && dsReq.Tables.Count > 0 && dsReq.Tables[0].Rows.Count > 0)
            {
                DataRow dr = dsReq.Tables[0].Rows[0];
                textDate.Text = dr["sys_commentdate"].ToString();
                textSubject.Text = dr["sys_commentsubject"].ToString();
                htmlComment.Content = dr["sys_comment"].ToString();
                textAuthor.Text = dr["sys_comment_user"].ToString();
                textResGrp.Text = dr["sys_analgroup"].ToString();
                sys_userH.Text = textAuthor.Text;
                sys_usergroupH.Text = textResGrp.Text;
                sys_problem_idH.Text = textProblemId.Text;
            }
            // A sys_comment_edit value of "0" switches the editor to preview only, makes the
            // subject read-only and hides both selector images.
            if (ds.Tables[0].Rows[0]["sys_comment_edit"].ToString() == "0")
            {
                textSubject.ReadOnly = true;
                htmlComment.EditModes = EditModes.Preview;
                htmlComment.ToolbarMode = EditorToolbarMode.PageTop;
                imgSelUser.Visible = false;
                imgSelGrp.Visible = false;
            }
            // Opening an existing comment marks it read for the current user; new comments get
            // their read mark in imgSave_Click through InsCommentRead.
            RequestDA.SetCommentRead(strId, Session["User"].ToString());
        }//if (LayUtil.IsNumeric(strId))
        else
        {
            string strMailId = ViewState["sys_mail_id"].ToString();
            if (LayUtil.IsNumeric(strMailId))
            {
                DataSet dsMail = MailDA.LoadMailInById(strMailId);
                if (dsMail != null && dsMail.Tables.Count > 0 && dsMail.Tables[0].Rows.Count > 0)
                {
                    DataRow dr = dsMail.Tables[0].Rows[0];
                    // The problem id comes from the mail subject, not from the query string, so
                    // the mail's subject decides which problem the comment is saved on.
                    string problemId = MailDA.GetIdFrmText(dr["sys_mail_subject"].ToString(), "Problem", "p");
                    textProblemId.Text = problemId;
                    sys_problem_idH.Text = textProblemId.Text;
                    textDate.Text = dr["sys_mail_date"].ToString();
                    textSubject.Text = dr["sys_mail_subject"].ToString();
                    if (dr["sys_mail_html"].ToString() == "false")
                    {
                        // A plain-text body is HTML-encoded and its CRLFs become <br />, so
                        // "a<b\r\nc" is shown as "a&lt;b<br />c".
                        htmlComment.Content = HttpUtility.HtmlEncode(dr["sys_mail_body"].ToString()).Replace("\r\n", "<br />");
                    }
                    else
                    {
                        htmlComment.Content = dr["sys_mail_body"].ToString();
                    }
                    // The author is found by the sender's address; when no user matches,
                    // textAuthor and sys_userH keep their earlier values.
                    DataSet dsAuthor = UserDA.GetUserInfoByEmail(dr["sys_mail_fromemail"].ToString());
                    if (dsAuthor != null && dsAuthor.Tables.Count > 0 && dsAuthor.Tables[0].Rows.Count > 0)
                    {
                        textAuthor.Text = dsAuthor.Tables[0].Rows[0]["sys_username"].ToString();
                        sys_userH.Text = textAuthor.Text;
                    }
                }
            }//if (LayUtil.IsNumeric(strMailId))
            else
            {
                // A new comment defaults to the current time, the subject "Problem " plus the id
                // (e.g. "Problem 12"), and the logged-in user as author.
                textDate.Text = DateTime.Now.ToString();
                textSubject.Text = "Problem " + ViewState["sys_problem_id"];
                htmlComment.Content = "";
                textAuthor.Text = Session["User"].ToString();
                sys_userH.Text = textAuthor.Text;
                sys_usergroupH.Text = textResGrp.Text;
                sys_problem_idH.Text = textProblemId.Text;
            }
        }
        LayUtil.SetFont(form1, Application);
    }//InitCtrl
    protected void imgSave_Click(object sender, ImageClickEventArgs e)
    {
        // The problem is looked up through the hidden id first, so nothing is written for an
        // unknown problem id.
        DataSet ds = ProblemDA.GetProblemById(sys_problem_idH.Text);
        if (ds == null || ds.Tables.Count <= 0 || ds.Tables[0].Rows.Count <= 0)
        {
            ShowMsg("Problem id is not correct!");
            return;
        }

        string strId = ViewState["sys_comment_id"].ToString();
        string strMailId = ViewState["sys_mail_id"].ToString();
        if (LayUtil.IsNumeric(strId))
        {
            // The update passes DateTime.Now, so saving an edit replaces the comment date with the
            // save time.
            ProblemDA.UpdComment(strId, sys_problem_idH.Text, DateTime.Now, textSubject.Text, htmlComment.Content, sys_userH.Text,
                sys_usergroupH.Text);
        }
        else
        {
            // InsComment returns the new id. That id is needed for the read mark and for the
            // notification mail command below, so the insert must come first.
            strId = ProblemDA.InsComment(sys_problem_idH.Text, DateTime.Now, textSubject.Text, htmlComment.Content, sys_userH.Text,
            sys_usergroupH.Text);
            RequestDA.InsCommentRead(strId, Session["User"].ToString());
        }

        if (SysDA.GetSettingValue("appemailproblemadditionaluserusercomment", Application) == "true")
        {
            string sys_problem_id = sys_problem_idH.Text;
            // Each list item's Value is taken as a user name. Users with no row or with an empty
            // sys_email are skipped.
            foreach (RadListBoxItem t in rlbUserNotification.Items)
            {
                string uid = t.Value;
                DataSet dsUsr = UserDA.GetUserInfo(uid);
                if (dsUsr == null || dsUsr.Tables.Count <= 0 || dsUsr.Tables[0].Rows.Count <= 0 ||
                    dsUsr.Tables[0].Rows[0]["sys_email"].ToString() == "")
                {
                    continue;
                }

                string strSignature = "";
                // The signature is the sender's user name, and it is used only when the signature
                // setting is "true".
                if (SysDA.GetSettingValue("appemailproblemadditionaluserusercommentsignature", Application) == "true")
                {
                    strSignature = Session["User"].ToString();
                }
                LayUtil.SendOutEmail(Application, "commentproblem_add_notify_additional_user", dsUsr.Tables[0].Rows[0]["sys_email"].ToString(),
                uid, "", "problem", sys_problem_id, "", ProblemDA.GetProblemCommentsMailCmd4Additional(strId, uid), strSignature);
            }
        }

        if (LayUtil.IsNumeric(strMailId))
        {
            // The mail is deleted only after all attachments are copied. On failure the mail is
            // kept and the message shown, although the comment has already been saved.
            if (ProblemDA.CopyAttachFrmMail(strMailId, sys_problem_idH.Text))
            {
                MailDA.DelMailIn(strMailId);
            }
            else
            {
                ShowMsg("Failed to copy all attachements!");
                return;
            }
            string strLstUrl;
            // The stored mail list URL is used when present; otherwise the page returns to the
            // pending mail list with back=true.
            if (Session["MailList"] != null)
            {
                strLstUrl = Session["MailList"].ToString();
            }
            else
            {
                strLstUrl = "UserEMailPending.aspx?back=true";
            }
            // Response.Redirect ends the response, so the redirects below are not reached for mail
            // imports.
            Response.Redirect(strLstUrl);
        }
        if (ViewState["from"].ToString() == "problem")
        {
            Response.Redirect("ProblemInfo.aspx?field=" + ViewState["field"] + "&sys_problem_id=" + ViewState["sys_problem_id"]);
            return;
        }
        // As with the back link, inline returns to Session["ButtonBack"], which must be set.
        if (ViewState["inline"].ToString() != "")
        {
            Response.Redirect(Session["ButtonBack"].ToString());
        }
        else
        {
            Response.Redirect("ProblemComment.aspx?sys_problem_id=" + ViewState["sys_problem_id"] + "&sys_username=" + ViewState["sys_username"]);
        }
    }//protected void imgSave_Click
    /// <summary>
    /// Shows strMsg in a centered dialog that does not follow scrolling; the page renders again
    /// with the form still filled.
    /// </summary>
    void ShowMsg(string strMsg)
    {
        lbMsg.Text = strMsg;
        dialogMsg.WindowState = Infragistics.Web.UI.LayoutControls.DialogWindowState.Normal;
        dialogMsg.MaintainLocationOnScroll = false;
        dialogMsg.InitialLocation = Infragistics.Web.UI.LayoutControls.DialogWindowPosition.Centered;
    }
}//public partial class ProblemCommtInfo : System.Web.UI.Page
