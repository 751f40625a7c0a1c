/*
 * Handles application and session lifecycle events. At startup, and again at session start when
 * global settings look unloaded, AppBR loads shared values into Application state and Infragistics
 * app styling is pointed at the theme named by Application["apptheme"]. Each new session stores
 * its request-list page, which is also used as the back-button target. Session end deletes the
 * stored user's session entry, and application end clears user sessions through UserDA.
 */
using Infragistics.WebUI.Shared.AppStyling;

namespace ASP
{
    public class global_asax : System.Web.HttpApplication
    {
        private static bool __initialized;

        private void Application_Start(object sender, System.EventArgs e)
        {
            AppBR appBR = new AppBR();
            appBR.LoadGlobal(Application);

            AppStylingSettings setting = AppStylingManager.Settings;
            setting.EnableAppStyling = true;
            setting.StyleSetPath = "~/ig_res/";
            setting.StyleSetName = Application["apptheme"].ToString();
        }

        private void Application_End(object sender, System.EventArgs e)
        {
            UserDA.ClearUserSession();
        }

        private void Application_Error(object sender, System.EventArgs e)
        {
        }

        private void Session_Start(object sender, System.EventArgs e)
        {
            Session["ReqList"] = "UserRequest.aspx";
            Session["ButtonBack"] = Session["ReqList"];

            // Repeats the startup load only when the connection string is empty or apptitle is
            // absent; otherwise the values set in Application_Start are reused.
            if (DataCommon.ConnectionString == "" || Application["apptitle"] == null)
            {
                AppBR appBR = new AppBR();
                appBR.LoadGlobal(Application);

                AppStylingSettings setting = AppStylingManager.Settings;
                setting.EnableAppStyling = true;
                setting.StyleSetPath = "~/ig_res/";
                setting.StyleSetName = Application["apptheme"].ToString();
            }
        }

        private void Session_End(object sender, System.EventArgs e)
        {
            // Sessions without a User entry skip the delete.
            if (Session["User"] != null)
            {
                UserDA.DelUserSession(Session["User"].ToString());
            }
        }
        #region Web Form Designer generated code
        [System.Diagnostics.DebuggerNonUserCode()]
        public global_asax()
        {
            if ((__initialized == false))
            {
                __initialized = true;
            }
        }

        protected System.Web.Profile.DefaultProfile Profile
        {
            get
            {
                return ((System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        #endregion
    }
}
