/*
 * Serves an admin page for maintaining request statuses: it lists status rows in a grid, opens a
 * dialog to add or edit one, and sets its effect, forced colour and user-colour option. It also
 * deletes a status together with its dependent records. Each request first checks the session for
 * admin access and then rebinds the status grid. Dialogs pass the chosen status ID between
 * postbacks through the textStatusIDH text box. textOP holds a mode text that btnUpdate_Click
 * compares with "Add" to choose between inserting and updating. The effect is stored as an integer
 * from 0 to 4 and shown as a name through GetStatusName; btnUpdate_Click holds the reverse
 * mapping.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;

using Infragistics.Web.UI.GridControls;
using Infragistics.Web.UI.NavigationControls;
using Infragistics.WebUI.UltraWebChart;
using Infragistics.Web.UI.ListControls;

public partial class Admin_LibReqStatus : System.Web.UI.Page
{
    #region Init and Load

    protected void Page_Init(object sender, EventArgs e)
    {
    }

    protected void Page_Load(object sender, EventArgs e)
    {
        Response.Expires = 0;
        Response.Cache.SetCacheability(HttpCacheability.NoCache);
        Response.CacheControl = "no-cache";
        Response.AddHeader("Pragma","no-cache");
        Response.ExpiresAbsolute = System.DateTime.Now.AddDays(-1d);
        // Only a logged-in user whose session Security object has AdminAccess stays on the page;
        // anyone else is redirected to Login.aspx with a return parameter that points back here.
        if (Session["UserName"] == null || (!((Security)Session["Login_Security"]).AdminAccess))
        {
            Response.Redirect("Login.aspx?return=Admin_LibReqStatus.aspx");
        }
        lbTTL.Text = "<strong>Request Status</strong>";
        // The status grid is refilled on every request, postbacks included. Handlers that change
        // statuses call Get_RequestStatus again afterwards so the grid shows their result.
        Get_RequestStatus();
    }
    #endregion


    #region methods
    /// <summary>
    /// Fills a fresh status table with the adapter's Fill query and binds it to dgRequestStatus,
    /// clearing lbMSG first.
    /// </summary>
    private void Get_RequestStatus()
    {
        Litebridge_Backend.SysStatusDataTable dt = new Litebridge_Backend.SysStatusDataTable();
        lbMSG.Text = "";
        Litebridge_Backend.SysStatusTableAdapter ad = new Litebridge_Backend.SysStatusTableAdapter();
        ad.Fill(dt);

        //load grid
        dgRequestStatus.DataSource = dt;
        dgRequestStatus.DataBind();
    }
    /// <summary>
    /// Turns a stored sys_suspend value into the effect name used as a dropdown value: 1 gives
    /// Suspend, 2 Completed, 3 Cancelled and 4 Denied. DBNull, 0 and any other number fall through
    /// to "Continue", so 7 also gives "Continue".
    /// </summary>
    protected string GetStatusName(object intValue)
    {
        string ret = "Continue";
        if(intValue!=DBNull.Value) 
        {
            if (Convert.ToInt32(intValue) == 1)
            {
                ret = "Suspend";
            }
            if (Convert.ToInt32(intValue) == 2)
            {
                ret = "Completed";
            }
            if (Convert.ToInt32(intValue) == 3)
            {
                ret = "Cancelled";
            }
            if (Convert.ToInt32(intValue) == 4)
            {
                ret = "Denied";
            }            
        }
        return ret;
    }

    /// <summary>
    /// Fills the user and group access grids with the rows that the two adapters' FillByStatusID
    /// queries return for the given status ID.
    /// </summary>
    private void GetAccess(Int64 statusID)
    {
        Litebridge_Backend.SysAnalystsDataTable dtU = new Litebridge_Backend.SysAnalystsDataTable();
        Litebridge_Backend.SysAnalystsGrpsDataTable dtG = new Litebridge_Backend.SysAnalystsGrpsDataTable();
        Litebridge_Backend.SysAnalystsGrpsTableAdapter adG = new Litebridge_Backend.SysAnalystsGrpsTableAdapter();
        Litebridge_Backend.SysAnalystsTableAdapter ad = new Litebridge_Backend.SysAnalystsTableAdapter();

        ad.FillByStatusID(dtU, statusID);
        adG.FillByStatusID(dtG, statusID);

        dgUserList.DataSource = dtU;
        dgGrpList.DataSource = dtG;
        dgUserList.DataBind();
        dgGrpList.DataBind();
    }

    #endregion

    #region events
    /// <summary>
    /// Only clears the two message labels; no dialog fields are reset here.
    /// </summary>
    protected void btnAddPre_Click(object sender, ImageClickEventArgs e)
    {
        lbMSG.Text = "";
        lbDelMSG.Text = "";
    }

    /// <summary>
    /// Opens the edit dialog for the status whose ID the clicked link carries in CommandArgument;
    /// the link text is the title. The title box is made read-only, so the user cannot change the
    /// title in this dialog.
    /// </summary>
    protected void btnEditPre_Clicked(object sender, EventArgs e)
    {
        LinkButton l = new LinkButton();
        l = (LinkButton)sender; 
        textStatus.Text = l.Text;
        textStatus.ReadOnly = true;

        DropDownItem itm;
        // The CommandArgument holds the status ID; the item of that status's effect is looked up. If
        // none is found, an error message is shown and the dialog stays closed.
        itm = ddOnStatus.Items.FindItemByValue(GetStatusName(GetStatusRow(Convert.ToInt64(l.CommandArgument))["sys_suspend"]));
   
        if (itm == null)
        {
            //alert no status is selected.
            lbMSG.Text = "Unknown error. You may need to refresh the page.";
            
        }
        else
        {

            dialogInfo.Header.CaptionText = "Edit the Status";
            lbMSG.Text = "";

            textOP.Text = "Edit";
            textStatusIDH.Text = l.CommandArgument;

            // The found item's position picks the selected value, so this relies on ddOnStatus
            // listing the effects in the order Continue, Suspend, Completed, Cancelled, Denied. An
            // index above 4 leaves the selection unchanged.
            switch (ddOnStatus.Items.IndexOf(itm))
            {
                case 0:
                    ddOnStatus.SelectedValue = "Continue";
                    break;
                case 1:
                    ddOnStatus.SelectedValue = "Suspend";
                    break;
                case 2:
                    ddOnStatus.SelectedValue = "Completed";
                    break;
                case 3:
                    ddOnStatus.SelectedValue = "Cancelled";
                    break;
                case 4:
                    ddOnStatus.SelectedValue = "Denied";
                    break;
            }
            //enable on status
            ddOnStatus.Enabled = true;

            //get user stuff
            Litebridge_Backend.SysStatusRow r = GetStatusRow(Convert.ToInt64(l.CommandArgument));

            // The stored colour text is read back as a named colour for the picker.
            cpField.SelectedColor = System.Drawing.Color.FromName(r["sys_status_color"].ToString());

            // A sys_forcecolor of "1" shows and enables the picker, and "0" hides and disables it.
            // Any other value leaves both the dropdown and the picker as they were.
            switch(r["sys_forcecolor"].ToString())
            {
                case "0":
                    ddForceColor.SelectedValue = "No";
                    cpField.Visible = false;
                    cpField.Enabled = false;

                    break;
                case "1":
                    ddForceColor.SelectedValue = "Yes";
                    cpField.Visible = true;
                    cpField.Enabled = true;
                    break;
            }


            // When users may set the colour, the text box gets the stored colour, or the picker's
            // colour name if none is stored. When they may not, the text box is emptied.
            switch (r["sys_userallow"].ToString())
            {
                case "0":
                    ddAllowUser.SelectedValue = "No";
                    textFieldColor.Text = "";
                    break;
                case "1":
                    ddAllowUser.SelectedValue = "Yes";
                    if (r["sys_status_color"].ToString() == "")
                    {
                        textFieldColor.Text = cpField.SelectedColor.Name;
                    }
                    else
                    {
                        textFieldColor.Text = r["sys_status_color"].ToString();
                    }
                    break;
            }

            //load access
            GetAccess(Convert.ToInt64(l.CommandArgument));
            // Label1 carries the post-save message from btnUpdate_Click and is hidden each time
            // the dialog is opened here.
            Label1.Visible = false;

            dialogInfo.Show();
        }
    }

    /// <summary>
    /// Saves the dialog's fields. In Add mode, a title that FillByStatusTitle already finds is
    /// rejected with "Duplicate"; otherwise a new row is created. In any other mode, the row whose
    /// ID is in textStatusIDH is loaded and overwritten.
    /// </summary>
    protected void btnUpdate_Click(object sender, ImageClickEventArgs e)
    {
        if (textStatus.Text.Length < 1)
        {
            lbMSG.Text = "Cannot be empty.";
        }
        else
        {
            Litebridge_Backend.SysStatusTableAdapter ad = new Litebridge_Backend.SysStatusTableAdapter();
            Litebridge_Backend.SysStatusDataTable dt = new Litebridge_Backend.SysStatusDataTable();

            Litebridge_Backend.SysStatusRow r; 


            ad.FillByStatusTitle(dt, textStatus.Text);

            int oldsuspend = 0;
            if(textOP.Text == "Add")
            {
                if (dt.Rows.Count >= 1)
                {
                    lbMSG.Text = "Duplicate";
                    return;
                }
                r = dt.NewSysStatusRow();
            }
            else
            {
                r = GetStatusRow(Convert.ToInt64(textStatusIDH.Text));
                oldsuspend = Convert.ToInt32(r["sys_suspend"]);
            }
            r.sys_status = textStatus.Text;
            // This is the reverse of GetStatusName: Continue is 0, Suspend 1, Completed 2,
            // Cancelled 3 and Denied 4. Any other selected value leaves sys_suspend untouched.
            switch(ddOnStatus.SelectedValue)
            {
                case "Continue":
                    r.sys_suspend = 0;
                    break;
                case "Suspend":
                    r.sys_suspend = 1;
                    break;
                case "Completed":
                    r.sys_suspend = 2;
                    break;
                case "Cancelled":
                    r.sys_suspend = 3;
                    break;
                case "Denied":
                    r.sys_suspend = 4;
                    break;
            }

            switch (ddForceColor.SelectedValue)
            {
                case "Yes":
                    r.sys_forcecolor = 1;
                    break;
                case "No":
                    r.sys_forcecolor = 0;
                    break;
            }

            switch (ddAllowUser.SelectedValue)
            {
                case "Yes":
                    r.sys_userallow = 1;
                    break;
                case "No":
                    r.sys_userallow = 0;
                    break;
            }
            r.sys_status_color = textFieldColor.Text;

            if (textOP.Text == "Add")
            {
                // After the insert, the table is refilled by title so the saved row can be read
                // back with its ID. The first match is taken, which relies on titles being unique
                // as the duplicate check above guards.
                dt.Rows.Add(r);
                ad.Update(dt);
                ad.FillByStatusTitle(dt, textStatus.Text);
                r = dt.Rows[0] as Litebridge_Backend.SysStatusRow;

                Label1.Text = "Status Added. You may configure the user access of this status now. If the required Status does not appear in the list, you may close this dialog box and re-open it again.";
            }
            else
            {
                ad.Update(r);

                Label1.Text = "Status Updated. You may configure the user access of this status now. If the required Status does not appear in the list, you may close this dialog box and re-open it again.";
            }

            // Storing the ID here and switching textOP to "Update" below makes a second save in
            // the same dialog update this row instead of inserting another.
            textStatusIDH.Text = r.sys_status_ID.ToString();

            
            // For any effect other than Continue, RestoreActionAccessByStatus runs on both the
            // user adapter and the group adapter for this status ID.
            if (ddOnStatus.SelectedValue != "Continue")
            {

                Litebridge_Backend.SysAnalystsTableAdapter adU=new Litebridge_Backend.SysAnalystsTableAdapter();
                Litebridge_Backend.SysAnalystsGrpsTableAdapter adG=new Litebridge_Backend.SysAnalystsGrpsTableAdapter();
                
                //restore back to "continue".
                adU.RestoreActionAccessByStatus(Convert.ToInt64(r["sys_status_ID"]));
                adG.RestoreActionAccessByStatus(Convert.ToInt64(r["sys_status_ID"]));
            }
            //enable access control
            tabAccess.Enabled = true;

            Get_RequestStatus();
            lbMSG.Text = "Operation Completed";
            textOP.Text = "Update";
        }
    }

    /// <summary>
    /// Opens the access dialog for the status ID in the clicked image button's CommandArgument. If
    /// no status has that ID, an error is shown in lbDelMSG, btnDel is hidden and the dialog stays
    /// closed.
    /// </summary>
    protected void btnAccess_Clicked(object sender, ImageClickEventArgs e)
    {
        Litebridge_Backend.SysStatusDataTable dt = new Litebridge_Backend.SysStatusDataTable();
        Litebridge_Backend.SysStatusTableAdapter ad = new Litebridge_Backend.SysStatusTableAdapter();

        dt = ad.GetByStatusID(Convert.ToInt64(((ImageButton)sender).CommandArgument));

        if (dt.Rows.Count < 1)
        {
            lbDelMSG.Text = "Unknown error. Please refresh the page.";
            btnDel.Visible = false;
            return;
        }

        dialogSelUserAccess.Header.CaptionText = "Configuire User Access";
        textOP.Text = "Access";
        textStatusIDH.Text = ((ImageButton)sender).CommandArgument;

        //load access
        GetAccess(Convert.ToInt64(((ImageButton)sender).CommandArgument));

        dialogSelUserAccess.Show();
    }

    #endregion

    #region delete

    /// <summary>
    /// Prepares the delete confirmation. The ID comes from the button's AlternateText and the title
    /// from its ToolTip, which is HTML-encoded before it is placed into the label's markup.
    /// </summary>
    protected void btnDelPre_Clicked(object sender, EventArgs e)
    {

        ImageButton l = new ImageButton();
        l = (ImageButton)sender;
        textStatusIDH.Text = l.AlternateText;

        dialogDelConfirm.Header.CaptionText = "Warning:";
        lbDelMSG.Text = "All references to this status will be removed immediately. Flow control involving on this request type will also be removed. This action cannot be undone.<BR />Do you want to delete status <BR /><B>'" + HttpUtility.HtmlEncode(l.ToolTip) + "'</B>?";

        dialogDelConfirm.Show();
    }

    /// <summary>
    /// Deletes the status whose ID the confirmation step left in textStatusIDH. Steps, user access,
    /// group access and flow control tied to the status are removed first, and the status row
    /// itself last. If the ID no longer exists, nothing is deleted and btnDel is hidden.
    /// </summary>
    protected void btnDel_Click(object sender, ImageClickEventArgs e)
    {

        Litebridge_Backend.SysStatusTableAdapter ad = new Litebridge_Backend.SysStatusTableAdapter();
        Litebridge_Backend.SysStatusDataTable dt = new Litebridge_Backend.SysStatusDataTable();

        dt = ad.GetByStatusID(Convert.ToInt64(textStatusIDH.Text));

        if (dt.Rows.Count < 1)
        {
            lbDelMSG.Text = "Unknown error. Please refresh the page.";
            btnDel.Visible = false;
            return;
        }

        Litebridge_Backend.SysStepTableAdapter adAc = new Litebridge_Backend.SysStepTableAdapter();
        Litebridge_Backend.SysAnalystsTableAdapter adU = new Litebridge_Backend.SysAnalystsTableAdapter();
        Litebridge_Backend.SysAnalystsGrpsTableAdapter adG = new Litebridge_Backend.SysAnalystsGrpsTableAdapter();

        //delete actions
        adAc.DeleteByStatus(Convert.ToInt64(textStatusIDH.Text));
        //delete access
        adU.DeleteActionAccessByStatus(Convert.ToInt64(textStatusIDH.Text));
        adG.DeleteActionAccessByStatus(Convert.ToInt64(textStatusIDH.Text));
        //delete flow control
        ad.DeleteFlowControl(Convert.ToInt64(textStatusIDH.Text));

        ad.Delete(Convert.ToInt64(textStatusIDH.Text));
        Get_RequestStatus();

        dialogDelConfirm.Hide();
        lbMSG.Text = "Operation Completed.";
    }

    #endregion

    #region getrow

    /// <summary>
    /// Returns the first row for the ID. An ID with no row makes Rows[0] throw, so callers pass IDs
    /// taken from the rendered controls or the hidden text box.
    /// </summary>
    private Litebridge_Backend.SysStatusRow GetStatusRow(Int64 intID)
    {
        Litebridge_Backend.SysStatusTableAdapter ad = new Litebridge_Backend.SysStatusTableAdapter();
        Litebridge_Backend.SysStatusDataTable dt = new Litebridge_Backend.SysStatusDataTable();

        dt = ad.GetByStatusID(intID);

        return dt.Rows[0] as Litebridge_Backend.SysStatusRow;
    }

    #endregion

}
