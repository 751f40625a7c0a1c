using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using Infragistics.WebUI.UltraWebToolbar;

/// <summary>
/// Code-behind of AnalystMenu.aspx (the analyst menu of Analyst.aspx; its controls are declared in
/// 030's Analyst_AnalystMenu.cs): the toolbar loads the analyst's pages into the inner frame, as
/// EUserMenu does for the end user.
/// </summary>
public partial class Analyst_AnalystMenu : System.Web.UI.Page
{
    protected HtmlGenericControl innerFrame;

    protected void Page_Load(object sender, EventArgs e)
    {
        LayUtil.CheckLoginUser(Session, Response);
    }

    protected void UltraWebToolbar1_GroupButtonClicked(object source, GroupButtonClickedEventArgs e)
    {
        // Cases must match the TBarButton Key values in the page markup.
        switch (e.Button.Key)
        {
            case "Request":
                innerFrame.Attributes["src"] = Convert.ToString(Session["ReqList"]);
                break;
            case "Problem":
                innerFrame.Attributes["src"] = "UserProblem.aspx";
                break;
            case "Change":
                innerFrame.Attributes["src"] = "UserChange.aspx";
                break;
            case "SrchReq":
                innerFrame.Attributes["src"] = "SrchReq.aspx";
                break;
            default:
                innerFrame.Attributes["src"] = "UserReqHome.aspx";
                break;
        }
    }
}
