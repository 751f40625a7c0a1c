using System;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;

/// <summary>
/// Code-behind of Default.aspx (022's precompiled default_aspx): the placeholder page with the
/// label "Label".
/// </summary>
public partial class _Default : System.Web.UI.Page
{
    protected Label Label1;
    protected HtmlForm form1;

    protected void Page_Load(object sender, EventArgs e)
    {
    }
}
