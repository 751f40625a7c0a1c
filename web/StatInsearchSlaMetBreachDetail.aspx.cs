/*
 * Builds a service level breach report for a logged-in admin. The run button passes the site id
 * and date range to LibBookmark.GetSlaBreachReport and binds the resulting DataSet to dgBreach. As
 * each breach row binds, the row's slavalue label gets a date looked up by its metric id, and its
 * breach label is set from the achievement and breach flags. On first load, the page stops unless
 * the "apprsklevel" setting is "true".
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Security.Cryptography;

public partial class StatInsearchSLAMetBreachDetail : System.Web.UI.Page
{
    protected void Page_Load(object sender, EventArgs e)
    {
        // The login check runs on every request, postbacks included, while the setting gate in
        // InitPageCtrl runs only on the first load.
        LayUtil.CheckLoginAdmin(Session, Response);
        if (!IsPostBack)
        {
            this.InitPageCtrl();
        }
    }


    #region Grid Status Count

    protected void dgResult_PreRender(object sender, EventArgs e)
    {
    }

    protected void dgResult_ItemDataBound(object sender, Telerik.Web.UI.GridItemEventArgs e)
    {
    }
    #endregion


    #region Grid Breach

    protected void dgBreach_PreRender(object sender, EventArgs e)
    {
    }

    protected void dgBreach_ItemCommand(object source, Telerik.Web.UI.GridCommandEventArgs e)
    {
    }

    protected void dgBreach_ItemDataBound(object sender, Telerik.Web.UI.GridItemEventArgs e)
    {
        // SLA Metric Values

        if (e.Item is Telerik.Web.UI.GridDataItem)
        {
            // Only data rows carry a DataRowView, so header and footer items skip both blocks.
            Telerik.Web.UI.GridDataItem item = (Telerik.Web.UI.GridDataItem)e.Item;
            string strSlaMetricId = ((System.Data.DataRowView)item.DataItem)["sys_slametricid"].ToString();

            // The metric id is read as text and converted to decimal, so a non-numeric id makes
            // Convert.ToDecimal throw.
            DateTime dtSlaVal = LibBookmark.GetSLAAchdate(Convert.ToDecimal(strSlaMetricId));
            if (dtSlaVal != null)
            {
                string strSla = dtSlaVal.ToString();
                // The label is taken as the second child control of the template cell.
                Label LabelSt = ((Label)item["slavalue"].Controls[1]);
                LabelSt.Text = strSla;
            }
        }

        if (e.Item is Telerik.Web.UI.GridDataItem)
        {
            Telerik.Web.UI.GridDataItem item = (Telerik.Web.UI.GridDataItem)e.Item;
            string metricachieve = ((System.Data.DataRowView)item.DataItem)["sys_metricachievement"].ToString();
            string metricbreach = ((System.Data.DataRowView)item.DataItem)["sys_metricbreach"].ToString();
            Label LabelSt = ((Label)item["breach"].Controls[1]);
            // The label changes only when achievement is "0"; otherwise it keeps its template
            // text. For example, achievement "0" with breach "1" shows red "Breached", and
            // achievement "0" with breach "0" shows "Already".
            if (metricachieve == "0")
            {
                if (metricbreach == "0")
                { 
                    LabelSt.Text = "Already";
                }
                else
                { 
                    LabelSt.Text = "Breached";
                    LabelSt.ForeColor = System.Drawing.Color.Red;
                }
            }
        }
    }
    #endregion

    protected void imgRun_Click(object sender, EventArgs e)
    {
        DataSet dsResult = LibBookmark.GetSlaBreachReport(sys_siteidH.Text, dpFrom.Value.ToString(), dpTo.Value.ToString(), Session);
        dgBreach.DataSource = dsResult;
        // Rebind runs data binding again with the new source, which fires dgBreach_ItemDataBound
        // for each row; the grid stays hidden until the first run.
        dgBreach.Rebind();
        dgBreach.Visible = true;
    }
    private void InitPageCtrl()
    {
        if (SysDA.GetSettingValue("apprsklevel", Application) != "true")
        {
            // Response.End ends the request, so the page sends nothing further.
            Response.End();
            return;
        }

    }
}
