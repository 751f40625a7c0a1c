/*
 * Purges old or closed records through stored procedures. The records are actions, problems,
 * changes and, from the dialog handler only, requests. Page_Load checks the session, registers
 * three image buttons for partial postbacks and, on first load, reads a control value through
 * GetRequire and sets every "before" date picker to now. imgSave_Click and imgPurgeAll_Click each
 * pick one procedure from the checked radio buttons, add a pcount output plus any date or id
 * input, run it on a newly opened Database and show the count. imgSave_Click writes to lbMsg, and
 * imgPurgeAll_Click writes to lbWMsg inside dialogMsg. g_require is the only shared state; it
 * lives for one request and is filled only when GetRequire runs.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Data.SqlClient;
using Infragistics.Web.UI.ListControls;
using Infragistics.Web.UI.NavigationControls;

public partial class Admin_UtlPurge : System.Web.UI.Page
{
    Page page;
    Support.parm Parm = new Support.parm();
    /// <summary>
    /// Holds the pvalue returned by sp_control_sel_require. The page object is rebuilt on every
    /// request, so this starts null on each postback until GetRequire runs again; while null,
    /// comparisons with "O" are false.
    /// </summary>
    private string g_require;
    string user_name;

    protected void Page_Load(object sender, EventArgs e)
    {
        page = this;
        // Checked before calling ToString, which would throw on a null session entry; the return
        // stops the rest of the load after the redirect.
        if (Session["user_name"] == null)
        {
            Response.Redirect("Login.aspx");
            return;
        }
        user_name = Session["user_name"].ToString();

        // Registration is repeated on every load because ScriptManager keeps no registrations
        // between requests; it makes these buttons post back asynchronously instead of reloading
        // the whole page.
        ScriptManager1.RegisterAsyncPostBackControl(imgSave);
        ScriptManager1.RegisterAsyncPostBackControl(imgPurgeAll);
        ScriptManager1.RegisterAsyncPostBackControl(imgPurgUnLink);

        // Defaults are set on first load only, so a postback keeps the dates the user picked. With
        // "now" as the default, a "before" purge with untouched dates covers everything up to the
        // moment the page opened.
        if (!Page.IsPostBack)
        {
            GetRequire();
            // When the control value is "O", the phProChg placeholder is hidden.
            if (g_require == "O")
            {
                phProChg.Visible = false;
            }

            DateTime ToDate = DateTime.Now;
            dateActionBef.Value = ToDate;
            dateDelReqBef.Value = ToDate;
            dateDelProblemBef.Value = ToDate;
            dateDelChgBef.Value = ToDate;
        }
         if (Session["XST_UserID"].ToString() == "") Response.Redirect("Login.aspx");
    }
    protected void imgSave_Click(object sender, ImageClickEventArgs e)
    {
        // Support.CheckSession decides whether the request may go on; when it says no, the handler
        // returns without a message.
        if (!Support.CheckSession(this))
            return;
        CallableStatement cs;

        // Cleared first so an earlier purge count does not stay on screen when a validation
        // message or a new count follows.
        lbMsg.Text = "";

        // The outer choice is action, then problem, and anything else falls to the change branch.
        // In every branch, a "before" option needs a date and a "specific" option needs a
        // non-empty number before any database call is made.
        if (radioAction.Checked)
        {
            if (radioActionBef.Checked)
            {
                // A null Value means the picker holds no date.
                if (dateActionBef.Value == null)
                {
                    lbMsg.Text = "Please enter action before date.";
                    return;
                }
                cs = new CallableStatement("sp_purge_act_this_bef");
                cs.ParametersOut.Add(new CallParameter("pcount", MangoDbType.Int, 4));
                // Fetched again because g_require is not kept from Page_Load. With "O",
                // pchangeflag is "N" and pchangeid is added with no value; with any other value,
                // including null, pchangeflag is "R" and no pchangeid is sent.
                GetRequire();
                if (g_require == "O")
                {
                    cs.ParametersIn.Add(new CallParameter("pchangeflag", MangoDbType.Char, 1, "N"));
                    cs.ParametersIn.Add(new CallParameter("pchangeid", MangoDbType.Int, 4));
                }
                else
                    cs.ParametersIn.Add(new CallParameter("pchangeflag", MangoDbType.Char, 1, "R"));
                cs.ParametersIn.Add(new CallParameter("pdatecd", MangoDbType.Date, 1, dateActionBef.Value));
            }
            else
            {
                cs = new CallableStatement("sp_purge_act_all_complete");
                cs.ParametersOut.Add(new CallParameter("pcount", MangoDbType.Int, 4));
            }

        }
        else if (radioProblem.Checked)
        {
            if (radioProblemBef.Checked)
            {
                if (dateDelProblemBef.Value == null)
                {
                    lbMsg.Text = "Please enter before date.";
                    return;
                }
                cs = new CallableStatement("sp_purge_closed_pro_this_bef");
                cs.ParametersOut.Add(new CallParameter("pcount", MangoDbType.Int, 4));
                cs.ParametersIn.Add(new CallParameter("pdatecd", MangoDbType.Date, 1, dateDelProblemBef.Value));
            }
            else if (radioProblemAllClosed.Checked)
            {
                cs = new CallableStatement("sp_purge_closed_prob_all");
                cs.ParametersOut.Add(new CallParameter("pcount", MangoDbType.Int, 4));
            }
            else
            {
                // Only an empty box is rejected here; the text is handed to the Int parameter as
                // typed.
                if (textProblemSpecific.Text == "")
                {
                    lbMsg.Text = "Please enter specific problem number";
                    return;
                }
                cs = new CallableStatement("sp_purge_closed_one_prob_id");
                cs.ParametersOut.Add(new CallParameter("pcount", MangoDbType.Int, 4));
                cs.ParametersIn.Add(new CallParameter("problemid", MangoDbType.Int, 4, textProblemSpecific.Text));
            }
        }
        else
        {
            if (radioChgBef.Checked)
            {
                if (dateDelChgBef.Value == null)
                {
                    lbMsg.Text = "Please enter before date.";
                    return;
                }
                cs = new CallableStatement("sp_purge_closed_change_bef");
                cs.ParametersOut.Add(new CallParameter("pcount", MangoDbType.Int, 4));
                cs.ParametersIn.Add(new CallParameter("pdatecd", MangoDbType.Date, 1, dateDelChgBef.Value));
            }
            else if (radioChgAllClosed.Checked)
            {
                cs = new CallableStatement("sp_purge_closed_chg_all");
                cs.ParametersOut.Add(new CallParameter("pcount", MangoDbType.Int, 4));
            }
            else
            {
                if (textChgSpecific.Text == "")
                {
                    lbMsg.Text = "Please enter specific change number";
                    return;
                }
                cs = new CallableStatement("sp_purge_closed_one_chg_id");
                cs.ParametersOut.Add(new CallParameter("pcount", MangoDbType.Int, 4));
                cs.ParametersIn.Add(new CallParameter("Changeid", MangoDbType.Int, 4, textChgSpecific.Text));
            }
        }
        // Each handler opens its own Database for one call. pcount is read back by the name every
        // branch added; a procedure that sets it to 12 gives "Number of records purged : 12".
        Database cmd = new Database();
        cmd.Open();
        cs.Execute(cmd);
        lbMsg.Text = "Number of records purged : " + cs.ParametersOut["pcount"].Value;
    }
    /// <summary>
    /// Runs sp_control_sel_require with a single Varchar(2) output. g_require is overwritten only
    /// when pvalue is non-null, so a null result leaves any earlier value in place for this
    /// request.
    /// </summary>
    private void GetRequire()
    {
        CallableStatement cs;

        cs = new CallableStatement("sp_control_sel_require");
        cs.ParametersOut.Add(new CallParameter("pvalue", MangoDbType.Varchar, 2));
        Database cmd = new Database();
        cmd.Open();
        cs.Execute(cmd);
        if (cs.ParametersOut["pvalue"].Value != null)
            g_require = cs.ParametersOut["pvalue"].Value.ToString();
    }
    /// <summary>
    /// Follows the same selection as imgSave_Click, with a request branch added and results
    /// reported inside dialogMsg. Its action "before" path always sends pchangeflag "R" and never
    /// calls GetRequire.
    /// </summary>
    protected void imgPurgeAll_Click(object sender, ImageClickEventArgs e)
    {
        // The dialog is hidden first so it shows only when a message or count is set below.
        dialogMsg.Visible = false;
        CallableStatement cs;

        if (radioAction.Checked)
        {
            if (radioActionBef.Checked)
            {
                cs = new CallableStatement("sp_purge_act_this_bef");
                cs.ParametersOut.Add(new CallParameter("pcount", MangoDbType.Int, 4));
                cs.ParametersIn.Add(new CallParameter("pchangeflag", MangoDbType.Char, 1, "R"));
                cs.ParametersIn.Add(new CallParameter("pdatecd", MangoDbType.Date, 1, dateActionBef.Value));
            }
            else
            {
                cs = new CallableStatement("sp_purge_act_all_complete");
                cs.ParametersOut.Add(new CallParameter("pcount", MangoDbType.Int, 4));
            }

        }
        else if (radioSolution.Checked)
        {
            // The solution and end-user choices return without a database call or message, leaving
            // the dialog hidden.
            return;
        }
        else if (radioEUser.Checked)
        {
            return;
        }
        else if (radioReq.Checked)
        {
            if (radioReqBef.Checked)
            {
                if (dateDelReqBef.Value == null)
                {
                    lbWMsg.Text = "Please enter before date.";
                    // Validation text goes to lbWMsg, and the dialog is shown so the user sees it.
                    dialogMsg.Visible = true;
                    return;
                }
                cs = new CallableStatement("sp_purge_closed_req_this_bef");
                cs.ParametersOut.Add(new CallParameter("pcount", MangoDbType.Int, 4));
                cs.ParametersIn.Add(new CallParameter("pdatecd", MangoDbType.Date, 1, dateDelReqBef.Value));
            }
            else if (radioReqAllClosed.Checked)
            {
                cs = new CallableStatement("sp_purge_closed_req_all");
                cs.ParametersOut.Add(new CallParameter("pcount", MangoDbType.Int, 4));
            }
            else
            {
                if (textReqSpecific.Text == "")
                {
                    lbWMsg.Text = "Please enter specific request no.";
                    dialogMsg.Visible = true;
                    return;
                }
                cs = new CallableStatement("sp_purge_closed_one_Req_id");
                cs.ParametersOut.Add(new CallParameter("pcount", MangoDbType.Int, 4));
                cs.ParametersIn.Add(new CallParameter("Requestid", MangoDbType.Int, 4, textReqSpecific.Text));
            }
        }
        else if (radioProblem.Checked)
        {
            if (radioProblemBef.Checked)
            {
                if (dateDelProblemBef.Value == null)
                {
                    lbWMsg.Text = "Please enter before date.";
                    dialogMsg.Visible = true;
                    return;
                }
                cs = new CallableStatement("sp_purge_closed_pro_this_bef");
                cs.ParametersOut.Add(new CallParameter("pcount", MangoDbType.Int, 4));
                cs.ParametersIn.Add(new CallParameter("pdatecd", MangoDbType.Date, 1, dateDelProblemBef.Value));
            }
            else if (radioProblemAllClosed.Checked)
            {
                cs = new CallableStatement("sp_purge_closed_prob_all");
                cs.ParametersOut.Add(new CallParameter("pcount", MangoDbType.Int, 4));
            }
            else
            {
                if (textProblemSpecific.Text == "")
                {
                    lbWMsg.Text = "Please enter specific problem number";
                    dialogMsg.Visible = true;
                    return;
                }
                cs = new CallableStatement("sp_purge_closed_one_Prob_id");
                cs.ParametersOut.Add(new CallParameter("pcount", MangoDbType.Int, 4));
                cs.ParametersIn.Add(new CallParameter("Problemid", MangoDbType.Int, 4, textProblemSpecific.Text));
            }
        }
        else
        {
            if (radioChgBef.Checked)
            {
                if (dateDelChgBef.Value == null)
                {
                    lbWMsg.Text = "Please enter before date.";
                    dialogMsg.Visible = true;
                    return;
                }
                cs = new CallableStatement("sp_purge_closed_change_bef");
                cs.ParametersOut.Add(new CallParameter("pcount", MangoDbType.Int, 4)); 
                cs.ParametersIn.Add(new CallParameter("pdatecd", MangoDbType.Date, 1, dateDelChgBef.Value));
            }
            else if (radioChgAllClosed.Checked)
            {
                cs = new CallableStatement("sp_purge_closed_chg_all");
                cs.ParametersOut.Add(new CallParameter("pcount", MangoDbType.Int, 4));
            }
            else
            {
                if (textChgSpecific.Text == "")
                {
                    lbWMsg.Text = "Please enter specific change number";
                    dialogMsg.Visible = true;
                    return;
                }
                cs = new CallableStatement("sp_purge_closed_one_Chg_id");
                cs.ParametersOut.Add(new CallParameter("pcount", MangoDbType.Int, 4));
                cs.ParametersIn.Add(new CallParameter("Changeid", MangoDbType.Int, 4, textChgSpecific.Text));
            }
        }
        // The run-and-report step is the same as in imgSave_Click, except the count is shown in
        // the dialog.
        Database cmd = new Database();
        cmd.Open();
        cs.Execute(cmd);
        lbWMsg.Text = "Number of records purged : " + cs.ParametersOut["pcount"].Value;
        dialogMsg.Visible = true;
    }
    /// <summary>
    /// Only hides the message dialog; no database work is done.
    /// </summary>
    protected void imgPurgUnLink_Click(object sender, ImageClickEventArgs e)
    {
        dialogMsg.Visible = false;
    }
}
