/*
 * Code-behind for a pop-up page that sets its title, stores the clicked tree node's value in
 * session state, and closes the browser window from its close button.
 */
using System;
using System.Data.SqlClient;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using Infragistics.Web.UI.NavigationControls;
using ECN_Framework_Common.Objects;

public partial class SelActionType : System.Web.UI.Page
{
    protected void Page_Load(object sender, EventArgs e)
    {
        lbTTL.Text = "Select Action Trigger";
    }

    #region "Events"
    protected void treeTaskTypes_NodeClicked(object sender, Infragistics.Web.UI.NavigationControls.NodeClickedEventArgs e)
    {
        // Each click replaces the stored value, so the session keeps only the last node clicked.
        Session["selActionName"] = e.Node.Value;
    }
    protected void btnClose_Click(object sender, ImageClickEventArgs e)
    {
        // The script is written into the response, so the window closes when the browser runs the
        // returned page.
        Response.Write(@"<script language='javascript'>window.close();</script>");
    }
    #endregion
  

}
