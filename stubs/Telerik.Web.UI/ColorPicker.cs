// Stand-in for Telerik's RadColorPicker: a text box holding the colour as #RRGGBB, kept across
// postbacks, with the palette the page fills listed beside it as a drop-down.
using System;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.Drawing;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace Telerik.Web.UI
{
    [Flags]
    public enum PaletteModes { WebPalette = 1, RGBSliders = 2, HSB = 4, HSV = 8, All = 15 }

    public class ColorPickerItem
    {
        public ColorPickerItem() { }
        public ColorPickerItem(Color value, string title) { Value = value; Title = title; }
        public Color Value { get; set; }
        public string Title { get; set; }
    }

    public class ColorPickerItemCollection : Collection<ColorPickerItem>
    {
    }

    [ParseChildren(true), PersistChildren(false)]
    public class RadColorPicker : WebControl, IPostBackDataHandler
    {
        private readonly ColorPickerItemCollection items = new ColorPickerItemCollection();

        public Color SelectedColor
        {
            get { object v = ViewState["SelectedColor"]; return v == null ? Color.Empty : ColorTranslator.FromHtml((string)v); }
            set { ViewState["SelectedColor"] = value.IsEmpty ? null : ColorTranslator.ToHtml(Color.FromArgb(value.R, value.G, value.B)); }
        }
        /// <summary>
        /// ShowIcon and PaletteModes are kept but never read when rendering, unlike Telerik's
        /// RadColorPicker, which uses them to choose its icon and the palettes it shows.
        /// </summary>
        public bool ShowIcon { get; set; }
        public PaletteModes PaletteModes { get; set; }
        public string OnClientColorChange { get; set; }
        public string OnClientPopUpShow { get; set; }
        [PersistenceMode(PersistenceMode.InnerProperty)]
        public ColorPickerItemCollection Items { get { return items; } }

        public void AddItem(string title, Color color) { items.Add(new ColorPickerItem(color, title)); }

        protected override void OnPreRender(EventArgs e)
        {
            base.OnPreRender(e);
            if (Enabled && Page != null) Page.RegisterRequiresPostBack(this);
            if (Page != null) ClientObjects.Create(this, "colorPicker");
        }

        protected override void Render(HtmlTextWriter writer)
        {
            string value = (string)ViewState["SelectedColor"] ?? "";
            writer.AddAttribute(HtmlTextWriterAttribute.Type, "text");
            writer.AddAttribute(HtmlTextWriterAttribute.Id, ClientID);
            writer.AddAttribute(HtmlTextWriterAttribute.Name, UniqueID);
            writer.AddAttribute(HtmlTextWriterAttribute.Value, value);
            writer.AddAttribute(HtmlTextWriterAttribute.Size, "8");
            if (value != "") writer.AddStyleAttribute(HtmlTextWriterStyle.BackgroundColor, value);
            if (!Enabled) writer.AddAttribute(HtmlTextWriterAttribute.Disabled, "disabled");
            if (!string.IsNullOrEmpty(OnClientColorChange))
                writer.AddAttribute("onchange", OnClientColorChange + "($find('" + ClientID + "'), {})");
            writer.RenderBeginTag(HtmlTextWriterTag.Input);
            writer.RenderEndTag();
            if (items.Count > 0 && Enabled)
            {
                writer.AddAttribute("onchange", "var b=document.getElementById('" + ClientID + "');b.value=this.value;if(b.onchange)b.onchange();");
                writer.RenderBeginTag(HtmlTextWriterTag.Select);
                writer.RenderBeginTag(HtmlTextWriterTag.Option);
                writer.RenderEndTag();
                foreach (ColorPickerItem item in items)
                {
                    string html = ColorTranslator.ToHtml(Color.FromArgb(item.Value.R, item.Value.G, item.Value.B));
                    writer.AddAttribute(HtmlTextWriterAttribute.Value, html);
                    if (html == value) writer.AddAttribute(HtmlTextWriterAttribute.Selected, "selected");
                    writer.AddStyleAttribute(HtmlTextWriterStyle.BackgroundColor, html);
                    writer.RenderBeginTag(HtmlTextWriterTag.Option);
                    writer.WriteEncodedText(item.Title ?? html);
                    writer.RenderEndTag();
                }
                writer.RenderEndTag();
            }
        }

        public bool LoadPostData(string postDataKey, NameValueCollection postCollection)
        {
            string posted = postCollection[postDataKey];
            if (posted == null) return false;
            posted = posted.Trim();
            string old = (string)ViewState["SelectedColor"] ?? "";
            if (posted == old) return false;
            try { SelectedColor = posted == "" ? Color.Empty : ColorTranslator.FromHtml(posted); }
            catch (Exception) { return false; }
            return true;
        }

        /// <summary>
        /// Does nothing in this stub, so no server-side event follows a changed colour, unlike
        /// Telerik's RadColorPicker, which raises ColorChanged.
        /// </summary>
        public void RaisePostDataChangedEvent() { }
    }
}
