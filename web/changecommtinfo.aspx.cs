/*
 * Edits a comment attached to a change, or creates one. On the first request the form is filled in
 * one of three ways: blank when "init" is present, from the stored comment record, or from an
 * incoming mail named by sys_mail_id. Saving creates a change first if no change id was entered.
 * It then updates or inserts the comment and refreshes the local change record. When workflow is
 * on, it also adds a review with notification users, then shows a dialog or goes back. The back
 * URL is kept in ViewState so it survives postbacks.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Xml.XPath;
using Telerik.Web.UI;

public partial class ChangeCommtInfo : System.Web.UI.Page
{

    protected void Page_Load(object sender, EventArgs e)
    {
        //CURRENT USER VALIDATION
        if (!AnalystUtils.ValidateUserForPage(Page)) return;

        AnalystUtils.SetTitleAndIcon(Page, ref lbTTL, "change_new_change_info_48px.PNG");
        // Read on every load; the first sets it to the page the comment came from.
        if (ViewState["BackUrl"] == null) ViewState["BackUrl"] = Request.QueryString["sys_mail_id"] != null ? "InMailInfo.aspx?sys_mail_id=" + Request.QueryString["sys_mail_id"] : "ChangeInfo.aspx?sys_change_id=" + Request.QueryString["sys_change_id"];
        // This runs on postbacks too, so the link always points at the stored back URL.
        hlBack.NavigateUrl = ViewState["BackUrl"].ToString();
        DataTable dt;


        
        // The fields are filled only on the first request, so values the user typed are not
        // overwritten before imgSave_Click reads them.
        if (!Page.IsPostBack)
        {
            //IF FROM CHANGE ID INIT ALL FIELDS WITH NULL
            if (Request.QueryString["init"] != null)
            {
                textSubject.Text = "";
                textAuthor.Text = "";
                ddPublic.SelectedIndex = 0;
                textResGrp.Text = "";
                textDate.Text = AnalystUtils.GetToday();
                sys_usernameH.Text = "";
                sys_eusernameH.Text = "";
                sys_userH.Text = "";
                sys_change_idH.Text = "";
                htmlComment.Content = "";
            }
            else
            {
                // The same "Get" lookup runs again in imgSave_Click, where a row means update and
                // no row means insert.
                dt = AnalystUtils.GetCommtInfo(Page, "Get");

                if (dt.Rows.Count > 0)
                {
                    textChangeId.Text = dt.Rows[0]["CHANGE_ID"].ToString();
                    textDate.Text = dt.Rows[0]["EDITED_DATE"].ToString();
                    textSubject.Text = dt.Rows[0]["COMMENTS_SUBJECT"].ToString();
                    textAuthor.Text = dt.Rows[0]["CUSTOM_INT9"].ToString();
                    // The stored flag is used directly as the dropdown position, so its values
                    // must match item indexes; a non-numeric value throws FormatException.
                    ddPublic.SelectedIndex = int.Parse(dt.Rows[0]["PRIVATE_FLAG"].ToString());


                    textResGrp.Text = dt.Rows[0]["CUSTOM_INT8"].ToString();
                    sys_change_idH.Text = dt.Rows[0]["CHANGE_ID"].ToString();
                    sys_eusernameH.Text = dt.Rows[0]["CUSTOM_INT11"].ToString();
                    sys_usernameH.Text = dt.Rows[0]["CUSTOM_INT9"].ToString();
                    htmlComment.Content = dt.Rows[0]["COMMENTS_TXT"].ToString();

                    // CUSTOM_INT10 holds a comma-separated user list, passed without the prefix.
                    LoadUserNotification(dt.Rows[0]["CUSTOM_INT10"].ToString(), false);
                }
                else
                {
                    textSubject.Text = "";
                    textAuthor.Text = "";
                    ddPublic.SelectedIndex = 0;
                    textResGrp.Text = "";
                    textDate.Text = AnalystUtils.GetToday();
                    sys_usernameH.Text = "";
                    sys_eusernameH.Text = "";
                    sys_userH.Text = "";
                    sys_change_idH.Text = "";
                    htmlComment.Content = "";

                    // From InMailInfo's "Change Comment": the mail's change, date, subject, body
                    // and sender, taken as the request and problem comment pages take them.
                    string strMailId = Request.QueryString["sys_mail_id"] ?? "";
                    // Only a numeric mail id triggers a lookup; otherwise the fields stay blank.
                    DataSet dsMail = LayUtil.IsNumeric(strMailId) ? MailDA.LoadMailInById(strMailId) : null;
                    if (dsMail != null && dsMail.Tables.Count > 0 && dsMail.Tables[0].Rows.Count > 0)
                    {
                        DataRow dr = dsMail.Tables[0].Rows[0];
                        // The change id is taken from the mail subject, and the hidden field is
                        // set to match.
                        textChangeId.Text = MailDA.GetIdFrmText(dr["sys_mail_subject"].ToString(), "Change", "c");
                        sys_change_idH.Text = textChangeId.Text;
                        textDate.Text = dr["sys_mail_date"].ToString();
                        textSubject.Text = dr["sys_mail_subject"].ToString();
                        // A body flagged as plain text is HTML-encoded and its CRLFs become line
                        // breaks, so "a<b\r\nc" is shown as "a&lt;b<br />c".
                        if (dr["sys_mail_html"].ToString() == "false")
                            htmlComment.Content = HttpUtility.HtmlEncode(dr["sys_mail_body"].ToString()).Replace("\r\n", "<br />");
                        else
                            htmlComment.Content = dr["sys_mail_body"].ToString();
                        // The author is found by the sender's email; with no matching user, author
                        // stays "".
                        DataSet dsAuthor = UserDA.GetUserInfoByEmail(dr["sys_mail_fromemail"].ToString());
                        if (dsAuthor != null && dsAuthor.Tables.Count > 0 && dsAuthor.Tables[0].Rows.Count > 0)
                        {
                            textAuthor.Text = dsAuthor.Tables[0].Rows[0]["sys_username"].ToString();
                            sys_userH.Text = textAuthor.Text;
                        }
                    }
                }
            }
        }

    }

    /// <summary>
    /// Splits the list on commas, skips empty entries, runs each name through GetPrefixUser and
    /// adds one item per distinct result. For "ann,,bob,ann" the empty entry is skipped and the
    /// second ann is found by FindItemByValue, so two items are added.
    /// </summary>
    void LoadUserNotification(string users, bool TOprefix)
    {
        // The prefix goes in front of the whole string, so only the first name in the list gets
        // it.
        if(TOprefix)
            users = ConstsAnalyst.gw_prefix_user + users;

        // Clearing first keeps a repeated load from duplicating items.
        rlbUserNotification.Items.Clear();
        string[] arrUserNotif = users.Split(',');
        for (int i = 0; i < arrUserNotif.Length; i++)
        {
            if (arrUserNotif[i] != "")
            {
                string username = ConstsAnalyst.GetPrefixUser(arrUserNotif[i]);
                if (rlbUserNotification.FindItemByValue(username) == null)
                    rlbUserNotification.Items.Add(new RadListBoxItem(username, username));
            }
        }
    }

    protected void imgSave_Click(object sender, ImageClickEventArgs e)
    {

        string subject = textSubject.Text;
        imgSave.Enabled = false;
        bool updaterev = false;

        //EXPLICIT CLOSE ON DIALOG BOX
        dialogMsg.Hide();
        // Postback on close is switched off here and switched back on only when the review dialog
        // is shown below.
        dialogMsg.EnablePostBackOnClose = false;

        string userauthor = textAuthor.Text;
        string usergroup = AnalystUtils.GetCurrentUserGroup();

        // An empty change id means a new change is created for the current workstation, with the
        // subject as its title.
        if (textChangeId.Text == "")
        {
            GripwebProject.GWError err = new GripwebProject.GWError();
            sys_change_idH.Text = AnalystUtils.GetLocalGws().gClient.Changes_Create(ConstsAnalyst.ch_cur_usergroup,
                null, null, AnalystUtils.GetCurrLocalWS(Page), subject, ref err);
            Console.WriteLine(err);

            // A result of "-1" or "0" counts as a failed create.
            if (sys_change_idH.Text == "-1" || sys_change_idH.Text=="0")
            {
                AnalystUtils.GotoErrorPageIfItIs("-1", ConstsAnalyst.errUpdatingDB, Page);
            }
            else
            {
                //FOR NOTIFICATION PURPOSES
                updaterev = true;
            }
        }


        DataTable dt = AnalystUtils.GetCommtInfo(Page, "Get");

        if (dt.Rows.Count > 0)
        {

            // The date update must succeed before the full update runs; a failure skips the second
            // call.
            if (AnalystUtils.UpdateCommtInfo(Page, "UpdateDate") == "-1")
            {
                AnalystUtils.GotoErrorPageIfItIs("-1", ConstsAnalyst.errUpdatingDB, Page);
            }
            else
            {



                if (AnalystUtils.UpdateCommtInfo(Page, "Update") == "-1")
                {
                    AnalystUtils.GotoErrorPageIfItIs("-1", ConstsAnalyst.errUpdatingDB, Page);
                }
                else
                {

                    // After a successful write, the local change record's relatives are refreshed.
                    AnalystUtils.UpdateLocalChangeRecord(Page, AnalystUtils.RecordType.Relatives);

                    //FOR NOTIFICATION PURPOSES
                    updaterev = true;

                }

            }

        }
        else
        {
            if (AnalystUtils.UpdateCommtInfo(Page, "Insert") == "-1")
            {
                AnalystUtils.GotoErrorPageIfItIs("-1", ConstsAnalyst.errUpdatingDB, Page);
            }
            else
            {
                AnalystUtils.UpdateLocalChangeRecord(Page, AnalystUtils.RecordType.Relatives);
                //FOR NOTIFICATION PURPOSES
                updaterev = true;
            }
        }


        // updaterev is true only after a change was created or a comment write succeeded.
        if (WorkflowUtils.useWorkflow(Page))
        {
            if (updaterev)
            {
                int revid;

                try
                {
                    // An "AD" review is added; the current user is passed only when the user group
                    // equals ch_cur_usergroup ignoring case, otherwise "" is passed.
                    revid = WorkflowUtils.AddWorkflowReview(Page, "AD", usergroup, (usergroup.ToUpper().Equals(ConstsAnalyst.ch_cur_usergroup.ToUpper()) ? ConstsAnalyst.ch_cur_user : ""), ConstsAnalyst.GetPrefixUser(userauthor));
                    WorkflowUtils.UpdateWorkflowReview(Page, revid, null, false);
                    string usernotif = AnalystUtils.GetNotificationUserFromControl(Page,true);
                    Console.WriteLine(usernotif);
                    WorkflowUtils.AddWorkflowNotificationUsers(Page, revid, usernotif);
                    
                    


                }
                catch (Exception ex)
                {
                    // Any failure in the review steps redirects to the error page with the
                    // exception message in the query.
                    Response.Redirect(ModuleVarsAnalyst.vErrorPage + ".aspx?err=" + ex.Message);
                }
                finally
                {

                }
            }
        }

        if (WorkflowUtils.useWorkflow(Page))
        {
            try
            {
                // A non-null review table shows the confirmation dialog; null sends the user back
                // without ending the response.
                DataTable dtw = WorkflowUtils.GetWorkflowReviews(Page, sys_change_idH.Text, ConstsAnalyst.ch_cur_user);
                if (dtw != null)
                {
                    lbMsg.Text = "Comment Section has been saved locally. A review has been created";
                    dialogMsg.Height = new Unit("150px");
                    //EXPLICIT CLOSE OF DIALOG BOX
                    dialogMsg.EnablePostBackOnClose = true;
                    dialogMsg.Show();
                }
                else
                {
                    Response.Redirect(ViewState["BackUrl"].ToString(), false);
                }

            }
            catch (Exception ex)
            {
                Response.Redirect(ModuleVarsAnalyst.vErrorPage + ".aspx?err=" + ex.Message);
            }
            finally
            {

            }
        }
        else
        {
            // Without workflow, the page goes straight back to the stored URL.
            Response.Redirect(ViewState["BackUrl"].ToString());
        }




    }


}
