/*
 * Master page that shows the signed-in user, group and workstation in header labels, and handles
 * the Logout and Options menu items. OnInit stores the application path in session the first time
 * it runs for a session. Page_Load fills the protected fields and labels on every request. The
 * logout path depends on the authentication mode set in configuration.
 */
using System;
using System.Xml.XPath;
using System.Web;
using System.Web.Security;
using System.Web.SessionState;
using System.Configuration;
using System.Web.Caching;
using System.Data.SqlClient;
using Telerik.Web.UI;
using System.IO.MemoryMappedFiles;


public partial class Analyst : System.Web.UI.MasterPage
{
    protected string current_usergroup;
    protected string current_username;
    protected string current_user;
    protected string current_ws;
    protected string current_eusername;


    //************************** AJAX MOVE
    protected override void OnInit(EventArgs e)
    {

        // The path is worked out once per session, and later requests reuse the stored value.
        if (Session["AppPathUrl"] == null)
        {
            Session["AppPathUrl"] = AnalystUtils.GetAppPathUrl();
        }
        base.OnInit(e);
    }
    //************************** AJAX MOVE
    protected void Page_Load(object sender, EventArgs e)
    {
        string username = AnalystUtils.GetCurrentUserId();
        string usergroup = AnalystUtils.GetCurrentUserGroup();
        // The id goes through GetPrefixUser before the empty check, so the check tests the result
        // of that call.
        username=ConstsAnalyst.GetPrefixUser(username);
        if (username != null && username != "")
        {
            current_username = username;
            current_usergroup = usergroup;
            current_user = ConstsAnalyst.gw_prefix_user + current_username;
            lbuser.Text = current_user;
            lbusergroup.Text= current_usergroup;
            current_ws = AnalystUtils.GetCurrLocalWS(Page);
            // Turns null into "" so that code reading current_ws gets a string and not null.
            current_ws = (current_ws == null ? "" : current_ws);
            lbws.Text = current_ws;
        }
        else
        {
            // With no user, every field is set to "" and every label shows "None";
            // current_eusername is only set here.
            current_username = "";
            current_usergroup = "";
            current_user = "";
            current_ws = "";
            current_eusername = "";
            lbuser.Text = "None";
            lbusergroup.Text = "None";
            lbws.Text = "None";
        }
    }
    protected void Logout_Click(object sender, EventArgs e)
    {

        // Only the Forms and Windows modes are handled, so any other mode leaves this handler
        // doing nothing.
        System.Web.Configuration.AuthenticationSection atsec = (System.Web.Configuration.AuthenticationSection)System.Configuration.ConfigurationManager.GetSection("system.web/authentication");
        if (atsec.Mode == System.Web.Configuration.AuthenticationMode.Forms)
        {
            // A Forms request with an empty identity name goes to the error page and is not signed
            // out.
            if (HttpContext.Current.User.Identity.Name == "") {
                Server.Transfer(ModuleVarsAnalyst.vErrorPage + ".aspx");
                return;
            }

            FormsAuthentication.SignOut();
        // here we use 'Expired=1'to know in page security that the user just logged out
        // this to be carefull when user has logged out and want to move from a page 
        // reachable without security (no page security handling for not logged user)
        // to another page 
            Response.Redirect("default.aspx?Expired=1");
        }
        else if (atsec.Mode == System.Web.Configuration.AuthenticationMode.Windows) {
            // In Windows mode FormsAuthentication cannot end the login, so the session and cookies
            // are cleared instead, followed by the same Expired=1 redirect as Forms mode.
            AnalystUtils.setSessionNull(this);
            AnalystUtils.ResetAllCookies(this);
            if (Session["AppPathUrl"] != null) Session["AppPathUrl"]="";
            Response.Redirect("default.aspx?Expired=1");
        }







    }
    public void rblogout_OnItemClick(object sender, RadMenuItemEventArgs e)
    {
        // The match is on the item's display text, so renaming the menu item stops logout from
        // running.
        if (e.Item.Text == "Logout")
        {
                    // Logout_Click does not read its arguments, so a new EventArgs is passed.
                    this.Logout_Click(sender, new EventArgs());
        }
    }
    public void rbUserInfo_OnItemClick(object sender, RadMenuItemEventArgs e)
    {
        if (e.Item.Text == "Options")
        {
            Response.Redirect("options.aspx");
        }
    }

}
