/*
 * Adds or edits one callback, a dated note with an optional reminder, attached to a change record.
 * On the first request the page copies the callback id, change id and username from the query
 * string into ViewState, fills the interval list, and loads either defaults or the stored
 * callback. The save button later reads those ViewState ids. After validation it updates when a
 * callback id is present and inserts when it is empty, then redirects to the same URL the back
 * link uses. The page renders nothing unless the apprpclevel setting is exactly "true" and a
 * change id is given.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using Infragistics.WebUI.UltraWebGrid;
using Infragistics.Web.UI.GridControls;

public class ChangeCallbackInfo : System.Web.UI.Page, System.Web.SessionState.IRequiresSessionState
{
    protected ScriptManager ScriptManager1;
    protected Label lbTTL;
    protected Label Label1;
    protected TextBox textID;
    protected Label lbChangeID;
    protected TextBox textChangeID;
    protected Label Label2;
    protected Infragistics.Web.UI.EditorControls.WebDatePicker dateCallback;
    protected Label Label3;
    protected TextBox textNote;
    protected Label Label4;
    protected TextBox textUser;
    protected Label Label5;
    protected CheckBox chkReminder;
    /// <summary>
    /// Each item's value is the reminder interval in seconds, and that string is what gets saved.
    /// </summary>
    protected Infragistics.Web.UI.ListControls.WebDropDown ddIntvl;
    protected HyperLink hlBack;
    protected ImageButton imgSave;
    protected Label lbMsg;
    protected Infragistics.Web.UI.LayoutControls.WebDialogWindow dialogMsg;
    /// <summary>
    /// Holds the username that is saved; it gets the same text as textUser whenever values are
    /// loaded, and the save methods read this box rather than textUser.
    /// </summary>
    protected TextBox sys_usernameH;
    protected Infragistics.Web.UI.LayoutControls.WebDialogWindow dialogHidden;
    protected UpdatePanel UpdatePanel1;
    protected HtmlForm form1;

    protected void Page_Load(object sender, EventArgs e)
    {
        // Runs on every request, postbacks included, before any setup.
        LayUtil.CheckLoginUser(Session, Response);

        // Setup happens only on the first request; on postbacks the ids come back from ViewState
        // and the fields keep what the user entered.
        if (!this.IsPostBack)                       
        {

            // Any value other than the exact string "true" ends the response before the controls
            // are set up.
            if (SysDA.GetSettingValue("apprpclevel", Application) != "true")
            {
                Response.End();
                return;
            }   

            InitCtrl();
        }
    }

    private void InitCtrl()
    {
        // The ids are kept in ViewState so imgSave_Click can read them on the postback; the checks
        // below treat an empty string as absent.
        this.ViewState["sys_callback_id"] = LayUtil.GetQueryString(Request, "sys_callback_id");
        this.ViewState["sys_change_id"] = LayUtil.GetQueryString(Request, "sys_change_id");
        this.ViewState["sys_username"] = LayUtil.GetQueryString(Request, "sys_username");

        // Without a change id there is nothing to attach a callback to, so the response ends here.
        if (this.ViewState["sys_change_id"].ToString() == "")
        {
            Response.End();
            return;
        }

        // The message dialog stays hidden until ShowMsg opens it.
        dialogMsg.WindowState = Infragistics.Web.UI.LayoutControls.DialogWindowState.Hidden;

        lbChangeID.Text = "Change ID";

        // Values are seconds: 5 minutes is 5 × 60 = 300, and 1 day is 24 × 3600 = 86400.
        Infragistics.Web.UI.ListControls.DropDownItem defItem = new Infragistics.Web.UI.ListControls.DropDownItem("0 minutes", "0");
        ddIntvl.Items.Add(defItem);

        defItem = new Infragistics.Web.UI.ListControls.DropDownItem("5 minutes", "300");
        ddIntvl.Items.Add(defItem);
        defItem = new Infragistics.Web.UI.ListControls.DropDownItem("10 minutes", "600");
        ddIntvl.Items.Add(defItem);
        defItem = new Infragistics.Web.UI.ListControls.DropDownItem("15 minutes", "900");
        ddIntvl.Items.Add(defItem);
        defItem = new Infragistics.Web.UI.ListControls.DropDownItem("30 minutes", "1800");
        ddIntvl.Items.Add(defItem);
        defItem = new Infragistics.Web.UI.ListControls.DropDownItem("1 hour", "3600");
        ddIntvl.Items.Add(defItem);
        defItem = new Infragistics.Web.UI.ListControls.DropDownItem("2 hours", "7200");
        ddIntvl.Items.Add(defItem);
        defItem = new Infragistics.Web.UI.ListControls.DropDownItem("4 hours", "14400");
        ddIntvl.Items.Add(defItem);
        defItem = new Infragistics.Web.UI.ListControls.DropDownItem("8 hours", "28800");
        ddIntvl.Items.Add(defItem);
        defItem = new Infragistics.Web.UI.ListControls.DropDownItem("0.5 days", "43200");
        ddIntvl.Items.Add(defItem);
        defItem = new Infragistics.Web.UI.ListControls.DropDownItem("1 day", "86400");
        ddIntvl.Items.Add(defItem);
        defItem = new Infragistics.Web.UI.ListControls.DropDownItem("2 days", "172800");
        ddIntvl.Items.Add(defItem);
        // Index 0 is only a starting point; LoadVal overrides the selection by value, so the items
        // must exist before it runs.
        ddIntvl.SelectedItemIndex = 0;

        LoadVal();
        // The back link and the redirect after a save both come from GetBackUrl, so they point to
        // the same place.
        hlBack.NavigateUrl = GetBackUrl();
        LayUtil.SetFont(this.form1, Application);
    }


    //display all information
    private void LoadVal()
    {
        // An empty callback id means a new record with defaults; otherwise the stored row fills
        // the fields.
        if (this.ViewState["sys_callback_id"].ToString() == "")
        {
            lbTTL.Text = "Add New Callback";
            textID.Text = "(New)";
            textChangeID.Text = this.ViewState["sys_change_id"].ToString();


            // New callbacks default to the current server time, the logged-in user, and a reminder
            // enabled at 5 minutes (300 seconds).
            dateCallback.Value = System.DateTime.Now;
            textUser.Text = Session["User"].ToString();
            sys_usernameH.Text = textUser.Text;


            chkReminder.Checked = true;
            ddIntvl.SelectedValue = "300";

        }
        else
        {
            lbTTL.Text = "Edit Callback";
            textID.Text = this.ViewState["sys_callback_id"].ToString();
            textChangeID.Text = this.ViewState["sys_change_id"].ToString();

            // If no row comes back, only the title and ids are filled and the other fields stay as
            // they were.
            DataSet ds = RequestDA.GetCallbackById(this.ViewState["sys_callback_id"].ToString());
            if (ds != null && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
            {
                DataRow myRow = ds.Tables[0].Rows[0];



                string callbackD = myRow["sys_callback_datetime"].ToString();
                // An empty stored date leaves the picker unchanged.
                if (callbackD != "") dateCallback.Value = DateTime.Parse(callbackD);

                textNote.Text = myRow["sys_callback_note"].ToString();
                textUser.Text = myRow["sys_username"].ToString();
                sys_usernameH.Text = textUser.Text;

                // Compared in lower case, so "True" and "true" both check the box; anything else,
                // including an empty value, clears it.
                if (myRow["sys_EnableReminder"].ToString().ToLower()== "true")
                {
                    chkReminder.Checked = true;
                }
                else
                {
                    chkReminder.Checked = false;
                }

                ddIntvl.SelectedValue = myRow["sys_ReminderInterval"].ToString();

            }
        }
    }


    /// <summary>
    /// Validation runs first; a non-empty callback id from ViewState selects update, and an empty
    /// one selects insert.
    /// </summary>
    protected void imgSave_Click(object sender, ImageClickEventArgs e)
    {
        string callbackID = this.ViewState["sys_callback_id"].ToString();

        if (!CheckInput()) return;

        if (callbackID != "")
        {
            UpdCallback(callbackID);
        }
        else
        {
            InsCallback();
        }
    }

    //check if inputs or format are incorrect
    private bool CheckInput()
    {
        // Checks run in order and only the first failure is shown; text made only of spaces is not
        // empty and passes.
        if (textNote.Text == "")
        {
            ShowMsg("You must specify a callback note.");
            return false;
        }

        if (textUser.Text == "")
        {
            ShowMsg("You must specify a user to remind.");
            return false;
        }

        if (dateCallback.Value == null)
        {
            ShowMsg("You must specify a callback date.");
            return false;
        }

        return true;
    }

    private void UpdCallback(string strId)
    {
        DateTime dt;

        // CheckInput has already turned away a null value, so this cast runs only with a date set.
        dt = (DateTime)dateCallback.Value;

        // On failure the page stays with the message shown; on success NavBack leaves the page.
        if (!ChangeDA.UpdCallback(strId,
                     this.ViewState["sys_change_id"].ToString(),
                     dt,
                     textNote.Text,
                     sys_usernameH.Text,
                     chkReminder.Checked,
                     ddIntvl.SelectedValue)) 
        {
            ShowMsg("Failed to save data.");
            return;
        }

        NavBack();
    }

    private void InsCallback()
    {
        DateTime dt;

        dt = (DateTime)dateCallback.Value;

        if (!ChangeDA.InsCallback(this.ViewState["sys_change_id"].ToString(),
                     dt,
                     textNote.Text,
                     sys_usernameH.Text,
                     chkReminder.Checked,
                     ddIntvl.SelectedValue)) 
        {
            ShowMsg("Failed to save data.");
            return;
        }

        NavBack();
    }

    private void ShowMsg(string strMsg)
    {
        lbMsg.Text = strMsg;
        // Reopens the dialog that InitCtrl hid, centered and not following the scroll.
        dialogMsg.WindowState = Infragistics.Web.UI.LayoutControls.DialogWindowState.Normal;
        dialogMsg.MaintainLocationOnScroll = false;
        dialogMsg.InitialLocation = Infragistics.Web.UI.LayoutControls.DialogWindowPosition.Centered;
    }


    private string GetBackUrl()
    {
        string url;

        // A back URL stored in the session takes precedence over the one built from the ids.
        if (Session["CallbackBack"] != null)
        {
            url = Session["CallbackBack"].ToString();
        }
        else
        {
            url = "ChangeCallback.aspx?" +
                 "sys_change_id=" + this.ViewState["sys_change_id"] +
                 "&sys_username=" + this.ViewState["sys_username"];
        }

        return url;
    }

    private void NavBack()
    {
        // Response.Redirect with one argument ends the current response, so nothing runs after a
        // successful save.
        Response.Redirect(GetBackUrl());
    }
}
