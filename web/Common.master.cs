using System;
using System.Web;
using System.Web.UI;

/// <summary>
/// Code-behind of Common.master (022), the master of the popups: the font size and family that
/// its drop-down styles read, as Admin_Admin_Master sets them. (Its name leaves Common to the
/// namespace Common that 031 LibCombo names.)
/// </summary>
public partial class Common_Master : System.Web.UI.MasterPage
{
    public string gMySize = "11px";
    public string gMyFont = "";

    protected void Page_Load(object sender, EventArgs e)
    {
        gMySize = Application["appdeffontpx"].ToString() + "px";
        gMyFont = Application["appfont"].ToString();
    }
}
