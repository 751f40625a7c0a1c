using System;

/// <summary>
/// UtlImpSampleData.aspx, where LoginUserTrans sends an analyst's first run to import sample data.
/// No sample data ships with this install, so nothing is imported: the sign-in goes on at
/// LoginUserTrans with sampleimported=true, as it would after an import.
/// </summary>
public partial class UtlImpSampleData : System.Web.UI.Page
{
    protected void Page_Load(object sender, EventArgs e)
    {
        Response.Redirect("LoginUserTrans.aspx?sampleimported=true&form=" + Server.UrlEncode(LayUtil.GetQueryString(Request, "form"))
            + "&brand=" + Server.UrlEncode(LayUtil.GetQueryString(Request, "brand")));
    }
}
