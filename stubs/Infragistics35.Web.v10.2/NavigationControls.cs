// Stand-in for Infragistics' navigation controls (Infragistics.Web.UI.NavigationControls):
// WebDataMenu (a list of links), WebExplorerBar (groups of template items) and WebDataTree (a
// nested list of nodes with checkboxes and postback links), rendered as plain HTML.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Web.UI;
using System.Web.UI.WebControls;
using Infragistics.Web.UI.Framework;

namespace Infragistics.Web.UI.NavigationControls
{
    /// <summary>
    /// Renders WebDataMenu, WebExplorerBar and WebDataTree as plain nested HTML lists and divs
    /// whose links post back or call a script handler, instead of the scripted client widgets
    /// Infragistics renders. The explorer bar adds each group's items to its own Controls so that
    /// their templates render, and it keeps each group's Expanded flag in view state. The tree
    /// keeps its whole node structure in view state. It numbers its nodes depth first, and those
    /// numbers serve as postback arguments and checkbox values. After a post it settles tri-state
    /// checks.
    /// </summary>
    public enum Orientation { Vertical, Horizontal }

    public enum NodeSelectionTypes { None, Single, Multiple }

    // ---- WebDataMenu -------------------------------------------------------------------------

    /// <summary>A menu entry: a link (NavigateUrl, Target) with its sub-items.</summary>
    [ParseChildren(true, "Items"), PersistChildren(false)]
    public class DataMenuItem
    {
        public string Text { get; set; } = "";
        public string Value { get; set; } = "";
        public string Key { get; set; } = "";
        public string NavigateUrl { get; set; } = "";
        public string Target { get; set; } = "";
        public string ToolTip { get; set; } = "";
        public string ImageUrl { get; set; } = "";

        [PersistenceMode(PersistenceMode.InnerProperty)]
        public DataMenuItemCollection Items { get; } = new DataMenuItemCollection();

        [PersistenceMode(PersistenceMode.InnerProperty)]
        public DataMenuGroupSettings GroupSettings { get; } = new DataMenuGroupSettings();
    }

    public class DataMenuItemCollection : Collection<DataMenuItem> { }

    public class DataMenuGroupSettings
    {
        public Orientation Orientation { get; set; }
    }

    public class DataMenuClientEvents : ClientEventsBase
    {
        public string ItemClick { get; set; } = "";
    }

    /// <summary>
    /// A menu as nested lists of links: the top level in a row when GroupSettings.Orientation is
    /// Horizontal, each item's sub-items in a list under it.
    /// </summary>
    [ParseChildren(true), PersistChildren(false)]
    public class WebDataMenu : WebControl
    {
        public WebDataMenu() : base(HtmlTextWriterTag.Div) { }

        [PersistenceMode(PersistenceMode.InnerProperty)]
        public DataMenuItemCollection Items { get; } = new DataMenuItemCollection();

        [PersistenceMode(PersistenceMode.InnerProperty)]
        public DataMenuGroupSettings GroupSettings { get; } = new DataMenuGroupSettings();

        [PersistenceMode(PersistenceMode.InnerProperty)]
        public DataMenuClientEvents ClientEvents { get; } = new DataMenuClientEvents();

        /// <summary>
        /// This stub stores StyleSetName and SubMenuClosingDelay but never reads them, whereas
        /// Infragistics uses them for the menu's styling and submenu timing.
        /// </summary>
        public string StyleSetName { get; set; } = "";
        public int SubMenuClosingDelay { get; set; }

        protected override void RenderContents(HtmlTextWriter writer)
        {
            RenderItems(writer, Items, GroupSettings.Orientation == Orientation.Horizontal);
        }

