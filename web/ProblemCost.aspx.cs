/*
 * Lists the cost records of one problem, named by the sys_problem_id query value, in a grid with a
 * total label. The first load reads that id, binds the grid and sets the total. The delete button
 * removes the record whose id is in textIDH, hides the confirm dialog, then rebinds the grid and
 * total using the id kept in ViewState across postbacks.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls.WebParts;
using Infragistics.Web.UI.GridControls;

public partial class ProblemCost : System.Web.UI.Page
{
    #region "Property"

    /// <summary>
    /// Stored in ViewState so postbacks such as a delete still know which problem to reload.
    /// </summary>
    public int? problemSelected
    {

        get { return (int?)(ViewState["problemSelected"]); }
        set { ViewState["problemSelected"] = (int?)value; }

    }

    #endregion



    #region "Page_Method"


    protected void Page_Load(object sender, EventArgs e)
    {



        if (!Page.IsPostBack)
        {
            

            ViewState["SortField"] = "sys_cost-date";

            if (Request.QueryString["sys_problem_id"] != null)
            {
                // Convert.ToInt32 throws on a non-numeric value, so a value like "abc" fails here
                // before any data loads.
                problemSelected = Convert.ToInt32(Request.QueryString["sys_problem_id"]);              
                ViewState["sys_problem_id"] = Convert.ToInt32(Request.QueryString["sys_problem_id"]).ToString();              
                GetGridData(problemSelected);
                SetCostTotal();                               

            }
            else
            {
                // Without the query value the user is sent away, so the grid is never bound
                // without a problem id.
                Response.Redirect("ErrorPage.aspx");

            }


           
        }
       
    }


    #endregion 

   

   


    protected void btnDel_Click(object sender, ImageClickEventArgs e)
    {
        // textIDH must hold the id of the row chosen before the dialog opened.
        DeleteRecord(Convert.ToInt32(textIDH.Text));
        dialogDelConfirm.WindowState = Infragistics.Web.UI.LayoutControls.DialogWindowState.Hidden;
        // Rebinding after the delete keeps the grid and the total in step with the remaining
        // records.
        GetGridData(problemSelected);
        SetCostTotal();
    }




   

    #region "Helper_Method"

    private void GetGridData(int?  _id)
    {
        
        dg.DataSource = CostDA.LoadProbelmCost(_id);
        dg.DataBind();
        
            
        
    }


    private void DeleteRecord(int _id)
    {


        CostDA.DeleteCost(_id);
        

    }

       
    protected void SetCostTotal()
    {
        // The currency used for formatting is read from the appcostcurrency application setting.
        lbCostTotal.Text = "Total: " +  CostDA.FormatCost(CostDA.GetCostTotal(problemSelected), SysDA.GetSettingValue("appcostcurrency", Application));
        

    }

    public string GetTransactionUrl(object _id)
    {
        // An id of 7 gives ProblemCostDetails.aspx?sys_cost_id=7.
        return "ProblemCostDetails.aspx?sys_cost_id=" + _id;


    }

    #endregion

}
