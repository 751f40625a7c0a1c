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
public partial class SelCom : System.Web.UI.Page, System.Web.SessionState.IRequiresSessionState
{
    protected global::System.Web.UI.ScriptManager ScriptManager1;
    protected global::System.Web.UI.WebControls.Label lbTTL;
    protected global::Infragistics.Web.UI.GridControls.WebDataGrid dg;
    protected global::System.Web.UI.WebControls.HyperLink hlClear;
    protected global::System.Web.UI.UpdatePanel UpdatePanel1;
    protected global::System.Web.UI.HtmlControls.HtmlForm form1;

    /// <summary>
    /// The page's literals lie in a string resource that the build lacks: they stay empty.
    /// </summary>
    public new object ReadStringResource()
    {
        return null;
    }

    protected override void OnInit(EventArgs e)
    {
        base.OnInit(e);
        TemplateDataField col = new TemplateDataField();
        col.Key = "Company";
        col.Width = new Unit(100, UnitType.Percentage);
        col.Header.Text = LayUtil.RplTmNo(Application, "{{company}}");
        dg.Columns.Add(col);
        dg.InitializeRow += new InitializeRowEventHandler(dg_InitializeRow);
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

    private void dg_InitializeRow(object sender, RowEventArgs e)
    {
        DataRowView drv = e.Row.DataItem as DataRowView;
        if (drv == null)
            return;
        string strCom = drv["sys_company_id"].ToString();
        HyperLink hl = new HyperLink();
        hl.Text = HttpUtility.HtmlEncode(strCom);
        hl.NavigateUrl = PickUrl(strCom);
        foreach (GridRecordItem item in e.Row.Items)
            if (item.Column.Key == "Company")
                item.TemplateContainer.Controls.Add(hl);
    }

    private string PickUrl(string strCom)
    {
        return "javascript:window.opener.effect_company('" + JsString(strCom) + "','" + JsString(Convert.ToString(ViewState["element"])) + "');self.close();";
    }

    private static string JsString(string value)
    {
        System.Text.StringBuilder sb = new System.Text.StringBuilder();
        foreach (char c in value ?? string.Empty)
        {
            if (char.IsLetterOrDigit(c) && c < 128)
                sb.Append(c);
            else
                sb.Append("\\u").Append(((int)c).ToString("x4"));
        }
        return sb.ToString();
    }
}