        /// <summary>
        /// An item without an address calls the menu's client ItemClick handler, when it has one,
        /// with the item's value (args.get_item().get_value()); an item without text shows its tooltip.
        /// </summary>
        private void RenderItems(HtmlTextWriter writer, DataMenuItemCollection items, bool horizontal)
        {
            if (items.Count == 0) return;
            writer.AddStyleAttribute("list-style", "none");
            writer.AddStyleAttribute(HtmlTextWriterStyle.Margin, "0");
            writer.AddStyleAttribute("padding-left", horizontal ? "0" : "12px");
            writer.RenderBeginTag(HtmlTextWriterTag.Ul);
            foreach (DataMenuItem item in items)
            {
                if (horizontal) { writer.AddStyleAttribute(HtmlTextWriterStyle.Display, "inline-block"); writer.AddStyleAttribute(HtmlTextWriterStyle.VerticalAlign, "top"); }
                writer.AddStyleAttribute("padding", "2px 6px");
                writer.RenderBeginTag(HtmlTextWriterTag.Li);
                if (!string.IsNullOrEmpty(item.ToolTip)) writer.AddAttribute(HtmlTextWriterAttribute.Title, item.ToolTip);
                if (!string.IsNullOrEmpty(item.NavigateUrl))
                {
                    writer.AddAttribute(HtmlTextWriterAttribute.Href, item.NavigateUrl);
                    if (!string.IsNullOrEmpty(item.Target)) writer.AddAttribute(HtmlTextWriterAttribute.Target, item.Target);
                    writer.RenderBeginTag(HtmlTextWriterTag.A);
                }
                else if (!string.IsNullOrEmpty(ClientEvents.ItemClick))
                {
                    // The handler gets a null sender and an argument object that offers only
                    // get_item().get_value() and a set_cancelPostBackButtonAction that does
                    // nothing, whereas Infragistics passes the menu itself and full event
                    // arguments.
                    writer.AddAttribute(HtmlTextWriterAttribute.Href, "javascript:" + ClientEvents.ItemClick + "(null, {get_item: function(){ return {get_value: function(){ return '"
                        + System.Web.HttpUtility.JavaScriptStringEncode(item.Value) + "'; }}; }, set_cancelPostBackButtonAction: function(){}});");
                    writer.RenderBeginTag(HtmlTextWriterTag.A);
                }
                else writer.RenderBeginTag(HtmlTextWriterTag.Span);
                writer.WriteEncodedText(string.IsNullOrEmpty(item.Text) ? item.ToolTip ?? "" : item.Text);
                writer.RenderEndTag();
                // Sub-items here are always rendered open beneath their parent, whereas the
                // Infragistics menu shows them as pop-up groups.
                RenderItems(writer, item.Items, item.GroupSettings.Orientation == Orientation.Horizontal);
                writer.RenderEndTag();
            }
            writer.RenderEndTag();
        }
    }

    // ---- WebExplorerBar ----------------------------------------------------------------------

    /// <summary>An item of an explorer bar group: its template.</summary>
    public class ExplorerBarItem : ControlObject
    {
        public string Text { get; set; } = "";
        public string NavigateUrl { get; set; } = "";
    }

    public class ExplorerBarItemCollection : Collection<ExplorerBarItem>
    {
        internal ExplorerBarGroup Group;
        protected override void InsertItem(int index, ExplorerBarItem item)
        {
            base.InsertItem(index, item);
            if (Group != null && Group.Bar != null) Group.Bar.Adopt(item);
        }
    }

    /// <summary>A group of an explorer bar: a caption (with image) over its items.</summary>
    [ParseChildren(true), PersistChildren(false)]
    public class ExplorerBarGroup
    {
        public ExplorerBarGroup() { Items = new ExplorerBarItemCollection { Group = this }; }
        internal WebExplorerBar Bar;
        public string Text { get; set; } = "";
        public string ImageUrl { get; set; } = "";
        public bool Expanded { get; set; } = true;
        public Unit GroupContentsHeight { get; set; }

        [PersistenceMode(PersistenceMode.InnerProperty)]
        public ExplorerBarItemCollection Items { get; }
    }

    public class ExplorerBarGroupCollection : Collection<ExplorerBarGroup>
    {
        private readonly WebExplorerBar owner;
        internal ExplorerBarGroupCollection(WebExplorerBar owner) { this.owner = owner; }
        protected override void InsertItem(int index, ExplorerBarGroup group)
        {
            base.InsertItem(index, group);
            group.Bar = owner;
            foreach (ExplorerBarItem item in group.Items) owner.Adopt(item);
        }
    }

    public class ExplorerBarExpandButton : ImageObject { }
    public class ExplorerBarCollapseButton : ImageObject { }

    /// <summary>
    /// An explorer bar: each group a caption bar (a postback link that opens or closes it) over
    /// its items' templates; a group's Expanded state is kept across postbacks.
    /// </summary>
    [ParseChildren(true), PersistChildren(false)]
    public class WebExplorerBar : WebControl, INamingContainer, IPostBackEventHandler
    {
        public WebExplorerBar() : base(HtmlTextWriterTag.Div) { Groups = new ExplorerBarGroupCollection(this); }

