// Stand-in for the classic web data-input editors (not served here): a text input (rendered by
// part 038's RenderDownLevel) that keeps its text across postbacks, and the date-time editor built
// on it, whose value is the posted date; text that is no date or time (which the editor's mask
// would not take) leaves the value as it was.
using System;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Globalization;
using System.Resources;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using Infragistics.WebUI.Shared;

namespace Infragistics.WebUI.WebDataInput
{
    public enum ButtonDisplay { None, OnLeft, OnRight }

    public class SpinButtons
    {
        public ButtonDisplay Display { get; set; }
    }

    [ParseChildren(true)]
    [PersistChildren(false)]
    [ValidationProperty("Text")]
    public class WebTextEdit : WebControl, IPostBackDataHandler
    {
        ClientSideEvents clientSideEvents;

        public WebTextEdit() : base(HtmlTextWriterTag.Span) { }

        public virtual string Text
        {
            get { return (string)ViewState["Text"] ?? ""; }
            set { ViewState["Text"] = value; }
        }

        public bool PasswordMode { get; set; }
        public bool ReadOnly { get; set; }
        public bool Section508Compliant { get; set; }
        public DefaultableBoolean EnableAppStyling { get; set; }

        [PersistenceMode(PersistenceMode.InnerProperty)]
        public ClientSideEvents ClientSideEvents
        {
            get { return clientSideEvents ?? (clientSideEvents = new ClientSideEvents(IsTrackingViewState)); }
        }

        internal string htmlID { get { return UniqueID; } }
        internal bool Enabled0 { get { return IsEnabled; } }

        /// <summary>The text the input shows.</summary>
        internal virtual string GetClientText() { return Text; }

        /// <summary>Text made safe for a quoted HTML attribute.</summary>
        internal static string ToElementValue(string text) { return HttpUtility.HtmlAttributeEncode(text ?? ""); }

        public event EventHandler ValueChange;

        protected override void RenderContents(HtmlTextWriter writer)
        {
            new RenderDownLevel(this).Render(writer);
        }

        /// <summary>Takes the posted text; returns whether it changed.</summary>
        protected virtual bool SetPostedText(string posted)
        {
            if (posted == GetClientText()) return false;
            Text = posted;
            return true;
        }

        bool IPostBackDataHandler.LoadPostData(string postDataKey, NameValueCollection values)
        {
            string posted = values[postDataKey];
            return posted != null && !ReadOnly && SetPostedText(posted);
        }

        void IPostBackDataHandler.RaisePostDataChangedEvent()
        {
            if (ValueChange != null) ValueChange(this, EventArgs.Empty);
        }
    }

    /// <summary>A date-time editor: Value is a DateTime (or null) shown in DisplayModeFormat.</summary>
    public class WebDateTimeEdit : WebTextEdit
    {
        readonly SpinButtons spinButtons = new SpinButtons();

        public string DisplayModeFormat { get; set; }
        public string EditModeFormat { get; set; }

        [PersistenceMode(PersistenceMode.InnerProperty)]
        public SpinButtons SpinButtons { get { return spinButtons; } }

        public object Value
        {
            get { return ViewState["Value"]; }
            set
            {
                DateTime d;
                if (value is DateTime) ViewState["Value"] = value;
                else if (value != null && value != DBNull.Value && DateTime.TryParse(value.ToString(), out d)) ViewState["Value"] = d;
                else ViewState["Value"] = null;
            }
        }

        public override string Text
        {
            get { return GetClientText(); }
            set { Value = value; }
        }

        internal override string GetClientText()
        {
            object v = Value;
            return v == null ? "" : ((DateTime)v).ToString(string.IsNullOrEmpty(EditModeFormat) ? "g" : EditModeFormat);
        }

        protected override bool SetPostedText(string posted)
        {
            object before = Value;
            DateTime d;
            if (posted.Trim() != "" && !DateTime.TryParse(posted, out d)) return false;
            Value = posted;
            return !Equals(before, Value);
        }
    }

    /// <summary>Looks up this assembly's strings by name.</summary>
    internal static class SR
    {
        static readonly ResourceManager resources = new ResourceManager("Infragistics.WebUI.WebDataInput.Strings", typeof(SR).Assembly);
        public static string GetString(string name) { return resources.GetString(name, CultureInfo.CurrentUICulture); }
    }
}
