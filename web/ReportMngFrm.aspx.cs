/*
 * Handles the delete confirmation by reading the id held in the hidden text box and picking which
 * page to pass to LoadNextFrame for the detail frame.
 */
#region globals

using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Data.SqlClient;


#endregion globals

public partial class ReportMngFrm : System.Web.UI.Page
{
    public string strURL = "NoURLDefined.aspx"; // page to set into iframe

    #region newtemplatedeclarations

    protected void btnDel_Click(object sender, ImageClickEventArgs e)
    {
        int iValueH = 0;
        // An empty or non-numeric id leaves iValueH at 0, so the list page is chosen.
        int.TryParse(textIdH.Text, out iValueH);

         
        if (iValueH > 0)
        {
            LoadNextFrame("ReportMngFrm.aspx", "ReportDetailFrm");
        }
        else
        {
            LoadNextFrame("ReportListFrm.aspx", "ReportDetailFrm");
        }
    }
    #endregion newtemplatedeclarations
}
