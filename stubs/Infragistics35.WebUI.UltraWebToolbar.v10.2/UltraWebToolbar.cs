// Stand-in for the classic web toolbar (not served here): renders its button groups and buttons as
// plain buttons, and raises ButtonClicked / GroupButtonClicked for the button the form posts.
using System;
using System.Collections;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace Infragistics.WebUI.UltraWebToolbar
{
    public class TBarButton
    {
        public string Key { get; set; }
        public string Text { get; set; }
        public string Image { get; set; }
        /// <summary>
        /// This stub draws only Image; DisabledImage, HoverImage and SelectedImage are stored but
        /// never rendered, whereas the classic toolbar shows them for a disabled, hovered or
        /// selected button.
        /// </summary>
        public string DisabledImage { get; set; }
        public string HoverImage { get; set; }
        public string SelectedImage { get; set; }
        public object Tag { get; set; }
        public bool Enabled { get; set; } = true;
    }

    [ParseChildren(true)]
    public class TBButtonGroup
    {
        readonly ArrayList buttons = new ArrayList();
        public string Key { get; set; }
        [PersistenceMode(PersistenceMode.InnerProperty)]
        public ArrayList Buttons { get { return buttons; } }
    }

    public class ToolbarClientSideEvents
    {
        public string InitializeToolbar { get; set; }
        public string Click { get; set; }
    }

    public class ButtonEvent : EventArgs
    {
        public ButtonEvent(TBarButton button) { Button = button; }
        public TBarButton Button { get; private set; }
    }

    public class GroupButtonClickedEventArgs : ButtonEvent
    {
        public GroupButtonClickedEventArgs(TBButtonGroup group, TBarButton button) : base(button) { Group = group; }
        public TBButtonGroup Group { get; private set; }
    }

    public delegate void ButtonClickedEventHandler(object sender, ButtonEvent e);
    public delegate void GroupButtonClickedEventHandler(object sender, GroupButtonClickedEventArgs e);

    [ParseChildren(true)]
    [PersistChildren(false)]
    public class UltraWebToolbar : WebControl, IPostBackEventHandler
    {
        readonly ArrayList items = new ArrayList();
        readonly ToolbarClientSideEvents clientSideEvents = new ToolbarClientSideEvents();

        public UltraWebToolbar() : base(HtmlTextWriterTag.Div) { }

        public int ItemSpacing { get; set; }

        [PersistenceMode(PersistenceMode.InnerProperty)]
        public ArrayList Items { get { return items; } }

        /// <summary>
        /// This stub never writes out the handler names stored here, so no client function runs;
        /// the classic toolbar calls the named script functions in the browser.
        /// </summary>
        [PersistenceMode(PersistenceMode.InnerProperty)]
        public ToolbarClientSideEvents ClientSideEvents { get { return clientSideEvents; } }

        public event ButtonClickedEventHandler ButtonClicked;
        public event GroupButtonClickedEventHandler GroupButtonClicked;

        protected override void RenderContents(HtmlTextWriter writer)
        {
            foreach (object item in items)
            {
                TBButtonGroup group = item as TBButtonGroup;
                if (group != null) foreach (TBarButton b in group.Buttons) RenderButton(writer, b);
                else if (item is TBarButton) RenderButton(writer, (TBarButton)item);
            }
        }

        void RenderButton(HtmlTextWriter writer, TBarButton b)
        {
            writer.Write("<button type=\"button\"" + (b.Enabled ? "" : " disabled") + (ItemSpacing > 0 ? " style=\"margin-right:" + ItemSpacing + "px\"" : "")
                + " onclick=\"" + HttpUtility.HtmlAttributeEncode(Page.ClientScript.GetPostBackEventReference(this, b.Key ?? "")) + "\">");
            if (!string.IsNullOrEmpty(b.Image)) writer.Write("<img src=\"" + HttpUtility.HtmlAttributeEncode(ResolveUrl(b.Image)) + "\" alt=\"\" />");
            writer.Write(HttpUtility.HtmlEncode(b.Text) + "</button>");
        }

        /// <summary>The argument is the clicked button's key.</summary>
        void IPostBackEventHandler.RaisePostBackEvent(string key)
        {
            foreach (object item in items)
            {
                TBButtonGroup group = item as TBButtonGroup;
                if (group != null)
                {
                    foreach (TBarButton b in group.Buttons)
                        if (b.Key == key)
                        {
                            if (ButtonClicked != null) ButtonClicked(this, new ButtonEvent(b));
                            if (GroupButtonClicked != null) GroupButtonClicked(this, new GroupButtonClickedEventArgs(group, b));
                            return;
                        }
                }
                else if (item is TBarButton && ((TBarButton)item).Key == key)
                {
                    if (ButtonClicked != null) ButtonClicked(this, new ButtonEvent((TBarButton)item));
                    return;
                }
            }
        }
    }
}
