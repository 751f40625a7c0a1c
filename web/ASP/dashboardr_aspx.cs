/*
 * Builds the dashboard page's control tree and one block that renders inline. The inline block is
 * a meta refresh tag whose content comes from AutoRefresh. The tree holds a ScriptManager and the
 * ebMain WebExplorerBar, which has three expanded groups titled My Stats, Requests and System
 * Stats. Each group holds a single item whose template, when instantiated, fills its container
 * with Label and HyperLink pairs, joined by literal HTML and by slices of the page's string
 * resource. The constructor reads that resource and the file dependency list once into static
 * fields that every instance shares. Building flows top-down: ebMain fills its groups, each group
 * fills its one item, and each item wraps a template body method that adds the pairs.
 */
namespace ASP {
    /// <summary>
    /// dashboardr_aspx class.
    /// </summary>
    /// <remarks>
    /// Auto-generated partial class.
    /// </remarks>
    public partial class dashboardr_aspx : global::DashboardR, System.Web.IHttpHandler
    {
        /// <summary>
        /// Guards the one-time setup in the constructor. It stays false until the first instance
        /// has read the string resource and wrapped the dependency list, then stays true for the
        /// life of the application domain, because it is static.
        /// </summary>
        private static bool @__initialized;
        
        /// <summary>
        /// Holds what ReadStringResource returned, shared by every instance of this page. The
        /// offset and length pairs passed to CreateResourceBasedLiteralControl in the three
        /// template bodies read their markup from this resource.
        /// </summary>
        private static object @__stringResource;
        
        /// <summary>
        /// Wrapped form of the four virtual paths listed in the constructor, shared by every
        /// instance. It is filled once, and nothing in this class changes it afterwards.
        /// </summary>
        private static object @__fileDependencies;
        
        /// <summary>
        /// Constructor for a .aspx class.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
		public dashboardr_aspx()
		{
            // Set on every construction, outside the one-time block, because each instance needs
            // its own path while the static fields are filled only once.
            this.AppRelativeVirtualPath = "~/DashboardR.aspx";
			// Only an instance that finds the flag still false does the setup. Every later
			// instance skips it and reuses the static values.
			if ((global::ASP.dashboardr_aspx.@__initialized == false))
			{
                // Read once and kept in a static field so later constructions do not read it
                // again.
                global::ASP.dashboardr_aspx.@__stringResource = this.ReadStringResource();
                string[] dependencies;
                // Four entries: the page markup, the master page, and the code-behind file of
                // each. Adding a file means raising the array size as well as adding an
                // assignment; otherwise the extra index throws IndexOutOfRangeException.
                dependencies = new string[4];
                dependencies[0] = "~/DashboardR.aspx";
                dependencies[1] = "~/Analyst.master";
                dependencies[2] = "~/Analyst.master.cs";
                dependencies[3] = "~/DashboardR.aspx.cs";
                global::ASP.dashboardr_aspx.@__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                // Set only after both static fields are assigned, so if either earlier call
                // throws, the flag stays false and the next construction runs the setup again.
                global::ASP.dashboardr_aspx.@__initialized = true;
			}
		}
        
