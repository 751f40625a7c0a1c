// Stand-in for Infragistics' layout controls (Infragistics.Web.UI.LayoutControls): WebDialogWindow,
// WebTab with its ContentTabItems, and WebSplitter with its SplitterPanes, rendered as plain HTML.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Web.UI;
using System.Web.UI.WebControls;
using Infragistics.Web.UI.Framework;

namespace Infragistics.Web.UI.Framework
{
    /// <summary>
    /// A control that shows one template: it is instantiated into the control's own children when
    /// the control is initialised, so the page's fields for the controls in it are set by then.
    /// </summary>
    [ParseChildren(true), PersistChildren(false)]
    public class ControlObject : WebControl, INamingContainer
    {
        private bool built;

        public ControlObject() : base(HtmlTextWriterTag.Div) { }

        [PersistenceMode(PersistenceMode.InnerProperty), TemplateContainer(typeof(ControlObject)), TemplateInstance(TemplateInstance.Single), Browsable(false)]
        public virtual ITemplate Template { get; set; }

        internal void BuildTemplate()
        {
            if (built || Template == null) return;
            built = true;
            Template.InstantiateIn(this);
        }

        protected override void OnInit(EventArgs e) { BuildTemplate(); base.OnInit(e); }

        protected override void CreateChildControls() { BuildTemplate(); }
    }
}

namespace Infragistics.Web.UI.LayoutControls
{
    public enum DialogWindowState { Normal, Minimized, Maximized, Hidden }

    public enum DialogWindowPosition { Manual, Centered, Center = Centered }

    public enum CollapseDirection { None, Left, Right, Up, Down, PreviousPane, NextPane }

    public class DialogButton : ImageObject
    {
        public bool Visible { get; set; } = true;
    }

    public class DialogTitleBar
    {
        public bool CloseButtonVisible { get; set; } = true;
    }

    public class RestoreDialogButton : DialogButton { }

    /// <summary>The caption bar of a dialog window and its buttons.</summary>
    public class LayoutHeader
    {
        public string CaptionText { get; set; } = "";
        [PersistenceMode(PersistenceMode.InnerProperty)]
        public RestoreDialogButton MaximizeBox { get; } = new RestoreDialogButton();
        [PersistenceMode(PersistenceMode.InnerProperty)]
        public RestoreDialogButton MinimizeBox { get; } = new RestoreDialogButton();
        [PersistenceMode(PersistenceMode.InnerProperty)]
        public DialogButton CloseBox { get; } = new DialogButton();
    }

    public class DialogWindowHeader : LayoutHeader { }

    /// <summary>A pane holding a template (the dialog's content, a splitter pane).</summary>
    public class LayoutPane : ControlObject
    {
        public ContentOverflow ScrollBars { get; set; } = ContentOverflow.Auto;
    }

    public class DialogWindowContentPane : LayoutPane
    {
        public DialogWindowContentPane() { ID = "content"; }

        public Unit Padding
        {
            get { string p = Style[HtmlTextWriterStyle.Padding]; return p == null ? Unit.Empty : Unit.Parse(p); }
            set { Style[HtmlTextWriterStyle.Padding] = value.ToString(); }
        }
    }

    public class DialogWindowClientEvents : ClientEventsBase
    {
        public string HidingDialog { get; set; } = "";
    }

    /// <summary>
    /// A dialog window as a div: shown where the page places it, hidden (display:none, but still
    /// rendered with its content) while WindowState is Hidden. WindowState is kept across postbacks;
    /// its client object (show, hide) writes it into a hidden field that is posted back.
    /// </summary>
    [ParseChildren(true), PersistChildren(false)]
    public class WebDialogWindow : WebControl, INamingContainer, IPostBackEventHandler, IPostBackDataHandler
    {
        public bool LoadPostData(string postDataKey, System.Collections.Specialized.NameValueCollection postCollection)
        {
            string state = postCollection[postDataKey + "$state"];
            if (state == "Hidden" || state == "Normal") WindowState = (DialogWindowState)Enum.Parse(typeof(DialogWindowState), state);
            return false;
        }

        public void RaisePostDataChangedEvent() { }

        protected override void OnPreRender(EventArgs e)
        {
            base.OnPreRender(e);
            if (Page == null) return;
            Page.RegisterRequiresPostBack(this);
            StubData.CreateClientObject(this, "dialog");
        }

