/*
 * Lists analysts in the picker grid dg and rebinds it on every load: all users, or, with ?grp=,
 * only the members of that analyst group in useranalgroup. The first load stores ?element= in
 * ViewState and sets the title, the clear link and an optional suggested-analyst link. For each
 * row it is given, InitializeRow puts a pick link in the Username cell. It sets the Available cell
 * to No while a userunavail period covers the database server's current time.
 */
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
public partial class SelUser : PickerPage
{
    protected override string PickFunction { get { return "effect_user"; } }

    protected global::System.Web.UI.WebControls.Label lbSuggestMsg;
    protected global::System.Web.UI.WebControls.HyperLink hlSuggested;
    protected global::System.Web.UI.WebControls.Label lbFilterAnalGrp;

    protected void Page_Load(object sender, EventArgs e)
    {
        LayUtil.CheckLoginUser(Session, Response);
        if (!IsPostBack)
        {
            ViewState["element"] = LayUtil.GetQueryString(Request, "element");
            lbTTL.Text = LayUtil.RplTm(Application, "Select {{user}}");
            hlClear.NavigateUrl = PickUrl("");
            string strSuggest = LayUtil.GetQueryString(Request, "suggestuser");
            // The suggestion label and link appear only when ?suggestuser= is non-empty, though
            // their text and URL are set either way.
            lbSuggestMsg.Visible = hlSuggested.Visible = strSuggest != "";
            lbSuggestMsg.Text = LayUtil.RplTm(Application, "Suggested {{user}}: ");
            hlSuggested.Text = HttpUtility.HtmlEncode(strSuggest);
            hlSuggested.NavigateUrl = PickUrl(strSuggest);
            string strGrp = LayUtil.GetQueryString(Request, "grp");
            lbFilterAnalGrp.Visible = strGrp != "";
            // The group name is joined into the sentence before term replacement, and the whole
            // result is HTML-encoded.
            lbFilterAnalGrp.Text = HttpUtility.HtmlEncode(LayUtil.RplTm(Application, "Only the {{user}}s of the group " + strGrp + " are listed."));
            LayUtil.SetFont(form1, Application);
        }
        // This runs on postbacks too, so the grid is rebound on every request.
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
            // The group is passed as the @grp parameter rather than joined into the SQL. An
            // unknown group gives an empty list.
            SqlCommand cmd = new SqlCommand("SELECT * FROM [user] WHERE sys_username IN (SELECT sys_username FROM useranalgroup WHERE sys_analgroup=@grp) ORDER BY sys_username");
            cmd.Parameters.AddWithValue("@grp", strGrp);
            ds = ObnoVik.GetDSCMD(cmd);
        }
        dg.ClearDataSource();
        dg.DataSource = ds;
        dg.DataBind();
    }

    protected override void InitializeRow(GridRecord row, DataRowView drv)
    {
        string strUser = drv["sys_username"].ToString();
        Cell(row, "Username").Controls.Add(PickLink(strUser));
        // BETWEEN includes both ends, so a period that ends exactly at GETDATE() still counts.
        // This query runs once for every row.
        SqlCommand cmd = new SqlCommand("SELECT count(sys_userunavail_id) FROM userunavail WHERE sys_username=@user AND (GETDATE() BETWEEN sys_userunavail_startdatetime AND sys_userunavail_enddatetime)");
        cmd.Parameters.AddWithValue("@user", strUser);
        DataSet ds = ObnoVik.GetDSCMD(cmd);
        // A missing result counts as available. For example, a count of 2 shows No and a count of
        // 0 shows Yes.
        bool bAbsent = ds != null && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0 && Convert.ToInt32(ds.Tables[0].Rows[0][0]) > 0;
        Cell(row, "Available").Controls.Add(new LiteralControl(bAbsent ? "No" : "Yes"));
    }
}
