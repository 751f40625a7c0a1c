// Stand-in for the classic web resizing extender (not served here): lets the user resize its target
// control in the browser (CSS resize) and calls the named client function after a resize.
using System.Web;
using System.Web.UI;

namespace Infragistics.WebUI
{
    public class WebResizingExtender : Control
    {
        public string TargetControlID { get; set; }
        public string OnClientResize { get; set; }

        protected override void Render(HtmlTextWriter writer)
        {
            Control target = string.IsNullOrEmpty(TargetControlID) ? null : NamingContainer.FindControl(TargetControlID);
            if (target == null) return;
            string id = HttpUtility.JavaScriptStringEncode(target.ClientID);
            string fn = HttpUtility.JavaScriptStringEncode(OnClientResize ?? "");
            writer.Write("<script type=\"text/javascript\">(function(){var e=document.getElementById('" + id + "');if(!e)return;"
                + "e.style.resize='both';e.style.overflow='auto';var f=window['" + fn + "'];"
                + "if(typeof f==='function'&&window.ResizeObserver)new ResizeObserver(function(){f(e);}).observe(e);})();</script>");
        }
    }
}
