using System;
using System.Data;
using System.Web.UI;
using System.Web.UI.WebControls;
using Infragistics.Web.UI.ListControls;

/// <summary>
/// Code-behind of UGSite.aspx (007's layout class ugsite_aspx), "Manage Site" (table site, keyed by
/// its "company/site" id): every site with its company (dgWithCom), or those of the company chosen in
/// ddCom (dgWithoutCom); each with its mail-over-requests settings (UGMailOverPage), working hours and closed periods
/// (UGHoursPage), its mail settings (UGSiteMail.aspx) and a delete. 007's UGSite.aspx.cs is another
/// program's code-behind (integer site ids, tables sys_site/ugdept/sys_suspend, mng_comp_* procedures).
/// </summary>
public partial class Admin_UGSite : UGMailOverPage
{
    protected global::Infragistics.Web.UI.GridControls.WebDataGrid dgWithCom;
    protected global::Infragistics.Web.UI.GridControls.WebDataGrid dgWithoutCom;
    protected global::Infragistics.Web.UI.ListControls.WebDropDown ddCom;
    protected global::System.Web.UI.WebControls.Label lbCompany;
    protected global::System.Web.UI.WebControls.TextBox textSiteIdH;

    protected override string Tbl { get { return "site"; } }
    protected override string KeyCol { get { return "sys_siteid"; } }
    protected override TextBox IdH { get { return textSiteIdH; } }

    protected void Page_Load(object sender, EventArgs e)
    {
        LayUtil.CheckLoginAdmin(Session, Response);
        if (!IsPostBack)
        {
            lbTTL.Text = LayUtil.RplTmNo(Application, "Manage {{site}}");
            FillCompanies(ddCom, lbCompany);
            SetDayLabels();
            LayUtil.SetFont(form1, Application);
        }
        UpdateDG();
    }

    protected override void UpdateDG()
    {
        BindByCompany(ddCom, dgWithCom, dgWithoutCom,
            () => ObnoVik.GetDSSQL("SELECT site.*, company.sys_company_name FROM site LEFT JOIN company ON company.sys_company_id=site.sys_company_id ORDER BY site.sys_siteid"),
            UserDA.GetComSites);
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
}