        [PersistenceMode(PersistenceMode.InnerProperty)]
        public ExplorerBarGroupCollection Groups { get; }

        [PersistenceMode(PersistenceMode.InnerProperty)]
        public ExplorerBarExpandButton ExpandButton { get; } = new ExplorerBarExpandButton();

        [PersistenceMode(PersistenceMode.InnerProperty)]
        public ExplorerBarCollapseButton CollapseButton { get; } = new ExplorerBarCollapseButton();

        /// <summary>
        /// AutoPostBack is never read in this stub. Opening or closing a group always posts back,
        /// whereas Infragistics expands and collapses groups in the browser.
        /// </summary>
        public bool AutoPostBack { get; set; }
        public Unit DefaultGroupHeight { get; set; }

        internal void Adopt(ExplorerBarItem item)
        {
            if (string.IsNullOrEmpty(item.ID)) item.ID = "i" + Controls.Count;
            Controls.Add(item);
        }

        protected override object SaveViewState()
        {
            bool[] open = new bool[Groups.Count];
            for (int i = 0; i < open.Length; i++) open[i] = Groups[i].Expanded;
            return new Pair(base.SaveViewState(), open);
        }

        protected override void LoadViewState(object savedState)
        {
            Pair p = savedState as Pair;
            if (p == null) { base.LoadViewState(savedState); return; }
            base.LoadViewState(p.First);
            bool[] open = (bool[])p.Second;
            for (int i = 0; i < open.Length && i < Groups.Count; i++) Groups[i].Expanded = open[i];
        }

        public void RaisePostBackEvent(string eventArgument)
        {
            int i;
            if (int.TryParse(eventArgument, out i) && i >= 0 && i < Groups.Count) Groups[i].Expanded = !Groups[i].Expanded;
        }

        protected override void RenderContents(HtmlTextWriter writer)
        {
            for (int g = 0; g < Groups.Count; g++)
            {
                ExplorerBarGroup group = Groups[g];
                writer.AddStyleAttribute(HtmlTextWriterStyle.FontWeight, "bold");
                writer.AddStyleAttribute(HtmlTextWriterStyle.BackgroundColor, "#ddd");
                writer.AddStyleAttribute(HtmlTextWriterStyle.Padding, "2px 4px");
                writer.RenderBeginTag(HtmlTextWriterTag.Div);
                writer.AddAttribute(HtmlTextWriterAttribute.Href, Page.ClientScript.GetPostBackClientHyperlink(this, g.ToString()));
                writer.AddAttribute(HtmlTextWriterAttribute.Title, group.Expanded ? CollapseButton.AltText : ExpandButton.AltText);
                writer.RenderBeginTag(HtmlTextWriterTag.A);
                if (!string.IsNullOrEmpty(group.ImageUrl))
                {
                    writer.AddAttribute(HtmlTextWriterAttribute.Src, ResolveClientUrl(group.ImageUrl));
                    writer.AddAttribute(HtmlTextWriterAttribute.Alt, "");
                    writer.RenderBeginTag(HtmlTextWriterTag.Img);
                    writer.RenderEndTag();
                    writer.Write(" ");
                }
                writer.WriteEncodedText(group.Text ?? "");
                writer.RenderEndTag();
                writer.RenderEndTag();
                if (!group.Expanded) continue;
                Unit height = group.GroupContentsHeight.IsEmpty ? DefaultGroupHeight : group.GroupContentsHeight;
                if (!height.IsEmpty) { writer.AddStyleAttribute(HtmlTextWriterStyle.Height, height.ToString()); writer.AddStyleAttribute(HtmlTextWriterStyle.Overflow, "auto"); }
                writer.RenderBeginTag(HtmlTextWriterTag.Div);
                foreach (ExplorerBarItem item in group.Items)
                {
                    if (!string.IsNullOrEmpty(item.NavigateUrl))
                    {
                        writer.AddAttribute(HtmlTextWriterAttribute.Href, item.NavigateUrl);
                        writer.RenderBeginTag(HtmlTextWriterTag.A);
                        writer.WriteEncodedText(item.Text ?? "");
                        writer.RenderEndTag();
                    }
                    else if (!string.IsNullOrEmpty(item.Text)) writer.WriteEncodedText(item.Text);
                    item.RenderControl(writer);
                }
                writer.RenderEndTag();
            }
        }
    }

