/*
 * Code-behind for a master page used by content pages; its load handler is empty, so it adds no
 * shared logic.
 */
using System;
using System.Data.SqlTypes;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Web.Profile;
using System.Web.Hosting;
using Infragistics.WebUI.UltraWebToolbar; 

public partial class EUser_Master : System.Web.UI.MasterPage
{
    /// <summary>
    /// Runs on each request to a page using this master.
    /// </summary>
    protected void Page_Load(object sender, EventArgs e)
    {

    }
}
