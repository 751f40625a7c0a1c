// Stand-in for the AjaxControlToolkit's ToolkitScriptManager, CollapsiblePanelExtender and
// CalendarExtender: a script manager, and small scripts that collapse a panel (its state kept across
// postbacks in a hidden field) and mark a text box as a date field.
using System;
using System.Collections.Specialized;
using System.Web;
using System.Web.UI;

namespace AjaxControlToolkit
{
    public class ToolkitScriptManager : ScriptManager
    {
    }

    /// <summary>The common part of an extender: the control it extends, found by ID beside it.</summary>
    public abstract class ExtenderControlBase : Control
    {
        public string TargetControlID { get; set; }
        public string BehaviorID { get; set; }

        protected string ClientIdOf(string id)
        {
            if (string.IsNullOrEmpty(id)) return "";
            Control c = NamingContainer.FindControl(id);
            return c != null ? c.ClientID : id;
        }

        protected static string Js(string s) { return HttpUtility.JavaScriptStringEncode(s ?? ""); }
    }

    public class CollapsiblePanelExtender : ExtenderControlBase, IPostBackDataHandler
    {
        public string CollapseControlID { get; set; }
        public string ExpandControlID { get; set; }
        public bool Collapsed { get { return (bool?)ViewState["Collapsed"] ?? false; } set { ViewState["Collapsed"] = value; } }
        public string TextLabelID { get; set; }
        public string CollapsedText { get; set; }
        public string ExpandedText { get; set; }
        public int CollapsedSize { get; set; }
        public int ExpandedSize { get; set; }
        public string ImageControlID { get; set; }
        public string CollapsedImage { get; set; }
        public string ExpandedImage { get; set; }
        public bool SuppressPostBack { get; set; }
        public bool AutoCollapse { get; set; }
        public bool AutoExpand { get; set; }

        protected override void OnPreRender(EventArgs e)
        {
            base.OnPreRender(e);
            Page.RegisterRequiresPostBack(this);
        }

        protected override void Render(HtmlTextWriter writer)
        {
            writer.AddAttribute(HtmlTextWriterAttribute.Type, "hidden");
            writer.AddAttribute(HtmlTextWriterAttribute.Id, ClientID);
            writer.AddAttribute(HtmlTextWriterAttribute.Name, UniqueID);
            writer.AddAttribute(HtmlTextWriterAttribute.Value, Collapsed ? "true" : "false");
            writer.RenderBeginTag(HtmlTextWriterTag.Input);
            writer.RenderEndTag();
            string size = CollapsedSize > 0 ? CollapsedSize + "px" : "0px";
            // The panel switches at once with no animation, and ExpandedSize, the image settings,
            // AutoCollapse, AutoExpand and SuppressPostBack are never read; the toolkit's extender
            // animates the change, swaps the image and can collapse or expand on mouse-out or
            // mouse-over.
            writer.Write("<script type=\"text/javascript\">(function(){var s=document.getElementById('" + ClientID + "'),p=document.getElementById('" + Js(ClientIdOf(TargetControlID)) + "'),l=document.getElementById('" + Js(ClientIdOf(TextLabelID)) + "');"
                + "function show(c){s.value=c?'true':'false';if(p){p.style.overflow='hidden';p.style.height=c?'" + size + "':'';if(" + (CollapsedSize > 0 ? "false" : "true") + ")p.style.display=c?'none':'';}"
                + "if(l){var t=c?'" + Js(CollapsedText) + "':'" + Js(ExpandedText) + "';if(t)l.innerHTML=t;}}"
                + "function hook(id,f){var e=document.getElementById(id);if(e)e.onclick=function(){f();return false;};}"
                + "var ex='" + Js(ClientIdOf(ExpandControlID)) + "',co='" + Js(ClientIdOf(CollapseControlID)) + "';"
                + "if(ex==co)hook(ex,function(){show(s.value!='true');});else{hook(ex,function(){show(false);});hook(co,function(){show(true);});}"
                + "show(s.value=='true');})();</script>");
        }

        public bool LoadPostData(string postDataKey, NameValueCollection postCollection)
        {
            string v = postCollection[postDataKey];
            if (v != null) Collapsed = v == "true";
            return false;
        }

        public void RaisePostDataChangedEvent() { }
    }

    public enum CalendarPosition { BottomLeft, BottomRight, TopLeft, TopRight, Right, Left }

    public class CalendarExtender : ExtenderControlBase
    {
        public string Format { get; set; } = "d";
        public CalendarPosition PopupPosition { get; set; }
        public string PopupButtonID { get; set; }

        protected override void Render(HtmlTextWriter writer)
        {
            // No calendar pops up: the script only sets the box's placeholder and, for yyyy-MM-dd,
            // asks the browser for a date input, so PopupPosition and PopupButtonID go unused,
            // unlike the toolkit, which shows a calendar.
            writer.Write("<script type=\"text/javascript\">(function(){var t=document.getElementById('" + Js(ClientIdOf(TargetControlID)) + "');if(t){t.setAttribute('placeholder','" + Js(Format) + "');"
                + (Format == "yyyy-MM-dd" ? "try{t.type='date';}catch(e){}" : "") + "}})();</script>");
        }
    }
}
