using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Web.UI;
using System.Web.UI.WebControls;
using Infragistics.Web.UI.ListControls;

/// <summary>
/// The rest of StatReqActivity (025: its markup StatReqActivity.aspx, the class there empty): request
/// activity as at a date (dpFrom). The days before that date are cut into the bands tbBand1..tbBand7
/// (each the upper day of its band; a blank band is skipped, and the days before the last band make
/// the last row), and each band counts the requests logged and the requests closed in it, narrowed by
/// request class and by the site, company and department that the head script puts in the hidden
/// boxes, the way StatReqAgeingDefault (013) bands the open ones. Run shows the counts in dgResult.
/// </summary>
public partial class StatReqActivity : System.Web.SessionState.IRequiresSessionState
{
    protected System.Web.UI.HtmlControls.HtmlForm form1;
    protected ScriptManager ScriptManager1;
    protected UpdatePanel UpdatePanel1;
    protected Label lbTTL, lbReqClass, Label1, Label2, Label3, Label4, Label5, Label6, Label7, Label8, Label9, Label10, Label11, Label12, Label13, Label14, Label15;
    protected Infragistics.Web.UI.EditorControls.WebDatePicker dpFrom;
    protected WebDropDown ddReqClass;
    protected ImageButton imgRun;
    protected TextBox tbBand1, tbBand2, tbBand3, tbBand4, tbBand5, tbBand6, tbBand7;
    protected Telerik.Web.UI.RadGrid dgResult;
    protected Infragistics.Web.UI.LayoutControls.WebDialogWindow dialogHidden;
    protected TextBox sys_siteidH, sys_company_idH, sys_eclient_idH;

    protected void Page_Load(object sender, EventArgs e)
    {
        LayUtil.CheckLoginUser(Session, Response);
        if (!IsPostBack)
        {
            lbTTL.Text = LayUtil.RplTm(Application, "{{request}} Activity");
            lbReqClass.Text = LayUtil.RplTm(Application, "{{request}} ") + Application["appclassterms"];
            dpFrom.Value = DateTime.Today;
            ddReqClass.Items.Add(new DropDownItem("(All)", ""));
            DataSet ds = LibReqClassDA.GetReqClass("");
            if (ds != null && ds.Tables.Count > 0)
                foreach (DataRow dr in ds.Tables[0].Rows)
                    ddReqClass.Items.Add(new DropDownItem(dr["sys_requestclass_id"].ToString(), dr["sys_requestclass_id"].ToString()));
            ddReqClass.SelectedValue = "";
            LayUtil.SetFont(form1, Application);
        }
    }

    protected void imgRun_Click(object sender, ImageClickEventArgs e)
    {
        DateTime dtAt = dpFrom.Value is DateTime ? ((DateTime)dpFrom.Value).Date.AddDays(1) : DateTime.Today.AddDays(1);
        List<int> listBand = new List<int>();
        foreach (TextBox tb in new TextBox[] { tbBand1, tbBand2, tbBand3, tbBand4, tbBand5, tbBand6, tbBand7 })
        {
            int n;
            if (int.TryParse(tb.Text.Trim(), out n) && n >= 0 && (listBand.Count == 0 || n > listBand[listBand.Count - 1]))
                listBand.Add(n);
        }

        DataTable dt = new DataTable();
        dt.Columns.Add("Days Ago");
        dt.Columns.Add(LayUtil.RplTm(Application, "{{request}}s Logged"), typeof(int));
        dt.Columns.Add(LayUtil.RplTm(Application, "{{request}}s Closed"), typeof(int));
        int nFrom = 0;
        foreach (int n in listBand)
        {
            // Days nFrom..n before the date: from the start of day n back to the end of day nFrom.
            dt.Rows.Add(nFrom + " - " + n + " Days", Count("sys_requestdate", dtAt.AddDays(-n - 1), dtAt.AddDays(-nFrom)),
                Count("sys_requestclosedate", dtAt.AddDays(-n - 1), dtAt.AddDays(-nFrom)));
            nFrom = n + 1;
        }
        dt.Rows.Add("Over " + (nFrom - 1 < 0 ? 0 : nFrom - 1) + " Days", Count("sys_requestdate", DateTime.MinValue, dtAt.AddDays(-nFrom)),
            Count("sys_requestclosedate", DateTime.MinValue, dtAt.AddDays(-nFrom)));

        dgResult.DataSource = dt;
        dgResult.DataBind();
        dgResult.Visible = true;
    }

    /// <summary>
    /// The number of requests whose date column falls in [dtFrom, dtTo), narrowed by the page's filters.
    /// </summary>
    private int Count(string strDateCol, DateTime dtFrom, DateTime dtTo)
    {
        SqlCommand cmd = new SqlCommand();
        cmd.CommandText = "SELECT count(*) FROM request WHERE " + strDateCol + " < @dtTo";
        cmd.Parameters.AddWithValue("@dtTo", dtTo);
        if (dtFrom != DateTime.MinValue)
        {
            cmd.CommandText += " AND " + strDateCol + " >= @dtFrom";
            cmd.Parameters.AddWithValue("@dtFrom", dtFrom);
        }
        object[][] filters = {
            new object[] { ddReqClass.SelectedValue, "sys_requestclass_id" }, new object[] { sys_siteidH.Text, "sys_siteid" },
            new object[] { sys_company_idH.Text, "sys_company_id" }, new object[] { sys_eclient_idH.Text, "sys_eclient_id" } };
        foreach (object[] f in filters)
        {
            string strVal = Convert.ToString(f[0]);
            if (strVal == "")
                continue;
            cmd.CommandText += " AND " + f[1] + "=@" + f[1];
            cmd.Parameters.AddWithValue("@" + f[1], strVal);
        }
        DataSet ds = ObnoVik.GetDSCMD(cmd);
        return ds != null && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0 ? Convert.ToInt32(ds.Tables[0].Rows[0][0]) : 0;
    }
}
