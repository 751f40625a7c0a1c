// Stand-in for Telerik's RadWindow and RadDatePicker: a window is a hidden div holding an iframe of
// its NavigateUrl (shown by the page's script); a date picker is a date text box kept across postbacks.
using System;
using System.Collections.Specialized;
using System.Globalization;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace Telerik.Web.UI
{
    [Flags]
    public enum WindowBehaviors { None = 0, Resize = 1, Minimize = 2, Close = 4, Pin = 8, Maximize = 16, Move = 32, Reload = 64, Default = 127 }

    /// <summary>
    /// Modal, VisibleStatusbar and Behaviors are stored but never rendered, so unlike Telerik's
    /// RadWindow there is no modal overlay, no status bar and no title-bar buttons for closing,
    /// moving or resizing.
    /// </summary>
    public class RadWindow : WebControl
    {
        public RadWindow() : base(HtmlTextWriterTag.Div) { }
        public string NavigateUrl { get; set; }
        public bool Modal { get; set; }
        public string Title { get; set; }
        public Unit Left { get; set; }
        public Unit Top { get; set; }
        public bool VisibleStatusbar { get; set; }
        public bool VisibleOnPageLoad { get; set; }
        public WindowBehaviors Behaviors { get; set; } = WindowBehaviors.Default;

        protected override void AddAttributesToRender(HtmlTextWriter writer)
        {
            base.AddAttributesToRender(writer);
            writer.AddAttribute(HtmlTextWriterAttribute.Title, Title ?? "");
            if (!VisibleOnPageLoad) writer.AddStyleAttribute(HtmlTextWriterStyle.Display, "none");
            writer.AddStyleAttribute(HtmlTextWriterStyle.Position, "absolute");
            if (!Left.IsEmpty) writer.AddStyleAttribute(HtmlTextWriterStyle.Left, Left.ToString());
            if (!Top.IsEmpty) writer.AddStyleAttribute(HtmlTextWriterStyle.Top, Top.ToString());
        }

        protected override void RenderContents(HtmlTextWriter writer)
        {
            if (string.IsNullOrEmpty(NavigateUrl)) return;
            writer.AddAttribute(HtmlTextWriterAttribute.Src, ResolveClientUrl(NavigateUrl));
            writer.AddStyleAttribute(HtmlTextWriterStyle.Width, "100%");
            writer.AddStyleAttribute(HtmlTextWriterStyle.Height, "100%");
            writer.RenderBeginTag(HtmlTextWriterTag.Iframe);
            writer.RenderEndTag();
        }
    }

    /// <summary>
    /// Unlike Telerik's RadDatePicker there is no calendar popup; posted text is read with
    /// DateTime.TryParse in the current culture rather than by DateFormat, and text that does not
    /// parse clears SelectedDate.
    /// </summary>
    public class RadDatePicker : WebControl, IPostBackDataHandler
    {
        public DateTime? SelectedDate { get { return (DateTime?)ViewState["SelectedDate"]; } set { ViewState["SelectedDate"] = value; } }
        public DateTime? DbSelectedDate { get { return SelectedDate; } set { SelectedDate = value; } }
        public string DateFormat { get; set; } = "yyyy-MM-dd";
        public event EventHandler SelectedDateChanged;

        protected override void OnPreRender(EventArgs e)
        {
            base.OnPreRender(e);
            if (Enabled && Page != null) Page.RegisterRequiresPostBack(this);
        }

        protected override void Render(HtmlTextWriter writer)
        {
            writer.AddAttribute(HtmlTextWriterAttribute.Type, "text");
            writer.AddAttribute(HtmlTextWriterAttribute.Id, ClientID);
            writer.AddAttribute(HtmlTextWriterAttribute.Name, UniqueID);
            writer.AddAttribute(HtmlTextWriterAttribute.Value, SelectedDate.HasValue ? SelectedDate.Value.ToString(DateFormat, CultureInfo.InvariantCulture) : "");
            if (!Width.IsEmpty) writer.AddStyleAttribute(HtmlTextWriterStyle.Width, Width.ToString());
            if (!Enabled) writer.AddAttribute(HtmlTextWriterAttribute.Disabled, "disabled");
            writer.RenderBeginTag(HtmlTextWriterTag.Input);
            writer.RenderEndTag();
        }

        public bool LoadPostData(string postDataKey, NameValueCollection postCollection)
        {
            string posted = postCollection[postDataKey];
            if (posted == null) return false;
            DateTime d;
            DateTime? value = DateTime.TryParse(posted.Trim(), out d) ? d : (DateTime?)null;
            if (value == SelectedDate) return false;
            SelectedDate = value;
            return true;
        }

        public void RaisePostDataChangedEvent() { if (SelectedDateChanged != null) SelectedDateChanged(this, EventArgs.Empty); }
    }
}
