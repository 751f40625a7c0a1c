/*
 * Lists pending incoming mails in a table built in code inside phCtrls on every request. The site
 * filter is read from the query string on the first load and kept in ViewState for postbacks.
 * LoadMails turns that filter, or the analyst's sys_emailaccesssite option, into a WHERE clause.
 * UpdateList renders each mail as a row with an encoded sender and subject, and btnDel_Click
 * deletes the chosen id and rebuilds the list.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;

/// <summary>
/// Code part of UserEmailPending.aspx (005's precompiled useremailpending_aspx and designer): the
/// incoming mails not yet imported ([mailin]), each linking to InMailInfo.aspx, with a delete that
/// puts the mail's id in textNameH (the image's alt) and btnDel removes it. ?sys_siteid=def lists the
/// mails of no site, another site id that site's; without it, the sites the analyst may see
/// (sys_emailaccesssite, as the mail icon counts them).
/// </summary>
public partial class UserEmailPending : System.Web.UI.Page, System.Web.SessionState.IRequiresSessionState
{
    /// <summary>
    /// The page's literals lie in a string resource that the build lacks: they stay empty.
    /// </summary>
    public new object ReadStringResource()
    {
        return null;
    }

    protected void Page_Load(object sender, EventArgs e)
    {
        // The login check runs first, before the list is loaded.
        LayUtil.CheckLoginUser(Session, Response);
        if (!IsPostBack)
        {
            // Read from the query only on the first load. Postbacks use this stored value.
            ViewState["sys_siteid"] = LayUtil.GetQueryString(Request, "sys_siteid");
            LayUtil.SetFont(form1, Application);
        }
        // Rebuilt on postbacks too, because the table is created in code and has to be created
        // again for each request.
        UpdateList();
    }

    private DataSet LoadMails()
    {
        SqlCommand cmd = new SqlCommand();
        string strSite = Convert.ToString(ViewState["sys_siteid"]);
        string strWhere;
        // "def" selects mails with no site, meaning sys_siteid is null or empty.
        if (strSite == "def")
            strWhere = "sys_siteid is null or sys_siteid=''";
        else if (strSite != "")
        {
            strWhere = "sys_siteid=@strSite";
            cmd.Parameters.AddWithValue("@strSite", strSite);
        }
        else
        {
            DataSet dsUser = UserDA.GetUserInfo(Session["User"].ToString());
            string strAccessOpt = dsUser != null && dsUser.Tables.Count > 0 && dsUser.Tables[0].Rows.Count > 0 ? dsUser.Tables[0].Rows[0]["sys_emailaccesssite"].ToString() : "0";
            cmd.Parameters.AddWithValue("@strUser", Session["User"].ToString());
            // Option 1 shows mails with no site only. Option 2 shows the analyst's sites from
            // analsite plus mails with no site. Option 3 shows only the analyst's sites. Any other
            // value, including the "0" used when the user row is missing, shows all mails.
            if (strAccessOpt == "1")
                strWhere = "sys_siteid is null or sys_siteid=''";
            else if (strAccessOpt == "2")
                strWhere = "sys_siteid IN (SELECT sys_siteid FROM analsite WHERE sys_username=@strUser) or sys_siteid is null or sys_siteid=''";
            else if (strAccessOpt == "3")
                strWhere = "sys_siteid IN (SELECT sys_siteid FROM analsite WHERE sys_username=@strUser)";
            else
                strWhere = "1=1";
        }
        // strWhere is the whole WHERE clause, so its OR terms need no parentheses.
        cmd.CommandText = "SELECT * FROM [mailin] WHERE " + strWhere + " ORDER BY sys_mail_date DESC";
        return ObnoVik.GetDSCMD(cmd);
    }

    private void UpdateList()
    {
        phCtrls.Controls.Clear();
        DataSet ds = LoadMails();
        // A null result, no table and no rows all show the no-mail message and no table.
        if (ds == null || ds.Tables.Count == 0 || ds.Tables[0].Rows.Count == 0)
        {
            lbMailMsg.Text = "There are no incoming emails.";
            return;
        }
        lbMailMsg.Text = "";
        Table tbl = new Table();
        TableRow trH = new TableRow();
        foreach (string strHead in new string[] { "From", "Subject", "Date", "" })
        {
            TableHeaderCell th = new TableHeaderCell();
            th.Text = strHead;
            trH.Cells.Add(th);
        }
        tbl.Rows.Add(trH);
        foreach (DataRow dr in ds.Tables[0].Rows)
        {
            string strId = dr["sys_mail_id"].ToString();
            TableRow tr = new TableRow();
            TableCell tdFrom = new TableCell();
            // The sender name, or the address when the name is empty, is HTML-encoded before it
            // becomes cell text. The subject is encoded the same way.
            tdFrom.Text = HttpUtility.HtmlEncode(dr["sys_mail_fromname"].ToString() != "" ? dr["sys_mail_fromname"].ToString() : dr["sys_mail_fromemail"].ToString());
            tr.Cells.Add(tdFrom);
            TableCell tdSub = new TableCell();
            HyperLink hl = new HyperLink();
            hl.Text = HttpUtility.HtmlEncode(dr["sys_mail_subject"].ToString() != "" ? dr["sys_mail_subject"].ToString() : "(no subject)");
            hl.NavigateUrl = "InMailInfo.aspx?sys_mail_id=" + strId;
            tdSub.Controls.Add(hl);
            tr.Cells.Add(tdSub);
            TableCell tdDate = new TableCell();
            tdDate.Text = dr["sys_mail_date"].ToString();
            tr.Cells.Add(tdDate);
            TableCell tdDel = new TableCell();
            Image img = new Image();
            img.ImageUrl = "Application_Images/16x16/delete_icon_16px.png";
            // The mail id is carried in the alt text for the client-side btnDelPre_Clicked
            // handler.
            img.AlternateText = strId;
            img.Attributes["onclick"] = "btnDelPre_Clicked(this);";
            img.Style["cursor"] = "pointer";
            tdDel.Controls.Add(img);
            tr.Cells.Add(tdDel);
            tbl.Rows.Add(tr);
        }
        phCtrls.Controls.Add(tbl);
    }

    protected void btnDel_Click(object sender, ImageClickEventArgs e)
    {
        // Deletes only when textNameH holds a numeric value. Either way the dialog is hidden and
        // the list is rebuilt.
        if (LayUtil.IsNumeric(textNameH.Text))
            MailDA.DelMailIn(textNameH.Text);
        dialogDelConfirm.WindowState = Infragistics.Web.UI.LayoutControls.DialogWindowState.Hidden;
        UpdateList();
    }
}