        /// <summary>
        /// Wires the given container so that, when it renders its children, it calls
        /// __RenderContent1 instead. No child controls are added here, so the container's output is
        /// exactly what that method writes.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControlContent1(System.Web.UI.Control __ctrl) {
            __ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.__RenderContent1));
        }
        
        /// <summary>
        /// Writes a meta refresh tag with AutoRefresh placed between the quotes of its content
        /// attribute. For example, with AutoRefresh equal to 60 the output is a line break followed
        /// by the tag with content="60", which browsers read as a delay in seconds before reloading
        /// the page.
        /// </summary>
        private void __RenderContent1(System.Web.UI.HtmlTextWriter __w, System.Web.UI.Control parameterContainer) {
            __w.Write("\r\n    <META http-equiv=\"Refresh\" content=\"" );
            // AutoRefresh is read at render time, each time this block renders, so the value in
            // effect when rendering happens is the one written.
            __w.Write(AutoRefresh);
            __w.Write("\"> \r\n\r\n");
        }
        
        /// <summary>
        /// Creates the page's ScriptManager and keeps it in the ScriptManager1 field, so other page
        /// code can reach it through that field. Unlike the labels and links below, it gets no
        /// TemplateControl assignment or skin call here.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.ScriptManager __BuildControlScriptManager1() {
            System.Web.UI.ScriptManager __ctrl;
            // The field is assigned before the ID is set, so ScriptManager1 refers to the same
            // object that is returned and placed in the tree.
            this.ScriptManager1 = new System.Web.UI.ScriptManager();
            __ctrl = this.ScriptManager1;
            __ctrl.ID = "ScriptManager1";
            return __ctrl;
        }
        
        /// <summary>
        /// Builds the lbMyAssgnReq label for the first row of the My Stats template. Each call
        /// returns a new Label, and nothing here keeps it in a page field, so code that needs it
        /// has to find it by ID inside the container that control10 fills.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControl__control11() {
            System.Web.UI.WebControls.Label __ctrl;
            __ctrl = new System.Web.UI.WebControls.Label();
            // Records this page as the template the control belongs to. The same two setup steps
            // open every Label and HyperLink builder in this class.
            __ctrl.TemplateControl = this;
            // The theme skin is applied before ID and Text are assigned, so the values set on the
            // next lines override anything the skin supplies. Moving this call after them would
            // let the skin overwrite them.
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "lbMyAssgnReq";
            // Text starts as the literal word Label, and nothing in this class changes it later;
            // the same holds for every label below.
            __ctrl.Text = "Label";
            return __ctrl;
        }
        
        /// <summary>
        /// Builds hlMyAssgnReq, the link paired with lbMyAssgnReq. Its text is given as a parsed
        /// child LiteralControl holding 0 rather than through the Text property, so the link
        /// renders that child unless its Text is set later.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.HyperLink __BuildControl__control12() {
            System.Web.UI.WebControls.HyperLink __ctrl;
            __ctrl = new System.Web.UI.WebControls.HyperLink();
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "hlMyAssgnReq";
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("0"));
            return __ctrl;
        }
        
        /// <summary>
        /// Builds lbMyOwnedReq, the label of the second My Stats row. It follows the same pattern
        /// as lbMyAssgnReq and returns a new instance on every call.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControl__control13() {
            System.Web.UI.WebControls.Label __ctrl;
            __ctrl = new System.Web.UI.WebControls.Label();
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "lbMyOwnedReq";
            __ctrl.Text = "Label";
            return __ctrl;
        }
        
        /// <summary>
        /// Builds hlMyOwnedReq, the second link in My Stats, which also starts with 0 as its child
        /// text.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.HyperLink __BuildControl__control14() {
            System.Web.UI.WebControls.HyperLink __ctrl;
            __ctrl = new System.Web.UI.WebControls.HyperLink();
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "hlMyOwnedReq";
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("0"));
            return __ctrl;
        }
        
        /// <summary>
        /// Builds lbMyTask, the third and last label in My Stats.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControl__control15() {
            System.Web.UI.WebControls.Label __ctrl;
            __ctrl = new System.Web.UI.WebControls.Label();
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "lbMyTask";
            __ctrl.Text = "Label";
            return __ctrl;
        }
        
        /// <summary>
        /// Builds hlMyTask. Unlike the other two My Stats links, its initial child text is 5, so
        /// the row shows 5 until something sets the link's text.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.HyperLink __BuildControl__control16() {
            System.Web.UI.WebControls.HyperLink __ctrl;
            __ctrl = new System.Web.UI.WebControls.HyperLink();
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "hlMyTask";
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("5"));
            return __ctrl;
        }
        
        /// <summary>
        /// Template body for the single My Stats item, run each time the item's template is
        /// instantiated, with the container as argument. It appends children strictly in output
        /// order: an opening resource slice, then three rows of label, separator and link. A
        /// resource slice sits between rows and a closing slice comes at the end. Reordering these
        /// calls reorders the rendered HTML.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control10(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            
            // Resource slices are given as offset and length, and they follow one another in the
            // resource with no gap. The next slice starts at 3137 + 280 = 3417, then 3417 + 408 =
            // 3825, then 3825 + 408 = 4233, and 4233 + 374 = 4607 is where the Requests template's
            // first slice begins. A slice whose length changes therefore moves the start of every
            // later slice.
            __parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(3137, 280, true));
            
            // The separator that follows starts with a closing td tag, so the label ends up inside
            // the cell opened by the markup before it.
            System.Web.UI.WebControls.Label __ctrl2 = this.__BuildControl__control11();
            __parser.AddParsedSubObject(__ctrl2);
            
            // The same separator follows every label in all three templates. It closes the label's
            // cell and opens a right-aligned cell for the link, so each label and its link sit
            // side by side in one table row.
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                            </td>\r\n                                " +
                        "                            <td align=\"right\">\r\n                                                               " +
                        " "));
            
            System.Web.UI.WebControls.HyperLink __ctrl3 = this.__BuildControl__control12();
            __parser.AddParsedSubObject(__ctrl3);
            
            // This is a between-row slice of length 408. Every slice between rows in all three
            // templates has this length, while each template opens with a slice of 280 and closes
            // with one of 374.
            __parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(3417, 408, true));
            
            System.Web.UI.WebControls.Label __ctrl4 = this.__BuildControl__control13();
            __parser.AddParsedSubObject(__ctrl4);
            
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                            </td>\r\n                                " +
                        "                            <td align=\"right\">\r\n                                                               " +
                        " "));
            
            System.Web.UI.WebControls.HyperLink __ctrl5 = this.__BuildControl__control14();
            __parser.AddParsedSubObject(__ctrl5);
            
            __parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(3825, 408, true));
            
            System.Web.UI.WebControls.Label __ctrl6 = this.__BuildControl__control15();
            __parser.AddParsedSubObject(__ctrl6);
            
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                            </td>\r\n                                " +
                        "                            <td align=\"right\">\r\n                                                               " +
                        " "));
            
            System.Web.UI.WebControls.HyperLink __ctrl7 = this.__BuildControl__control16();
            __parser.AddParsedSubObject(__ctrl7);
            
            // This is the closing slice, 374 long and ending at 4607. It is the last child added,
            // so nothing follows hlMyTask except this resource text.
            __parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(4233, 374, true));
        }
        
        /// <summary>
        /// Creates the single My Stats item and gives it a template that wraps control10. Building
        /// the item does not run control10; its controls are created only when the template is
        /// instantiated into a container, with a fresh set each time.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Infragistics.Web.UI.NavigationControls.ExplorerBarItem __BuildControl__control9() {
            Infragistics.Web.UI.NavigationControls.ExplorerBarItem __ctrl;
            __ctrl = new Infragistics.Web.UI.NavigationControls.ExplorerBarItem();
            System.Web.UI.CompiledTemplateBuilder __tmp;
            // The builder holds only a delegate to control10 bound to this page instance, so every
            // instantiation builds its controls against this page.
            __tmp = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control10));
            __ctrl.Template = __tmp;
            return __ctrl;
        }
        
        /// <summary>
        /// Fills the My Stats group's item collection with exactly one item, so the group's whole
        /// contents come from that item's template.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control8(Infragistics.Web.UI.NavigationControls.ExplorerBarItemCollection __ctrl) {
            Infragistics.Web.UI.NavigationControls.ExplorerBarItem __ctrl1 = this.__BuildControl__control9();
            __ctrl.Add(__ctrl1);
        }
        
        /// <summary>
        /// Builds the first group, titled My Stats and expanded by default. Its icon path starts
        /// with a tilde, so it resolves from the application root. The group's items are filled
        /// through its own Items collection before the group is returned to be added to ebMain.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Infragistics.Web.UI.NavigationControls.ExplorerBarGroup __BuildControl__control7() {
            Infragistics.Web.UI.NavigationControls.ExplorerBarGroup __ctrl;
            __ctrl = new Infragistics.Web.UI.NavigationControls.ExplorerBarGroup();
            __ctrl.Text = "My Stats";
            __ctrl.Expanded = true;
            __ctrl.ImageUrl = "~/Application_Images/16x16/my_stats1.png";
            this.__BuildControl__control8(__ctrl.Items);
            return __ctrl;
        }
        
        /// <summary>
        /// Builds lbAllOpenReq, the first of eight labels in the Requests template. Like every
        /// label here, it starts with the text Label and is not kept in a page field.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControl__control21() {
            System.Web.UI.WebControls.Label __ctrl;
            __ctrl = new System.Web.UI.WebControls.Label();
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "lbAllOpenReq";
            __ctrl.Text = "Label";
            return __ctrl;
        }
        
        /// <summary>
        /// Builds hlAllOpenReq. Every Requests link starts with the child text HyperLink rather
        /// than a number, unlike the My Stats links.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.HyperLink __BuildControl__control22() {
            System.Web.UI.WebControls.HyperLink __ctrl;
            __ctrl = new System.Web.UI.WebControls.HyperLink();
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "hlAllOpenReq";
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("HyperLink"));
            return __ctrl;
        }
        
        /// <summary>
        /// Builds lbUnAssgnReq, the second label in Requests.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControl__control23() {
            System.Web.UI.WebControls.Label __ctrl;
            __ctrl = new System.Web.UI.WebControls.Label();
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "lbUnAssgnReq";
            __ctrl.Text = "Label";
            return __ctrl;
        }
        
        /// <summary>
        /// Builds hlUnAssgnReq, paired with lbUnAssgnReq in the second Requests row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.HyperLink __BuildControl__control24() {
            System.Web.UI.WebControls.HyperLink __ctrl;
            __ctrl = new System.Web.UI.WebControls.HyperLink();
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "hlUnAssgnReq";
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("HyperLink"));
            return __ctrl;
        }
        
        /// <summary>
        /// Builds lbMissResp, the third label in Requests.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControl__control25() {
            System.Web.UI.WebControls.Label __ctrl;
            __ctrl = new System.Web.UI.WebControls.Label();
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "lbMissResp";
            __ctrl.Text = "Label";
            return __ctrl;
        }
        
        /// <summary>
        /// Builds hlMissResp, the third Requests link.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.HyperLink __BuildControl__control26() {
            System.Web.UI.WebControls.HyperLink __ctrl;
            __ctrl = new System.Web.UI.WebControls.HyperLink();
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "hlMissResp";
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("HyperLink"));
            return __ctrl;
        }
        
        /// <summary>
        /// Builds lbOnHoldReq, the fourth label in Requests.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControl__control27() {
            System.Web.UI.WebControls.Label __ctrl;
            __ctrl = new System.Web.UI.WebControls.Label();
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "lbOnHoldReq";
            __ctrl.Text = "Label";
            return __ctrl;
        }
        
        /// <summary>
        /// Builds hlOnHoldReq, paired with lbOnHoldReq in the fourth row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.HyperLink __BuildControl__control28() {
            System.Web.UI.WebControls.HyperLink __ctrl;
            __ctrl = new System.Web.UI.WebControls.HyperLink();
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "hlOnHoldReq";
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("HyperLink"));
            return __ctrl;
        }
        
        /// <summary>
        /// Builds lbReqL1, the fifth label. It and the next two labels, lbReqL2 and lbReqL3, fill
        /// consecutive rows of the template.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControl__control29() {
            System.Web.UI.WebControls.Label __ctrl;
            __ctrl = new System.Web.UI.WebControls.Label();
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "lbReqL1";
            __ctrl.Text = "Label";
            return __ctrl;
        }
        
        /// <summary>
        /// Builds hlReqL1, the fifth Requests link.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.HyperLink __BuildControl__control30() {
            System.Web.UI.WebControls.HyperLink __ctrl;
            __ctrl = new System.Web.UI.WebControls.HyperLink();
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "hlReqL1";
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("HyperLink"));
            return __ctrl;
        }
        
        /// <summary>
        /// Builds lbReqL2, the sixth label in Requests.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControl__control31() {
            System.Web.UI.WebControls.Label __ctrl;
            __ctrl = new System.Web.UI.WebControls.Label();
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "lbReqL2";
            __ctrl.Text = "Label";
            return __ctrl;
        }
        
        /// <summary>
        /// Builds hlReqL2, paired with lbReqL2 in the sixth row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.HyperLink __BuildControl__control32() {
            System.Web.UI.WebControls.HyperLink __ctrl;
            __ctrl = new System.Web.UI.WebControls.HyperLink();
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "hlReqL2";
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("HyperLink"));
            return __ctrl;
        }
        
        /// <summary>
        /// Builds lbReqL3, the seventh label in Requests.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControl__control33() {
            System.Web.UI.WebControls.Label __ctrl;
            __ctrl = new System.Web.UI.WebControls.Label();
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "lbReqL3";
            __ctrl.Text = "Label";
            return __ctrl;
        }
        
        /// <summary>
        /// Builds hlReqL3, the seventh Requests link.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.HyperLink __BuildControl__control34() {
            System.Web.UI.WebControls.HyperLink __ctrl;
            __ctrl = new System.Web.UI.WebControls.HyperLink();
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "hlReqL3";
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("HyperLink"));
            return __ctrl;
        }
        
        /// <summary>
        /// Builds lbOutSLA, the eighth and last label in Requests.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControl__control35() {
            System.Web.UI.WebControls.Label __ctrl;
            __ctrl = new System.Web.UI.WebControls.Label();
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "lbOutSLA";
            __ctrl.Text = "Label";
            return __ctrl;
        }
        
        /// <summary>
        /// Builds hlOutSLA, the last link in Requests. After it, only the closing resource slice is
        /// added.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.HyperLink __BuildControl__control36() {
            System.Web.UI.WebControls.HyperLink __ctrl;
            __ctrl = new System.Web.UI.WebControls.HyperLink();
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "hlOutSLA";
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("HyperLink"));
            return __ctrl;
        }
        
        /// <summary>
        /// Template body for the Requests item. It is built the same way as control10, but with
        /// eight label and link rows instead of three. It reads nine resource slices in all: one
        /// opening slice, seven between-row slices and one closing slice.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control20(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            
            // Starts at 4607, where the My Stats closing slice ended, with the usual opening
            // length of 280, so it ends at 4887, the next offset used.
            __parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(4607, 280, true));
            
            System.Web.UI.WebControls.Label __ctrl2 = this.__BuildControl__control21();
            __parser.AddParsedSubObject(__ctrl2);
            
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                            </td>\r\n                                " +
                        "                            <td align=\"right\">\r\n                                                               " +
                        " "));
            
            System.Web.UI.WebControls.HyperLink __ctrl3 = this.__BuildControl__control22();
            __parser.AddParsedSubObject(__ctrl3);
            
            // The seven between-row slices step by 408: 4887, 5295, 5703, 6111, 6519, 6927 and
            // 7335. The last one ends at 4887 + 7 × 408 = 7743, which is where the closing slice
            // starts.
            __parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(4887, 408, true));
            
            System.Web.UI.WebControls.Label __ctrl4 = this.__BuildControl__control23();
            __parser.AddParsedSubObject(__ctrl4);
            
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                            </td>\r\n                                " +
                        "                            <td align=\"right\">\r\n                                                               " +
                        " "));
            
            System.Web.UI.WebControls.HyperLink __ctrl5 = this.__BuildControl__control24();
            __parser.AddParsedSubObject(__ctrl5);
            
            __parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(5295, 408, true));
            
            System.Web.UI.WebControls.Label __ctrl6 = this.__BuildControl__control25();
            __parser.AddParsedSubObject(__ctrl6);
            
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                            </td>\r\n                                " +
                        "                            <td align=\"right\">\r\n                                                               " +
                        " "));
            
            System.Web.UI.WebControls.HyperLink __ctrl7 = this.__BuildControl__control26();
            __parser.AddParsedSubObject(__ctrl7);
            
            __parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(5703, 408, true));
            
            System.Web.UI.WebControls.Label __ctrl8 = this.__BuildControl__control27();
            __parser.AddParsedSubObject(__ctrl8);
            
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                            </td>\r\n                                " +
                        "                            <td align=\"right\">\r\n                                                               " +
                        " "));
            
            System.Web.UI.WebControls.HyperLink __ctrl9 = this.__BuildControl__control28();
            __parser.AddParsedSubObject(__ctrl9);
            
            __parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(6111, 408, true));
            
            System.Web.UI.WebControls.Label __ctrl10 = this.__BuildControl__control29();
            __parser.AddParsedSubObject(__ctrl10);
            
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                            </td>\r\n                                " +
                        "                            <td align=\"right\">\r\n                                                               " +
                        " "));
            
            System.Web.UI.WebControls.HyperLink __ctrl11 = this.__BuildControl__control30();
            __parser.AddParsedSubObject(__ctrl11);
            
            __parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(6519, 408, true));
            
            System.Web.UI.WebControls.Label __ctrl12 = this.__BuildControl__control31();
            __parser.AddParsedSubObject(__ctrl12);
            
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                            </td>\r\n                                " +
                        "                            <td align=\"right\">\r\n                                                               " +
                        " "));
            
            System.Web.UI.WebControls.HyperLink __ctrl13 = this.__BuildControl__control32();
            __parser.AddParsedSubObject(__ctrl13);
            
            __parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(6927, 408, true));
            
            System.Web.UI.WebControls.Label __ctrl14 = this.__BuildControl__control33();
            __parser.AddParsedSubObject(__ctrl14);
            
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                            </td>\r\n                                " +
                        "                            <td align=\"right\">\r\n                                                               " +
                        " "));
            
            System.Web.UI.WebControls.HyperLink __ctrl15 = this.__BuildControl__control34();
            __parser.AddParsedSubObject(__ctrl15);
            
            __parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(7335, 408, true));
            
            System.Web.UI.WebControls.Label __ctrl16 = this.__BuildControl__control35();
            __parser.AddParsedSubObject(__ctrl16);
            
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                            </td>\r\n                                " +
                        "                            <td align=\"right\">\r\n                                                               " +
                        " "));
            
            System.Web.UI.WebControls.HyperLink __ctrl17 = this.__BuildControl__control36();
            __parser.AddParsedSubObject(__ctrl17);
            
            // The closing slice ends at 7743 + 374 = 8117, which is exactly where the System Stats
            // template begins.
            __parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(7743, 374, true));
        }
        
        /// <summary>
        /// Creates the single Requests item with a template over control20. As with My Stats, the
        /// eight rows are created only when the template is instantiated.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Infragistics.Web.UI.NavigationControls.ExplorerBarItem __BuildControl__control19() {
            Infragistics.Web.UI.NavigationControls.ExplorerBarItem __ctrl;
            __ctrl = new Infragistics.Web.UI.NavigationControls.ExplorerBarItem();
            System.Web.UI.CompiledTemplateBuilder __tmp;
            __tmp = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control20));
            __ctrl.Template = __tmp;
            return __ctrl;
        }
        
        /// <summary>
        /// Adds exactly one item to the Requests group.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control18(Infragistics.Web.UI.NavigationControls.ExplorerBarItemCollection __ctrl) {
            Infragistics.Web.UI.NavigationControls.ExplorerBarItem __ctrl1 = this.__BuildControl__control19();
            __ctrl.Add(__ctrl1);
        }
        
        /// <summary>
        /// Builds the second group, Requests, expanded by default, with its own icon. Unlike My
        /// Stats, it also assigns GroupContentsHeight.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Infragistics.Web.UI.NavigationControls.ExplorerBarGroup __BuildControl__control17() {
            Infragistics.Web.UI.NavigationControls.ExplorerBarGroup __ctrl;
            __ctrl = new Infragistics.Web.UI.NavigationControls.ExplorerBarGroup();
            // Unit.Empty carries no value, so no contents height is given for this group here.
            __ctrl.GroupContentsHeight = System.Web.UI.WebControls.Unit.Empty;
            __ctrl.Text = "Requests";
            __ctrl.ImageUrl = "~/Application_Images/16x16/request_16x6px.png";
            __ctrl.Expanded = true;
            this.__BuildControl__control18(__ctrl.Items);
            return __ctrl;
        }
        
        /// <summary>
        /// Builds lbTDLogReq, the first label of the System Stats template.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControl__control41() {
            System.Web.UI.WebControls.Label __ctrl;
            __ctrl = new System.Web.UI.WebControls.Label();
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "lbTDLogReq";
            __ctrl.Text = "Label";
            return __ctrl;
        }
        
        /// <summary>
        /// Builds hlTDLogReq, which starts with the child text HyperLink.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.HyperLink __BuildControl__control42() {
            System.Web.UI.WebControls.HyperLink __ctrl;
            __ctrl = new System.Web.UI.WebControls.HyperLink();
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "hlTDLogReq";
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("HyperLink"));
            return __ctrl;
        }
        
        /// <summary>
        /// Builds lbTDClsReq, the second System Stats label.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControl__control43() {
            System.Web.UI.WebControls.Label __ctrl;
            __ctrl = new System.Web.UI.WebControls.Label();
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "lbTDClsReq";
            __ctrl.Text = "Label";
            return __ctrl;
        }
        
        /// <summary>
        /// Builds hlTDClsReq, paired with lbTDClsReq.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.HyperLink __BuildControl__control44() {
            System.Web.UI.WebControls.HyperLink __ctrl;
            __ctrl = new System.Web.UI.WebControls.HyperLink();
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "hlTDClsReq";
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("HyperLink"));
            return __ctrl;
        }
        
        /// <summary>
        /// Builds lbAvrReq, the third and last System Stats label.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControl__control45() {
            System.Web.UI.WebControls.Label __ctrl;
            __ctrl = new System.Web.UI.WebControls.Label();
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "lbAvrReq";
            __ctrl.Text = "Label";
            return __ctrl;
        }
        
        /// <summary>
        /// Builds hlAvrReq. Unlike the other two System Stats links, it starts with 0 as its child
        /// text.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.HyperLink __BuildControl__control46() {
            System.Web.UI.WebControls.HyperLink __ctrl;
            __ctrl = new System.Web.UI.WebControls.HyperLink();
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "hlAvrReq";
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("0"));
            return __ctrl;
        }
        
        /// <summary>
        /// Template body for the System Stats item, with three rows laid out the same way as My
        /// Stats. The opening slice is at 8117 with length 280, the between-row slices are at 8397
        /// and 8805 with length 408, and the closing slice is at 9213 with length 374. That slice
        /// ends at 9587, the highest offset this class reads from the resource.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control40(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            
            __parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(8117, 280, true));
            
            System.Web.UI.WebControls.Label __ctrl2 = this.__BuildControl__control41();
            __parser.AddParsedSubObject(__ctrl2);
            
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                            </td>\r\n                                " +
                        "                            <td align=\"right\">\r\n                                                               " +
                        " "));
            
            System.Web.UI.WebControls.HyperLink __ctrl3 = this.__BuildControl__control42();
            __parser.AddParsedSubObject(__ctrl3);
            
            __parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(8397, 408, true));
            
            System.Web.UI.WebControls.Label __ctrl4 = this.__BuildControl__control43();
            __parser.AddParsedSubObject(__ctrl4);
            
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                            </td>\r\n                                " +
                        "                            <td align=\"right\">\r\n                                                               " +
                        " "));
            
            System.Web.UI.WebControls.HyperLink __ctrl5 = this.__BuildControl__control44();
            __parser.AddParsedSubObject(__ctrl5);
            
            __parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(8805, 408, true));
            
            System.Web.UI.WebControls.Label __ctrl6 = this.__BuildControl__control45();
            __parser.AddParsedSubObject(__ctrl6);
            
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                            </td>\r\n                                " +
                        "                            <td align=\"right\">\r\n                                                               " +
                        " "));
            
            System.Web.UI.WebControls.HyperLink __ctrl7 = this.__BuildControl__control46();
            __parser.AddParsedSubObject(__ctrl7);
            
            __parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(9213, 374, true));
        }
        
        /// <summary>
        /// Creates the single System Stats item, templated by control40, whose rows exist only
        /// after instantiation.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Infragistics.Web.UI.NavigationControls.ExplorerBarItem __BuildControl__control39() {
            Infragistics.Web.UI.NavigationControls.ExplorerBarItem __ctrl;
            __ctrl = new Infragistics.Web.UI.NavigationControls.ExplorerBarItem();
            System.Web.UI.CompiledTemplateBuilder __tmp;
            __tmp = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control40));
            __ctrl.Template = __tmp;
            return __ctrl;
        }
        
        /// <summary>
        /// Adds exactly one item to the System Stats group.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control38(Infragistics.Web.UI.NavigationControls.ExplorerBarItemCollection __ctrl) {
            Infragistics.Web.UI.NavigationControls.ExplorerBarItem __ctrl1 = this.__BuildControl__control39();
            __ctrl.Add(__ctrl1);
        }
        
        /// <summary>
        /// Builds the third group, System Stats, expanded by default. Like Requests, it leaves
        /// GroupContentsHeight as Unit.Empty.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Infragistics.Web.UI.NavigationControls.ExplorerBarGroup __BuildControl__control37() {
            Infragistics.Web.UI.NavigationControls.ExplorerBarGroup __ctrl;
            __ctrl = new Infragistics.Web.UI.NavigationControls.ExplorerBarGroup();
            __ctrl.GroupContentsHeight = System.Web.UI.WebControls.Unit.Empty;
            __ctrl.Text = "System Stats";
            __ctrl.Expanded = true;
            __ctrl.ImageUrl = "~/Application_Images/16x16/system_stats1.png";
            this.__BuildControl__control38(__ctrl.Items);
            return __ctrl;
        }
        
        /// <summary>
        /// Adds the three groups to ebMain in the order My Stats, Requests, System Stats. The order
        /// of these Add calls is their order in the collection, so swapping the calls reorders the
        /// groups.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control6(Infragistics.Web.UI.NavigationControls.ExplorerBarGroupCollection __ctrl) {
            Infragistics.Web.UI.NavigationControls.ExplorerBarGroup __ctrl1 = this.__BuildControl__control7();
            __ctrl.Add(__ctrl1);
            Infragistics.Web.UI.NavigationControls.ExplorerBarGroup __ctrl2 = this.__BuildControl__control17();
            __ctrl.Add(__ctrl2);
            Infragistics.Web.UI.NavigationControls.ExplorerBarGroup __ctrl3 = this.__BuildControl__control37();
            __ctrl.Add(__ctrl3);
        }
        
        /// <summary>
        /// Sets only the alternate text of ebMain's expand button; no other button setting is
        /// assigned here.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control47(Infragistics.Web.UI.NavigationControls.ExplorerBarExpandButton __ctrl) {
            __ctrl.AltText = "Expand button";
        }
        
        /// <summary>
        /// Sets only the alternate text of the collapse button, matching the expand button above.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control48(Infragistics.Web.UI.NavigationControls.ExplorerBarCollapseButton __ctrl) {
            __ctrl.AltText = "Collapse button";
        }
        
        /// <summary>
        /// Creates the ebMain explorer bar that holds all three groups, sized to 100 percent of its
        /// container's width and height. The ebMain field is assigned right after creation, so it
        /// refers to this instance even while its groups and buttons are still being built.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Infragistics.Web.UI.NavigationControls.WebExplorerBar __BuildControlebMain() {
            Infragistics.Web.UI.NavigationControls.WebExplorerBar __ctrl;
            __ctrl = new Infragistics.Web.UI.NavigationControls.WebExplorerBar();
            this.ebMain = __ctrl;
            __ctrl.TemplateControl = this;
            // The skin is applied before the ID, size and groups are set, so those later
            // assignments take precedence over skin values.
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "ebMain";
            __ctrl.Width = new System.Web.UI.WebControls.Unit(100, System.Web.UI.WebControls.UnitType.Percentage);
            __ctrl.Height = new System.Web.UI.WebControls.Unit(100, System.Web.UI.WebControls.UnitType.Percentage);
            // Groups are built before the expand and collapse buttons. Each call fills the
            // collection or button object the new control already owns rather than replacing it.
            this.__BuildControl__control6(__ctrl.Groups);
            this.__BuildControl__control47(__ctrl.ExpandButton);
            this.__BuildControl__control48(__ctrl.CollapseButton);
            return __ctrl;
        }
    }
}
