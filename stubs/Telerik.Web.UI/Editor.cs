// Stand-in for Telerik's RadEditor: a textarea holding the HTML Content (kept across postbacks),
// or, when the editor only previews, a div showing that HTML.
using System;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace Telerik.Web.UI
{
    [Flags]
    public enum EditModes { Design = 1, Html = 2, Preview = 4, All = 7 }

    public enum EditorToolbarMode { Default, PageTop, ShowOnFocus, Floating, RibbonBar, RibbonBarFloating, RibbonBarPageTop, RibbonBarShowOnFocus }

    /// <summary>A module of the editor (inspector, statistics): only its settings are kept.</summary>
    public class EditorModule
    {
        public string Name { get; set; }
        public bool Enabled { get; set; } = true;
        public bool Visible { get; set; } = true;
    }

    public class EditorModuleCollection : Collection<EditorModule>
    {
    }

    [ParseChildren(true), PersistChildren(false), ValidationProperty("Content")]
    public class RadEditor : WebControl, IPostBackDataHandler
    {
        private readonly EditorModuleCollection modules = new EditorModuleCollection();

        public RadEditor() : base(HtmlTextWriterTag.Div) { }

        /// <summary>The HTML being edited.</summary>
        [PersistenceMode(PersistenceMode.InnerProperty)]
        public string Content { get { return (string)ViewState["Content"] ?? ""; } set { ViewState["Content"] = value; } }
        /// <summary>
        /// Returns Content with its markup in this stub, unlike Telerik's RadEditor, whose Text
        /// gives the content without HTML tags.
        /// </summary>
        public string Text { get { return Content; } }
        public EditModes EditModes { get { return (EditModes?)ViewState["EditModes"] ?? EditModes.All; } set { ViewState["EditModes"] = value; } }
        /// <summary>
        /// ToolbarMode, ToolsFile, OnClientLoad, Skin and Modules are kept but never read, so no
        /// toolbar or module is shown, unlike Telerik's RadEditor.
        /// </summary>
        public EditorToolbarMode ToolbarMode { get; set; }
        public string ToolsFile { get; set; }
        public string OnClientLoad { get; set; }
        public string Skin { get; set; }
        [PersistenceMode(PersistenceMode.InnerProperty)]
        public EditorModuleCollection Modules { get { return modules; } }

        private bool PreviewOnly { get { return EditModes == EditModes.Preview; } }

        protected override void OnPreRender(EventArgs e)
        {
            base.OnPreRender(e);
            if (!PreviewOnly && Enabled && Page != null) Page.RegisterRequiresPostBack(this);
            if (!PreviewOnly && Page != null) ClientObjects.Create(this, "editor");
        }

        protected override void AddAttributesToRender(HtmlTextWriter writer)
        {
            writer.AddAttribute(HtmlTextWriterAttribute.Id, ClientID);
            if (!PreviewOnly) writer.AddAttribute(HtmlTextWriterAttribute.Name, UniqueID);
            if (!Width.IsEmpty) writer.AddStyleAttribute(HtmlTextWriterStyle.Width, Width.ToString());
            if (!Height.IsEmpty) writer.AddStyleAttribute(HtmlTextWriterStyle.Height, Height.ToString());
            if (!string.IsNullOrEmpty(CssClass)) writer.AddAttribute(HtmlTextWriterAttribute.Class, CssClass);
            if (!Enabled) writer.AddAttribute(HtmlTextWriterAttribute.Disabled, "disabled");
        }

        protected override HtmlTextWriterTag TagKey { get { return PreviewOnly ? HtmlTextWriterTag.Div : HtmlTextWriterTag.Textarea; } }

        protected override void RenderContents(HtmlTextWriter writer)
        {
            if (PreviewOnly) writer.Write(Content);
            else writer.Write(HttpUtility.HtmlEncode(Content));
        }

        public bool LoadPostData(string postDataKey, NameValueCollection postCollection)
        {
            string posted = postCollection[postDataKey];
            if (posted == null || posted == Content) return false;
            Content = posted;
            return true;
        }

        public void RaisePostDataChangedEvent() { }
    }
}
