// Stand-in for the classic web suite's data navigation types (not served here): an XPath view over
// a control's object tree (a grid's rows, cells and bands), so a walker can Select("*") through it
// and read each node's object back from Current.
using System;
using System.Collections.Generic;
using System.Xml;
using System.Xml.XPath;

namespace Infragistics.WebUI.Shared
{
    public interface IXPathDataNavigable : IXPathNavigable
    {
        string GetAttribute(string name);
    }

    /// <summary>One node of the tree: a name, the object it stands for, its attributes and children.</summary>
    public class DataNode
    {
        readonly Func<IList<DataNode>> childSource;
        IList<DataNode> children;

        public DataNode(string name, object item, IDictionary<string, string> attributes, Func<IList<DataNode>> children)
        {
            Name = name; Item = item;
            Attributes = new List<KeyValuePair<string, string>>(attributes ?? new Dictionary<string, string>());
            childSource = children;
        }

        public string Name { get; private set; }
        public object Item { get; private set; }
        public List<KeyValuePair<string, string>> Attributes { get; private set; }
        public IList<DataNode> Children { get { return children ?? (children = childSource == null ? new List<DataNode>() : childSource()); } }
    }

    public class XPathDataNavigator : XPathNavigator
    {
        readonly XmlNameTable nameTable;
        List<DataNode> path = new List<DataNode>();   // from the root to the current node
        List<int> indexes = new List<int>();          // each node's index among its parent's children
        int attribute = -1;

        public XPathDataNavigator(DataNode root) : this(new NameTable())
        {
            path.Add(root); indexes.Add(0);
        }

        XPathDataNavigator(XmlNameTable nameTable) { this.nameTable = nameTable; }

        DataNode Node { get { return path[path.Count - 1]; } }

        /// <summary>The object the current node stands for.</summary>
        public object Current { get { return Node.Item; } }

        public override XPathNavigator Clone()
        {
            XPathDataNavigator n = new XPathDataNavigator(nameTable);
            n.path = new List<DataNode>(path); n.indexes = new List<int>(indexes); n.attribute = attribute;
            return n;
        }

        public override bool IsSamePosition(XPathNavigator other)
        {
            XPathDataNavigator n = other as XPathDataNavigator;
            return n != null && n.Node == Node && n.attribute == attribute && n.path.Count == path.Count;
        }

        public override bool MoveTo(XPathNavigator other)
        {
            XPathDataNavigator n = other as XPathDataNavigator;
            if (n == null || n.path[0] != path[0]) return false;
            path = new List<DataNode>(n.path); indexes = new List<int>(n.indexes); attribute = n.attribute;
            return true;
        }

        public override bool MoveToFirstAttribute()
        {
            if (attribute >= 0 || Node.Attributes.Count == 0) return false;
            attribute = 0; return true;
        }

        public override bool MoveToNextAttribute()
        {
            if (attribute < 0 || attribute + 1 >= Node.Attributes.Count) return false;
            attribute++; return true;
        }

        public override bool MoveToFirstNamespace(XPathNamespaceScope scope) { return false; }
        public override bool MoveToNextNamespace(XPathNamespaceScope scope) { return false; }
        public override bool MoveToId(string id) { return false; }

        public override bool MoveToFirstChild()
        {
            if (attribute >= 0 || Node.Children.Count == 0) return false;
            path.Add(Node.Children[0]); indexes.Add(0);
            return true;
        }

        bool MoveToSibling(int step)
        {
            if (attribute >= 0 || path.Count < 2) return false;
            IList<DataNode> siblings = path[path.Count - 2].Children;
            int i = indexes[indexes.Count - 1] + step;
            if (i < 0 || i >= siblings.Count) return false;
            path[path.Count - 1] = siblings[i]; indexes[indexes.Count - 1] = i;
            return true;
        }

        public override bool MoveToNext() { return MoveToSibling(1); }
        public override bool MoveToPrevious() { return MoveToSibling(-1); }

        public override bool MoveToParent()
        {
            if (attribute >= 0) { attribute = -1; return true; }
            if (path.Count < 2) return false;
            path.RemoveAt(path.Count - 1); indexes.RemoveAt(indexes.Count - 1);
            return true;
        }

        public override void MoveToRoot()
        {
            attribute = -1;
            path.RemoveRange(1, path.Count - 1); indexes.RemoveRange(1, indexes.Count - 1);
        }

        public override XmlNameTable NameTable { get { return nameTable; } }
        public override string LocalName { get { return Name; } }
        public override string Name { get { return attribute >= 0 ? Node.Attributes[attribute].Key : path.Count == 1 ? "" : Node.Name; } }
        public override string NamespaceURI { get { return ""; } }
        public override string Prefix { get { return ""; } }
        public override string BaseURI { get { return ""; } }
        public override bool IsEmptyElement { get { return Node.Children.Count == 0; } }
        public override string Value { get { return attribute >= 0 ? Node.Attributes[attribute].Value ?? "" : ""; } }

        public override XPathNodeType NodeType
        {
            get { return attribute >= 0 ? XPathNodeType.Attribute : path.Count == 1 ? XPathNodeType.Root : XPathNodeType.Element; }
        }
    }
}
