// Stand-in for Infragistics' editors (Infragistics.Web.UI.EditorControls): WebTextEditor,
// WebDateTimeEditor, WebDatePicker and WebNumericEditor, each a plain <input> whose posted text
// is read back into Value and raises ValueChanged.
using System;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Globalization;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace Infragistics.Web.UI.EditorControls
{
    public enum ButtonDisplay { None, OnLeft, OnRight }

    public enum NumericDataMode { Decimal, Double, Float, Int, Long, Short, Byte }

    public class TextEditorButtons
    {
        /// <summary>
        /// Only stored: the stub renders no spin buttons, whereas the Infragistics editor draws
        /// them on the side this value names.
        /// </summary>
        public ButtonDisplay SpinButtonsDisplay { get; set; }
    }

    public class TextEditorValueChangedEventArgs : EventArgs
    {
        public TextEditorValueChangedEventArgs(object oldValue, object newValue) { OldValue = oldValue; NewValue = newValue; }
        public object OldValue { get; }
        public object NewValue { get; }
    }

    public delegate void TextEditorValueChangedEventHandler(object sender, TextEditorValueChangedEventArgs e);

    /// <summary>A text box: Value is kept across postbacks and set from the posted text.</summary>
    [ParseChildren(true), PersistChildren(false)]
    public class WebTextEditor : WebControl, IPostBackDataHandler
    {
        private object oldValue;

        public WebTextEditor() : base(HtmlTextWriterTag.Input) { }

        [PersistenceMode(PersistenceMode.InnerProperty)]
        public TextEditorButtons Buttons { get; } = new TextEditorButtons();

        public bool Nullable { get; set; } = true;
        public string DisplayModeFormat { get; set; } = "";
        public string EditModeFormat { get; set; } = "";
        public bool AutoPostBack { get; set; }

        public event TextEditorValueChangedEventHandler ValueChanged;

        public virtual object Value { get { return ViewState["Value"]; } set { ViewState["Value"] = value; } }

        public string Text { get { return Format(Value); } set { Value = Parse(value); } }

        internal virtual string Format(object value) { return value == null ? "" : Convert.ToString(value, CultureInfo.CurrentCulture); }
        internal virtual object Parse(string text) { return string.IsNullOrEmpty(text) && Nullable ? null : text; }

        public bool LoadPostData(string postDataKey, NameValueCollection postCollection)
        {
            string posted = postCollection[postDataKey];
            if (posted == null || posted == Format(Value)) return false;
            oldValue = Value;
            Value = Parse(posted.Trim());
            return !Equals(oldValue, Value);
        }

        public void RaisePostDataChangedEvent()
        {
            if (ValueChanged != null) ValueChanged(this, new TextEditorValueChangedEventArgs(oldValue, Value));
        }

        protected override void AddAttributesToRender(HtmlTextWriter writer)
        {
            writer.AddAttribute(HtmlTextWriterAttribute.Type, "text");
            writer.AddAttribute(HtmlTextWriterAttribute.Name, UniqueID);
            writer.AddAttribute(HtmlTextWriterAttribute.Value, Format(Value));
            if (AutoPostBack && Page != null) writer.AddAttribute(HtmlTextWriterAttribute.Onchange, Page.ClientScript.GetPostBackEventReference(this, ""));
            base.AddAttributesToRender(writer);
        }
    }

    /// <summary>A date and time box: Value is a DateTime (or null), shown in EditModeFormat.</summary>
    public class WebDateTimeEditor : WebTextEditor
    {
        internal virtual string DefaultFormat { get { return "g"; } }

        internal override string Format(object value)
        {
            if (!(value is DateTime d)) return base.Format(value);
            // One text serves both states: EditModeFormat wins, then DisplayModeFormat, then
            // DefaultFormat ("g", or "d" for WebDatePicker). The Infragistics editor instead shows
            // DisplayModeFormat while the box is not focused and EditModeFormat while it is being
            // edited.
            string f = !string.IsNullOrEmpty(EditModeFormat) ? EditModeFormat : !string.IsNullOrEmpty(DisplayModeFormat) ? DisplayModeFormat : DefaultFormat;
            return d.ToString(f, CultureInfo.CurrentCulture);
        }

        internal override object Parse(string text)
        {
            DateTime d;
            if (DateTime.TryParse(text, CultureInfo.CurrentCulture, DateTimeStyles.None, out d)) return d;
            return Nullable ? null : (object)DateTime.Now;
        }

        public DateTime Date
        {
            get { return Value is DateTime d ? d : DateTime.MinValue; }
            set { Value = value; }
        }
    }

    /// <summary>A date box: as WebDateTimeEditor, shown as a short date unless a format is set.</summary>
    public class WebDatePicker : WebDateTimeEditor
    {
        internal override string DefaultFormat { get { return "d"; } }
    }

    /// <summary>A number box: Value is a number within MinValue..MaxValue with MaxDecimalPlaces.</summary>
    public class WebNumericEditor : WebTextEditor
    {
        public NumericDataMode DataMode { get; set; }
        public int MaxDecimalPlaces { get; set; } = -1;
        public object MinValue { get; set; }
        public object MaxValue { get; set; }

        internal override object Parse(string text)
        {
            decimal n;
            if (!decimal.TryParse(text, NumberStyles.Number, CultureInfo.CurrentCulture, out n)) return Nullable ? null : (object)0m;
            if (MinValue != null && n < Convert.ToDecimal(MinValue, CultureInfo.InvariantCulture)) n = Convert.ToDecimal(MinValue, CultureInfo.InvariantCulture);
            if (MaxValue != null && n > Convert.ToDecimal(MaxValue, CultureInfo.InvariantCulture)) n = Convert.ToDecimal(MaxValue, CultureInfo.InvariantCulture);
            if (MaxDecimalPlaces >= 0) n = Math.Round(n, MaxDecimalPlaces);
            return n;
        }
    }
}
