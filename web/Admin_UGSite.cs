using System;
using System.Data;
using System.Web.UI;
using System.Web.UI.WebControls;
using Infragistics.Web.UI.ListControls;

/// <summary>
/// Code-behind of UGSite.aspx (007's layout class ugsite_aspx), "Manage Site" (table site, keyed by
/// its "company/site" id): every site with its company (dgWithCom), or those of the company chosen in
/// ddCom (dgWithoutCom); each with its mail-over-requests settings, working hours and closed periods
/// (UGHoursPage), its mail settings (UGSiteMail.aspx) and a delete. 007's UGSite.aspx.cs is another
/// program's code-behind (integer site ids, tables sys_site/ugdept/sys_suspend, mng_comp_* procedures).
/// </summary>
public partial class Admin_UGSite : UGHoursPage
{
    protected global::Infragistics.Web.UI.GridControls.WebDataGrid dgWithCom;
    protected global::Infragistics.Web.UI.GridControls.WebDataGrid dgWithoutCom;
    protected global::Infragistics.Web.UI.ListControls.WebDropDown ddCom;
    protected global::System.Web.UI.WebControls.Label lbCompany;
    protected global::System.Web.UI.WebControls.TextBox textSiteIdH;
    protected global::Infragistics.Web.UI.LayoutControls.WebDialogWindow dialogSetting;
    protected global::Infragistics.Web.UI.ListControls.WebDropDown ddMailUserGrp;
    protected global::Infragistics.Web.UI.ListControls.WebDropDown ddMailUserGrpIntvl;
    protected global::System.Web.UI.WebControls.ImageButton ImageButton1;
    protected global::System.Web.UI.WebControls.Label lbMailGrp;
    protected global::System.Web.UI.WebControls.Label lbMailGrpEvery;
    protected global::System.Web.UI.WebControls.Label lbMailOver;
    protected global::System.Web.UI.WebControls.TextBox textMailOverReq;

    protected override string Tbl { get { return "site"; } }
    protected override string KeyCol { get { return "sys_siteid"; } }
    protected override TextBox IdH { get { return textSiteIdH; } }

    protected void Page_Load(object sender, EventArgs e)
    {
        LayUtil.CheckLoginAdmin(Session, Response);
        if (!IsPostBack)
        {
            lbTTL.Text = LayUtil.RplTmNo(Application, "Manage {{site}}");
            lbCompany.Text = LayUtil.RplTmNo(Application, "{{company}}");
            ddCom.Items.Clear();
            ddCom.Items.Add(new DropDownItem("All", "0"));
            DataSet ds = UserDA.GetCompanies();
            foreach (DataRow dr in ds.Tables[0].Rows)
                ddCom.Items.Add(new DropDownItem(dr["sys_company_name"].ToString() == "" ? dr["sys_company_id"].ToString() : dr["sys_company_name"].ToString(), dr["sys_company_id"].ToString()));
            ddCom.SelectedValue = LayUtil.GetQueryString(Request, "sys_company_id");
            if (ddCom.SelectedIndex < 0)
                ddCom.SelectedIndex = 0;
            SetDayLabels();
            LayUtil.SetFont(form1, Application);
        }
        UpdateDG();
    }

    protected override void UpdateDG()
    {
        string strCom = ddCom.SelectedValue;
        bool bAll = strCom == "" || strCom == "0";
        dgWithCom.Visible = bAll;
        dgWithoutCom.Visible = !bAll;
        Infragistics.Web.UI.GridControls.WebDataGrid grid = bAll ? dgWithCom : dgWithoutCom;
        grid.ClearDataSource();
        grid.DataSource = bAll
            ? ObnoVik.GetDSSQL("SELECT site.*, company.sys_company_name FROM site LEFT JOIN company ON company.sys_company_id=site.sys_company_id ORDER BY site.sys_siteid")
            : UserDA.GetComSites(strCom);
        grid.DataBind();
    }

    protected void ddCom_ValueChanged(object sender, DropDownValueChangedEventArgs e)
    {
        UpdateDG();
    }

    /// <summary>A site's company and name link to the sites of its company.</summary>
    public string GetSiteUrl(object objId)
    {
        DataRow dr = GetRow(Convert.ToString(objId));
        return "UGSite.aspx?sys_company_id=" + System.Web.HttpUtility.UrlEncode(dr == null ? "" : dr["sys_company_id"].ToString());
    }

    protected void btnEditSettingPre_Clicked(object sender, ImageClickEventArgs e)
    {
        string strId = ((ImageButton)sender).CommandArgument;
        textSiteIdH.Text = strId;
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
        ObnoVik.RunSqlCmd(Cmd("UPDATE site SET sys_requestsover=@over, sys_requestsovernotifygroup=@grp, sys_requestsovernotifyfreq=@freq WHERE sys_siteid=@id",
            "@over", over, "@grp", ddMailUserGrp.SelectedValue, "@freq", LayUtil.GetInt(ddMailUserGrpIntvl.SelectedValue, 86400), "@id", textSiteIdH.Text));
        dialogSetting.Hide();
    }
}
