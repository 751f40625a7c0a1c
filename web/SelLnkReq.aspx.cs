/*
 * On first load, runs the procApprovalRequestReview procedure filtered by organisation and the
 * sys_user_id query value, then binds its first table to dgResLnk and its "NLL" table to
 * dgNResLnk, toggling panels and labels to match. A Create action redirects to UserOp.aspx
 * instead, and the same query values are carried into the hlDLnk link.
 */
using System;
using System.IO;
using System.Data;
using System.Xml.Xsl;  
using System.Web;  
using System.Web.UI;  
using System.Web.UI.WebControls;  
using System.Web.UI.HtmlControls;  
using System.Collections.Generic;
using System.Xml.Serialization;  
using System.Text;  
using System.Web.Services;
using System.Web.Security;
using BasicFrame.WebControls;
using System.Web.UI.WebControls.WebParts;
using Telerik.Web.UI;
using System.Security.Cryptography;
using ChangeUtil;
using LicenseUtil;
using Infragistics.WebUI.UltraWebGrid;
using Infragistics.Web.UI.GridControls;
using Infragistics.Web.UI;


public partial class SelLnkReq : System.Web.UI.Page
{
    #region "Local Variables"            
    DataTable dtYet = new DataTable();
    /// <summary>
    /// Shared condition buffer, cleared before each query builds its filter.
    /// </summary>
    StringBuilder cnd = new StringBuilder();
    StringBuilder cnd1 = new StringBuilder();
    HjoGlobals globals = null;
    #endregion

    #region "initialize"
    protected void Page_Load(object sender, EventArgs e)
    {
        this.globals = new HjoGlobals(Page);
        // Postbacks skip querying and binding entirely.
        if (!Page.IsPostBack)
        {
            LoadList();
        }
    }

    protected void Page_LoadComplete(object sender, EventArgs e)
    {
    }

    private void LoadList()
    {
        // Response.Redirect with one argument ends the response, so nothing below runs for a
        // Create action.
        if (Request.QueryString["action"] == LayUtil.ProcessName.Create)//Create
        {
            Response.Redirect("~/UserOp.aspx?action=" + Request.QueryString["action"] + "&sys_user_id=" + Request.QueryString["sys_user_id"] + "&sys_request_id=" + Request.QueryString["sys_request_id"] + "&sys_message_id=" + Request.QueryString["sys_message_id"]);
        }
        WebDBHandler sweb = new WebDBHandler();
        sweb.InitializeSQL("dbo.procApprovalRequestReview");
        // The buffer is a field, so it must be emptied or the filter would keep text from an
        // earlier build.
        this.cnd.Remove(0, cnd.Length);
        // Doubling single quotes keeps the user id inside its SQL string literal, e.g. O'Neil
        // becomes O''Neil; a missing value becomes an empty string.
        this.cnd.AppendFormat(" [sys_org_id] = '{0}' AND [sys_user_id] = '{1}'", WebDBConst.ORG_ID, (Request.QueryString["sys_user_id"] ?? "").Replace("'", "''"));

        // Parameters go in as name/value pairs in sequence, so each name must directly precede its
        // value.
        sweb.DataSetParameter.Commands.Add("[Where Exp]");
        sweb.DataSetParameter.Commands.Add(this.cnd.ToString());
        sweb.DataSetParameter.Commands.Add("[Order By Exp]");
        sweb.DataSetParameter.Commands.Add("");
        sweb.CheckError = false;
        sweb.PopulateDataSet();
        // With no tables, the grids, labels and link keep their markup state and the second query
        // never runs.
        if (sweb.DataSet.Tables.Count == 0)
        {
            sweb.Dispose();
            sweb = null;
            return;
        }
        DataView dv = new DataView((DataTable)sweb.DataSet.Tables[0]);
        // Period is added to the result table and filled row by row with the MM/yy format pattern.
        dv.Table.Columns.Add("Period");
        for (int i = 0; i < dv.Table.Rows.Count; i++)
        {
            dv.Table.Rows[i]["Period"] = String.Format("{0:MM/yy}", dv.Table.Rows[i]["sys_user_id"]);
        }

        dgResLnk.DataSource = dv.Table;
        dgResLnk.DataBind();
        dgResLnk.Visible = true;
        lbLnkReq.Visible = true;
        hlDLnk.Visible = true;
        lbTTL.Visible = true;
        hlDLnk.NavigateUrl = "~/UserOp.aspx?action=" + Request.QueryString["action"] + "&sys_user_id=" + Request.QueryString["sys_user_id"] + "&sys_request_id=" + Request.QueryString["sys_request_id"] + "&sys_message_id=" + Request.QueryString["sys_message_id"];
        // Setting widths here needs the grid to have at least two columns.
        dgResLnk.Columns[0].Width = new Unit(20, UnitType.Percentage);
        dgResLnk.Columns[1].Width = new Unit(80, UnitType.Percentage);
        // An empty first result swaps the list for a message built from the {{request}} template.
        if (dv.Table.Rows.Count == 0)
        {
            this.pnlList.Visible = false;
            pnlMsg.Visible = true;
            lbMsg.Text = LayUtil.RplTmNo(Application, "{{request}}");
        }
        else
        {
            this.pnlList.Visible = true;
        }

        sweb.Dispose();
        sweb = null;
        
        // A fresh handler reruns the same filter; only its "NLL" table is used below.
        sweb = new WebDBHandler();
        sweb.InitializeSQL("dbo.procApprovalRequestReview");
        this.cnd.Remove(0, cnd.Length);
        this.cnd.AppendFormat(" [sys_org_id] = '{0}' AND [sys_user_id] = '{1}'", WebDBConst.ORG_ID, (Request.QueryString["sys_user_id"] ?? "").Replace("'", "''"));

        sweb.DataSetParameter.Commands.Add("[Where Exp]");
        sweb.DataSetParameter.Commands.Add(this.cnd.ToString());
        sweb.DataSetParameter.Commands.Add("[Order By Exp]");
        sweb.DataSetParameter.Commands.Add("");
        sweb.CheckError = false;
        sweb.PopulateDataSet();

        // No NLL rows hides that section's label and leaves dgNResLnk unbound.
        if (sweb.DataSet.Tables["NLL"].Rows.Count == 0)
        {
            lbNLnkReq.Visible = false;
            sweb.Dispose();
            sweb = null;
            return;
        }
       

        dgNResLnk.DataSource = sweb.DataSet.Tables["NLL"];
        dgNResLnk.DataBind();
        dgNResLnk.Visible = true;
        lbNLnkReq.Visible = true;
        
        sweb.Dispose();
        sweb = null;
    }
    #endregion

 
        
}
