/*
 * Shows one problem's callback records in a paged grid and lets the user soft-delete one. On first
 * load the problem id and username from the query string go into view state, where the fill and
 * delete code later read them. Viewing needs CheckFunc to pass the view right, and deleting needs
 * the delete right.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using Infragistics.Web.UI.GridControls;

public partial class ProblemCallback : System.Web.UI.Page
{
    protected void Page_Load(object sender, EventArgs e)
    {
        if (CheckFunc("PRBMCALLBACK", "VIEW"))
        {
            if (Page.IsPostBack == false)
            {
                ViewState["sys_problem_id"] = Request.QueryString["sys_problem_id"].ToString();
                ViewState["sys_username"] = Request.QueryString["sys_username"].ToString();
                dg.GridView.Behaviors.Paging.Enabled = true;
                dg.GridView.Behaviors.Paging.PageSize = 10;

                FillDGCallback();
            }
        }
    }
    private void FillDGCallback()
    {
        DataTable dt = new DataTable();
        string strSQlCmd;
        // Quotes are doubled so the id stays inside the SQL literal; for example, a'1 becomes
        // a''1.
        string strProblemId = Convert.ToString(ViewState["sys_problem_id"]).Replace("'", "''");
        strSQlCmd = "Select * From tb_Torrovel_Problem_Callback Where (sys_delete='0') and "
                  + "(sys_problem_id='" + strProblemId + "') order by sys_callback_datetime DESC";
        dt = ObnoVik.GetDTSQL(strSQlCmd);
        dg.DataSource = dt;
        dg.DataBind();
    }

    protected string GetEditUrl(object sys_callback_id)
    {
        return "ProblemCallbackInfo.aspx?sys_callback_id=" + sys_callback_id;
    }
    protected string GetStatus(object sys_EnableReminder)
    {
        // The flag is accepted in both numeric ("0") and boolean ("False") text form; any other
        // value, such as "1" or "True", shows as Enabled.
        if (sys_EnableReminder.ToString() == "0" || sys_EnableReminder.ToString() == "False")
            return "Disabled";
        else
            return "Enabled";
    }
    protected void btnDel_Click(object sender, EventArgs e)
    {
        string strSQLStatus;
        string strH = textNameH.Text;

        // textNameH carries the callback id to delete; the value "0" skips deletion.
        if (strH != "0" && CheckFunc("PRBMCALLBACK", "DELETE"))
        {
            string strProblemId = Convert.ToString(ViewState["sys_problem_id"]).Replace("'", "''");
            // The row is marked with sys_delete='1' instead of being removed, and the
            // sys_delete='0' filter then hides it. Matching on the problem id as well limits the
            // update to the current problem.
            strSQLStatus = "Update tb_Torrovel_Problem_Callback set sys_delete='1' WHERE (sys_callback_id='" + strH.Replace("'", "''") + "') and (sys_problem_id='" + strProblemId + "')";
            ObnoVik.RunSqlCmd(strSQLStatus);
            FillDGCallback();
        }
    }
}
