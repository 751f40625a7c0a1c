// Stand-in for ASPnetControls.PagerV2_8, a pager control: it renders links to the pages of ItemCount
// rows (first/last, page info and go-to sections as asked) and raises Command with CommandName "Page"
// and the chosen page number (1-based) as CommandArgument.
using System;
using System.Globalization;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace ASPnetControls
{
    public class PagerV2_8 : WebControl, IPostBackEventHandler, INamingContainer
    {
        private TextBox goTo;

        public PagerV2_8() : base(HtmlTextWriterTag.Div) { }

        public int CurrentIndex { get { return (int?)ViewState["CurrentIndex"] ?? 1; } set { ViewState["CurrentIndex"] = value; } }
        public int PageSize { get { return (int?)ViewState["PageSize"] ?? 10; } set { ViewState["PageSize"] = value; } }
        public double ItemCount { get { return (double?)ViewState["ItemCount"] ?? 0; } set { ViewState["ItemCount"] = value; } }
        public bool GenerateFirstLastSection { get { return (bool?)ViewState["FirstLast"] ?? false; } set { ViewState["FirstLast"] = value; } }
        public bool GeneratePagerInfoSection { get { return (bool?)ViewState["Info"] ?? false; } set { ViewState["Info"] = value; } }
        public bool GenerateGoToSection { get { return (bool?)ViewState["GoTo"] ?? false; } set { ViewState["GoTo"] = value; } }
        public string RequestClass { get { return (string)ViewState["RequestClass"]; } set { ViewState["RequestClass"] = value; } }

        public int NumbersofPages { get { return PageSize <= 0 ? 0 : (int)Math.Ceiling(ItemCount / PageSize); } }

        /// <summary>The first row of the current page (1-based); set by the page, else worked out.</summary>
        public int MinRowNumber
        {
            get { return (int?)ViewState["MinRow"] ?? (NumbersofPages == 0 ? 0 : (CurrentIndex - 1) * PageSize + 1); }
            set { ViewState["MinRow"] = value; }
        }

        public int MaxRowNumber
        {
            get { return (int?)ViewState["MaxRow"] ?? (int)Math.Min((double)CurrentIndex * PageSize, ItemCount); }
            set { ViewState["MaxRow"] = value; }
        }

        public event CommandEventHandler Command;

        protected override void CreateChildControls()
        {
            goTo = new TextBox { ID = "goto", Columns = 3 };
            Controls.Add(goTo);
            var go = new Button { ID = "go", Text = "Go", CausesValidation = false };
            go.Click += (s, e) =>
            {
                int page;
                if (int.TryParse(goTo.Text.Trim(), NumberStyles.Integer, CultureInfo.InvariantCulture, out page)) GoToPage(page);
            };
            Controls.Add(go);
        }

        private void GoToPage(int page)
        {
            int count = NumbersofPages;
            if (count == 0) return;
            page = Math.Max(1, Math.Min(count, page));
            CurrentIndex = page;
            ViewState.Remove("MinRow");
            ViewState.Remove("MaxRow");
            if (Command != null) Command(this, new CommandEventArgs("Page", page.ToString(CultureInfo.InvariantCulture)));
        }

        public void RaisePostBackEvent(string eventArgument)
        {
            int page;
            if (int.TryParse(eventArgument, NumberStyles.Integer, CultureInfo.InvariantCulture, out page)) GoToPage(page);
        }

        private void Link(HtmlTextWriter writer, string text, int page, bool enabled)
        {
            if (enabled) writer.AddAttribute(HtmlTextWriterAttribute.Href, Page.ClientScript.GetPostBackClientHyperlink(this, page.ToString(CultureInfo.InvariantCulture)));
            writer.RenderBeginTag(enabled ? HtmlTextWriterTag.A : HtmlTextWriterTag.Span);
            writer.WriteEncodedText(text);
            writer.RenderEndTag();
            writer.Write(" ");
        }

        protected override void RenderContents(HtmlTextWriter writer)
        {
            EnsureChildControls();
            int count = NumbersofPages, current = CurrentIndex;
            if (GeneratePagerInfoSection)
            {
                writer.RenderBeginTag(HtmlTextWriterTag.Span);
                writer.WriteEncodedText(string.Format(CultureInfo.CurrentCulture, "Page {0} of {1} ({2} items) ", count == 0 ? 0 : current, count, ItemCount));
                writer.RenderEndTag();
            }
            if (GenerateFirstLastSection) Link(writer, "<<", 1, current > 1);
            Link(writer, "<", current - 1, current > 1);
            int from = Math.Max(1, current - 5), to = Math.Min(count, from + 9);
            for (int p = from; p <= to; p++) Link(writer, p.ToString(CultureInfo.CurrentCulture), p, p != current);
            Link(writer, ">", current + 1, current < count);
            if (GenerateFirstLastSection) Link(writer, ">>", count, current < count);
            if (GenerateGoToSection) base.RenderContents(writer);
        }
    }
}
