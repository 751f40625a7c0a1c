/*
 * ASP.NET page class for a web form; its load handler does nothing.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using Telerik.Web.UI;

public partial class SelColor : System.Web.UI.Page
{
    protected void Page_Load(object sender, EventArgs e)
    {
    }
}
