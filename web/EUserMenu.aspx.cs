/*
 * Points the page's inner frame at a different page depending on which toolbar group button was
 * clicked, by rewriting the frame's src attribute on the server.
 */
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls.WebParts;
using Infragistics.WebUI.UltraWebToolbar;


public partial class EUserMenu : System.Web.UI.Page
{


    protected void UltraWebToolbar1_GroupButtonClicked(
        object source,
        GroupButtonClickedEventArgs e)
    {
        switch (e.Button.Key)
        {
            case "Home":
                innerFrame.Attributes["src"] = "EUserHome.aspx";
                break;
            case "SrchReq":
                innerFrame.Attributes["src"] = "Search_Main.aspx?pMeasureType=REPAIRORDER";
                break;
            // Any unrecognised button key falls back to the home page, the same as "Home".
            default:
                innerFrame.Attributes["src"] = "EUserHome.aspx";
                break;
        }
    }

}