        public void RaisePostBackEvent(string eventArgument) { if (eventArgument == "close") Hide(); }

        public WebDialogWindow() : base(HtmlTextWriterTag.Div)
        {
            Controls.Add(ContentPane);
        }

        public DialogWindowState WindowState
        {
            get { object o = ViewState["WindowState"]; return o == null ? DialogWindowState.Normal : (DialogWindowState)o; }
            set { ViewState["WindowState"] = value; }
        }

        public Unit Left { get { object o = ViewState["Left"]; return o == null ? Unit.Empty : (Unit)o; } set { ViewState["Left"] = value; } }
        public Unit Top { get { object o = ViewState["Top"]; return o == null ? Unit.Empty : (Unit)o; } set { ViewState["Top"] = value; } }
        /// <summary>
        /// Modal only raises the z-index to 1000 in this stub, unlike Infragistics, whose modal
        /// dialog also lays a background over the rest of the page that blocks input to it.
        /// </summary>
        public bool Modal { get; set; }
        public DialogWindowPosition InitialLocation { get; set; }
        public bool MaintainLocationOnScroll { get; set; }
        public string StyleSetPath { get; set; } = "";

        [PersistenceMode(PersistenceMode.InnerProperty), DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public DialogWindowHeader Header { get; } = new DialogWindowHeader();

        [PersistenceMode(PersistenceMode.InnerProperty), DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public DialogWindowContentPane ContentPane { get; } = new DialogWindowContentPane();

        [PersistenceMode(PersistenceMode.InnerProperty)]
        public DialogWindowClientEvents ClientEvents { get; } = new DialogWindowClientEvents();

        public void Hide() { WindowState = DialogWindowState.Hidden; }
        public void Show() { WindowState = DialogWindowState.Normal; }
        public void Open() { Show(); }
        public void Reveal() { Show(); }

        /// <summary>The client handler names, as ClientEvents.</summary>
        public DialogWindowClientEvents ClientSideEvents { get { return ClientEvents; } }
        public void Close() { Hide(); }

        /// <summary>True while WindowState is Hidden.</summary>
        public bool Hidden { get { return WindowState == DialogWindowState.Hidden; } set { WindowState = value ? DialogWindowState.Hidden : DialogWindowState.Normal; } }

        /// <summary>When false, the dialog starts hidden.</summary>
        public bool OpenOnStartup { get { return !Hidden; } set { Hidden = !value; } }

        /// <summary>
        /// Moveable is stored but never read by this class, so the dialog cannot be dragged here,
        /// unlike Infragistics, where a moveable dialog is dragged by its header.
        /// </summary>
        public bool Moveable { get; set; } = true;
        public bool EnablePostBackOnClose { get; set; }
        public string CloseControlID { get; set; } = "";
        public DialogTitleBar TitleBar { get; } = new DialogTitleBar();

        protected override void AddAttributesToRender(HtmlTextWriter writer)
        {
            base.AddAttributesToRender(writer);
            if (WindowState == DialogWindowState.Hidden)
                writer.AddStyleAttribute(HtmlTextWriterStyle.Display, "none");
            writer.AddStyleAttribute(HtmlTextWriterStyle.BackgroundColor, "#fff");
            writer.AddStyleAttribute("border", "1px solid #888");
            if (InitialLocation == DialogWindowPosition.Centered)
            {
                writer.AddStyleAttribute(HtmlTextWriterStyle.Position, "fixed");
                writer.AddStyleAttribute(HtmlTextWriterStyle.Left, "50%");
                writer.AddStyleAttribute(HtmlTextWriterStyle.Top, "50%");
                writer.AddStyleAttribute("transform", "translate(-50%,-50%)");
            }
            else if (!Left.IsEmpty || !Top.IsEmpty)
            {
                writer.AddStyleAttribute(HtmlTextWriterStyle.Position, MaintainLocationOnScroll ? "fixed" : "absolute");
                if (!Left.IsEmpty) writer.AddStyleAttribute(HtmlTextWriterStyle.Left, Left.ToString());
                if (!Top.IsEmpty) writer.AddStyleAttribute(HtmlTextWriterStyle.Top, Top.ToString());
            }
            if (Modal) writer.AddStyleAttribute(HtmlTextWriterStyle.ZIndex, "1000");
            writer.AddAttribute("data-state", WindowState.ToString());
        }

        /// <summary>
        /// Only the caption and the close box are drawn here; MaximizeBox and MinimizeBox are never
        /// rendered, whatever their Visible is, unlike Infragistics, which shows those buttons when
        /// they are visible.
        /// </summary>
        protected override void RenderContents(HtmlTextWriter writer)
        {
            writer.AddStyleAttribute(HtmlTextWriterStyle.FontWeight, "bold");
            writer.AddStyleAttribute(HtmlTextWriterStyle.Padding, "2px 4px");
            writer.AddStyleAttribute(HtmlTextWriterStyle.BackgroundColor, "#ddd");
            writer.RenderBeginTag(HtmlTextWriterTag.Div);
            writer.AddAttribute(HtmlTextWriterAttribute.Id, ClientID + "_caption");
            writer.RenderBeginTag(HtmlTextWriterTag.Span);
            writer.WriteEncodedText(Header.CaptionText ?? "");
            writer.RenderEndTag();
            if (Header.CloseBox.Visible && TitleBar.CloseButtonVisible)
            {
                // The close box hides the dialog in the page, or posts back when EnablePostBackOnClose.
                writer.AddStyleAttribute("float", "right");
                writer.AddAttribute(HtmlTextWriterAttribute.Title, Header.CloseBox.AltText);
                writer.AddAttribute(HtmlTextWriterAttribute.Href, EnablePostBackOnClose && Page != null ? Page.ClientScript.GetPostBackClientHyperlink(this, "close")
                    : "javascript:void($find('" + ClientID + "').hide())");
                writer.RenderBeginTag(HtmlTextWriterTag.A);
                writer.Write("&times;");
                writer.RenderEndTag();
            }
            writer.RenderEndTag();
            writer.AddAttribute(HtmlTextWriterAttribute.Type, "hidden");
            writer.AddAttribute(HtmlTextWriterAttribute.Id, ClientID + "_state");
            writer.AddAttribute(HtmlTextWriterAttribute.Name, UniqueID + "$state");
            writer.AddAttribute(HtmlTextWriterAttribute.Value, WindowState.ToString());
            writer.RenderBeginTag(HtmlTextWriterTag.Input);
            writer.RenderEndTag();
            ContentPane.RenderControl(writer);
        }
    }

    /// <summary>One tab of a WebTab: its caption and its pane (the template).</summary>
    public class ContentTabItem : ControlObject
    {
        public string Text { get; set; } = "";

        /// <summary>The tab's content under the name some markup gives it (the same template).</summary>
        [PersistenceMode(PersistenceMode.InnerProperty), TemplateContainer(typeof(ControlObject)), TemplateInstance(TemplateInstance.Single), Browsable(false)]
        public ITemplate ContentTemplate { get { return Template; } set { Template = value; } }
        public DefaultableBoolean AutoSize { get; set; }

        /// <summary>The pane holding the tab's controls.</summary>
        public Control Control { get { BuildTemplate(); return this; } }
    }

    public class TabItemCollection : List<ContentTabItem>
    {
        private readonly WebTab owner;
        internal TabItemCollection(WebTab owner) { this.owner = owner; }
        public new void Add(ContentTabItem item)
        {
            base.Add(item);
            if (string.IsNullOrEmpty(item.ID)) item.ID = "tab" + (Count - 1);
            owner.Controls.Add(item);
        }
    }

    public class TabCssClasses
    {
        public string TabsHolderWithoutScrollCssClass { get; set; } = "";
    }

    /// <summary>
    /// Tabs: a row of captions as links that post back, and the selected tab's pane below; the
    /// other panes are rendered hidden so their controls keep their values. SelectedIndex is kept.
    /// </summary>
    [ParseChildren(true), PersistChildren(false)]
    public class WebTab : WebControl, INamingContainer, IPostBackEventHandler
    {
        public WebTab() : base(HtmlTextWriterTag.Div) { Tabs = new TabItemCollection(this); }

        [PersistenceMode(PersistenceMode.InnerProperty)]
        public TabItemCollection Tabs { get; }

        [PersistenceMode(PersistenceMode.InnerProperty)]
        public TabCssClasses CssClasses { get; } = new TabCssClasses();

        public bool EnableOverlappingTabs { get; set; }

        /// <summary>A control of the tabs' panes too, as the real WebTab finds them.</summary>
        public override Control FindControl(string id)
        {
            return base.FindControl(id) ?? FindIn(this, id);
        }

        private static Control FindIn(Control parent, string id)
        {
            foreach (Control c in parent.Controls)
            {
                Control found = c.ID == id ? c : FindIn(c, id);
                if (found != null) return found;
            }
            return null;
        }

        public int SelectedIndex
        {
            get { object o = ViewState["SelectedIndex"]; return o == null ? 0 : (int)o; }
            set { ViewState["SelectedIndex"] = value; }
        }

        public void RaisePostBackEvent(string eventArgument)
        {
            int i;
            if (int.TryParse(eventArgument, out i) && i >= 0 && i < Tabs.Count) SelectedIndex = i;
        }

        /// <summary>
        /// Every tab caption is a link that posts back, and the selected tab is chosen on the
        /// server in RaisePostBackEvent, unlike Infragistics, whose WebTab switches tabs in the
        /// browser without a postback by default.
        /// </summary>
        protected override void RenderContents(HtmlTextWriter writer)
        {
            writer.RenderBeginTag(HtmlTextWriterTag.Div);
            for (int i = 0; i < Tabs.Count; i++)
            {
                if (!Tabs[i].Visible) continue;
                writer.AddAttribute(HtmlTextWriterAttribute.Href, Page == null ? "#" : Page.ClientScript.GetPostBackClientHyperlink(this, i.ToString()));
                writer.AddStyleAttribute(HtmlTextWriterStyle.Padding, "2px 8px");
                if (i == SelectedIndex) writer.AddStyleAttribute(HtmlTextWriterStyle.FontWeight, "bold");
                writer.RenderBeginTag(HtmlTextWriterTag.A);
                writer.WriteEncodedText(Tabs[i].Text ?? "");
                writer.RenderEndTag();
            }
            writer.RenderEndTag();
            for (int i = 0; i < Tabs.Count; i++)
            {
                if (i != SelectedIndex) Tabs[i].Style[HtmlTextWriterStyle.Display] = "none";
                else Tabs[i].Style.Remove(HtmlTextWriterStyle.Display);
                Tabs[i].RenderControl(writer);
            }
        }
    }

    /// <summary>One pane of a WebSplitter.</summary>
    public class SplitterPane : LayoutPane
    {
        public Unit Size { get; set; }
        public CollapseDirection CollapsedDirection { get; set; }
    }

    public class SplitterPaneCollection : List<SplitterPane>
    {
        private readonly WebSplitter owner;
        internal SplitterPaneCollection(WebSplitter owner) { this.owner = owner; }
        public new void Add(SplitterPane pane)
        {
            base.Add(pane);
            if (string.IsNullOrEmpty(pane.ID)) pane.ID = "pane" + (Count - 1);
            owner.Controls.Add(pane);
        }
    }

    /// <summary>A splitter: its panes side by side in a one-row table.</summary>
    [ParseChildren(true), PersistChildren(false)]
    public class WebSplitter : WebControl, INamingContainer
    {
        /// <summary>
        /// The panes are rendered as cells of a plain table with no splitter bars between them, so
        /// the user can neither resize nor collapse them and CollapsedDirection is never read,
        /// unlike Infragistics, whose splitter renders draggable bars between panes.
        /// </summary>
        public WebSplitter() : base(HtmlTextWriterTag.Table) { Panes = new SplitterPaneCollection(this); }

        [PersistenceMode(PersistenceMode.InnerProperty)]
        public SplitterPaneCollection Panes { get; }

        protected override void RenderContents(HtmlTextWriter writer)
        {
            writer.RenderBeginTag(HtmlTextWriterTag.Tr);
            foreach (SplitterPane pane in Panes)
            {
                if (!pane.Size.IsEmpty) writer.AddStyleAttribute(HtmlTextWriterStyle.Width, pane.Size.ToString());
                writer.AddAttribute(HtmlTextWriterAttribute.Valign, "top");
                writer.RenderBeginTag(HtmlTextWriterTag.Td);
                if (pane.ScrollBars == ContentOverflow.Auto) pane.Style[HtmlTextWriterStyle.Overflow] = "auto";
                pane.RenderControl(writer);
                writer.RenderEndTag();
            }
            writer.RenderEndTag();
        }
    }
}
