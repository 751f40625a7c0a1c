using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;

public partial class SysTerms : System.Web.UI.Page
{
    /// <summary>
    /// Nothing runs on load, so this handler prefills no term boxes.
    /// </summary>
    protected void Page_Load(object sender, EventArgs e)
    {

    }
}
