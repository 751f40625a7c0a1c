/*
 * Sends a signed-in user to a start page chosen by the sys_reqhome code in the user's record. The
 * code is mapped to Blank.aspx or to a UserRequest.aspx filter, and Server.Transfer renders that
 * page for the same request.
 */
using System;
using System.Data;

using System.Web; 
using System.Web.UI; 
using System.Web.Security; 
using System.Web.SessionState;
using System.Web.UI.WebControls; 
using System.Web.UI.WebControls.WebParts; 
using System.Web.UI.HtmlControls;
using System.Web.Profile;
using Infragistics.Web.UI.NavigationControls;
using System.Data.SqlClient;
using Infragistics.Web.UI.GridControls;
using Telerik.Web.UI;

/// <summary>
/// Has no controls of its own; the compiled page class builds only empty content templates.
/// </summary>
public class UserReqHome : System.Web.UI.Page, System.Web.SessionState.IRequiresSessionState
{
    /// <summary>The page's literals lie in a string resource that the build lacks: they stay empty.</summary>
    public new object ReadStringResource() { return null; }

    protected void Page_Load(object sender, EventArgs e)
    {
        // Login is checked before Session["User"] is read.
        LayUtil.CheckLoginUser(this.Session, this.Response);

        DataSet dsUserInfo = UserDA.GetUserInfo(Session["User"].ToString());

        // With no user row, the method returns and the page renders its empty content inside
        // Analyst.master.
        if (dsUserInfo == null || dsUserInfo.Tables.Count <= 0 ||
            dsUserInfo.Tables[0].Rows.Count <= 0)
            return;

        // The code is compared as text, so "01" or " 1" does not match "1" and takes the default
        // case.
        string strFilter = dsUserInfo.Tables[0].Rows[0]["sys_reqhome"].ToString();
        string strDefaultPage;
        // For example, "3" opens the unassigned list. Codes not listed here, such as "6", "7",
        // "14" or "15", and any unknown value, fall to the default, which is the same page as "1".
        switch (strFilter)
        {
            case "0":
                strDefaultPage = "Blank.aspx";
                break;
            case "1":
                strDefaultPage = "UserRequest.aspx?filter=myassignedopen";
                break;
            case "2":
                strDefaultPage = "UserRequest.aspx?filter=myownedopen";
                break;
            case "3":
                strDefaultPage = "UserRequest.aspx?filter=unassigned";
                break;
            case "4":
                strDefaultPage = "UserRequest.aspx?filter=all";
                break;
            case "5":
                strDefaultPage = "UserRequest.aspx?filter=allopen";
                break;
            case "8":
                strDefaultPage = "UserRequest.aspx?filter=mysiteopen";
                break;
            case "9":
                strDefaultPage = "UserRequest.aspx?filter=mysiteall";
                break;
            case "10":
                strDefaultPage = "UserRequest.aspx?filter=mygroupassginedall";
                break;
            case "11":
                strDefaultPage = "UserRequest.aspx?filter=mygroupunassginedall";
                break;
            case "12":
                strDefaultPage = "UserRequest.aspx?filter=mygroupassginedopen";
                break;
            case "13":
                strDefaultPage = "UserRequest.aspx?filter=mygroupunassginedopen";
                break;
            case "16":
                strDefaultPage = "UserRequest.aspx?filter=outsla";
                break;
            case "17":
                strDefaultPage = "UserRequest.aspx?filter=escl1";
                break;
            case "18":
                strDefaultPage = "UserRequest.aspx?filter=escl2";
                break;
            case "19":
                strDefaultPage = "UserRequest.aspx?filter=escl3";
                break;
            default:
                strDefaultPage = "UserRequest.aspx?filter=myassignedopen";
                break;
            
        }
        
        // Server.Transfer runs the target page on the server within the same request, so the
        // browser's address bar still shows UserReqHome.aspx.
        Server.Transfer(strDefaultPage);
      
    }
    
}
