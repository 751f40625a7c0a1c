using System;
using System.Data;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using Infragistics.Web.UI.GridControls;

/// <summary>
/// Code-behind of SelCom.aspx (012's precompiled selcom_aspx): the popup that picks a company for
/// the opener's ?element= (window.opener.effect_company, as SelUser's effect_user). The grid
/// declares no column, so its one column is added here.
/// </summary>
public partial class SelCom : PickerPage
{
    protected override string PickFunction { get { return "effect_company"; } }

    protected global::System.Web.UI.UpdatePanel UpdatePanel1;

    protected override void OnInit(EventArgs e)
    {
        base.OnInit(e);
        TemplateDataField col = new TemplateDataField();
        col.Key = "Company";
        col.Width = new Unit(100, UnitType.Percentage);
        col.Header.Text = LayUtil.RplTmNo(Application, "{{company}}");
        dg.Columns.Add(col);
    }

    protected void Page_Load(object sender, EventArgs e)
    {
        LayUtil.CheckLoginUser(Session, Response);
        if (!IsPostBack)
        {
            ViewState["element"] = LayUtil.GetQueryString(Request, "element");
            lbTTL.Text = LayUtil.RplTm(Application, "Select {{company}}");
            hlClear.NavigateUrl = PickUrl("");
            LayUtil.SetFont(form1, Application);
        }
        dg.ClearDataSource();
        dg.DataSource = UserDA.GetCompanies();
        dg.DataBind();
    }

    protected override void InitializeRow(GridRecord row, DataRowView drv)
    {
        string strCom = drv["sys_company_id"].ToString();
        Cell(row, "Company").Controls.Add(PickLink(strCom));
    }
}
