using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using Telerik.Web.UI;

/// <summary>
/// The controls of SelMultiUsers.aspx (024) that its code-behind uses and that no designer file
/// declares, and the signed-in analyst's Profile it reads (no profile provider is configured here).
/// </summary>
public partial class SelMultiUsers : System.Web.SessionState.IRequiresSessionState
{
    protected HtmlForm form1;
    protected ScriptManager ScriptManager1;
    protected Label lbTTL;
    protected RadListBox RadListBoxSource;
    protected RadListBox RadListBoxDestination;

    /// <summary>The signed-in analyst's profile: its Site_ID is the analyst's site ([user].sys_siteid).</summary>
    protected UserProfile Profile
    {
        get { return new UserProfile(Session["User"] == null ? "" : Session["User"].ToString()); }
    }

    protected class UserProfile
    {
        private readonly string user;

        public UserProfile(string strUser)
        {
            user = strUser;
        }

        public object this[string strName]
        {
            get { return strName == "Site_ID" ? ObnoVik.GetRecFromTbl("user", user, "sys_username", "sys_siteid") : null; }
        }
    }
}
