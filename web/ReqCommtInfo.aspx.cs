using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;

using Infragistics.Web.UI.ListControls;
public partial class Analyst_ReqCommtInfo : System.Web.UI.Page, System.Web.SessionState.IRequiresSessionState
{
    protected System.Web.Profile.DefaultProfile Profile
    {
        get
        {
            return (System.Web.Profile.DefaultProfile)this.Context.Profile;
        }
    }

    protected ASP.global_asax ApplicationInstance
    {
        get
        {
            return (ASP.global_asax)this.Context.ApplicationInstance;
        }
    }
    public static int m_iIPhone;

    private bool IsiPhone()
    {
        if (Request.Browser.IsMobileDevice == true)
        {
            m_iIPhone = 1;
            return true;
        }
        else
        {
            m_iIPhone = 0;
            return false;
        }
    }

    protected void Page_Load(object sender, System.EventArgs e)
    {
        LayUtil.CheckLoginUser(Session, Response);

        if (!IsPostBack)
        {
            if (IsiPhone())
            {
                HideEditorControls(false);
            }
            else
            {
                HideEditorControls(true);
            }

            InitCtrl();
        }
    }

    private void InitCtrl()
    {
        ViewState["sys_comment_id"] = LayUtil.GetQueryString(Request, "sys_comment_id");
        ViewState["sys_request_id"] = LayUtil.GetQueryString(Request, "sys_request_id");
        ViewState["sys_mail_id"] = LayUtil.GetQueryString(Request, "sys_mail_id");
        ViewState["inline"] = LayUtil.GetQueryString(Request, "inline");
        ViewState["from"] = LayUtil.GetQueryString(Request, "from");
        ViewState["field"] = LayUtil.GetQueryString(Request, "field");

        ViewState["CommentHTML"] = LayUtil.GetQueryString(Request, "CommentHTML");
        if (ViewState["CommentHTML"].ToString() == "false")
        {
            HideEditorControls(false);
        }
        else
        {
            HideEditorControls(true);
        }
        dialogMsg.WindowState = Infragistics.Web.UI.LayoutControls.DialogWindowState.Hidden;

        if (ViewState["from"].ToString() == "req")
        {
            hlBack.NavigateUrl = "ReqInfo.aspx?field=" + ViewState["field"] + "&sys_request_id=" + ViewState["sys_request_id"];
        }
        else if (ViewState["inline"].ToString() != "")
        {
            hlBack.NavigateUrl = Session["ButtonBack"].ToString();
        }
        else if (ViewState["sys_mail_id"].ToString() != "")
        {
            hlBack.NavigateUrl = "InMailInfo.aspx?sys_mail_id=" + ViewState["sys_mail_id"].ToString();
        }
        else
        {
            hlBack.NavigateUrl = "ReqComment.aspx?sys_request_id=" + ViewState["sys_request_id"] + "&sys_username=" + ViewState["sys_username"];
        }

        lbTTL.Text = "Edit " + Application["appcommentterm"];
        lbReqId.Text = Application["apprequestterm"] + " ID";
        lbComment.Text = Application["appcommentterm"].ToString();
        lbAuthor.Text = Application["appuserterm"].ToString() + " Author";
        lbEUserAuthor.Text = Application["appenduserterm"].ToString() + " Author";
        imgSelUser.ToolTip = imgSelUser.AlternateText = "Select " + Application["appuserterm"];
        imgSelEUser.ToolTip = imgSelEUser.AlternateText = "Select " + Application["appenduserterm"];
        imgSelGrp.ToolTip = imgSelGrp.AlternateText = "Select " + Application["appuserterm"] + " Group";

        DataSet dsUser = UserDA.GetUserInfo(Session["User"].ToString());
        string strPubPriv = dsUser.Tables[0].Rows[0]["sys_comment_pubpriv"].ToString();
        if (strPubPriv != "0")
        {
            //public and private
            DropDownItem ddPubPriv = new DropDownItem("Private (All " + Application["appuserterm"] + "s)", "0");
            ddPublic.Items.Add(ddPubPriv);
            ddPubPriv = new DropDownItem("Public (All " + Application["appuserterm"] + "s and " + Application["appenduserterm"] + "s)", "1");
            ddPublic.Items.Add(ddPubPriv);
        }

        lbResGrp.Text = "Restrict To " + Application["appuserterm"] + " Group";
        if (SysDA.GetSettingValue("appemailadditionaluserusercomment", Application) == "true")
        {
            hlSelUser.ToolTip = "Select additonal " + Application["appuserterm"] + "s to notify";
            hlSelUser.NavigateUrl = "javascript:selMultipleUsers('" + rlbUserNotification.ClientID + "');";
        }
        else
        {
            rlbUserNotification.Visible = false;
            lbUserNotification.Visible = false;
            hlSelUser.Visible = false;
        }

        textReqId.Text = ViewState["sys_request_id"].ToString();
        string strCommentId = ViewState["sys_comment_id"].ToString();

        LayUtil.SetHtmlEditorPath(this.Page, htmlComment);
        if (LayUtil.IsNumeric(strCommentId) == true)
        {
            //edit comment
            DataSet dsComment = RequestDA.GetCommentById(strCommentId);
            if (dsComment != null && dsComment.Tables.Count > 0 && dsComment.Tables[0].Rows.Count > 0)
            {
                DataRow rowComment = dsComment.Tables[0].Rows[0];
                textDate.Text = rowComment["sys_commentdate"].ToString();
                textSubject.Text = rowComment["sys_commentsubject"].ToString();

                if (ViewState["CommentHTML"].ToString() == "false")
                {
                    textComments.Text = rowComment["sys_comment"].ToString();
                }
                else
                {
                    htmlComment.Content = rowComment["sys_comment"].ToString();
                }

                textAuthor.Text = rowComment["sys_comment_user"].ToString();
                textEUserAuthor.Text = rowComment["sys_comment_euser"].ToString();
                if (strPubPriv != "0")
                {
                    if (rowComment["sys_visible_euser"].ToString() == "1")
                    {
                        ddPublic.SelectedItemIndex = 1;
                    }
                    else
                    {
                        ddPublic.SelectedItemIndex = 0;
                    }
                }
                else
                {
                    if (rowComment["sys_visible_euser"].ToString() == "1")
                    {
                        //public 
                        DropDownItem ddPubPriv = new DropDownItem("Public (All " + Application["appuserterm"] + "s and " + Application["appenduserterm"] + "s", "1");
                        ddPublic.Items.Add(ddPubPriv);
                    }
                    else
                    {
                        //private
                        DropDownItem ddPubPriv = new DropDownItem("Private (All " + Application["appuserterm"] + "s", "0");
                        ddPublic.Items.Add(ddPubPriv);
                    }
                    ddPublic.SelectedItemIndex = 0;
                }
                textResGrp.Text = rowComment["sys_analgroup"].ToString();
                sys_userH.Text = textAuthor.Text;
                sys_eusernameH.Text = textEUserAuthor.Text;
                sys_usergroupH.Text = textResGrp.Text;
                sys_request_idH.Text = textReqId.Text;

                RequestDA.SetCommentRead(strCommentId, Session["User"].ToString());
            }

            if (dsUser.Tables[0].Rows[0]["sys_comment_edit"].ToString() == "0")
            {
                //end user can not modify subject, comments, user
                textSubject.ReadOnly = true;
                htmlComment.EditModes = Telerik.Web.UI.EditModes.Preview;
                htmlComment.ToolbarMode = Telerik.Web.UI.EditorToolbarMode.Floating;
                imgSelUser.Visible = false;
                imgSelEUser.Visible = false;
                imgSelGrp.Visible = false;
            }
        }
        else
        {
            //new comment
            string strMailId = ViewState["sys_mail_id"].ToString();
            if (LayUtil.IsNumeric(strMailId) == true)
            {
                DataSet dsMailIn = MailDA.LoadMailInById(strMailId);
                if (dsMailIn != null && dsMailIn.Tables.Count > 0 && dsMailIn.Tables[0].Rows.Count > 0)
                {
                    DataRow rowMailIn = dsMailIn.Tables[0].Rows[0];

                    string strReqId = MailDA.GetIdFrmText(rowMailIn["sys_mail_subject"].ToString(), Application["apprequestterm"].ToString(), "r");
                    textReqId.Text = strReqId;
                    sys_request_idH.Text = textReqId.Text;

                    textDate.Text = rowMailIn["sys_mail_date"].ToString();
                    textSubject.Text = rowMailIn["sys_mail_subject"].ToString();
                    if (rowMailIn["sys_mail_html"].ToString() == "false")
                    {
                        htmlComment.Content = HttpUtility.HtmlEncode(rowMailIn["sys_mail_body"].ToString()).Replace("\r\n", "<br />");
                    }
                    else
                    {
                        htmlComment.Content = rowMailIn["sys_mail_body"].ToString();
                    }

                    DataSet dsEUser = UserDA.GetEUserInfoByEmail(rowMailIn["sys_mail_fromemail"].ToString());
                    if (dsEUser != null && dsEUser.Tables.Count > 0 && dsEUser.Tables[0].Rows.Count > 0)
                    {
                        textEUserAuthor.Text = dsEUser.Tables[0].Rows[0]["sys_eusername"].ToString();
                        sys_eusernameH.Text = textEUserAuthor.Text;
                    }
                    else
                    {
                        DataSet dsUserRes = UserDA.GetUserInfoByEmail(rowMailIn["sys_mail_fromemail"].ToString());
                        if (dsUserRes != null && dsUserRes.Tables.Count > 0 && dsUserRes.Tables[0].Rows.Count > 0)
                        {
                            textAuthor.Text = dsUserRes.Tables[0].Rows[0]["sys_username"].ToString();
                            sys_userH.Text = textAuthor.Text;
                        }
                    }
                    if (strPubPriv != "0")
                    {
                        if (SysDA.GetSettingValue("commentdefaultpublicprivate", Application) == "private")
                        {
                            ddPublic.SelectedItemIndex = 0;
                        }
                        else
                        {
                            ddPublic.SelectedItemIndex = 1;
                        }
                    }
                    else
                    {
                        if (SysDA.GetSettingValue("commentdefaultpublicprivate", Application) != "private")
                        {
                            //public
                            DropDownItem ddPubPriv = new DropDownItem("Public (All " + Application["appuserterm"] + "s and " + Application["appenduserterm"] + "s", "1");
                            ddPublic.Items.Add(ddPubPriv);
                        }
                        else
                        {
                            //private
                            DropDownItem ddPubPriv = new DropDownItem("Private (All " + Application["appuserterm"] + "s", "0");
                            ddPublic.Items.Add(ddPubPriv);
                        }
                        ddPublic.SelectedItemIndex = 0;
                    }
                }
            }
            else
            {
                textDate.Text = DateTime.Now.ToString();
                textSubject.Text = Application["apprequestterm"] + " " + ViewState["sys_request_id"];
                htmlComment.Content = "";
                if (Session["Role"].ToString() == "enduser")
                {
                    textEUserAuthor.Text = Session["User"].ToString();
                }
                else
                {
                    textAuthor.Text = Session["User"].ToString();
                }
                sys_userH.Text = textAuthor.Text;
                sys_eusernameH.Text = textEUserAuthor.Text;
                sys_usergroupH.Text = textResGrp.Text;
                sys_request_idH.Text = textReqId.Text;
                if (strPubPriv != "0")
                {
                    if (SysDA.GetSettingValue("commentdefaultpublicprivate", Application) == "private")
                    {
                        ddPublic.SelectedItemIndex = 0;
                    }
                    else
                    {
                        ddPublic.SelectedItemIndex = 1;
                    }
                }
                else
                {
                    if (SysDA.GetSettingValue("commentdefaultpublicprivate", Application) != "private")
                    {
                        //public
                        DropDownItem ddPubPriv = new DropDownItem("Public (All " + Application["appuserterm"] + "s and " + Application["appenduserterm"] + "s", "1");
                        ddPublic.Items.Add(ddPubPriv);
                    }
                    else
                    {
                        //private
                        DropDownItem ddPubPriv = new DropDownItem("Private (All " + Application["appuserterm"] + "s", "0");
                        ddPublic.Items.Add(ddPubPriv);
                    }
                    ddPublic.SelectedItemIndex = 0;
                }
            }
        }
        LayUtil.SetFont(form1, Application);
    }


