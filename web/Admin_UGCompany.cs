using System;
using System.Data;
using System.Web.UI;
using System.Web.UI.WebControls;
using Infragistics.Web.UI.ListControls;

/// <summary>
/// Code-behind of UGCompany.aspx (034's precompiled ugcompany_aspx), "Manage Company": the companies,
/// each with its mail-over-requests settings (UGMailOverPage), working hours and closed periods (UGHoursPage), a link
/// to its departments and a delete.
/// </summary>
public partial class Admin_UGCompany : UGMailOverPage
{
    protected global::Infragistics.Web.UI.GridControls.WebDataGrid dg;
    protected global::System.Web.UI.WebControls.TextBox textComIdH;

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
            // The dialogs open from their buttons only.
            foreach (var d in new[] { dialogSetting, dialogHours, dialogCP, dialogCPInfo, dialogDelConfirm }) d.Hide();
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
}
