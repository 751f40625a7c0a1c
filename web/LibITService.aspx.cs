/*
 * Runs an admin page that lists IT services in a grid and lets an admin add, rename, describe and
 * delete them through dialog windows. Page_Load checks the admin login and rebinds the grid from
 * LibITServiceDA on every request, but sets up the dialogs only on the first load. Two text boxes
 * carry state between postbacks: textOP holds the operation ("Add" or "Update") and textNameH
 * holds the service name the dialogs act on. Saving or deleting ends in UpdatePage, which hides
 * both dialogs and rebinds the grid.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using Infragistics.Web.UI.LayoutControls;
using Infragistics.Web.UI.GridControls;
using System.Data.SqlClient;

public class Admin_LibITService : System.Web.UI.Page, System.Web.SessionState.IRequiresSessionState
{
    public new object ReadStringResource() { return null; } // The page's literals lie in a string resource that the build lacks: they stay empty.
    public DataSet ds;
    protected ScriptManager ScriptManager1;
    protected Label lbTTL;
    protected ImageButton btnAddPre;
    protected WebDataGrid dg;
    protected Label Label1;
    protected Label Label2;
    protected TextBox textName;
    protected Label Label3;
    protected TextBox textDesc;
    protected RequiredFieldValidator RequiredFieldValidator1;
    protected Label lbMSG;
    protected ImageButton btnUpdate;
    protected WebDialogWindow dialogInfo;
    protected Label lbDelMSG;
    protected ImageButton btnDel;
    protected WebDialogWindow dialogDelConfirm;
    protected TextBox textOP;
    protected TextBox textNameH;
    protected WebDialogWindow dialogHidden;
    protected UpdatePanel UpdatePanel1;
    protected HtmlForm form1;

    protected void Page_Load(object sender, EventArgs e)
    {
        LayUtil.CheckLoginAdmin(Session, Response);
        // The grid is rebound on postbacks too, so it reflects the stored list on each request,
        // including one that raises a row or dialog event.
        UpdateList();
        if (!IsPostBack)
        {
           
            InitMyCtrl();
        }
    }
    /// <summary>
    /// Every dialog starts hidden, and only a handler that sets WindowState to Normal makes one
    /// visible.
    /// </summary>
    private void InitMyCtrl()
    {
        //window
        dialogInfo.WindowState = DialogWindowState.Hidden;
        dialogInfo.Header.CaptionText = "Edit IT Service";

        dialogDelConfirm.WindowState = DialogWindowState.Hidden;
        dialogHidden.WindowState = DialogWindowState.Hidden;
        LayUtil.SetFont(form1, Application);
    }
    protected override void OnInit(EventArgs e)
    {
        base.OnInit(e);
        dg.InitializeRow += new InitializeRowEventHandler(dg_InitializeRow);
    }
    void dg_InitializeRow(object sender, RowEventArgs e)
    {
        LayUtil.SetFont(form1, Application);
    }
    /// <summary>
    /// The old source is cleared first; if the lookup gives null or no tables, the grid is left
    /// cleared and unbound.
    /// </summary>
    private void UpdateList()
    {
        dg.ClearDataSource();
        ds = LibITServiceDA.GetItemInfo("");
        if (ds == null || ds.Tables.Count <= 0)
            return;
        dg.DataSource = ds;
        dg.DataBind();
    }
    protected void btnEditPre_Clicked(object sender, EventArgs e)
    {
        lbMSG.Text = "";
        LinkButton btn = (LinkButton)sender;
        string key = btn.CommandArgument;
        // Keeps the original name so a later Update or Delete postback still knows which row to
        // act on, even after the user edits textName.
        textNameH.Text = key;
        DataSet dsTemp = LibITServiceDA.GetItemInfo(key);
        // An unknown key leaves the dialog closed and the fields as they were.
        if (dsTemp == null || dsTemp.Tables.Count == 0 || dsTemp.Tables[0].Rows.Count == 0)
            return;
        DataRow dr = dsTemp.Tables[0].Rows[0];
        textName.Text = dr["sys_itservice"].ToString();
        textDesc.Text = dr["sys_itservice_description"].ToString();
        // This value picks the branch that btnUpdate_Click takes.
        textOP.Text = "Update";
        dialogInfo.Header.CaptionText = "Edit IT Service";
        dialogInfo.WindowState = DialogWindowState.Normal;
    }
    protected void btnUpdate_Click(object sender, ImageClickEventArgs e)
    {
        if (textName.Text == "")
        {
            lbMSG.Text = "Status cannot be empty";
            return;
        }

        string op = textOP.Text;
        string oldvalue = textNameH.Text;
        string newvalue = textName.Text;
        // Checks run in order: empty name, then allowed characters, then duplicate, and each
        // failure stops with a message in lbMSG.
        if (!LayUtil.IsValidName(newvalue))
        {
            lbMSG.Text = "Name can only consist of Characters and Numbers.";
            return;
        }
        if (op == "Add")
        {
            if (LibITServiceDA.CheckExist(textName.Text))
            {
                lbMSG.Text = "'" + textName.Text + "' already exists.";
                return;
            }
            LibITServiceDA.InsertItem(textName.Text, textDesc.Text);
        }
        else if (op == "Update")
        {
            // The duplicate check runs only when the name changed, so saving "Email" unchanged
            // does not clash with its own row, while renaming it to an existing "Mail" is refused.
            if (oldvalue != textName.Text && LibITServiceDA.CheckExist(textName.Text))
            {
                lbMSG.Text = "'" + textName.Text + "' already exists.";
                return;
            }
            LibITServiceDA.UpdateItem(oldvalue, textName.Text, textDesc.Text);
        }
        // The kept name follows the saved one, so the next update or delete targets the renamed
        // row.
        textNameH.Text = newvalue;
        UpdatePage();

    }
    private void UpdatePage()
    {
        dialogInfo.WindowState = DialogWindowState.Hidden;
        dialogDelConfirm.WindowState = DialogWindowState.Hidden;
        UpdateList();
    }
    protected void btnDel_Click(object sender, ImageClickEventArgs e)
    {
        string itemserv = textNameH.Text;
        DataSet dsTemp = LibITServiceDA.GetItemInfo(itemserv);
        if (dsTemp == null || dsTemp.Tables.Count == 0 || dsTemp.Tables[0].Rows.Count == 0)
            return;
        // The dependency counts are looked up by the row's id, not its name.
        string itemservid = dsTemp.Tables[0].Rows[0]["sys_itservice_id"].ToString();

        // All three counts are fetched before any is tested, and the first nonzero one in the
        // order requests, problems, changes sets the message; with 2 requests and 5 problems, only
        // the 2 requests are reported and nothing is deleted.
        int nreq = LibITServiceDA.CheckDependantReq(itemservid);
        int nproblem = LibITServiceDA.CheckDependantProblem(itemservid);
        int nchg = LibITServiceDA.CheckDependantChg(itemservid);
        if (nreq > 0)
        {
            lbDelMSG.Text = "The Service is against " + nreq.ToString() + " " + Application["apprequestterm"] + "s";
            return;
        }
        if (nproblem > 0)
        {
            lbDelMSG.Text = "The Service is against " + nproblem.ToString() + " Problems";
            return;
        }
        if (nchg > 0)
        {
            lbDelMSG.Text = "The Service is against " + nchg.ToString() + " Changes";
            return;
        }
        LibITServiceDA.DeleteItem(itemserv);
        dialogDelConfirm.WindowState = DialogWindowState.Hidden;
        UpdatePage();
    }
}
