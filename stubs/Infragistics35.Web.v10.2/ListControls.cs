// Stand-in for Infragistics' drop-down list (Infragistics.Web.UI.ListControls): WebDropDown and its
// items, rendered as a plain <select> whose posted value is read back and raises ValueChanged /
// SelectionChanged, as ASP.NET's own list controls do.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Web.UI;
using System.Web.UI.WebControls;
using Infragistics.Web.UI.Framework;

namespace Infragistics.Web.UI.ListControls
{
    /// <summary>
    /// Keeps a WebDropDown's items and their selection in view state and renders them as a plain
    /// HTML select element. On postback it marks the posted values as selected and raises
    /// ValueChanged, SelectionChanged and SelectedIndexChanged when the selected index has moved.
    /// Infragistics renders its own scripted drop-down instead.
    /// </summary>
    public enum DropDownDisplayMode { DropDown, DropDownList, ReadOnly, ReadOnlyList, Normal }

    public enum DropDownAnimationTypes { Linear, EaseIn, EaseOut, Bounce, Slide }

    public enum DropDownMultipleSelectionType { Checkbox, Keyboard }

    /// <summary>One choice of a WebDropDown.</summary>
    public class DropDownItem
    {
        public DropDownItem() { }
        public DropDownItem(string text) { Text = text; Value = text; }
        public DropDownItem(string text, string value) { Text = text; Value = value; }
        public string Text { get; set; } = "";
        public string Value { get; set; } = "";
        public string Key { get; set; } = "";
        public string ToolTip { get; set; } = "";
        public bool Selected { get; set; }
        public override string ToString() { return Text; }
    }

    public class DropDownItemCollection : Collection<DropDownItem>
    {
        public DropDownItem FindItemByValue(string value)
        {
            foreach (DropDownItem i in this) if (i.Value == value) return i;
            return null;
        }

        public DropDownItem FindItemByText(string text)
        {
            foreach (DropDownItem i in this) if (i.Text == text) return i;
            return null;
        }

        public DropDownItem FromText(string text) { return FindItemByText(text); }

        public DropDownItem Find(Predicate<DropDownItem> match)
        {
            foreach (DropDownItem i in this) if (match(i)) return i;
            return null;
        }
    }

    public class DropDownClientEvents : ClientEventsBase
    {
        public string ValueChanged { get; set; } = "";
        public string SelectionChanged { get; set; } = "";
    }

    public class DropDownAutoPostBackFlags
    {
        public AutoPostBackFlag ValueChanged { get; set; }
        public AutoPostBackFlag SelectionChanged { get; set; }
    }

    public class DropDownEventArgs : EventArgs { }

    public class DropDownValueChangedEventArgs : DropDownEventArgs
    {
        public DropDownValueChangedEventArgs(object oldValue, object newValue) { OldValue = oldValue; NewValue = newValue; }
        public object OldValue { get; }
        public object NewValue { get; }
    }

    public class DropDownSelectionChangedEventArgs : DropDownEventArgs
    {
        public DropDownSelectionChangedEventArgs(int oldIndex, int newIndex) { OldSelectedItemIndex = oldIndex; NewSelectedItemIndex = newIndex; }
        public int OldSelectedItemIndex { get; }
        public int NewSelectedItemIndex { get; }
    }

    public delegate void DropDownValueChangedEventHandler(object sender, DropDownValueChangedEventArgs e);
    public delegate void DropDownSelectionChangedEventHandler(object sender, DropDownSelectionChangedEventArgs e);
    public delegate void DropDownSelectedIndexChangedEventHandler(object sender, DropDownSelectionChangedEventArgs e);

    /// <summary>
    /// A drop-down as a <select> (multiple when EnableMultipleSelection). Items (with their
    /// selection) are kept across postbacks; the posted choice selects the item and raises
    /// ValueChanged and SelectionChanged; AutoPostBack or AutoPostBackFlags.ValueChanged posts the
    /// form back when the choice changes.
    /// </summary>
    [ParseChildren(true), PersistChildren(false)]
    public class WebDropDown : WebControl, IPostBackDataHandler
    {
        private string oldValue;
        private int oldIndex = -1;

