using System;
using System.Data;
using System.Web.UI;
using System.Web.UI.WebControls;
using Infragistics.Web.UI.ListControls;

/// <summary>
/// Code-behind of UGCompany.aspx (034's precompiled ugcompany_aspx), "Manage Company": the companies,
/// each with its mail-over-requests settings, working hours and closed periods (UGHoursPage), a link
/// to its departments and a delete.
/// </summary>
public partial class Admin_UGCompany : UGHoursPage
{
    protected global::Infragistics.Web.UI.GridControls.WebDataGrid dg;
    protected global::Infragistics.Web.UI.LayoutControls.WebDialogWindow dialogSetting;
    protected global::Infragistics.Web.UI.ListControls.WebDropDown ddMailUserGrp;
    protected global::Infragistics.Web.UI.ListControls.WebDropDown ddMailUserGrpIntvl;
    protected global::System.Web.UI.WebControls.ImageButton ImageButton1;
    protected global::System.Web.UI.WebControls.Label lbMailGrp;
    protected global::System.Web.UI.WebControls.Label lbMailGrpEvery;
    protected global::System.Web.UI.WebControls.Label lbMailOver;
    protected global::System.Web.UI.WebControls.TextBox textComIdH;
    protected global::System.Web.UI.WebControls.TextBox textMailOverReq;

    protected override string Tbl { get { return "company"; } }
    protected override string KeyCol { get { return "sys_company_id"; } }
    protected override TextBox IdH { get { return textComIdH; } }

    protected void Page_Load(object sender, EventArgs e)
    {
        LayUtil.CheckLoginAdmin(Session, Response);
        if (!IsPostBack)
        {
            lbTTL.Text = LayUtil.RplTmNo(Application, "Manage {{company}}");
            SetDayLabels();
            LayUtil.SetFont(form1, Application);
        }
        UpdateDG();
    }

    protected override void UpdateDG()
    {
        dg.ClearDataSource();
        dg.DataSource = UserDA.GetCompanies();
        dg.DataBind();
    }

    /// <summary>A company's name links to its departments.</summary>
    public string GetCompanyUrl(object objId)
    {
        return "UGDept.aspx?sys_company_id=" + System.Web.HttpUtility.UrlEncode(Convert.ToString(objId));
    }

    protected void btnEditSettingPre_Clicked(object sender, ImageClickEventArgs e)
    {
        string strId = ((ImageButton)sender).CommandArgument;
        textComIdH.Text = strId;
        lbMailOver.Text = LayUtil.RplTmNo(Application, "Mail when over N {{request}}s");
        lbMailGrp.Text = LayUtil.RplTmNo(Application, "Mail {{user}} group");
        lbMailGrpEvery.Text = "Every";
        ddMailUserGrp.Items.Clear();
        ddMailUserGrp.Items.Add(new DropDownItem("", ""));
        DataSet dsGrp = ObnoVik.GetDSSQL("SELECT sys_analgroup FROM analgroup ORDER BY sys_analgroup");
        foreach (DataRow dr in dsGrp.Tables[0].Rows)
            ddMailUserGrp.Items.Add(new DropDownItem(dr["sys_analgroup"].ToString(), dr["sys_analgroup"].ToString()));
        ddMailUserGrpIntvl.Items.Clear();
        string[] names = { "Hourly", "1/2 Day", "Daily", "Weekly" };
        int[] secs = { 3600, 43200, 86400, 604800 };
        for (int i = 0; i < names.Length; i++)
            ddMailUserGrpIntvl.Items.Add(new DropDownItem(names[i], secs[i].ToString()));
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
        object over = LayUtil.IsNumeric(textMailOverReq.Text) ? (object)int.Parse(textMailOverReq.Text) : DBNull.Value;
        ObnoVik.RunSqlCmd(Cmd("UPDATE company SET sys_requestsover=@over, sys_requestsovernotifygroup=@grp, sys_requestsovernotifyfreq=@freq WHERE sys_company_id=@id",
            "@over", over, "@grp", ddMailUserGrp.SelectedValue, "@freq", LayUtil.GetInt(ddMailUserGrpIntvl.SelectedValue, 86400), "@id", textComIdH.Text));
        dialogSetting.Hide();
    }
}
