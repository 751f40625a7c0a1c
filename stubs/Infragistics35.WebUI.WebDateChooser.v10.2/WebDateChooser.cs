// Stand-in for the classic web date chooser (not served here): a date input that keeps its value
// across postbacks and raises ValueChanged when the posted date differs.
using System;
using System.ComponentModel;
using System.Collections.Specialized;
using System.Globalization;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace Infragistics.WebUI.WebSchedule
{
    /// <summary>Four sides of a padding or margin.</summary>
    public class Sides
    {
        public Unit Top { get; set; }
        public Unit Bottom { get; set; }
        public Unit Left { get; set; }
        public Unit Right { get; set; }
        internal string Css(string name)
        {
            string s = "";
            if (!Top.IsEmpty) s += name + "-top:" + Top + ";";
            if (!Bottom.IsEmpty) s += name + "-bottom:" + Bottom + ";";
            if (!Left.IsEmpty) s += name + "-left:" + Left + ";";
            if (!Right.IsEmpty) s += name + "-right:" + Right + ";";
            return s;
        }
    }

    public class BoxStyle : Style
    {
        readonly Sides padding = new Sides(), margin = new Sides();
        [PersistenceMode(PersistenceMode.InnerProperty)]
        public Sides Padding { get { return padding; } }
        [PersistenceMode(PersistenceMode.InnerProperty)]
        public Sides Margin { get { return margin; } }
    }

    public class DateChooserClientSideEvents
    {
        public string ValueChanged { get; set; }
    }

    public class CalendarLayout
    {
        readonly Style calendarStyle = new Style(), titleStyle = new Style();
        public string MaxDate { get; set; }
        public bool ShowYearDropDown { get; set; }
        public bool ShowMonthDropDown { get; set; }
        public bool ShowFooter { get; set; }
        [PersistenceMode(PersistenceMode.InnerProperty)]
        public Style CalendarStyle { get { return calendarStyle; } }
        [PersistenceMode(PersistenceMode.InnerProperty)]
        public Style TitleStyle { get { return titleStyle; } }
    }

    public class DropButton
    {
        readonly BoxStyle style = new BoxStyle();
        public string ImageUrl1 { get; set; }
        public string ImageUrl2 { get; set; }
        [PersistenceMode(PersistenceMode.InnerProperty)]
        public BoxStyle Style { get { return style; } }
    }

    [ParseChildren(true)]
    [PersistChildren(false)]
    [ValidationProperty("Text")]
    public class WebDateChooser : WebControl, IPostBackDataHandler
    {
        readonly BoxStyle editStyle = new BoxStyle();
        readonly DateChooserClientSideEvents clientSideEvents = new DateChooserClientSideEvents();
        readonly CalendarLayout calendarLayout = new CalendarLayout();
        readonly DropButton dropButton = new DropButton();

        public bool EnableKeyboardNavigation { get; set; }
        [PersistenceMode(PersistenceMode.InnerProperty)]
        public BoxStyle EditStyle { get { return editStyle; } }
        /// <summary>
        /// This stub never writes out the ValueChanged handler name, so no client function runs on
        /// a change; the classic chooser calls the named script function in the browser.
        /// </summary>
        [PersistenceMode(PersistenceMode.InnerProperty)]
        public DateChooserClientSideEvents ClientSideEvents { get { return clientSideEvents; } }
        /// <summary>
        /// This stub renders only a browser date input, so CalendarLayout and DropButton settings
        /// have no effect; the classic chooser applies them to its drop-down calendar and its
        /// button.
        /// </summary>
        [PersistenceMode(PersistenceMode.InnerProperty)]
        public CalendarLayout CalendarLayout { get { return calendarLayout; } }
        [PersistenceMode(PersistenceMode.InnerProperty)]
        public DropButton DropButton { get { return dropButton; } }

        /// <summary>The chosen date, or null when none is chosen.</summary>
        public object Value
        {
            get { return ViewState["Value"]; }
            set { ViewState["Value"] = value == null || value == DBNull.Value ? null : (object)Convert.ToDateTime(value); }
        }

        public string Text
        {
            get { return Value == null ? "" : ((DateTime)Value).ToString("yyyy-MM-dd"); }
            set { DateTime d; Value = DateTime.TryParse(value, out d) ? (object)d : null; }
        }

        public event EventHandler ValueChanged;

        protected override HtmlTextWriterTag TagKey { get { return HtmlTextWriterTag.Input; } }

        protected override void AddAttributesToRender(HtmlTextWriter writer)
        {
            writer.AddAttribute(HtmlTextWriterAttribute.Type, "date");
            writer.AddAttribute(HtmlTextWriterAttribute.Name, UniqueID);
            writer.AddAttribute(HtmlTextWriterAttribute.Value, Text);
            if (!string.IsNullOrEmpty(editStyle.CssClass)) writer.AddAttribute(HtmlTextWriterAttribute.Class, editStyle.CssClass);
            string box = editStyle.Padding.Css("padding") + editStyle.Margin.Css("margin");
            if (box.Length > 0) writer.AddAttribute(HtmlTextWriterAttribute.Style, box);
            base.AddAttributesToRender(writer);
        }

        bool IPostBackDataHandler.LoadPostData(string postDataKey, NameValueCollection values)
        {
            string posted = values[postDataKey];
            if (posted == null || posted == Text) return false;
            Text = posted;
            return true;
        }

        void IPostBackDataHandler.RaisePostDataChangedEvent()
        {
            if (ValueChanged != null) ValueChanged(this, EventArgs.Empty);
        }
    }
}