    // ---- WebDataTree -------------------------------------------------------------------------

    /// <summary>A tree node: text, value, link or image, check state and child nodes.</summary>
    public class DataTreeNode
    {
        public DataTreeNode() { Nodes = new DataTreeNodeCollection(this); }
        internal bool tree;
        public DataTreeNode(string text) : this() { Text = text; }
        public DataTreeNode(string text, string value) : this() { Text = text; Value = value; }
        public string Text { get; set; } = "";
        public string Value { get; set; } = "";
        public string Key { get; set; } = "";
        public string NavigateUrl { get; set; } = "";
        public string Target { get; set; } = "";
        public string ImageUrl { get; set; } = "";
        public string ToolTip { get; set; } = "";
        public bool Selected { get; set; }
        public bool Expanded { get; set; }
        public CheckBoxState CheckState { get; set; }
        public DataTreeNode ParentNode { get; internal set; }
        public DataTreeNodeCollection Nodes { get; }
        public int Level { get { return ParentNode == null ? 0 : ParentNode.Level + 1; } }

        /// <summary>The node itself, as the item the tree shows for it.</summary>
        public DataTreeNode Control { get { return this; } }

        /// <summary>Opens this node and every node under it.</summary>
        public void ExpandChildren()
        {
            Expanded = true;
            foreach (DataTreeNode n in Nodes) n.ExpandChildren();
        }
    }

    public class DataTreeNodeCollection : Collection<DataTreeNode>
    {
        private readonly DataTreeNode parent;
        internal DataTreeNodeCollection(DataTreeNode parent) { this.parent = parent; }
        protected override void InsertItem(int index, DataTreeNode node)
        {
            node.ParentNode = parent.tree ? null : parent;
            base.InsertItem(index, node);
        }

        /// <summary>Adds a node with the given text (and value).</summary>
        public DataTreeNode Add(string text) { DataTreeNode n = new DataTreeNode(text, text); Add(n); return n; }
    }

    public class DataTreeClientEvents : ClientEventsBase
    {
        public string NodeClick { get; set; } = "";
        public string SelectionChanged { get; set; } = "";
    }

    public class DataTreeAutoPostBackFlags
    {
        public AutoPostBackFlag NodeClick { get; set; }
        public AutoPostBackFlag SelectionChanged { get; set; }
    }

    public class DataTreeNodeClickEventArgs : EventArgs
    {
        public DataTreeNodeClickEventArgs(DataTreeNode node) { Node = node; }
        public DataTreeNode Node { get; }
    }

    public delegate void DataTreeNodeClickEventHandler(object sender, DataTreeNodeClickEventArgs e);

    public class NodeClickedEventArgs : DataTreeNodeClickEventArgs
    {
        public NodeClickedEventArgs(DataTreeNode node) : base(node) { }
    }

    public class DataTreeSelectionEventArgs : EventArgs
    {
        public DataTreeSelectionEventArgs(List<DataTreeNode> oldNodes, List<DataTreeNode> newNodes) { OldSelectedNodes = oldNodes; NewSelectedNodes = newNodes; }
        public List<DataTreeNode> OldSelectedNodes { get; }
        public List<DataTreeNode> NewSelectedNodes { get; }
    }

    public delegate void DataTreeSelectionEventHandler(object sender, DataTreeSelectionEventArgs e);

    /// <summary>
    /// A tree as nested lists. Nodes (with their check and selection state) are kept across
    /// postbacks; with CheckBoxMode on, each node has a checkbox whose posted state sets its
    /// CheckState; a node without NavigateUrl is a postback link that selects it and raises
    /// NodeClick and SelectionChanged.
    /// </summary>
    [ParseChildren(true), PersistChildren(false)]
    public class WebDataTree : WebControl, INamingContainer, IPostBackDataHandler, IPostBackEventHandler
    {
        private readonly DataTreeNode root = new DataTreeNode { tree = true };

        public WebDataTree() : base(HtmlTextWriterTag.Div) { }

        [PersistenceMode(PersistenceMode.InnerProperty)]
        public DataTreeNodeCollection Nodes { get { return root.Nodes; } }

