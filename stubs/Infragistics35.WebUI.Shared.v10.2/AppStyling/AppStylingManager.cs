// Stand-in for the classic web suite's app-styling manager (not served here): the application-wide
// style-set settings that Global.asax sets at start and that the controls read when they render.
namespace Infragistics.WebUI.Shared.AppStyling
{
    public class AppStylingSettings
    {
        public bool EnableAppStyling { get; set; }
        public string StyleSetPath { get; set; }
        public string StyleSetName { get; set; }
    }

    public static class AppStylingManager
    {
        static readonly AppStylingSettings settings = new AppStylingSettings();
        public static AppStylingSettings Settings { get { return settings; } }
    }
}
