/*
 * Shows the change history of one problem record in a grid. Page_Load first sends users with no
 * analyst session value back to Main.aspx, then sends non-admins lacking "Problem Info" access to
 * the panel page. On first load it queries the history rows for the problem id in the query
 * string, newest first. Changing the field drop-down reruns the same query, optionally narrowed to
 * one changed field. A data-bound handler hides the grid when it has no rows, and the back link
 * returns to the problem's info page.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Data.SqlClient;
using Infragistics.Web.UI.GridControls;
using Infragistics.Web.UI.ListControls;

public partial class ProblemHistory : System.Web.UI.Page
{
    protected void Page_Load(object sender, EventArgs e)
    {
        string sUserType = "";
        if (Session["analyst_user"] != null)
            sUserType = Session["analyst_user"].ToString();
        if (string.IsNullOrEmpty(sUserType.Trim()))
        {
            Response.Redirect("Main.aspx?sys_app_id=0");
            return;
        }
        // Admin users, meaning any nonzero user_admin value, skip the access check below.
        if (int.Parse(Session["user_admin"].ToString()) == 0)
        {
            if (!LayUtil.HasAccess(int.Parse(Session["app_id"].ToString()), Session["user_access"].ToString(), "Problem Info"))
            {
                Response.Redirect("panel.aspx?sys_app_id=" + Session["app_id"].ToString());
                return;
            }
        }
        // The Hospital column is removed on every request, postbacks included, whenever hospital
        // display is off.
        bool bShowHospital = LayUtil.ShowHospital();
        if (!bShowHospital)
        {
            try
            {
                WebDataGridUtil.RemoveGridColumn(dgHistory, "Hospital");
            }
            catch
            {
            }
        }
        if (Page.IsPostBack == false)
        {
            Session["Desc"] = " ";
            // The id is stored URL-encoded in view state, but the queries below read it from the
            // query string.
            ViewState["sys_problem_id"] = HttpUtility.UrlEncode(Request.QueryString["sys_problem_id"]);

            try
            {
                string sSQL = LayUtil.ProblemHistorySQL();
                // Doubling each single quote keeps the id inside the quoted SQL literal, for
                // example O'Brien becomes O''Brien.
                sSQL += " AND [problem_id] = '" + Request.QueryString["sys_problem_id"].ToString().Replace("'", "''") + "' ";
				sSQL += " ORDER BY [DateTime] DESC ";
                dgHistory.DataSource = LayUtil.FillDataTable(sSQL);
                dgHistory.DataBind();
            }
            catch (Exception ex)
            {
            }
        }
    }

    protected void OnDataBound(Object sender, EventArgs e)
    {
        try
        {
        }
        catch
        {

        }
    }


    protected void OnDataBound_1(object sender, EventArgs e)
    {
        WebDataGrid theDG = (WebDataGrid)sender;
        // With zero rows, such as a field filter that matches nothing, the grid is hidden instead
        // of shown empty.
        switch (theDG.Rows.Count)
        {
            case 0:
                theDG.Visible = false;
                break;
            default:
                theDG.Visible = true;
                break;
        }
    }
    protected void lbBack_Click(object sender, EventArgs e)
    {
        Response.Redirect("ProblemInfo.aspx?sys_problem_id=" + Request.QueryString["sys_problem_id"].ToString());
    }


    protected void ddField_ValueChanged(object sender, DropDownValueChangedEventArgs e)
    {
        try
        {
            string sSQL = LayUtil.ProblemHistorySQL();
            sSQL += " AND [problem_id] = '" + Request.QueryString["sys_problem_id"].ToString().Replace("'", "''") + "' ";

            // Choosing "ALL" adds no field condition, so every history row of the problem is
            // listed.
            if (ddField.SelectedValue.ToString() != "ALL")
                sSQL += " AND [sys_changedfield] = '" + ddField.SelectedValue.Replace("'", "''") + "'";
			sSQL += " ORDER BY [DateTime] DESC ";
            dgHistory.DataSource = LayUtil.FillDataTable(sSQL);
            dgHistory.DataBind();
        }
        catch (Exception ex)
        {
            LayUtil.LogError("ddField ValueChaned",ex.Message);
        }
    }
}
