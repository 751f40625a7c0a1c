using System;
using System.Data;
using System.Web.UI;
using System.Web.UI.WebControls;
using Infragistics.Web.UI.ListControls;

/// <summary>
/// Code-behind of UGDept.aspx (035's precompiled ugdept_aspx), "Departments" (table eclient): every
/// department with its company (dgWithCom), or those of the company chosen in ddCom or named by
/// ?sys_company_id= (dgWithoutCom); each with its working hours and closed periods (UGHoursPage) and a
/// delete.
/// </summary>
public partial class Admin_UGDept : UGHoursPage
{
    protected global::Infragistics.Web.UI.GridControls.WebDataGrid dgWithCom;
    protected global::Infragistics.Web.UI.GridControls.WebDataGrid dgWithoutCom;
    protected global::Infragistics.Web.UI.ListControls.WebDropDown ddCom;
    protected global::System.Web.UI.WebControls.Label lbCompany;
    protected global::System.Web.UI.WebControls.TextBox textDeptIdH;

    protected override string Tbl { get { return "eclient"; } }
    protected override string KeyCol { get { return "sys_eclient_id"; } }
    protected override TextBox IdH { get { return textDeptIdH; } }

    protected void Page_Load(object sender, EventArgs e)
    {
        LayUtil.CheckLoginAdmin(Session, Response);
        if (!IsPostBack)
        {
            lbTTL.Text = LayUtil.RplTmNo(Application, "Manage {{eclient}}");
            FillCompanies(ddCom, lbCompany);
            SetDayLabels();
            // The dialogs open from their buttons only.
            foreach (var d in new[] { dialogHours, dialogCP, dialogCPInfo, dialogDelConfirm }) d.Hide();
            LayUtil.SetFont(form1, Application);
        }
        UpdateDG();
    }

    protected override void UpdateDG()
    {
        BindByCompany(ddCom, dgWithCom, dgWithoutCom,
            () => ObnoVik.GetDSSQL("SELECT eclient.*, company.sys_company_name FROM eclient LEFT JOIN company ON company.sys_company_id=eclient.sys_company_id ORDER BY company.sys_company_name, eclient.sys_dept_name"),
            strCom => ObnoVik.GetDSCMD(Cmd("SELECT * FROM eclient WHERE sys_company_id=@com ORDER BY sys_dept_name", "@com", strCom)));
    }

    protected void ddCom_ValueChanged(object sender, DropDownValueChangedEventArgs e)
    {
        UpdateDG();
    }

    /// <summary>A department's name links to the departments of its company.</summary>
    public string GetDeptUrl(object objId)
    {
        DataRow dr = GetRow(Convert.ToString(objId));
        return "UGDept.aspx?sys_company_id=" + System.Web.HttpUtility.UrlEncode(dr == null ? "" : dr["sys_company_id"].ToString());
    }
}
