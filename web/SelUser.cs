using System;
using System.Data;
using System.Data.SqlClient;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using Infragistics.Web.UI.GridControls;

/// <summary>
/// Code-behind of SelUser.aspx (034's precompiled seluser_aspx): the popup that picks an analyst for
/// the opener's ?element= (window.opener.effect_user, as the other pickers' effect_site,
/// effect_change). ?grp= narrows the list to an analyst group, ?suggestuser= offers one analyst first.
/// The Username cell links the pick, the Available cell tells whether the analyst is absent now.
/// </summary>
public partial class SelUser : System.Web.UI.Page, System.Web.SessionState.IRequiresSessionState
{
    protected global::System.Web.UI.ScriptManager ScriptManager1;
    protected global::System.Web.UI.WebControls.Label lbTTL;
    protected global::System.Web.UI.WebControls.Label lbSuggestMsg;
    protected global::System.Web.UI.WebControls.HyperLink hlSuggested;
    protected global::System.Web.UI.WebControls.Label lbFilterAnalGrp;
    protected global::Infragistics.Web.UI.GridControls.WebDataGrid dg;
    protected global::System.Web.UI.WebControls.HyperLink hlClear;
    protected global::System.Web.UI.HtmlControls.HtmlForm form1;

    /// <summary>
    /// The page's literals lie in a string resource that the build lacks: they stay empty.
    /// </summary>
    public new object ReadStringResource()
    {
        return null;
    }

    protected void Page_Load(object sender, EventArgs e)
    {
        LayUtil.CheckLoginUser(Session, Response);
        if (!IsPostBack)
        {
            ViewState["element"] = LayUtil.GetQueryString(Request, "element");
            lbTTL.Text = LayUtil.RplTm(Application, "Select {{user}}");
            hlClear.NavigateUrl = PickUrl("");
            string strSuggest = LayUtil.GetQueryString(Request, "suggestuser");
            lbSuggestMsg.Visible = hlSuggested.Visible = strSuggest != "";
            lbSuggestMsg.Text = LayUtil.RplTm(Application, "Suggested {{user}}: ");
            hlSuggested.Text = HttpUtility.HtmlEncode(strSuggest);
            hlSuggested.NavigateUrl = PickUrl(strSuggest);
            string strGrp = LayUtil.GetQueryString(Request, "grp");
            lbFilterAnalGrp.Visible = strGrp != "";
            lbFilterAnalGrp.Text = HttpUtility.HtmlEncode(LayUtil.RplTm(Application, "Only the {{user}}s of the group " + strGrp + " are listed."));
            LayUtil.SetFont(form1, Application);
        }
        UpdateList();
    }

    private void UpdateList()
    {
        string strGrp = LayUtil.GetQueryString(Request, "grp");
        DataSet ds;
        if (strGrp == "")
            ds = UserDA.GetUsers();
        else
        {
            SqlCommand cmd = new SqlCommand("SELECT * FROM [user] WHERE sys_username IN (SELECT sys_username FROM useranalgroup WHERE sys_analgroup=@grp) ORDER BY sys_username");
            cmd.Parameters.AddWithValue("@grp", strGrp);
            ds = ObnoVik.GetDSCMD(cmd);
        }
        dg.ClearDataSource();
        dg.DataSource = ds;
        dg.DataBind();
    }

    protected override void OnInit(EventArgs e)
    {
        base.OnInit(e);
        dg.InitializeRow += new InitializeRowEventHandler(dg_InitializeRow);
    }

    private void dg_InitializeRow(object sender, RowEventArgs e)
    {
        DataRowView drv = e.Row.DataItem as DataRowView;
        if (drv == null)
            return;
        string strUser = drv["sys_username"].ToString();
        HyperLink hl = new HyperLink();
        hl.Text = HttpUtility.HtmlEncode(strUser);
        hl.NavigateUrl = PickUrl(strUser);
        Cell(e.Row, "Username").Controls.Add(hl);
        SqlCommand cmd = new SqlCommand("SELECT count(sys_userunavail_id) FROM userunavail WHERE sys_username=@user AND (GETDATE() BETWEEN sys_userunavail_startdatetime AND sys_userunavail_enddatetime)");
        cmd.Parameters.AddWithValue("@user", strUser);
        DataSet ds = ObnoVik.GetDSCMD(cmd);
        bool bAbsent = ds != null && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0 && Convert.ToInt32(ds.Tables[0].Rows[0][0]) > 0;
        Cell(e.Row, "Available").Controls.Add(new LiteralControl(bAbsent ? "No" : "Yes"));
    }

    private static Control Cell(GridRecord row, string strKey)
    {
        foreach (GridRecordItem item in row.Items)
            if (item.Column.Key == strKey)
                return item.TemplateContainer;
        return new PlaceHolder();
    }

    private string PickUrl(string strUser)
    {
        return "javascript:window.opener.effect_user('" + JsString(strUser) + "','" + JsString(Convert.ToString(ViewState["element"])) + "');self.close();";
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
