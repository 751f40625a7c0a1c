/*
 * Adds to the hours pages a dialog for one row's over-requests mail settings.
 * btnEditSettingPre_Clicked stores the row id in IdH, fills the group and interval lists and loads
 * the row's values. btnSettingSave_Click then writes the three columns back to the same row
 * through Tbl and KeyCol.
 */
using System;
using System.Data;
using System.Web.UI;
using Infragistics.Web.UI.ListControls;

/// <summary>
/// What UGCompany.aspx and UGSite.aspx share beyond UGHoursPage: the mail-over-requests settings of
/// one row (dialogSetting): past sys_requestsover open requests, mail the analyst group
/// sys_requestsovernotifygroup every sys_requestsovernotifyfreq seconds.
/// </summary>
public abstract class UGMailOverPage : UGHoursPage
{
    protected global::Infragistics.Web.UI.LayoutControls.WebDialogWindow dialogSetting;
    protected global::Infragistics.Web.UI.ListControls.WebDropDown ddMailUserGrp;
    protected global::Infragistics.Web.UI.ListControls.WebDropDown ddMailUserGrpIntvl;
    protected global::System.Web.UI.WebControls.ImageButton ImageButton1;
    protected global::System.Web.UI.WebControls.Label lbMailGrp;
    protected global::System.Web.UI.WebControls.Label lbMailGrpEvery;
    protected global::System.Web.UI.WebControls.Label lbMailOver;
    protected global::System.Web.UI.WebControls.TextBox textMailOverReq;

    protected void btnEditSettingPre_Clicked(object sender, ImageClickEventArgs e)
    {
        string strId = ((System.Web.UI.WebControls.ImageButton)sender).CommandArgument;
        IdH.Text = strId;
        lbMailOver.Text = LayUtil.RplTmNo(Application, "Mail when over N {{request}}s");
        lbMailGrp.Text = LayUtil.RplTmNo(Application, "Mail {{user}} group");
        lbMailGrpEvery.Text = "Every";
        ddMailUserGrp.Items.Clear();
        // The empty first item lets a row have no group.
        ddMailUserGrp.Items.Add(new DropDownItem("", ""));
        DataSet dsGrp = ObnoVik.GetDSSQL("SELECT sys_analgroup FROM analgroup ORDER BY sys_analgroup");
        foreach (DataRow dr in dsGrp.Tables[0].Rows)
            ddMailUserGrp.Items.Add(new DropDownItem(dr["sys_analgroup"].ToString(), dr["sys_analgroup"].ToString()));
        ddMailUserGrpIntvl.Items.Clear();
        string[] names = { "Hourly", "1/2 Day", "Daily", "Weekly" };
        // The values are in seconds: one hour, twelve hours, one day and one week. A stored
        // sys_requestsovernotifyfreq is selected by matching one of them.
        int[] secs = { 3600, 43200, 86400, 604800 };
        for (int i = 0; i < names.Length; i++)
            ddMailUserGrpIntvl.Items.Add(new DropDownItem(names[i], secs[i].ToString()));
        // Daily is preselected and stays chosen when the row's frequency is empty.
        ddMailUserGrpIntvl.SelectedIndex = 2;
        DataRow row = GetRow(strId);
        if (row != null)
        {
            textMailOverReq.Text = row["sys_requestsover"].ToString();
            ddMailUserGrp.SelectedValue = row["sys_requestsovernotifygroup"].ToString();
            if (row["sys_requestsovernotifyfreq"].ToString() != "")
                ddMailUserGrpIntvl.SelectedValue = row["sys_requestsovernotifyfreq"].ToString();
        }
        dialogSetting.Show();
    }

    protected void btnSettingSave_Click(object sender, ImageClickEventArgs e)
    {
        // A non-numeric count is stored as NULL. Otherwise the text is parsed with int.Parse.
        object over = LayUtil.IsNumeric(textMailOverReq.Text) ? (object)int.Parse(textMailOverReq.Text) : DBNull.Value;
        // Updates the row id in IdH, so btnEditSettingPre_Clicked must have set it first. 86400,
        // the Daily value, is passed to LayUtil.GetInt for the frequency.
        ObnoVik.RunSqlCmd(Cmd("UPDATE " + Tbl + " SET sys_requestsover=@over, sys_requestsovernotifygroup=@grp, sys_requestsovernotifyfreq=@freq WHERE " + KeyCol + "=@id",
            "@over", over, "@grp", ddMailUserGrp.SelectedValue, "@freq", LayUtil.GetInt(ddMailUserGrpIntvl.SelectedValue, 86400), "@id", IdH.Text));
        dialogSetting.Hide();
    }
}
