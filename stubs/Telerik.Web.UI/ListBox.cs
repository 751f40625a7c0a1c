// Stand-in for Telerik's RadListBox: a multi-line select whose items are kept across postbacks;
// transfer (to the list named by TransferToID), reorder and delete are buttons that post back and
// raise the list's events. With drag and drop on, a tree node dropped on the list is a callback that
// raises ItemDropped, and the items are also posted in a hidden field, which the callback's result renews.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace Telerik.Web.UI
{
    public enum ListBoxSelectionMode { Single, Multiple }
    [Flags]
    public enum ListBoxTransferButtons { TransferFrom = 1, TransferTo = 2, TransferAllFrom = 4, TransferAllTo = 8, Common = 3, All = 15 }
    [Flags]
    public enum ListBoxReorderButtons { MoveUp = 1, MoveDown = 2, Common = 3, All = 3 }

    public class ListBoxButtonSettings
    {
        public ListBoxTransferButtons TransferButtons { get; set; } = ListBoxTransferButtons.Common;
        public ListBoxReorderButtons ReorderButtons { get; set; } = ListBoxReorderButtons.Common;
    }

    public class RadListBoxItem : ControlItem
    {
        public RadListBoxItem() { }
        public RadListBoxItem(string text) { Text = text; Value = text; }
        public RadListBoxItem(string text, string value) { Text = text; Value = value; }
        public object DataItem { get; internal set; }
    }

    public class RadListBoxItemCollection : List<RadListBoxItem>
    {
    }

    public class RadListBoxEventArgs : EventArgs
    {
        public RadListBoxEventArgs(IList<RadListBoxItem> items) { Items = items; }
        public IList<RadListBoxItem> Items { get; private set; }
    }

    public class RadListBoxTransferredEventArgs : RadListBoxEventArgs
    {
        public RadListBoxTransferredEventArgs(IList<RadListBoxItem> items, RadListBox source, RadListBox destination) : base(items)
        { SourceListBox = source; DestinationListBox = destination; }
        public RadListBox SourceListBox { get; private set; }
        public RadListBox DestinationListBox { get; private set; }
    }

    public class RadListBoxTransferringEventArgs : RadListBoxTransferredEventArgs
    {
        public RadListBoxTransferringEventArgs(IList<RadListBoxItem> items, RadListBox source, RadListBox destination) : base(items, source, destination) { }
        public bool Cancel { get; set; }
    }

    public class RadListBoxDroppedEventArgs : EventArgs
    {
        public RadListBoxDroppedEventArgs(IList<RadListBoxItem> items, string htmlElementId) { SourceDragItems = items; HtmlElementID = htmlElementId; }
        public IList<RadListBoxItem> SourceDragItems { get; private set; }
        public string HtmlElementID { get; private set; }
    }

    public delegate void RadListBoxEventHandler(object sender, RadListBoxEventArgs e);
    public delegate void RadListBoxTransferredEventHandler(object sender, RadListBoxTransferredEventArgs e);
    public delegate void RadListBoxTransferringEventHandler(object sender, RadListBoxTransferringEventArgs e);
    public delegate void RadListBoxDroppedEventHandler(object sender, RadListBoxDroppedEventArgs e);

    [ParseChildren(true), PersistChildren(false)]
    public class RadListBox : WebControl, IPostBackDataHandler, IPostBackEventHandler, ICallbackEventHandler
    {
        private readonly RadListBoxItemCollection items = new RadListBoxItemCollection();
        private readonly ListBoxButtonSettings buttonSettings = new ListBoxButtonSettings();

        public RadListBoxItemCollection Items { get { return items; } }
        [PersistenceMode(PersistenceMode.InnerProperty)]
        public ListBoxButtonSettings ButtonSettings { get { return buttonSettings; } }
        public bool AllowTransfer { get; set; }
        public bool AllowReorder { get; set; }
        public bool AllowDelete { get; set; }
        public bool EnableDragAndDrop { get; set; }
        public string TransferToID { get; set; }
        /// <summary>
        /// AutoPostBackOnTransfer is ignored. Transfer, reorder and delete always post back and act
        /// on the server, while RadListBox acts in the browser and posts back only when the
        /// matching AutoPostBackOn… property is set.
        /// </summary>
        public bool AutoPostBackOnTransfer { get; set; }
        public ListBoxSelectionMode SelectionMode { get; set; }
        public string OnClientSelectedIndexChanged { get; set; }
        public string DataTextField { get; set; }
        public string DataValueField { get; set; }
        public object DataSource { get; set; }
        /// <summary>
        /// Skin is ignored, and Render always draws a plain select ten rows high.
        /// </summary>
        public string Skin { get; set; }

        public event RadListBoxTransferringEventHandler Transferring;
        public event RadListBoxTransferredEventHandler Transferred;
        public event RadListBoxEventHandler Deleted;
        public event RadListBoxEventHandler Reordered;
        public event RadListBoxDroppedEventHandler ItemDropped;

        public RadListBoxItem SelectedItem { get { return items.Find(i => i.Selected); } }
        public IList<RadListBoxItem> SelectedItems { get { return items.FindAll(i => i.Selected); } }
        public int SelectedIndex { get { return items.FindIndex(i => i.Selected); } }
        public string SelectedValue { get { RadListBoxItem i = SelectedItem; return i == null ? "" : i.Value; } }

        public RadListBoxItem FindItemByValue(string value) { return items.Find(i => i.Value == value); }
        public RadListBoxItem FindItemByText(string text) { return items.Find(i => i.Text == text); }
        public void ClearSelection() { foreach (RadListBoxItem i in items) i.Selected = false; }

        public override void DataBind()
        {
            OnDataBinding(EventArgs.Empty);
            items.Clear();
            IEnumerable rows = DataSource as IEnumerable;
            if (DataSource is System.Data.DataSet ds) rows = ds.Tables.Count > 0 ? ds.Tables[0].DefaultView : null;
            else if (DataSource is System.Data.DataTable dt) rows = dt.DefaultView;
            if (rows == null) return;
            foreach (object row in rows)
            {
                string text = string.IsNullOrEmpty(DataTextField) ? Convert.ToString(row) : Convert.ToString(DataBinder.Eval(row, DataTextField));
                string value = string.IsNullOrEmpty(DataValueField) ? text : Convert.ToString(DataBinder.Eval(row, DataValueField));
                items.Add(new RadListBoxItem(text, value) { DataItem = row });
            }
        }

        protected override object SaveViewState()
        {
            var list = new ArrayList();
            foreach (RadListBoxItem i in items) list.Add(new Triplet(i.Text, i.Value, i.Selected));
            return new Pair(base.SaveViewState(), list);
        }

        protected override void LoadViewState(object savedState)
        {
            Pair p = savedState as Pair;
            if (p == null) { base.LoadViewState(savedState); return; }
            base.LoadViewState(p.First);
            items.Clear();
            foreach (Triplet t in (ArrayList)p.Second) items.Add(new RadListBoxItem((string)t.First, (string)t.Second) { Selected = (bool)t.Third });
        }

        protected override void OnPreRender(EventArgs e)
        {
            base.OnPreRender(e);
            if (Enabled && Page != null) Page.RegisterRequiresPostBack(this);
            if (EnableDragAndDrop && Page != null) ClientObjects.Create(this, "list", Page.ClientScript.GetCallbackEventReference(this, "arg", "telerikStandIn.listDropped", "'" + ClientID + "'"));
        }

        private RadListBox TransferTarget
        {
            get { return string.IsNullOrEmpty(TransferToID) ? null : NamingContainer.FindControl(TransferToID) as RadListBox; }
        }

        private void RenderButton(HtmlTextWriter writer, string text, string command)
        {
            writer.AddAttribute(HtmlTextWriterAttribute.Type, "button");
            writer.AddAttribute(HtmlTextWriterAttribute.Value, text);
            writer.AddAttribute(HtmlTextWriterAttribute.Onclick, Page.ClientScript.GetPostBackEventReference(this, command));
            writer.RenderBeginTag(HtmlTextWriterTag.Input);
            writer.RenderEndTag();
        }

        protected override void Render(HtmlTextWriter writer)
        {
            writer.AddAttribute(HtmlTextWriterAttribute.Id, ClientID);
            writer.AddStyleAttribute(HtmlTextWriterStyle.Display, "inline-block");
            writer.RenderBeginTag(HtmlTextWriterTag.Span);
            writer.AddAttribute(HtmlTextWriterAttribute.Name, UniqueID);
            writer.AddAttribute(HtmlTextWriterAttribute.Size, "10");
            if (SelectionMode == ListBoxSelectionMode.Multiple) writer.AddAttribute(HtmlTextWriterAttribute.Multiple, "multiple");
            if (!Width.IsEmpty) writer.AddStyleAttribute(HtmlTextWriterStyle.Width, Width.ToString());
            if (!Height.IsEmpty) writer.AddStyleAttribute(HtmlTextWriterStyle.Height, Height.ToString());
            if (!Enabled) writer.AddAttribute(HtmlTextWriterAttribute.Disabled, "disabled");
            if (!string.IsNullOrEmpty(OnClientSelectedIndexChanged))
                writer.AddAttribute("onchange", OnClientSelectedIndexChanged + "(this, {get_item:function(){return this.options[this.selectedIndex];}})");
            writer.RenderBeginTag(HtmlTextWriterTag.Select);
            foreach (RadListBoxItem i in items)
            {
                writer.AddAttribute(HtmlTextWriterAttribute.Value, i.Value);
                if (i.Selected) writer.AddAttribute(HtmlTextWriterAttribute.Selected, "selected");
                writer.RenderBeginTag(HtmlTextWriterTag.Option);
                writer.WriteEncodedText(i.Text);
                writer.RenderEndTag();
            }
            writer.RenderEndTag();
            if (EnableDragAndDrop)
            {
                var list = new List<string[]>();
                foreach (RadListBoxItem i in items) list.Add(new[] { i.Text, i.Value });
                writer.AddAttribute(HtmlTextWriterAttribute.Type, "hidden");
                writer.AddAttribute(HtmlTextWriterAttribute.Name, UniqueID + "$items");
                writer.AddAttribute(HtmlTextWriterAttribute.Value, new System.Web.Script.Serialization.JavaScriptSerializer().Serialize(list));
                writer.RenderBeginTag(HtmlTextWriterTag.Input);
                writer.RenderEndTag();
            }
            if (Enabled)
            {
                if (AllowTransfer && TransferTarget != null)
                {
                    // The one-item transfer buttons are drawn whatever TransferButtons says; only
                    // the two "all" buttons follow those flags. RadListBox shows just the buttons
                    // the flags name.
                    RenderButton(writer, ">", "to");
                    RenderButton(writer, "<", "from");
                    if ((ButtonSettings.TransferButtons & ListBoxTransferButtons.TransferAllTo) != 0) RenderButton(writer, ">>", "allto");
                    if ((ButtonSettings.TransferButtons & ListBoxTransferButtons.TransferAllFrom) != 0) RenderButton(writer, "<<", "allfrom");
                }
                // ReorderButtons is ignored, so Up and Down are always both drawn. Moving in
                // RaisePostBackEvent shifts only the first selected item one place.
                if (AllowReorder) { RenderButton(writer, "Up", "up"); RenderButton(writer, "Down", "down"); }
                if (AllowDelete) RenderButton(writer, "Delete", "delete");
            }
            writer.RenderEndTag();
        }

        public bool LoadPostData(string postDataKey, NameValueCollection postCollection)
        {
            string[] posted = postCollection.GetValues(postDataKey) ?? new string[0];
            if (postCollection[postDataKey + "$items"] != null)
            {
                items.Clear();
                foreach (string[] i in new System.Web.Script.Serialization.JavaScriptSerializer().Deserialize<string[][]>(postCollection[postDataKey + "$items"])) items.Add(new RadListBoxItem(i[0], i[1]));
            }
            var chosen = new HashSet<string>(posted);
            bool changed = false;
            foreach (RadListBoxItem i in items)
            {
                bool s = chosen.Contains(i.Value);
                if (s != i.Selected) { i.Selected = s; changed = true; }
            }
            return changed;
        }

        /// <summary>
        /// Nothing is raised when the selection changes, since this stub has no
        /// SelectedIndexChanged event as RadListBox does.
        /// </summary>
        public void RaisePostDataChangedEvent() { }

        private void Move(RadListBox from, RadListBox to, IList<RadListBoxItem> moving)
        {
            if (moving.Count == 0 || to == null) return;
            var args = new RadListBoxTransferringEventArgs(moving, from, to);
            if (Transferring != null) Transferring(this, args);
            if (args.Cancel) return;
            foreach (RadListBoxItem i in moving) { from.Items.Remove(i); i.Selected = false; to.Items.Add(i); }
            if (Transferred != null) Transferred(this, new RadListBoxTransferredEventArgs(moving, from, to));
        }

        /// <summary>A drop is a callback: its argument (the form's __CALLBACKPARAM) is {"Command":..., "Value": the dropped node's value}; the result is the list anew.</summary>
        public void RaiseCallbackEvent(string eventArgument)
        {
            var arg = new System.Web.Script.Serialization.JavaScriptSerializer().Deserialize<Dictionary<string, object>>(eventArgument);
            // The stub raises ItemDropped through a callback for a tree node dropped on this list.
            // It passes one item whose text and value are both the node's value, and this list's
            // ClientID as HtmlElementID. RadListBox raises ItemDropped on postback when its own
            // items are dragged onto an HTML element.
            if (ItemDropped != null) ItemDropped(this, new RadListBoxDroppedEventArgs(new[] { new RadListBoxItem(Convert.ToString(arg["Value"])) }, ClientID));
        }

        public string GetCallbackResult()
        {
            var sw = new System.IO.StringWriter();
            RenderControl(new HtmlTextWriter(sw));
            return sw.ToString();
        }

        public void RaisePostBackEvent(string eventArgument)
        {
            RadListBox target = TransferTarget;
            switch (eventArgument)
            {
                case "to": Move(this, target, SelectedItems); break;
                case "from": if (target != null) Move(target, this, target.SelectedItems); break;
                case "allto": Move(this, target, new List<RadListBoxItem>(items)); break;
                case "allfrom": if (target != null) Move(target, this, new List<RadListBoxItem>(target.Items)); break;
                case "up":
                case "down":
                    int idx = SelectedIndex, to = eventArgument == "up" ? idx - 1 : idx + 1;
                    if (idx < 0 || to < 0 || to >= items.Count) return;
                    RadListBoxItem item = items[idx];
                    items.RemoveAt(idx);
                    items.Insert(to, item);
                    if (Reordered != null) Reordered(this, new RadListBoxEventArgs(new[] { item }));
                    break;
                case "delete":
                    IList<RadListBoxItem> gone = SelectedItems;
                    foreach (RadListBoxItem i in gone) items.Remove(i);
                    if (gone.Count > 0 && Deleted != null) Deleted(this, new RadListBoxEventArgs(gone));
                    break;
            }
        }
    }
}
