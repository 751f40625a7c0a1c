using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace Common.Functions
{
    /// <summary>The session check of 031 LibCombo: an expired session has no signed-in user.</summary>
    public static class GblIQFunctions
    {
        public static bool IsSessionExpired()
        {
            HttpContext ctx = HttpContext.Current;
            return ctx == null || ctx.Session == null || ctx.Session["User"] == null || ctx.Session["User"].ToString() == "";
        }
    }

    /// <summary>Shows a page message in the label that the page names (031 LibCombo).</summary>
    public static class GblFunctions
    {
        public enum MessageType_ { Information, Error }

        public static void PageMessage(Page page, MessageType_ type, string strMsg, Control lbl)
        {
            Label label = lbl as Label;
            if (label == null)
                return;
            label.ForeColor = type == MessageType_.Error ? System.Drawing.Color.Red : System.Drawing.Color.Empty;
            label.Text = HttpUtility.HtmlEncode(strMsg);
        }
    }
}

namespace Common.Enum
{
    /// <summary>The messages of 031 LibCombo.</summary>
    public static class GblIQWeb
    {
        public const string MessageSessionExpired = "Your session has expired. Please sign in again.";
    }
}