        public WebDropDown() : base(HtmlTextWriterTag.Select) { }

        [PersistenceMode(PersistenceMode.InnerProperty)]
        public DropDownItemCollection Items { get; } = new DropDownItemCollection();

        [PersistenceMode(PersistenceMode.InnerProperty)]
        public DropDownClientEvents ClientEvents { get; } = new DropDownClientEvents();

        [PersistenceMode(PersistenceMode.InnerProperty)]
        public DropDownAutoPostBackFlags AutoPostBackFlags { get; } = new DropDownAutoPostBackFlags();

        /// <summary>
        /// This stub stores DisplayMode, the animation type, the container sizes and PageSize but
        /// never reads them, whereas Infragistics uses them to set the drop-down's editing,
        /// animation and sizing.
        /// </summary>
        public DropDownDisplayMode DisplayMode { get; set; }
        public bool AutoPostBack { get; set; }
        public bool EnableMultipleSelection { get; set; }
        public DropDownMultipleSelectionType MultipleSelectionType { get; set; }
        public bool EnableDropDownAsChild { get; set; }
        public DropDownAnimationTypes DropDownAnimationType { get; set; }
        public Unit DropDownContainerHeight { get; set; }
        public Unit DropDownContainerMaxHeight { get; set; }
        public Unit DropDownContainerWidth { get; set; }
        public int PageSize { get; set; }

        public string TextField { get; set; } = "";
        public string ValueField { get; set; } = "";
        public string DataTextField { get { return TextField; } set { TextField = value; } }
        public string DataValueField { get { return ValueField; } set { ValueField = value; } }
        public object DataSource { get; set; }

        [PersistenceMode(PersistenceMode.InnerProperty)]
        public DisabledImageButton Button { get; } = new DisabledImageButton();

        public event DropDownValueChangedEventHandler ValueChanged;
        public event DropDownSelectionChangedEventHandler SelectionChanged;
        public event DropDownSelectedIndexChangedEventHandler SelectedIndexChanged;

        public int SelectedIndex { get { return SelectedItemIndex; } set { SelectedItemIndex = value; } }

        /// <summary>The selected value, as SelectedValue.</summary>
        public string Value { get { return SelectedValue; } set { SelectedValue = value; } }

        /// <summary>Adds an item for each row of DataSource (TextField / ValueField).</summary>
        public override void DataBind()
        {
            OnDataBinding(EventArgs.Empty);
            if (DataSource == null) return;
            Items.Clear();
            foreach (object row in StubData.Rows(DataSource, ""))
            {
                string text = StubData.Str(StubData.Field(row, TextField));
                string value = string.IsNullOrEmpty(ValueField) ? text : StubData.Str(StubData.Field(row, ValueField));
                Items.Add(new DropDownItem(text, value));
            }
        }

        public int SelectedItemIndex
        {
            get { for (int i = 0; i < Items.Count; i++) if (Items[i].Selected) return i; return -1; }
            set { for (int i = 0; i < Items.Count; i++) Items[i].Selected = i == value; }
        }

        public DropDownItem SelectedItem { get { int i = SelectedItemIndex; return i < 0 ? null : Items[i]; } }

        /// <summary>The selected item's value ("" when none, null when the list is empty); setting it selects the item with that value.</summary>
        public string SelectedValue
        {
            get { DropDownItem i = SelectedItem; return i == null ? (Items.Count == 0 ? null : "") : i.Value; }
            set
            {
                int index = -1;
                for (int i = 0; i < Items.Count; i++) if (Items[i].Value == value) { index = i; break; }
                SelectedItemIndex = index;
                if (index < 0) CurrentValue = value;
            }
        }

        /// <summary>The text shown: the selected item's text, or what was set.</summary>
        public string CurrentValue
        {
            get { DropDownItem i = SelectedItem; if (i != null) return i.Text; return (string)ViewState["CurrentValue"] ?? ""; }
            set { ViewState["CurrentValue"] = value; }
        }

