using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Web.UI;
using System.Web.UI.WebControls;
using Infragistics.WebUI.UltraWebChart;

/// <summary>
/// Code-behind of StatReqAgeingDefault.aspx (013's precompiled statreqageingdefault_aspx): request
/// ageing as at a date (dpFrom). The requests open at that date (logged by then and not closed by
/// then), narrowed by the site, company and department that the head script puts in the hidden
/// boxes, are counted by age in days into the bands tbBand1..tbBand7 (each the upper day of its band;
/// a blank band is skipped, and the requests older than the last band make the last row). Run shows
/// the counts in dgResult and chartReq, and chartTrend the number of open requests at the date and
/// at each of the six weeks before it.
/// </summary>
public class StatReqAgeingDefault : System.Web.UI.Page, System.Web.SessionState.IRequiresSessionState
{
    protected System.Web.UI.HtmlControls.HtmlForm form1;
    protected ScriptManager ScriptManager1;
    protected UpdatePanel UpdatePanel1;
    protected Label lbTTL, Label1, Label2, Label3, Label4, Label5, Label6, Label7, Label8, Label9, Label10, Label11, Label12, Label13, Label14, Label15;
    protected Infragistics.Web.UI.EditorControls.WebDatePicker dpFrom;
    protected ImageButton imgRun;
    protected TextBox tbBand1, tbBand2, tbBand3, tbBand4, tbBand5, tbBand6, tbBand7;
    protected Telerik.Web.UI.RadGrid dgResult;
    protected UltraChart chartTrend, chartReq;
    protected Infragistics.Web.UI.LayoutControls.WebDialogWindow dialogHidden;
    protected TextBox sys_siteidH, sys_company_idH, sys_eclient_idH;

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
            lbTTL.Text = LayUtil.RplTm(Application, "{{request}} Ageing");
            dpFrom.Value = DateTime.Today;
            LayUtil.SetFont(form1, Application);
        }
    }

    protected void imgRun_Click(object sender, ImageClickEventArgs e)
    {
        DateTime dtAt = dpFrom.Value is DateTime ? ((DateTime)dpFrom.Value).Date.AddDays(1).AddSeconds(-1) : DateTime.Now;
        List<int> listBand = new List<int>();
        foreach (TextBox tb in new TextBox[] { tbBand1, tbBand2, tbBand3, tbBand4, tbBand5, tbBand6, tbBand7 })
        {
            int n;
            if (int.TryParse(tb.Text.Trim(), out n) && n >= 0 && (listBand.Count == 0 || n > listBand[listBand.Count - 1]))
                listBand.Add(n);
        }

        DataTable dt = new DataTable();
        dt.Columns.Add("Age");
        dt.Columns.Add(LayUtil.RplTm(Application, "{{request}}s"), typeof(int));
        int nFrom = 0;
        foreach (int n in listBand)
        {
            dt.Rows.Add(nFrom + " - " + n + " Days", 0);
            nFrom = n + 1;
        }
        dt.Rows.Add("Over " + (nFrom - 1 < 0 ? 0 : nFrom - 1) + " Days", 0);

        foreach (DataRow dr in OpenRequests(dtAt).Rows)
        {
            int nAge = (int)(dtAt - Convert.ToDateTime(dr["sys_requestdate"])).TotalDays;
            int i = 0;
            while (i < listBand.Count && nAge > listBand[i])
                i++;
            dt.Rows[i][1] = (int)dt.Rows[i][1] + 1;
        }

        dgResult.DataSource = dt;
        dgResult.DataBind();
        dgResult.Visible = true;

        chartReq.Width = Unit.Pixel(800);
        chartReq.Height = Unit.Pixel(300);
        chartReq.Data.DataSource = dt;
        chartReq.Data.DataBind();

        DataTable dtTrend = new DataTable();
        dtTrend.Columns.Add("Date");
        dtTrend.Columns.Add(LayUtil.RplTm(Application, "Open {{request}}s"), typeof(int));
        for (int w = 6; w >= 0; w--)
        {
            DateTime dtWeek = dtAt.AddDays(-7 * w);
            dtTrend.Rows.Add(dtWeek.ToString("dd/MM/yyyy"), OpenRequests(dtWeek).Rows.Count);
        }
        chartTrend.Data.DataSource = dtTrend;
        chartTrend.Data.DataBind();
        chartTrend.Visible = true;
    }

    /// <summary>
    /// The requests open at the time: logged by then and not closed by then.
    /// </summary>
    private DataTable OpenRequests(DateTime dtAt)
    {
        SqlCommand cmd = new SqlCommand();
        cmd.CommandText = "SELECT sys_requestdate FROM request WHERE sys_requestdate <= @dtAt AND (sys_requestclosedate IS NULL OR sys_requestclosedate > @dtAt)";
        cmd.Parameters.AddWithValue("@dtAt", dtAt);
        if (sys_siteidH.Text != "")
        {
            cmd.CommandText += " AND sys_siteid=@strSite";
            cmd.Parameters.AddWithValue("@strSite", sys_siteidH.Text);
        }
        if (sys_company_idH.Text != "")
        {
            cmd.CommandText += " AND sys_company_id=@strCom";
            cmd.Parameters.AddWithValue("@strCom", sys_company_idH.Text);
        }
        if (sys_eclient_idH.Text != "")
        {
            cmd.CommandText += " AND sys_eclient_id=@strDept";
            cmd.Parameters.AddWithValue("@strDept", sys_eclient_idH.Text);
        }
        DataSet ds = ObnoVik.GetDSCMD(cmd);
        return ds != null && ds.Tables.Count > 0 ? ds.Tables[0] : new DataTable();
    }
}
