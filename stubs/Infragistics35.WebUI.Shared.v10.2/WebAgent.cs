// Stand-in for the classic web suite's rendering helper (not served here): resolves a control's
// app-styling settings and the class names of its styles.
using System.Web.UI;
using System.Web.UI.WebControls;
using Infragistics.WebUI.Shared.AppStyling;

namespace Infragistics.WebUI.Shared
{
    /// <summary>A control that takes part in app styling.</summary>
    public interface IProvideAppStyling
    {
        string StyleSetPathResolved { get; }
    }

    public class WebAgent
    {
        readonly Control control;

        public WebAgent(Control control) { this.control = control; }

        /// <summary>The application's styling settings, when app styling is on.</summary>
        public AppStylingSettings AppStylingManager
        {
            get { return AppStyling.AppStylingManager.Settings.EnableAppStyling ? AppStyling.AppStylingManager.Settings : null; }
        }

        public string StyleSetNameResolved
        {
            get { return AppStyling.AppStylingManager.Settings.StyleSetName ?? ""; }
        }

        public string GetStyleClassString(Style style)
        {
            return style == null ? "" : style.CssClass;
        }
    }
}
