using System;
using System.Data;
using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using Infragistics.WebUI.UltraWebToolbar;

/// <summary>
/// Code-behind of AnalystMenu.aspx (the analyst menu of Analyst.aspx; its controls are declared in
/// 030's Analyst_AnalystMenu.cs): the toolbar loads the analyst's pages into the inner frame, as
/// EUserMenu does for the end user. The home screens the analyst chose on AnalHomeSetting are
/// opened: the menu's first screen and Home's (sys_home, a button key; UserReqHome for Home itself),
/// and the lists that Problems and Changes open (sys_problemhome, sys_chghome: the filter codes;
/// (Blank) opens Blank.aspx, as UserReqHome does).
/// </summary>
public partial class Analyst_AnalystMenu : System.Web.UI.Page
{
    protected HtmlGenericControl innerFrame;

    private static readonly string[] ListFilters = { "1", "myassignedopen", "3", "unassigned", "4", "all", "5", "allopen" };

    protected void Page_Load(object sender, EventArgs e)
    {
        LayUtil.CheckLoginUser(Session, Response);
        if (!IsPostBack)
            innerFrame.Attributes["src"] = Screen(UserSetting("sys_home"));
        // The secondary menu opens a new request, problem or change (their Info pages without an id).
        if (WebDataMenu2.Items.Count == 0)
            foreach (string[] item in new[] { new[] { "apprequestterm", "ReqInfo.aspx" }, new[] { "appendproblemtermsing", "ProblemInfo.aspx" }, new[] { "appendchangetermsing", "ChangeInfo.aspx" } })
                WebDataMenu2.Items.Add(new Infragistics.Web.UI.NavigationControls.DataMenuItem { Text = "New " + Application[item[0]], NavigateUrl = item[1], Target = "innerFrame" });
    }

    protected void UltraWebToolbar1_GroupButtonClicked(object source, GroupButtonClickedEventArgs e)
    {
        innerFrame.Attributes["src"] = Screen(e.Button.Key == "Home" ? UserSetting("sys_home") : e.Button.Key);
    }

    /// <summary>The page that the toolbar's button strKey opens.</summary>
    private string Screen(string strKey)
    {
        // Cases must match the TBarButton Key values in the page markup.
        switch (strKey)
        {
            case "Request":
                return Convert.ToString(Session["ReqList"]);
            case "Problem":
                return ListUrl("UserProblem.aspx", UserSetting("sys_problemhome"));
            case "Change":
                return ListUrl("UserChange.aspx", UserSetting("sys_chghome"));
            case "SrchReq":
                return "SrchReq.aspx";
            default:
                return "UserReqHome.aspx";
        }
    }

    private static string ListUrl(string strPage, string strCode)
    {
        if (strCode == "0")
            return "Blank.aspx";
        int i = Array.IndexOf(ListFilters, strCode);
        return i >= 0 && i % 2 == 0 ? strPage + "?filter=" + ListFilters[i + 1] : strPage;
    }

    private string UserSetting(string strColumn)
    {
        DataSet ds = UserDA.GetUserInfo(Session["User"].ToString());
        if (ds == null || ds.Tables.Count == 0 || ds.Tables[0].Rows.Count == 0)
            return "";
        return ds.Tables[0].Rows[0][strColumn].ToString();
    }
}
