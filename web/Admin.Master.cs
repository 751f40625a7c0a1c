/*
 * On each load, copies the font size and font name from application state into public fields that
 * the master markup reads.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;

public partial class Admin_Admin_Master : System.Web.UI.MasterPage
{
    public string gMySize = "11px";
    public string gMyFont = "";
    protected void Page_Load(object sender, EventArgs e)
    {
        // A stored 12 becomes 12px.
        gMySize = Application["appdeffontpx"].ToString() + "px";
        gMyFont = Application["appfont"].ToString();
    }
}