        protected override object SaveViewState()
        {
            string[] state = new string[Items.Count * 5];
            for (int i = 0; i < Items.Count; i++)
            {
                state[i * 5] = Items[i].Text; state[i * 5 + 1] = Items[i].Value; state[i * 5 + 2] = Items[i].Key;
                state[i * 5 + 3] = Items[i].ToolTip; state[i * 5 + 4] = Items[i].Selected ? "1" : "";
            }
            return new Pair(base.SaveViewState(), state);
        }

        protected override void LoadViewState(object savedState)
        {
            Pair p = savedState as Pair;
            if (p == null) { base.LoadViewState(savedState); return; }
            base.LoadViewState(p.First);
            string[] state = (string[])p.Second;
            Items.Clear();
            for (int i = 0; i + 4 < state.Length; i += 5)
                Items.Add(new DropDownItem(state[i], state[i + 1]) { Key = state[i + 2], ToolTip = state[i + 3], Selected = state[i + 4] == "1" });
        }

        protected override void OnPreRender(EventArgs e)
        {
            base.OnPreRender(e);
            if (Page != null) { Page.RegisterRequiresPostBack(this); StubData.CreateClientObject(this, "dropDown"); }
        }

        public bool LoadPostData(string postDataKey, System.Collections.Specialized.NameValueCollection postCollection)
        {
            string[] posted = postCollection.GetValues(postDataKey);
            if (posted == null) return false;
            oldValue = SelectedValue;
            oldIndex = SelectedItemIndex;
            List<string> values = new List<string>(posted);
            bool first = true;
            foreach (DropDownItem item in Items)
            {
                item.Selected = values.Contains(item.Value) && (EnableMultipleSelection || first);
                if (item.Selected) first = false;
            }
            return SelectedItemIndex != oldIndex;
        }

        public void RaisePostDataChangedEvent()
        {
            if (ValueChanged != null) ValueChanged(this, new DropDownValueChangedEventArgs(oldValue, SelectedValue));
            if (SelectionChanged != null) SelectionChanged(this, new DropDownSelectionChangedEventArgs(oldIndex, SelectedItemIndex));
            if (SelectedIndexChanged != null) SelectedIndexChanged(this, new DropDownSelectionChangedEventArgs(oldIndex, SelectedItemIndex));
        }

        protected override void AddAttributesToRender(HtmlTextWriter writer)
        {
            writer.AddAttribute(HtmlTextWriterAttribute.Name, UniqueID);
            if (EnableMultipleSelection) writer.AddAttribute(HtmlTextWriterAttribute.Multiple, "multiple");
            bool post = AutoPostBack || AutoPostBackFlags.ValueChanged != AutoPostBackFlag.Off || AutoPostBackFlags.SelectionChanged != AutoPostBackFlag.Off;
            if (post && Page != null) writer.AddAttribute(HtmlTextWriterAttribute.Onchange, Page.ClientScript.GetPostBackEventReference(this, ""));
            base.AddAttributesToRender(writer);
        }

        protected override void RenderContents(HtmlTextWriter writer)
        {
            // With nothing selected an empty choice comes first, so that posting it changes nothing.
            if (SelectedItemIndex < 0 && !EnableMultipleSelection)
            {
                writer.AddAttribute(HtmlTextWriterAttribute.Value, "");
                writer.RenderBeginTag(HtmlTextWriterTag.Option);
                writer.RenderEndTag();
            }
            foreach (DropDownItem item in Items)
            {
                writer.AddAttribute(HtmlTextWriterAttribute.Value, item.Value);
                if (item.Selected) writer.AddAttribute(HtmlTextWriterAttribute.Selected, "selected");
                if (!string.IsNullOrEmpty(item.ToolTip)) writer.AddAttribute(HtmlTextWriterAttribute.Title, item.ToolTip);
                writer.RenderBeginTag(HtmlTextWriterTag.Option);
                writer.WriteEncodedText(item.Text ?? "");
                writer.RenderEndTag();
            }
        }
    }
}
