/*
 * Handles the site management page's requests. Page_Load creates the data-access helpers on every
 * request and, on the first one only, sets localized captions and icons and binds both site grids.
 * Row buttons post back with a site or closed-period id in CommandArgument; their handlers load
 * data through stored procedures or SQL text, fill a dialog and make it visible. The chosen site
 * id stays in the hidden textSiteIdH box for the save handlers, which build stored procedure
 * commands, run them through ActionDB and report in the dialogs' labels.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Web.Security;
using System.Data.SqlClient;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using Infragistics.Web.UI.EditorControls;
using Infragistics.Web.UI.GridControls;
using Infragistics.WebUI.WebSchedule;

public partial class Admin_UGSite : System.Web.UI.Page
{
    /// <summary>
    /// Created fresh in every Page_Load. Each handler below uses it, which works because Load runs
    /// before postback events.
    /// </summary>
    ActionDB udb;
    LayUtil lu;

    protected void Page_Load(object sender, EventArgs e)
    {
        udb = new ActionDB();

        lu = new LayUtil();

        // Captions and icons are set only on the first request; later postbacks keep them through
        // view state.
        if (!IsPostBack)
        {
            Label2.Text = LayUtil.RplTmNo(Application, "{{monday}}");
            Label3.Text = LayUtil.RplTmNo(Application, "{{opentime}}");
            Label4.Text = LayUtil.RplTmNo(Application, "{{closetime}}");

            Label5.Text = LayUtil.RplTmNo(Application, "{{tuesday}}");
            Label6.Text = LayUtil.RplTmNo(Application, "{{opentime}}");
            Label7.Text = LayUtil.RplTmNo(Application, "{{closetime}}");
            Label8.Text = LayUtil.RplTmNo(Application, "{{wednesday}}"); 
            Label9.Text = LayUtil.RplTmNo(Application, "{{opentime}}");
            Label10.Text = LayUtil.RplTmNo(Application, "{{closetime}}");
            Label11.Text = LayUtil.RplTmNo(Application, "{{thursday}}");
            Label12.Text = LayUtil.RplTmNo(Application, "{{opentime}}");
            Label13.Text = LayUtil.RplTmNo(Application, "{{closetime}}");
            Label14.Text = LayUtil.RplTmNo(Application, "{{friday}}");
            Label15.Text = LayUtil.RplTmNo(Application, "{{opentime}}");
            Label16.Text = LayUtil.RplTmNo(Application, "{{closetime}}");
            Label17.Text = LayUtil.RplTmNo(Application, "{{saturday}}");
            Label18.Text = LayUtil.RplTmNo(Application, "{{opentime}}");
            Label19.Text = LayUtil.RplTmNo(Application, "{{closetime}}");
            Label20.Text = LayUtil.RplTmNo(Application, "{{sunday}}");
            Label21.Text = LayUtil.RplTmNo(Application, "{{opentime}}");
            Label22.Text = LayUtil.RplTmNo(Application, "{{closetime}}");

            // Image URLs come from the {{delete}} and {{add}} tokens through RplGoTmDir, replacing
            // the paths the builder gave these buttons.
            btnDel.ImageUrl = lu.RplGoTmDir(Application, "{{delete}}");

            btnCPAdd.ImageUrl = lu.RplGoTmDir(Application, "{{add}}");

            DataSet ds = null;
            StrUtil su = new StrUtil();
            string sSql;

            // When the {{site}} check passes, every ugdept row is loaded and handed to ReplaceTm
            // along with the token.
            if (su.ChkTm("{{site}}"))
            {
                sSql = "select * from ugdept";
                ds = udb.GetDataSet_frm_SQLCmd(sSql, "ugdept");
                su.ReplaceTm("{{site}}", ds);
                su.ReplaceTm_both("{{user}}"); 
            }
            Application.Lock();
            Application.UnLock();

            // Binds both grids using ddCom's current value as the company id.
            UpdateDG();
        }
    }

    /// <summary>
    /// textNameH holds the id that btnDelPre_Clicked copied from the row on the client. TryParse
    /// leaves 0 when the text is not a whole number, so "12" gives sys_siteid=12 and "abc" gives
    /// sys_siteid=0. After the delete, captions are reset and both grids are rebound so the removed
    /// site disappears.
    /// </summary>
    protected void btnDel_Click(object sender, ImageClickEventArgs e)
    {
        dialogDelConfirm.Visible = false;
        Int32 siteId;
        Int32.TryParse(textNameH.Text, out siteId);

        string sSql;

        sSql = "Delete from sys_site where sys_siteid=" + siteId;
        udb.AlterDB(sSql);

        EnableControl();

        UpdateDG();
    }

    /// <summary>
    /// Resets every working-hours caption and both button icons to the same token values Page_Load
    /// sets on the first request.
    /// </summary>
    protected void EnableControl()
    {
        Label2.Text = LayUtil.RplTmNo(Application, "{{monday}}");
        Label3.Text = LayUtil.RplTmNo(Application, "{{opentime}}");
        Label4.Text = LayUtil.RplTmNo(Application, "{{closetime}}");

        Label5.Text = LayUtil.RplTmNo(Application, "{{tuesday}}");
        Label6.Text = LayUtil.RplTmNo(Application, "{{opentime}}");
        Label7.Text = LayUtil.RplTmNo(Application, "{{closetime}}");

        Label8.Text = LayUtil.RplTmNo(Application, "{{wednesday}}");
        Label9.Text = LayUtil.RplTmNo(Application, "{{opentime}}");
        Label10.Text = LayUtil.RplTmNo(Application, "{{closetime}}");

        Label11.Text = LayUtil.RplTmNo(Application, "{{thursday}}");
        Label12.Text = LayUtil.RplTmNo(Application, "{{opentime}}");
        Label13.Text = LayUtil.RplTmNo(Application, "{{closetime}}");

        Label14.Text = LayUtil.RplTmNo(Application, "{{friday}}");
        Label15.Text = LayUtil.RplTmNo(Application, "{{opentime}}");
        Label16.Text = LayUtil.RplTmNo(Application, "{{closetime}}");

        Label17.Text = LayUtil.RplTmNo(Application, "{{saturday}}");
        Label18.Text = LayUtil.RplTmNo(Application, "{{opentime}}");
        Label19.Text = LayUtil.RplTmNo(Application, "{{closetime}}");

        Label20.Text = LayUtil.RplTmNo(Application, "{{sunday}}");
        Label21.Text = LayUtil.RplTmNo(Application, "{{opentime}}");
        Label22.Text = LayUtil.RplTmNo(Application, "{{closetime}}");

        btnDel.ImageUrl = lu.RplGoTmDir(Application, "{{delete}}");

        btnCPAdd.ImageUrl = lu.RplGoTmDir(Application, "{{add}}");
    }

    /// <summary>
    /// Opens the closed periods list for the row's site. setcase 2 stores the id in textSiteIdH,
    /// binds dgCPList and shows dialogCP.
    /// </summary>
    protected void btnEditCPPre_Clicked(object sender, ImageClickEventArgs e)
    {
        UpdateCP(2, ((ImageButton)sender).CommandArgument);
    }

    /// <summary>
    /// Convert.ToInt32 throws FormatException if CommandArgument is not numeric. Left becomes 300
    /// pixels, replacing the 150 the dialog was built with, before the dialog is shown.
    /// </summary>
    protected void btnEditSettingPre_Clicked(object sender, ImageClickEventArgs e)
    {
        UpdateDialogSetting(Convert.ToInt32(((ImageButton)sender).CommandArgument));

        dialogSetting.Left = 300;

        dialogSetting.Visible = true;
    }

    /// <summary>
    /// Same flow for working hours: UpdateDialogHours loads the site's row, and dialogHours is
    /// shown 300 pixels from the left.
    /// </summary>
    protected void btnEditWHPre_Clicked(object sender, ImageClickEventArgs e)
    {
        UpdateDialogHours(Convert.ToInt32(((ImageButton)sender).CommandArgument));

        dialogHours.Left = 300;

        dialogHours.Visible = true;
    }

    /// <summary>
    /// Saves the three mail settings for the site in textSiteIdH, which UpdateDialogSetting set
    /// when the dialog opened. The stored procedure receives all values as integers.
    /// </summary>
    protected void btnSettingSave_Click(object sender, EventArgs e)
    {
        StrUtil su = new StrUtil();

        if (su.ChkTmOneItm(lbMailOver.Text))
        {
            Int32 BookingOverMail;
            float i;
            // The threshold is parsed as a float and truncated: "12.7" gives 12, while blank or
            // unparsable text gives 99999.
            if (Single.TryParse(textMailOverReq.Text, out i))
                BookingOverMail = (Int32)i;
            else
                BookingOverMail = 99999;

            // The drop-down values are the strings added in UpdateDialogSetting, e.g. "Daily"
            // posts 86400 seconds and "All" posts 2.
            Int32 BookingSummaryByGrp = Convert.ToInt32(ddMailUserGrp.SelectedValue);

            Int32 BookingSummaryByGrpIntSec = Convert.ToInt32(ddMailUserGrpIntvl.SelectedValue);

            SqlCommand cmd;
            cmd = new SqlCommand("mng_comp_setting_update");
            cmd.CommandType = CommandType.StoredProcedure;
            cmd.Parameters.Add("@sys_siteid", SqlDbType.Int).Value = Convert.ToInt32(textSiteIdH.Text);

            cmd.Parameters.Add("@BookingOverMail", SqlDbType.Int).Value = BookingOverMail;
            cmd.Parameters.Add("@BookingSummaryByGrp", SqlDbType.Int).Value = BookingSummaryByGrp;
            cmd.Parameters.Add("@BookingSummaryByGrpIntSec", SqlDbType.Int).Value = BookingSummaryByGrpIntSec;

            udb.AlterDB_Cmd(cmd);
        }
    }
    /// <summary>
    /// Creates or updates the site's working hours. IsSetupExist with OpType 2 returns 0 when
    /// mng_comp_wh_read finds no row, which picks mng_comp_wh_add, and 1 otherwise, which picks
    /// mng_comp_wh_update.
    /// </summary>
    protected void btnHoursSave_Click(object sender, EventArgs e)
    {
        StrUtil su = new StrUtil();
        if (su.ChkTmOneItm(textSiteIdH.Text))
        {
            string cmdName = "";
            if (IsSetupExist(Convert.ToInt32(textSiteIdH.Text), 2) == 0)
                cmdName = "mng_comp_wh_add";
            else
                cmdName = "mng_comp_wh_update";

            // Each editor's value goes through its string form and back to DateTime; text that
            // does not parse leaves DateTime.MinValue in the variable.
            DateTime MonOpen;
            DateTime.TryParse(tMonOpen.Value.ToString(), out MonOpen);
            DateTime MonClose;
            DateTime.TryParse(tMonClose.Value.ToString(), out MonClose);

            DateTime TueOpen;
            DateTime.TryParse(tTueOpen.Value.ToString(), out TueOpen);
            DateTime TueClose;
            DateTime.TryParse(tTueClose.Value.ToString(), out TueClose);

            DateTime WenOpen;
            DateTime.TryParse(tWenOpen.Value.ToString(), out WenOpen);
            DateTime WenClose;
            DateTime.TryParse(tWenClose.Value.ToString(), out WenClose);

            DateTime ThuOpen;
            DateTime.TryParse(tThuOpen.Value.ToString(), out ThuOpen);
            DateTime ThuClose;
            DateTime.TryParse(tThuClose.Value.ToString(), out ThuClose);

            DateTime FriOpen;
            DateTime.TryParse(tFriOpen.Value.ToString(), out FriOpen);
            DateTime FriClose;
            DateTime.TryParse(tFriClose.Value.ToString(), out FriClose);

            DateTime SatOpen;
            DateTime.TryParse(tSatOpen.Value.ToString(), out SatOpen);
            DateTime SatClose;
            DateTime.TryParse(tSatClose.Value.ToString(), out SatClose);

            DateTime SunOpen;
            DateTime.TryParse(tSunOpen.Value.ToString(), out SunOpen);
            DateTime SunClose;
            DateTime.TryParse(tSunClose.Value.ToString(), out SunClose);

            SqlCommand cmd;
            cmd = new SqlCommand(cmdName);
            cmd.CommandType = CommandType.StoredProcedure;
            cmd.Parameters.Add("@sys_siteid", SqlDbType.Int).Value = Convert.ToInt32(textSiteIdH.Text);

            // Parameter names match the column names UpdateDialogHours reads back, e.g.
            // @Monday_Open and Monday_Open.
            cmd.Parameters.Add("@Monday_Open", SqlDbType.DateTime).Value = MonOpen;
            cmd.Parameters.Add("@Monday_Close", SqlDbType.DateTime).Value = MonClose;

            cmd.Parameters.Add("@Tuesday_Open", SqlDbType.DateTime).Value = TueOpen;
            cmd.Parameters.Add("@Tuesday_Close", SqlDbType.DateTime).Value = TueClose;

            cmd.Parameters.Add("@Wednesday_Open", SqlDbType.DateTime).Value = WenOpen;
            cmd.Parameters.Add("@Wednesday_Close", SqlDbType.DateTime).Value = WenClose;

            cmd.Parameters.Add("@Thursday_Open", SqlDbType.DateTime).Value = ThuOpen;
            cmd.Parameters.Add("@Thursday_Close", SqlDbType.DateTime).Value = ThuClose;

            cmd.Parameters.Add("@Friday_Open", SqlDbType.DateTime).Value = FriOpen;
            cmd.Parameters.Add("@Friday_Close", SqlDbType.DateTime).Value = FriClose;

            cmd.Parameters.Add("@Saturday_Open", SqlDbType.DateTime).Value = SatOpen;
            cmd.Parameters.Add("@Saturday_Close", SqlDbType.DateTime).Value = SatClose;

            cmd.Parameters.Add("@Sunday_Open", SqlDbType.DateTime).Value = SunOpen;
            cmd.Parameters.Add("@Sunday_Close", SqlDbType.DateTime).Value = SunClose;

            udb.AlterDB_Cmd(cmd);

            // Set only after the command returns. The else branch covers a site id that fails
            // ChkTmOneItm.
            lbHoursMsg.Text = "Saved.";
        }
        else
            lbHoursMsg.Text = "System Error. Please login again.";
    }

    /// <summary>
    /// Fills both grids in turn. Convert.ToInt32 turns a null SelectedValue into 0 and throws
    /// FormatException on an empty or non-numeric one. The second procedure is called without
    /// parameters.
    /// </summary>
    protected void UpdateDG()
    {
        DataSet ds;
        SqlCommand cmd;

        cmd = new SqlCommand("mng_comp_read");
        cmd.CommandType = CommandType.StoredProcedure;
        cmd.Parameters.Add("@company", SqlDbType.Int).Value = Convert.ToInt32(ddCom.SelectedValue);

        ds = udb.PopDS_frm_SP(cmd, "dg");

        UpdateDbCtrl(dgWithCom, ds);

        cmd = new SqlCommand("mng_nocom_read");
        cmd.CommandType = CommandType.StoredProcedure;
        ds = udb.PopDS_frm_SP(cmd, "dg");

        UpdateDbCtrl(dgWithoutCom, ds);
    }

    protected void ddCom_ValueChanged(object sender, Infragistics.Web.UI.ListControls.DropDownValueChangedEventArgs e)
    {
        UpdateDG();
    }

    /// <summary>
    /// Saves one closed period. The dates must satisfy start &lt;= end, so a period that starts and
    /// ends at the same moment is accepted. textOP decides the action: "Add" inserts a row for the
    /// site in textSiteIdH, and any other value updates the period whose id UpdateCP(1) put in
    /// textCPSusIdH.
    /// </summary>
    protected void btnCPSave_Click(object sender, EventArgs e)
    {
        StrUtil su = new StrUtil();
        if (su.ChkTmOneItm(textSiteIdH.Text))
        {
            DateTime CpStart;
            // A value whose text fails to parse leaves DateTime.MinValue, so two failed parses
            // still pass the start <= end check.
            DateTime.TryParse(dateStart.Value.ToString(), out CpStart);
            DateTime CpEnd;
            DateTime.TryParse(dateEnd.Value.ToString(), out CpEnd);

            if (CpStart <= CpEnd)
            {
                if (textOP.Text == "Add")
                {
                    string cmdName = "mng_comp_cp_add";

                    SqlCommand cmd;
                    cmd = new SqlCommand(cmdName);
                    cmd.CommandType = CommandType.StoredProcedure;
                    cmd.Parameters.Add("@sys_siteid", SqlDbType.Int).Value = Convert.ToInt32(textSiteIdH.Text);

                    cmd.Parameters.Add("@sys_suspend_begin", SqlDbType.DateTime).Value = CpStart;
                    cmd.Parameters.Add("@sys_suspend_end", SqlDbType.DateTime).Value = CpEnd;
                    udb.AlterDB_Cmd(cmd);

                    lbCPMSG.Text = "Saved.";
                }
                else
                {
                    if (su.ChkTmOneItm(textCPSusIdH.Text))
                    {
                        string cmdName = "mng_comp_cp_update";

                        SqlCommand cmd;
                        cmd = new SqlCommand(cmdName);
                        cmd.CommandType = CommandType.StoredProcedure;
                        cmd.Parameters.Add("@sys_suspend_id", SqlDbType.Int).Value = Convert.ToInt32(textCPSusIdH.Text);
                        cmd.Parameters.Add("@sys_suspend_begin", SqlDbType.DateTime).Value = CpStart;
                        cmd.Parameters.Add("@sys_suspend_end", SqlDbType.DateTime).Value = CpEnd;
                        udb.AlterDB_Cmd(cmd);
                        lbCPMSG.Text = "Saved.";
                    }
                    else
                        lbCPMSG.Text = "System Error. Please login again.";

                }
            }
            else
                lbCPMSG.Text = "Start Date is late than End Date. Please change Start Date.";
        }
        else
            lbCPMSG.Text = "System Error. Please login again.";
    }

    /// <summary>
    /// The CommandArgument here is a sys_suspend_id, passed through UpdateCP's siteid parameter.
    /// setcase 1 leaves textSiteIdH as it was set when the list was opened.
    /// </summary>
    protected void btnEditCPListPre_Clicked(object sender, ImageClickEventArgs e)
    {
        UpdateCP(1, ((ImageButton)sender).CommandArgument);
        dialogHidden.Visible = false;
    }

    /// <summary>
    /// Deletes the period by its parsed id, which is 0 when CommandArgument is not a whole number.
    /// It then rebinds the list for the site still held in textSiteIdH, so dialogCP shows the
    /// remaining periods.
    /// </summary>
    protected void btnSusDel_Click(object sender, ImageClickEventArgs e)
    {
        Int32 susId;
        Int32.TryParse(((ImageButton)sender).CommandArgument, out susId);
        string sSql = "Delete from sys_suspend where sys_suspend_id=" + susId;

        udb.AlterDB(sSql);

        UpdateCP(2, textSiteIdH.Text.ToString());

        dialogHidden.Visible = false;

        Session["Controls"] = null;

        dialogDelConfirm.Visible = false;
    }
    /// <summary>
    /// Returns 1 when the first table of the read holds at least one row and 0 otherwise, e.g. two
    /// rows still give 1. OpType 1 reads the settings and any other value reads the working hours.
    /// A site id failing ChkTmOneItm returns 0 without a query.
    /// </summary>
    protected Int32 IsSetupExist(Int32 siteid, Int32 OpType)
    {
        StrUtil su = new StrUtil();
        if (su.ChkTmOneItm(siteid.ToString()))
        {
            DataSet ds;
            SqlCommand cmd;

            if (OpType == 1)
            {
                cmd = new SqlCommand("mng_comp_setting_read");
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.Add("@sys_siteid", SqlDbType.Int).Value = siteid;
                ds = udb.PopDS_frm_SP(cmd, "dg");
            }
            else
            {
                cmd = new SqlCommand("mng_comp_wh_read");
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.Add("@sys_siteid", SqlDbType.Int).Value = siteid;
                ds = udb.PopDS_frm_SP(cmd, "dg");
            }

            if (ds.Tables[0].Rows.Count == 0)
                return 0;
            else
                return 1;
        }
        else
            return 0;
    }

    /// <summary>
    /// Refills the settings dialog for one site. Both drop-downs are cleared before items are
    /// added, so reopening the dialog does not duplicate them.
    /// </summary>
    protected void UpdateDialogSetting(Int32 siteid)
    {
        ddMailUserGrpIntvl.ValueField = "Value";
        ddMailUserGrpIntvl.TextField = "Text";
        ddMailUserGrpIntvl.Items.Clear();

        // Item values are intervals in seconds: 3600 = 60 × 60, 43200 is half of 86400, 604800 = 7
        // × 86400, 1209600 = 14 × 86400 and 2592000 = 30 × 86400.
        ddMailUserGrpIntvl.Items.Add(new Infragistics.Web.UI.ListControls.DropDownItem("None", "0"));
        ddMailUserGrpIntvl.Items.Add(new Infragistics.Web.UI.ListControls.DropDownItem("Hourly", "3600"));
        ddMailUserGrpIntvl.Items.Add(new Infragistics.Web.UI.ListControls.DropDownItem("1/2 Day", "43200"));
        ddMailUserGrpIntvl.Items.Add(new Infragistics.Web.UI.ListControls.DropDownItem("Daily", "86400"));
        ddMailUserGrpIntvl.Items.Add(new Infragistics.Web.UI.ListControls.DropDownItem("Weekly", "604800"));
        ddMailUserGrpIntvl.Items.Add(new Infragistics.Web.UI.ListControls.DropDownItem("Bi-Weekly", "1209600"));
        ddMailUserGrpIntvl.Items.Add(new Infragistics.Web.UI.ListControls.DropDownItem("Monthly", "2592000"));

        ddMailUserGrp.ValueField = "Value";
        ddMailUserGrp.TextField = "Text";
        ddMailUserGrp.Items.Clear();

        ddMailUserGrp.Items.Add(new Infragistics.Web.UI.ListControls.DropDownItem("Admin", "1"));
        ddMailUserGrp.Items.Add(new Infragistics.Web.UI.ListControls.DropDownItem("All", "2"));

        // Defaults before the stored row is read: index 3 is "Daily" (86400) and index 0 is
        // "Admin".
        ddMailUserGrpIntvl.SelectedIndex = 3;
        ddMailUserGrp.SelectedIndex = 0;
        StrUtil su = new StrUtil();

        lbMailOver.Text = LayUtil.RplTmNo(Application, "{{booking}} {{over}} {{email}}");
        lbMailGrp.Text = LayUtil.RplTmNo(Application, "{{booking}} {{summary}} {{email}} {{group}}");
        lbMailGrpEvery.Text = LayUtil.RplTmNo(Application, "{{every}}");

        // textSiteIdH is set only when the id passes ChkTmOneItm; btnSettingSave_Click reads it
        // back.
        if (su.ChkTmOneItm(siteid.ToString()))
        {
            textSiteIdH.Text = siteid.ToString();

            DataSet ds;
            SqlCommand cmd;

            cmd = new SqlCommand("mng_comp_setting_read");
            cmd.CommandType = CommandType.StoredProcedure;
            cmd.Parameters.Add("@sys_siteid", SqlDbType.Int).Value = siteid;
            ds = udb.PopDS_frm_SP(cmd, "dgset");

            // Only exactly one row overwrites the defaults. With none or several rows, the
            // threshold box keeps whatever text it held and the drop-downs stay on Daily and
            // Admin.
            if (ds.Tables[0].Rows.Count == 1)
            {
                textMailOverReq.Text = ds.Tables[0].Rows[0]["BookingOverMail"].ToString();

                ddMailUserGrp.SelectedValue = ds.Tables[0].Rows[0]["BookingSummaryByGrp"].ToString();

                ddMailUserGrpIntvl.SelectedValue = ds.Tables[0].Rows[0]["BookingSummaryByGrpIntSec"].ToString();
            }
        }
    }

    /// <summary>
    /// Resets the working-hours captions, stores the site id in textSiteIdH and loads the site's
    /// hours into the fourteen editors.
    /// </summary>
    protected void UpdateDialogHours(Int32 siteid)
    {
        StrUtil su = new StrUtil();

        Label2.Text = LayUtil.RplTmNo(Application, "{{monday}}");
        Label3.Text = LayUtil.RplTmNo(Application, "{{opentime}}");
        Label4.Text = LayUtil.RplTmNo(Application, "{{closetime}}");

        Label5.Text = LayUtil.RplTmNo(Application, "{{tuesday}}");
        Label6.Text = LayUtil.RplTmNo(Application, "{{opentime}}");
        Label7.Text = LayUtil.RplTmNo(Application, "{{closetime}}");

        Label8.Text = LayUtil.RplTmNo(Application, "{{wednesday}}");
        Label9.Text = LayUtil.RplTmNo(Application, "{{opentime}}");
        Label10.Text = LayUtil.RplTmNo(Application, "{{closetime}}");

        Label11.Text = LayUtil.RplTmNo(Application, "{{thursday}}");
        Label12.Text = LayUtil.RplTmNo(Application, "{{opentime}}");
        Label13.Text = LayUtil.RplTmNo(Application, "{{closetime}}");

        Label14.Text = LayUtil.RplTmNo(Application, "{{friday}}");
        Label15.Text = LayUtil.RplTmNo(Application, "{{opentime}}");
        Label16.Text = LayUtil.RplTmNo(Application, "{{closetime}}");

        Label17.Text = LayUtil.RplTmNo(Application, "{{saturday}}");
        Label18.Text = LayUtil.RplTmNo(Application, "{{opentime}}");
        Label19.Text = LayUtil.RplTmNo(Application, "{{closetime}}");

        Label20.Text = LayUtil.RplTmNo(Application, "{{sunday}}");
        Label21.Text = LayUtil.RplTmNo(Application, "{{opentime}}");
        Label22.Text = LayUtil.RplTmNo(Application, "{{closetime}}");

        if (su.ChkTmOneItm(siteid.ToString()))
        {
            textSiteIdH.Text = siteid.ToString();

            DataSet ds;
            SqlCommand cmd;

            cmd = new SqlCommand("mng_comp_wh_read");
            cmd.CommandType = CommandType.StoredProcedure;
            cmd.Parameters.Add("@sys_siteid", SqlDbType.Int).Value = siteid;
            ds = udb.PopDS_frm_SP(cmd, "dgset");

            // Values are assigned only when exactly one row comes back; otherwise the editors keep
            // their previous values.
            if (ds.Tables[0].Rows.Count == 1)
            {
                tMonOpen.Value = ds.Tables[0].Rows[0]["Monday_Open"].ToString();

                tMonClose.Value = ds.Tables[0].Rows[0]["Monday_Close"].ToString();

                tTueOpen.Value = ds.Tables[0].Rows[0]["Tuesday_Open"].ToString();

                tTueClose.Value = ds.Tables[0].Rows[0]["Tuesday_Close"].ToString();

                tWenOpen.Value = ds.Tables[0].Rows[0]["Wednesday_Open"].ToString();

                tWenClose.Value = ds.Tables[0].Rows[0]["Wednesday_Close"].ToString();

                tThuOpen.Value = ds.Tables[0].Rows[0]["Thursday_Open"].ToString();

                tThuClose.Value = ds.Tables[0].Rows[0]["Thursday_Close"].ToString();

                tFriOpen.Value = ds.Tables[0].Rows[0]["Friday_Open"].ToString();

                tFriClose.Value = ds.Tables[0].Rows[0]["Friday_Close"].ToString();

                tSatOpen.Value = ds.Tables[0].Rows[0]["Saturday_Open"].ToString();

                tSatClose.Value = ds.Tables[0].Rows[0]["Saturday_Close"].ToString();

                tSunOpen.Value = ds.Tables[0].Rows[0]["Sunday_Open"].ToString();

                tSunClose.Value = ds.Tables[0].Rows[0]["Sunday_Close"].ToString();
            }
        }
    }

    /// <summary>
    /// setcase 1 edits one closed period: the siteid argument is then a sys_suspend_id, textOP
    /// becomes "Edit", textCPSusIdH gets the id, and the period's dates fill dialogCPInfo. Any
    /// other setcase treats the argument as a site id, stores it in textSiteIdH, binds that site's
    /// periods to dgCPList and shows dialogCP. TryParse leaves 0 for non-numeric text, so "7"
    /// queries id 7 and "x" queries id 0.
    /// </summary>
    protected void UpdateCP(int setcase, string siteid)
    {
        if (setcase != 1)
            textSiteIdH.Text = siteid.ToString();
        StrUtil su = new StrUtil();
        string sSql;

        if(su.ChkTmOneItm(siteid.ToString()))
        {
            DataSet ds;
            Int32 id;
            Int32.TryParse(siteid, out id);

            if (setcase == 1)
            {
                textOP.Text = "Edit";
                textCPSusIdH.Text = siteid.ToString();

                sSql = "select * from sys_suspend where sys_suspend_id = " + id;

                ds = udb.GetDataSet_frm_SQLCmd(sSql, "dgget");

                // When no period matches, both pickers are set to the current time and an error
                // message is shown, but the dialog still opens.
                if (ds.Tables[0].Rows.Count < 1)
                {
                    dateStart.Value = System.DateTime.Now;
                    dateEnd.Value = System.DateTime.Now;
                    lbCPMSG.Visible = true;
                    lbCPMSG.Text = "Unexpected error occured. Please try again.";
                }
                else
                {
                    DateTime dtBegin;
                    DateTime.TryParse(ds.Tables[0].Rows[0]["sys_suspend_begin"].ToString(), out dtBegin);

                    DateTime dtEnd;
                    DateTime.TryParse(ds.Tables[0].Rows[0]["sys_suspend_end"].ToString(), out dtEnd);

                    dateStart.Value = dtBegin;
                    dateEnd.Value = dtEnd;
                }

                dialogCPInfo.Visible = true;
            }
            else
            {
                sSql = "select * from sys_suspend where sys_siteid = " + id;

                ds = udb.GetDataSet_frm_SQLCmd(sSql, "dg");

                UpdateDbCtrl(dgCPList, ds);

                dialogCP.Visible = true;
            }
        }
    }

    /// <summary>
    /// Binding runs the DataBinding handlers that the row templates attached, which fill links,
    /// labels and button arguments from each row.
    /// </summary>
    protected void UpdateDbCtrl(WebDataGrid gv, DataSet ds)
    {
        gv.DataSource = ds;
        gv.DataBind();    
    }
}