        [PersistenceMode(PersistenceMode.InnerProperty)]
        public DataTreeClientEvents ClientEvents { get; } = new DataTreeClientEvents();

        [PersistenceMode(PersistenceMode.InnerProperty)]
        public DataTreeAutoPostBackFlags AutoPostBackFlags { get; } = new DataTreeAutoPostBackFlags();

        /// <summary>
        /// This stub stores EnableConnectorLines and SelectionType but never reads them, so no
        /// connector lines are drawn. Infragistics draws them and honours the selection type.
        /// </summary>
        public bool EnableConnectorLines { get; set; }
        public CheckBoxMode CheckBoxMode { get; set; }
        public NodeSelectionTypes SelectionType { get; set; } = NodeSelectionTypes.Single;
        public bool EnableExpandOnClick { get; set; }

        public event DataTreeNodeClickEventHandler NodeClick;
        public event DataTreeSelectionEventHandler SelectionChanged;

        public DataTreeNode SelectedNode
        {
            get { foreach (DataTreeNode n in AllNodes()) if (n.Selected) return n; return null; }
        }

        public List<DataTreeNode> AllNodes()
        {
            List<DataTreeNode> list = new List<DataTreeNode>();
            Walk(root.Nodes, list);
            return list;
        }

        private static void Walk(DataTreeNodeCollection nodes, List<DataTreeNode> list)
        {
            foreach (DataTreeNode n in nodes) { list.Add(n); Walk(n.Nodes, list); }
        }

        public DataTreeNode FindNodeByValue(string value)
        {
            foreach (DataTreeNode n in AllNodes()) if (n.Value == value) return n;
            return null;
        }

        public void ExpandAllNodes() { foreach (DataTreeNode n in AllNodes()) n.Expanded = true; }
        public void CollapseAllNodes() { foreach (DataTreeNode n in AllNodes()) n.Expanded = false; }

        protected override object SaveViewState()
        {
            return new Pair(base.SaveViewState(), Save(root.Nodes));
        }

        private static ArrayList Save(DataTreeNodeCollection nodes)
        {
            ArrayList list = new ArrayList();
            foreach (DataTreeNode n in nodes)
                list.Add(new object[] { n.Text, n.Value, n.Key, n.NavigateUrl, n.Target, n.ImageUrl, n.ToolTip, n.Selected, n.Expanded, (int)n.CheckState, Save(n.Nodes) });
            return list;
        }

        private static void Load(DataTreeNodeCollection nodes, ArrayList list)
        {
            nodes.Clear();
            foreach (object[] o in list)
            {
                DataTreeNode n = new DataTreeNode
                {
                    Text = (string)o[0], Value = (string)o[1], Key = (string)o[2], NavigateUrl = (string)o[3], Target = (string)o[4],
                    ImageUrl = (string)o[5], ToolTip = (string)o[6], Selected = (bool)o[7], Expanded = (bool)o[8], CheckState = (CheckBoxState)(int)o[9]
                };
                nodes.Add(n);
                Load(n.Nodes, (ArrayList)o[10]);
            }
        }

        protected override void LoadViewState(object savedState)
        {
            Pair p = savedState as Pair;
            if (p == null) { base.LoadViewState(savedState); return; }
            base.LoadViewState(p.First);
            Load(root.Nodes, (ArrayList)p.Second);
        }

        protected override void OnPreRender(EventArgs e)
        {
            base.OnPreRender(e);
            if (Page != null && CheckBoxMode != CheckBoxMode.Off) Page.RegisterRequiresPostBack(this);
        }

        /// <summary>The posted checkboxes (named UniqueID, valued by node path) set each node's CheckState.</summary>
        public bool LoadPostData(string postDataKey, NameValueCollection postCollection)
        {
            if (CheckBoxMode == CheckBoxMode.Off) return false;
            List<string> on = new List<string>(postCollection.GetValues(postDataKey + "$c") ?? new string[0]);
            List<DataTreeNode> all = AllNodes();
            for (int i = 0; i < all.Count; i++) all[i].CheckState = on.Contains(i.ToString()) ? CheckBoxState.Checked : CheckBoxState.Unchecked;
            if (CheckBoxMode == CheckBoxMode.TriState) Settle(root.Nodes);
            return false;
        }