    private void HideEditorControls(bool bValue)
    {
        textComments.Visible = !bValue;
        htmlComment.Visible = bValue;
    }

    protected void imgSave_Click(object sender, ImageClickEventArgs e)
    {
        DataSet dsRequest = RequestDA.GetReqById(sys_request_idH.Text);
        if (dsRequest == null || dsRequest.Tables.Count <= 0 || dsRequest.Tables[0].Rows.Count <= 0)
        {
            //no request
            ShowMsg(Application["apprequestterm"] + " id is not correct!");
            return;
        }
        DataRow row = dsRequest.Tables[0].Rows[0];

        string strCommentId = ViewState["sys_comment_id"].ToString();
        string strMailId = ViewState["sys_mail_id"].ToString();
        if (LayUtil.IsNumeric(strCommentId) == true)
        {
            //edit comment
            if (ViewState["CommentHTML"].ToString() == "false")
            {
                RequestDA.UpdComment(strCommentId, sys_request_idH.Text, DateTime.Now, textSubject.Text, textComments.Text, sys_userH.Text, sys_eusernameH.Text, ddPublic.SelectedValue, sys_usergroupH.Text);
            }
            else
            {
                RequestDA.UpdComment(strCommentId, sys_request_idH.Text, DateTime.Now, textSubject.Text, htmlComment.Content, sys_userH.Text, sys_eusernameH.Text, ddPublic.SelectedValue, sys_usergroupH.Text);
            }

        }
        else
        {
            //new comment
            if (ViewState["CommentHTML"].ToString() == "false")
            {
                strCommentId = RequestDA.InsComment(sys_request_idH.Text, DateTime.Now, textSubject.Text, textComments.Text, sys_userH.Text, sys_eusernameH.Text, ddPublic.SelectedValue, sys_usergroupH.Text);
            }
            else
            {
                strCommentId = RequestDA.InsComment(sys_request_idH.Text, DateTime.Now, textSubject.Text, htmlComment.Content, sys_userH.Text, sys_eusernameH.Text, ddPublic.SelectedValue, sys_usergroupH.Text);
            }

            if (ddPublic.SelectedValue == "1" && SysDA.GetSettingValue("responsemarkwhen", Application) == "1")
            {
                if (row["sys_responded"].ToString() == "" && LayUtil.IsNumeric(strMailId) == false)
                {
                    RequestDA.SetReqResponded(ViewState["sys_request_id"].ToString(), sys_userH.Text, DateTime.Now);
                }
            }
            //fix to comment not show as unread
            RequestDA.InsCommentRead(strCommentId, Session["User"].ToString());
        }


        if (LayUtil.IsNumeric(strMailId) == true)
        {
            //email notification
            if (SysDA.GetSettingValue("appemailuserendusercomment", Application) == "true" && sys_userH.Text == "")
            {
                if (row["sys_assignedto"].ToString() != "")
                {
                    DataSet dsAssignedTo = UserDA.GetUserInfo(row["sys_assignedto"].ToString());
                    if (dsAssignedTo != null && dsAssignedTo.Tables.Count > 0 && dsAssignedTo.Tables[0].Rows.Count > 0)
                    {
                        string Email = dsAssignedTo.Tables[0].Rows[0]["sys_email"].ToString();
                        if (Email != "")
                        {
                            LayUtil.SendOutEmail(Application, "comment_add_notify_user", Email, row["sys_assignedto"].ToString(), "", "request", sys_request_idH.Text, row["sys_requestclass_id"].ToString(), RequestDA.GetReqCommentsMailCmd(strCommentId));
                        }

                    }
                }
                else if (row["sys_assignedtoanalgroup"].ToString() != "")
                {
                    DataSet dsAssignedToGrp = RequestDA.GetReqGrpEMail(row["sys_assignedtoanalgroup"].ToString());
                    if (dsAssignedToGrp != null && dsAssignedToGrp.Tables.Count > 0 && dsAssignedToGrp.Tables[0].Rows.Count > 0)
                    {
                        foreach (DataRow rowAssignedToGrp in dsAssignedToGrp.Tables[0].Rows)
                        {
                            string Email = rowAssignedToGrp["sys_email"].ToString();
                            if (Email != "")
                            {
                                LayUtil.SendOutEmail(Application, "comment_add_notify_user", Email, rowAssignedToGrp["sys_username"].ToString(), "", "request", sys_request_idH.Text, row["sys_requestclass_id"].ToString(), RequestDA.GetReqCommentsMailCmd(strCommentId));
                            }
                        }
                    }
                }
            }

            if (SysDA.GetSettingValue("inemailcommentacknowledge", Application) == "true" && sys_eusernameH.Text != "")
            {
                DataSet dsMailIn = MailDA.LoadMailInById(strMailId);
                if (dsMailIn != null && dsMailIn.Tables.Count > 0 && dsMailIn.Tables[0].Rows.Count > 0)
                {
                    DataRow rowMailIn = dsMailIn.Tables[0].Rows[0];

                    DataSet dsEUser = UserDA.GetEUserInfoByEmail(rowMailIn["sys_mail_fromemail"].ToString());
                    if (dsEUser != null && dsEUser.Tables.Count > 0 && dsEUser.Tables[0].Rows.Count > 0)
                    {
                        DataRow rowEUser = dsEUser.Tables[0].Rows[0];

                        LayUtil.SendOutEmail(Application, "commentacknow", rowMailIn["sys_mail_fromemail"].ToString(), "", rowEUser["sys_eusername"].ToString(), "request", sys_request_idH.Text, row["sys_requestclass_id"].ToString(), RequestDA.GetReqCommentsMailCmd(strCommentId));
                    }

                }
            }

            if (LayUtil.IsNumeric(strMailId) == true)
            {
                //attachements  coping, delete mailin if copy success
                if (RequestDA.CopyAttachFrmMail(strMailId, sys_request_idH.Text) == true)
                {
                    //delete mailin
                    MailDA.DelMailIn(strMailId);
                }
                else
                {
                    ShowMsg("Failed to copy all attachements!");
                    return;
                }
            }
            string LinkSearch;
            if (Session["MailList"] != null)
            {
                LinkSearch = Session["MailList"].ToString();
            }
            else
            {
                LinkSearch = "UserEMailPending.aspx?back=true";
            }
            Response.Redirect(LinkSearch);
            return;
        }
        else
        {
            DataSet dsReq = null;

            //email
            if (SysDA.GetSettingValue("appemailenduserusercomment", Application) == "true" && sys_eusernameH.Text == "" && ddPublic.SelectedValue == "1")
            {
                if (dsReq == null)
                {
                    dsReq = RequestDA.GetReqCommFullInfo(strCommentId);
                }
                if (dsReq != null && dsReq.Tables.Count > 0 && dsReq.Tables[0].Rows.Count > 0)
                {
                    DataRow rowComment = dsReq.Tables[0].Rows[0];
                    string strEUsername = rowComment["sys_eusername"].ToString();
                    if (strEUsername != "")
                    {
                        DataSet dsEUser = UserDA.GetEUserInfo(strEUsername);
                        if (dsEUser != null && dsEUser.Tables.Count > 0 && dsEUser.Tables[0].Rows.Count > 0)
                        {
                            DataRow rowEUser = dsEUser.Tables[0].Rows[0];
                            string Email = rowEUser["sys_email"].ToString();
                            if (Email != "")
                            {
                                string strSignature = "";
                                if (SysDA.GetSettingValue("appemailenduserusercommentsignature", Application) == "true")
                                {
                                    //include signature
                                    strSignature = Session["User"].ToString();
                                }

                                LayUtil.SendOutEmail(Application, "comment_add_notify_enduser", Email, "", strEUsername, "request", sys_request_idH.Text, row["sys_requestclass_id"].ToString(), RequestDA.GetReqCommentsMailCmd(strCommentId), strSignature);
                            }
                        }
                    }
                }
            }

            if (SysDA.GetSettingValue("appemailadditionaluserusercomment", Application) == "true")
            {
                if (dsReq == null)
                {
                    dsReq = RequestDA.GetReqCommFullInfo(strCommentId);
                }
                if (dsReq != null && dsReq.Tables.Count > 0 && dsReq.Tables[0].Rows.Count > 0)
                {
                    DataRow rowReqComment = dsReq.Tables[0].Rows[0];
                    for (int i = 0; i < rlbUserNotification.Items.Count; i++)
                    {
                        string strUser = rlbUserNotification.Items[i].Value;
                        DataSet dsCurrUser = UserDA.GetUserInfo(strUser);
                        if (dsCurrUser != null && dsCurrUser.Tables.Count > 0 && dsCurrUser.Tables[0].Rows.Count > 0 && dsCurrUser.Tables[0].Rows[0]["sys_email"].ToString() != "")
                        {
                            string strSignature = "";
                            if (SysDA.GetSettingValue("appemailadditionaluserusercommentsignature", Application) == "true")
                            {
                                //include signature
                                strSignature = Session["User"].ToString();
                            }

                            LayUtil.SendOutEmail(Application, "comment_add_notify_additional_user", dsCurrUser.Tables[0].Rows[0]["sys_email"].ToString(), strUser, "", "request", sys_request_idH.Text, rowReqComment["sys_requestclass_id"].ToString(), RequestDA.GetReqCommentsMailCmd4Additional(strCommentId, strUser), strSignature);
                        }
                    }
                }
            }

            if (ViewState["from"].ToString() == "req")
            {
                Response.Redirect("ReqInfo.aspx?field=" + ViewState["field"] + "&sys_request_id=" + ViewState["sys_request_id"]);
                return;
            }
            else if (ViewState["inline"].ToString() != "")
            {
                Response.Redirect(Session["ButtonBack"].ToString());
                return;
            }
            else
            {
                Response.Redirect("ReqComment.aspx?sys_request_id=" + ViewState["sys_request_id"] + "&sys_username=" + ViewState["sys_username"]);
                return;
            }
        }
    }

    private void ShowMsg(string strMsg)
    {
        lbMsg.Text = strMsg;
        dialogMsg.WindowState = Infragistics.Web.UI.LayoutControls.DialogWindowState.Normal;
        dialogMsg.MaintainLocationOnScroll = false;
        dialogMsg.InitialLocation = Infragistics.Web.UI.LayoutControls.DialogWindowPosition.Centered;
    }
}
