// Stand-in for Telerik's RadTreeView, RadMenu and RadSiteMap: nested lists of links. The nodes are
// kept across postbacks; a click on a node, an expand of an on-demand node and a menu item click post
// back and raise NodeClick, NodeExpand and ItemClick.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace Telerik.Web.UI
{
    /// <summary>
    /// Each node's place is written as its indexes joined by underscores, as with Path. The
    /// rendered links post that path back, and FindByPath or RadMenu.RaisePostBackEvent walk down
    /// the lists to find the node or item again. RadTreeView saves its whole node tree in view
    /// state as nested arrays and rebuilds it on load, so nodes added in code survive postbacks.
    /// RadMenu and RadSiteMap save no items in this stub. Unlike the real controls, which expand
    /// and open in the browser, every expand, collapse and click here posts back to the server.
    /// </summary>
    public enum TreeNodeExpandMode { ClientSide, ServerSide, ServerSideCallBack, WebService }

    public class RadTreeNodeCollection : List<RadTreeNode>
    {
        private readonly RadTreeNode owner;
        private readonly RadTreeView tree;
        internal RadTreeNodeCollection(RadTreeNode owner, RadTreeView tree) { this.owner = owner; this.tree = tree; }
        public new void Add(RadTreeNode node)
        {
            node.ParentNode = owner;
            node.treeView = tree ?? owner?.TreeView;
            base.Add(node);
        }
        public new void Insert(int index, RadTreeNode node) { node.ParentNode = owner; node.treeView = tree ?? owner?.TreeView; base.Insert(index, node); }
    }

    public class RadTreeNode : ControlItem
    {
        private readonly RadTreeNodeCollection nodes;
        internal RadTreeView treeView;
        public RadTreeNode() { nodes = new RadTreeNodeCollection(this, null); }
        public RadTreeNode(string text) : this() { Text = text; }
        public RadTreeNode(string text, string value) : this() { Text = text; Value = value; }

        public RadTreeNodeCollection Nodes { get { return nodes; } }
        public RadTreeNode ParentNode { get; internal set; }
        public RadTreeView TreeView { get { return treeView ?? ParentNode?.TreeView; } }
        public bool Expanded { get; set; }
        public string ImageUrl { get; set; }
        public string NavigateUrl { get; set; }
        public string DataKeyValue { get { return Attributes["DataKeyValue"]; } set { Attributes["DataKeyValue"] = value; } }
        public TreeNodeExpandMode ExpandMode { get; set; }
        public int Level { get { return ParentNode == null ? 0 : ParentNode.Level + 1; } }

        private IList<RadTreeNode> Siblings { get { return ParentNode != null ? (IList<RadTreeNode>)ParentNode.Nodes : TreeView != null ? TreeView.Nodes : null; } }
        public int Index { get { IList<RadTreeNode> s = Siblings; return s == null ? -1 : s.IndexOf(this); } }
        public RadTreeNode Next { get { IList<RadTreeNode> s = Siblings; int i = Index; return s != null && i >= 0 && i + 1 < s.Count ? s[i + 1] : null; } }
        public RadTreeNode Prev { get { IList<RadTreeNode> s = Siblings; int i = Index; return s != null && i > 0 ? s[i - 1] : null; } }

        public void ExpandParentNodes() { for (RadTreeNode p = ParentNode; p != null; p = p.ParentNode) p.Expanded = true; }
        public bool IsAncestorOf(RadTreeNode node)
        {
            for (RadTreeNode p = node == null ? null : node.ParentNode; p != null; p = p.ParentNode) if (p == this) return true;
            return false;
        }
        public void Remove() { if (Siblings != null) Siblings.Remove(this); }

        internal string Path { get { return ParentNode == null ? Index.ToString() : ParentNode.Path + "_" + Index; } }
    }

    public class RadTreeNodeEventArgs : EventArgs
    {
        public RadTreeNodeEventArgs(RadTreeNode node) { Node = node; }
        public RadTreeNode Node { get; private set; }
    }

    public class RadTreeNodeDragDropEventArgs : EventArgs
    {
        public RadTreeNodeDragDropEventArgs(RadTreeNode source, RadTreeNode dest) { SourceDragNode = source; DestDragNode = dest; }
        public RadTreeNode SourceDragNode { get; private set; }
        public RadTreeNode DestDragNode { get; private set; }
        /// <summary>
        /// Only the source node is returned, whereas RadTreeView lists every node that was dragged
        /// when several are selected.
        /// </summary>
        public IList<RadTreeNode> DraggedNodes { get { return new[] { SourceDragNode }; } }
    }

    public class RadTreeViewDragDropEventArgs : RadTreeNodeDragDropEventArgs
    {
        /// <summary>
        /// RaisePostBackEvent always passes null here. RadTreeView sets this when a node is dropped
        /// on an HTML element outside the tree.
        /// </summary>
        public RadTreeViewDragDropEventArgs(RadTreeNode source, RadTreeNode dest, string htmlElementId) : base(source, dest) { HtmlElementID = htmlElementId; }
        public string HtmlElementID { get; private set; }
    }

    public delegate void RadTreeViewEventHandler(object sender, RadTreeNodeEventArgs e);
    public delegate void RadTreeViewDragDropEventHandler(object sender, RadTreeNodeDragDropEventArgs e);

    public class RadTreeView : WebControl, IPostBackEventHandler
    {
        private readonly RadTreeNodeCollection nodes;
        public RadTreeView() : base(HtmlTextWriterTag.Div) { nodes = new RadTreeNodeCollection(null, this); }

        public RadTreeNodeCollection Nodes { get { return nodes; } }
        /// <summary>
        /// EnableDragAndDropBetweenNodes is never read, so a drop always gives only a target node
        /// and no place above or below it.
        /// </summary>
        public bool EnableDragAndDrop { get; set; }
        public bool EnableDragAndDropBetweenNodes { get; set; }
        public bool MultipleSelect { get; set; }
        public string OnClientNodeDropping { get; set; }
        /// <summary>
        /// OnClientNodeClicked is stored but never rendered, so no client function runs on a click
        /// as in RadTreeView.
        /// </summary>
        public string OnClientNodeClicked { get; set; }
        public string Skin { get; set; }

        public event RadTreeViewEventHandler NodeClick;
        public event RadTreeViewEventHandler NodeExpand;
        public event RadTreeViewDragDropEventHandler NodeDrop;

        public IList<RadTreeNode> GetAllNodes()
        {
            var all = new List<RadTreeNode>();
            Action<IList<RadTreeNode>> walk = null;
            walk = list => { foreach (RadTreeNode n in list) { all.Add(n); walk(n.Nodes); } };
            walk(nodes);
            return all;
        }

        public RadTreeNode SelectedNode { get { return ((List<RadTreeNode>)GetAllNodes()).Find(n => n.Selected); } }
        public RadTreeNode FindNodeByValue(string value) { return ((List<RadTreeNode>)GetAllNodes()).Find(n => n.Value == value); }
        public RadTreeNode FindNodeByText(string text) { return ((List<RadTreeNode>)GetAllNodes()).Find(n => n.Text == text); }
        public void ExpandAllNodes() { foreach (RadTreeNode n in GetAllNodes()) n.Expanded = true; }
        public void CollapseAllNodes() { foreach (RadTreeNode n in GetAllNodes()) n.Expanded = false; }
        public void ClearSelectedNodes() { foreach (RadTreeNode n in GetAllNodes()) n.Selected = false; }

        private RadTreeNode FindByPath(string path)
        {
            IList<RadTreeNode> list = nodes;
            RadTreeNode node = null;
            foreach (string part in path.Split('_'))
            {
                int i;
                if (list == null || !int.TryParse(part, out i) || i < 0 || i >= list.Count) return null;
                node = list[i];
                list = node.Nodes;
            }
            return node;
        }

        private static ArrayList Save(IList<RadTreeNode> list)
        {
            var saved = new ArrayList();
            foreach (RadTreeNode n in list)
            {
                var attrs = new Hashtable();
                foreach (string k in n.Attributes.Keys) attrs[k] = n.Attributes[k];
                saved.Add(new object[] { n.Text, n.Value, n.Expanded, n.Selected, n.ImageUrl, n.NavigateUrl, n.Enabled, (int)n.ExpandMode, attrs, Save(n.Nodes) });
            }
            return saved;
        }

        private static void Load(RadTreeNodeCollection into, ArrayList saved)
        {
            foreach (object[] s in saved)
            {
                var n = new RadTreeNode((string)s[0], (string)s[1]) { Expanded = (bool)s[2], Selected = (bool)s[3], ImageUrl = (string)s[4], NavigateUrl = (string)s[5], Enabled = (bool)s[6], ExpandMode = (TreeNodeExpandMode)(int)s[7] };
                foreach (DictionaryEntry a in (Hashtable)s[8]) n.Attributes[(string)a.Key] = (string)a.Value;
                into.Add(n);
                Load(n.Nodes, (ArrayList)s[9]);
            }
        }

        protected override object SaveViewState() { return new Pair(base.SaveViewState(), Save(nodes)); }

        protected override void LoadViewState(object savedState)
        {
            Pair p = savedState as Pair;
            if (p == null) { base.LoadViewState(savedState); return; }
            base.LoadViewState(p.First);
            nodes.Clear();
            Load(nodes, (ArrayList)p.Second);
        }

        private void RenderNodes(HtmlTextWriter writer, IList<RadTreeNode> list)
        {
            writer.RenderBeginTag(HtmlTextWriterTag.Ul);
            foreach (RadTreeNode n in list)
            {
                writer.RenderBeginTag(HtmlTextWriterTag.Li);
                // A ClientSide node with children still posts back to expand or collapse here.
                // RadTreeView toggles such nodes in the browser.
                bool expandable = n.Nodes.Count > 0 || n.ExpandMode == TreeNodeExpandMode.ServerSideCallBack || n.ExpandMode == TreeNodeExpandMode.ServerSide;
                if (expandable)
                {
                    writer.AddAttribute(HtmlTextWriterAttribute.Href, Page.ClientScript.GetPostBackClientHyperlink(this, (n.Expanded ? "collapse:" : "expand:") + n.Path));
                    writer.RenderBeginTag(HtmlTextWriterTag.A);
                    writer.Write(n.Expanded ? "[-]" : "[+]");
                    writer.RenderEndTag();
                    writer.Write(" ");
                }
                if (!string.IsNullOrEmpty(n.ImageUrl))
                {
                    writer.AddAttribute(HtmlTextWriterAttribute.Src, ResolveClientUrl(n.ImageUrl));
                    writer.AddAttribute(HtmlTextWriterAttribute.Alt, "");
                    writer.RenderBeginTag(HtmlTextWriterTag.Img);
                    writer.RenderEndTag();
                }
                if (n.Enabled)
                    writer.AddAttribute(HtmlTextWriterAttribute.Href, !string.IsNullOrEmpty(n.NavigateUrl) ? ResolveClientUrl(n.NavigateUrl) : Page.ClientScript.GetPostBackClientHyperlink(this, "click:" + n.Path));
                if (n.Selected) writer.AddStyleAttribute(HtmlTextWriterStyle.FontWeight, "bold");
                writer.AddAttribute("data-value", n.Value);
                if (EnableDragAndDrop) { writer.AddAttribute("draggable", "true"); writer.AddAttribute("data-path", n.Path); }
                writer.RenderBeginTag(HtmlTextWriterTag.A);
                writer.WriteEncodedText(n.Text);
                writer.RenderEndTag();
                if (n.Expanded && n.Nodes.Count > 0) RenderNodes(writer, n.Nodes);
                writer.RenderEndTag();
            }
            writer.RenderEndTag();
        }

        protected override void RenderContents(HtmlTextWriter writer) { RenderNodes(writer, nodes); }

        /// <summary>With drag and drop on, the client script posts a node dropped on another as "drop:source|target".</summary>
        protected override void OnPreRender(EventArgs e)
        {
            base.OnPreRender(e);
            if (EnableDragAndDrop && Page != null) ClientObjects.Create(this, "tree", UniqueID, OnClientNodeDropping);
        }

        public void RaisePostBackEvent(string eventArgument)
        {
            int colon = eventArgument.IndexOf(':');
            if (colon < 0) return;
            string command = eventArgument.Substring(0, colon);
            if (command == "drop")
            {
                string[] pair = eventArgument.Substring(colon + 1).Split('|');
                if (pair.Length == 2 && NodeDrop != null) NodeDrop(this, new RadTreeViewDragDropEventArgs(FindByPath(pair[0]), FindByPath(pair[1]), null));
                return;
            }
            RadTreeNode node = FindByPath(eventArgument.Substring(colon + 1));
            if (node == null) return;
            switch (command)
            {
                case "click":
                    if (!MultipleSelect) ClearSelectedNodes();
                    node.Selected = true;
                    if (NodeClick != null) NodeClick(this, new RadTreeNodeEventArgs(node));
                    break;
                case "expand":
                    node.Expanded = true;
                    if (node.ExpandMode != TreeNodeExpandMode.ClientSide)
                    {
                        if (NodeExpand != null) NodeExpand(this, new RadTreeNodeEventArgs(node));
                        node.ExpandMode = TreeNodeExpandMode.ClientSide;
                    }
                    break;
                case "collapse": node.Expanded = false; break;
            }
        }
    }

    /// <summary>
    /// ImageUrl is stored but never rendered by RadMenu here. RadMenu shows it beside the item's
    /// text.
    /// </summary>
    public class RadMenuItem : ControlItem
    {
        private readonly RadMenuItemCollection items = new RadMenuItemCollection();
        public RadMenuItem() { }
        public RadMenuItem(string text) { Text = text; }
        public RadMenuItem(string text, string navigateUrl) { Text = text; NavigateUrl = navigateUrl; }
        [PersistenceMode(PersistenceMode.InnerProperty)]
        public RadMenuItemCollection Items { get { return items; } }
        public string NavigateUrl { get; set; }
        public string Target { get; set; }
        public string ImageUrl { get; set; }
        public bool IsSeparator { get; set; }
    }

    public class RadMenuItemCollection : List<RadMenuItem>
    {
    }

    public class RadMenuEventArgs : EventArgs
    {
        public RadMenuEventArgs(RadMenuItem item) { Item = item; }
        public RadMenuItem Item { get; private set; }
    }

    public class RadMenuItemEventArgs : RadMenuEventArgs
    {
        public RadMenuItemEventArgs(RadMenuItem item) : base(item) { }
    }

    public delegate void RadMenuEventHandler(object sender, RadMenuEventArgs e);

    /// <summary>A menu: nested lists of links; an item without a NavigateUrl posts back and raises ItemClick.</summary>
    [ParseChildren(true), PersistChildren(false)]
    public class RadMenu : WebControl, IPostBackEventHandler
    {
        private readonly RadMenuItemCollection items = new RadMenuItemCollection();
        public RadMenu() : base(HtmlTextWriterTag.Div) { }
        [PersistenceMode(PersistenceMode.InnerProperty)]
        public RadMenuItemCollection Items { get { return items; } }
        public string Skin { get; set; }
        public event EventHandler<RadMenuItemEventArgs> ItemClick;

        /// <summary>
        /// Every level is written out at once as nested lists, with no drop-downs opened on hover
        /// as in RadMenu. A separator gives an empty list item.
        /// </summary>
        private void RenderItems(HtmlTextWriter writer, IList<RadMenuItem> list, string prefix)
        {
            writer.RenderBeginTag(HtmlTextWriterTag.Ul);
            for (int i = 0; i < list.Count; i++)
            {
                RadMenuItem item = list[i];
                writer.RenderBeginTag(HtmlTextWriterTag.Li);
                if (!item.IsSeparator)
                {
                    writer.AddAttribute(HtmlTextWriterAttribute.Href, !string.IsNullOrEmpty(item.NavigateUrl) ? ResolveClientUrl(item.NavigateUrl) : Page.ClientScript.GetPostBackClientHyperlink(this, prefix + i));
                    if (!string.IsNullOrEmpty(item.Target)) writer.AddAttribute(HtmlTextWriterAttribute.Target, item.Target);
                    writer.RenderBeginTag(HtmlTextWriterTag.A);
                    writer.WriteEncodedText(item.Text);
                    writer.RenderEndTag();
                }
                if (item.Items.Count > 0) RenderItems(writer, item.Items, prefix + i + "_");
                writer.RenderEndTag();
            }
            writer.RenderEndTag();
        }

        protected override void RenderContents(HtmlTextWriter writer) { RenderItems(writer, items, ""); }

        public void RaisePostBackEvent(string eventArgument)
        {
            IList<RadMenuItem> list = items;
            RadMenuItem item = null;
            foreach (string part in eventArgument.Split('_'))
            {
                int i;
                if (list == null || !int.TryParse(part, out i) || i < 0 || i >= list.Count) return;
                item = list[i];
                list = item.Items;
            }
            if (item != null && ItemClick != null) ItemClick(this, new RadMenuItemEventArgs(item));
        }
    }

    public class RadSiteMapNode
    {
        public RadSiteMapNode() { }
        public RadSiteMapNode(string text, string navigateUrl) { Text = text; NavigateUrl = navigateUrl; }
        public string Text { get; set; } = "";
        public string NavigateUrl { get; set; } = "";
        public List<RadSiteMapNode> Nodes { get; } = new List<RadSiteMapNode>();
    }

    /// <summary>A site map: its own nodes, else those of the site's SiteMap provider, as nested lists of links.</summary>
    public class RadSiteMap : WebControl
    {
        public RadSiteMap() : base(HtmlTextWriterTag.Div) { }
        /// <summary>
        /// ShowNodeLines is never read, so no lines are drawn between nodes as RadSiteMap does.
        /// </summary>
        public bool ShowNodeLines { get; set; }
        public string DataSourceID { get; set; }
        public List<RadSiteMapNode> Nodes { get; } = new List<RadSiteMapNode>();

        private void RenderNodes(HtmlTextWriter writer, List<RadSiteMapNode> list)
        {
            writer.RenderBeginTag(HtmlTextWriterTag.Ul);
            foreach (RadSiteMapNode n in list)
            {
                writer.RenderBeginTag(HtmlTextWriterTag.Li);
                if (!string.IsNullOrEmpty(n.NavigateUrl)) writer.AddAttribute(HtmlTextWriterAttribute.Href, ResolveClientUrl(n.NavigateUrl));
                writer.RenderBeginTag(HtmlTextWriterTag.A);
                writer.WriteEncodedText(n.Text);
                writer.RenderEndTag();
                if (n.Nodes.Count > 0) RenderNodes(writer, n.Nodes);
                writer.RenderEndTag();
            }
            writer.RenderEndTag();
        }

        private void RenderNodes(HtmlTextWriter writer, SiteMapNodeCollection list)
        {
            writer.RenderBeginTag(HtmlTextWriterTag.Ul);
            foreach (SiteMapNode n in list)
            {
                writer.RenderBeginTag(HtmlTextWriterTag.Li);
                if (!string.IsNullOrEmpty(n.Url)) writer.AddAttribute(HtmlTextWriterAttribute.Href, ResolveClientUrl(n.Url));
                writer.RenderBeginTag(HtmlTextWriterTag.A);
                writer.WriteEncodedText(n.Title);
                writer.RenderEndTag();
                if (n.HasChildNodes) RenderNodes(writer, n.ChildNodes);
                writer.RenderEndTag();
            }
            writer.RenderEndTag();
        }

        protected override void RenderContents(HtmlTextWriter writer)
        {
            if (Nodes.Count > 0) { RenderNodes(writer, Nodes); return; }
            // A DataSourceID that names anything but a SiteMapDataSource is passed over here, and
            // the site's default SiteMap provider is shown instead. RadSiteMap can bind to other
            // data sources as well.
            SiteMapDataSource source = string.IsNullOrEmpty(DataSourceID) ? null : NamingContainer.FindControl(DataSourceID) as SiteMapDataSource;
            SiteMapProvider provider = source != null ? source.Provider : SiteMap.Enabled ? SiteMap.Provider : null;
            if (provider != null && provider.RootNode != null) RenderNodes(writer, provider.RootNode.ChildNodes);
        }
    }
}