        /// <summary>In TriState mode a parent is checked when all its children are, partial when some are.</summary>
        private static void Settle(DataTreeNodeCollection nodes)
        {
            foreach (DataTreeNode n in nodes)
            {
                if (n.Nodes.Count == 0) continue;
                Settle(n.Nodes);
                int on = 0, some = 0;
                foreach (DataTreeNode c in n.Nodes) { if (c.CheckState == CheckBoxState.Checked) on++; else if (c.CheckState == CheckBoxState.Partial) some++; }
                if (n.CheckState != CheckBoxState.Checked)
                    n.CheckState = on == n.Nodes.Count ? CheckBoxState.Checked : on + some > 0 ? CheckBoxState.Partial : CheckBoxState.Unchecked;
            }
        }

        public void RaisePostDataChangedEvent() { }

        public void RaisePostBackEvent(string eventArgument)
        {
            int i;
            List<DataTreeNode> all = AllNodes();
            if (!int.TryParse(eventArgument, out i) || i < 0 || i >= all.Count) return;
            DataTreeNode node = all[i];
            List<DataTreeNode> old = all.FindAll(n => n.Selected);
            // Clicking always leaves only the clicked node selected, whatever SelectionType says,
            // whereas Infragistics lets several nodes stay selected when SelectionType is
            // Multiple.
            foreach (DataTreeNode n in all) n.Selected = n == node;
            if (EnableExpandOnClick) node.Expanded = !node.Expanded;
            if (NodeClick != null) NodeClick(this, new DataTreeNodeClickEventArgs(node));
            if (SelectionChanged != null && !(old.Count == 1 && old[0] == node))
                SelectionChanged(this, new DataTreeSelectionEventArgs(old, new List<DataTreeNode> { node }));
        }

        protected override void RenderContents(HtmlTextWriter writer)
        {
            int index = 0;
            RenderNodes(writer, root.Nodes, ref index);
        }

        private void RenderNodes(HtmlTextWriter writer, DataTreeNodeCollection nodes, ref int index)
        {
            if (nodes.Count == 0) return;
            writer.AddStyleAttribute("list-style", "none");
            writer.AddStyleAttribute("padding-left", "16px");
            writer.RenderBeginTag(HtmlTextWriterTag.Ul);
            foreach (DataTreeNode n in nodes)
            {
                int me = index++;
                writer.RenderBeginTag(HtmlTextWriterTag.Li);
                if (CheckBoxMode != CheckBoxMode.Off)
                {
                    writer.AddAttribute(HtmlTextWriterAttribute.Type, "checkbox");
                    writer.AddAttribute(HtmlTextWriterAttribute.Name, UniqueID + "$c");
                    writer.AddAttribute(HtmlTextWriterAttribute.Value, me.ToString());
                    if (n.CheckState == CheckBoxState.Checked) writer.AddAttribute(HtmlTextWriterAttribute.Checked, "checked");
                    writer.RenderBeginTag(HtmlTextWriterTag.Input);
                    writer.RenderEndTag();
                }
                if (!string.IsNullOrEmpty(n.ImageUrl))
                {
                    writer.AddAttribute(HtmlTextWriterAttribute.Src, ResolveClientUrl(n.ImageUrl));
                    writer.AddAttribute(HtmlTextWriterAttribute.Alt, "");
                    writer.RenderBeginTag(HtmlTextWriterTag.Img);
                    writer.RenderEndTag();
                }
                writer.AddAttribute(HtmlTextWriterAttribute.Href, !string.IsNullOrEmpty(n.NavigateUrl) ? n.NavigateUrl : Page.ClientScript.GetPostBackClientHyperlink(this, me.ToString()));
                if (!string.IsNullOrEmpty(n.Target)) writer.AddAttribute(HtmlTextWriterAttribute.Target, n.Target);
                if (n.Selected) writer.AddStyleAttribute(HtmlTextWriterStyle.FontWeight, "bold");
                writer.RenderBeginTag(HtmlTextWriterTag.A);
                writer.WriteEncodedText(n.Text ?? "");
                writer.RenderEndTag();
                // Child nodes are rendered whatever the node's Expanded flag, so collapsing
                // changes nothing on screen here, whereas Infragistics hides the children of a
                // collapsed node.
                RenderNodes(writer, n.Nodes, ref index);
                writer.RenderEndTag();
            }
            writer.RenderEndTag();
        }
    }
}
