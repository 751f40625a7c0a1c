namespace ASP {
    #line 1 "/workspace/CodeHarbor/ChangeApproval.aspx"
    using System;
    
    #line default
    #line hidden
    
    #line 3 "/workspace/CodeHarbor/ChangeApproval.aspx"
    
    #line default
    #line hidden
    
    #line 3 "/workspace/CodeHarbor/ChangeApproval.aspx"
    
    #line default
    #line hidden
    
    #line 3 "/workspace/CodeHarbor/ChangeApproval.aspx"
    
    #line default
    #line hidden
    
    #line 3 "/workspace/CodeHarbor/ChangeApproval.aspx"
    
    #line default
    #line hidden
    
    #line 3 "/workspace/CodeHarbor/ChangeApproval.aspx"
    
    #line default
    #line hidden
    
    #line 3 "/workspace/CodeHarbor/ChangeApproval.aspx"
    using System.Web;
    
    #line default
    #line hidden
    
    #line 3 "/workspace/CodeHarbor/ChangeApproval.aspx"
    using System.Web.Security;
    
    #line default
    #line hidden
    
    #line 7 "/workspace/CodeHarbor/ChangeApproval.aspx"
    using System.Security.Principal;
    
    #line default
    #line hidden
    
    #line 8 "/workspace/CodeHarbor/ChangeApproval.aspx"
    using System.DirectoryServices;
    
    #line default
    #line hidden
    
    #line 20 "/workspace/CodeHarbor/ChangeApproval.aspx"
    using System.Web.UI;
    
    #line default
    #line hidden
    
    #line 21 "/workspace/CodeHarbor/ChangeApproval.aspx"
    using System.Web.UI.WebControls;
    
    #line default
    #line hidden
    
    #line 22 "/workspace/CodeHarbor/ChangeApproval.aspx"
    using System.Web.UI.WebControls.WebParts;
    
    #line default
    #line hidden
    
    #line 10 "/workspace/CodeHarbor/ChangeApproval.aspx"
    using Microsoft.Win32;
    
    #line default
    #line hidden
    using System.Text.RegularExpressions;
    using System.Web.Caching;
    using System.Web.SessionState;
    using System.Web.Profile;
    using System.Web.UI.HtmlControls;
    using System.Web.Compilation;
    using System.Web.Util;
    using Infragistics.Web.UI.GridControls;
    using Infragistics.Web.UI.ListControls;
    using Infragistics.Web.UI.NavigationControls;
    using Infragistics.Web.UI.Framework;
    using Infragistics.Web.UI.LayoutControls;
    using Infragistics.Web.UI.EditorControls;
    using System.Data.SqlClient;
    using Infragistics.Web.UI;
    
    
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
    public class changeapproval_aspx : global::ChangeApproval, System.Web.IHttpHandler {
        
        /// <summary>
        /// Static flag shared by every instance of this page type; once the constructor has filled
        /// __stringResource and __fileDependencies it is set to true so later instances skip that
        /// work.
        /// </summary>
        private static bool @__initialized;
        
        /// <summary>
        /// Holds the object returned by ReadStringResource; FrameworkInitialize hands it to
        /// SetStringResourcePointer, and the render methods' WriteUTF8ResourceString calls copy
        /// blocks of markup out of it.
        /// </summary>
        private static object @__stringResource;
        
        /// <summary>
        /// Wrapped list of the files this page type depends on, built once in the constructor and
        /// attached to each instance by FrameworkInitialize through AddWrappedFileDependencies.
        /// </summary>
        private static object @__fileDependencies;
        
        /// <summary>
        /// Runs for every request's page instance. The virtual path is set each time, while the
        /// static resource and dependency list are loaded only while __initialized is still false.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public changeapproval_aspx() {
            string[] dependencies;
            // Set before the initialization check so every instance knows its own app-relative
            // path, including instances created after the static fields are already filled.
            this.AppRelativeVirtualPath = "~/ChangeApproval.aspx";
            // Only the first instance takes this branch; every later instance reuses the static
            // objects it leaves behind.
            if ((global::ASP.changeapproval_aspx.@__initialized == false)) {
                global::ASP.changeapproval_aspx.@__stringResource = this.ReadStringResource();
                // Four entries: the page markup, the master page, and the code files behind each;
                // the array length must match the number of assignments that follow.
                dependencies = new string[4];
                dependencies[0] = "~/ChangeApproval.aspx";
                dependencies[1] = "~/Analyst.master";
                dependencies[2] = "~/Analyst.master.cs";
                dependencies[3] = "~/ChangeApproval.aspx.cs";
                // The plain path array is wrapped once here and stored statically, so
                // FrameworkInitialize can attach the same object to each new instance without
                // rebuilding it.
                global::ASP.changeapproval_aspx.@__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                // Set last, after both static fields are assigned, so the flag is only true once
                // the resource and the dependency list are both in place.
                global::ASP.changeapproval_aspx.@__initialized = true;
            }
        }
        
        /// <summary>
        /// Builder for the "head" content template. It adds no child controls; instead it installs
        /// __RenderContent1 as the render delegate, so everything this content region outputs comes
        /// from that method.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlContent1(System.Web.UI.Control @__ctrl) {
            // With a render delegate set, the control writes its output through __RenderContent1
            // instead of rendering a child collection.
            @__ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.@__RenderContent1));
        }
        
        /// <summary>
        /// Writes the inline script for the head region. The visible part defines
        /// btnDelPre_Clicked, which finds the textIDH box by its client ID, copies the clicked
        /// image's alt text into it, puts a confirmation message into lbDelMSG and looks up the
        /// dialogDelConfirm component; the rest of the script comes from a stored resource block.
        /// </summary>
        private void @__RenderContent1(System.Web.UI.HtmlTextWriter @__w, System.Web.UI.Control parameterContainer) {
            
            #line 123 "/workspace/CodeHarbor/ChangeApproval.aspx"
            // Opens the script block and the btnDelPre_Clicked function; the statement is cut off
            // just before the element ID so the real client ID can be written next.
            __w.Write("\r\n    <script type=\"text/javascript\" language=\"javascript\">\r\n\r\n        funci" +
                    "on btnDelPre_Clicked(sender) {\r\n\r\n            var txt = document.getElementByI" +
                    "d(\'");
            
            #line default
            #line hidden
            
            #line 127 "/workspace/CodeHarbor/ChangeApproval.aspx"
            // textIDH sits inside the content placeholder and the hidden dialog's content pane,
            // which prefix its rendered ID, so the literal server ID would not match the element;
            // ClientID gives the rendered value.
            __w.Write(textIDH.ClientID);
            
            #line default
            #line hidden
            // sender is the delete image, whose alt text is bound to the row's
            // sys_changeapproval_id; for a row with ID 17, textIDH receives "17" and the message
            // reads "Do you wish to delete Approver with ID of '17'?".
            __w.Write("\');\r\n            txt.value = sender.alt;\r\n            \r\n            var msg = document.getElementById(\'");
            // Same reason as above: lbDelMSG is nested inside dialogDelConfirm's content pane, so
            // only its ClientID matches the element the script looks up.
            __w.Write(lbDelMSG.ClientID);
            // The message is set through innerHTML, so it replaces the label's server-side text
            // "Do you wish to delete?" in the browser; the script then starts a $find call for the
            // dialog component.
            __w.Write("\');\r\n            msg.innerHTML = \"Do you wish to delete Approver with ID of \'\" + sender.alt + \"\'?\";\r\n            \r\n           \r\n            var dialog = $find(\"");
            // The dialog is cast to Control to read its ClientID; $find on that value returns the
            // client component for dialogDelConfirm.
            __w.Write(((System.Web.UI.Control)(this.dialogDelConfirm)).ClientID);
            // Writes the remainder of the script from the page's string resource, which
            // FrameworkInitialize attached before any rendering can happen.
            this.WriteUTF8ResourceString(@__w, 3836, 636, true);
        }
        
        #line hidden
        
        /// <summary>
        /// Builds the page's ScriptManager. form1 adds it before UpdatePanel1, so it is in place
        /// ahead of the panel, which depends on a ScriptManager for partial-page updates.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.ScriptManager @__BuildControlScriptManager1() {
            System.Web.UI.ScriptManager @__ctrl;
            @__ctrl = new System.Web.UI.ScriptManager();
            
            #line 205 "/workspace/CodeHarbor/ChangeApproval.aspx"
            // Stored in the ScriptManager1 field so page code can reach it directly.
            this.ScriptManager1 = @__ctrl;
            
            #line default
            #line hidden
            
            #line 205 "/workspace/CodeHarbor/ChangeApproval.aspx"
            @__ctrl.ID = "ScriptManager1";
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the title label, which becomes child 0 of the UpdatePanel content and is rendered
        /// at the top of the layout table by __Render__control2.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControllbTTL() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            
            #line 209 "/workspace/CodeHarbor/ChangeApproval.aspx"
            // Stored in the lbTTL field, so code can replace the default text set below.
            this.lbTTL = @__ctrl;
            
            #line default
            #line hidden
            
            #line 209 "/workspace/CodeHarbor/ChangeApproval.aspx"
            // Ties the label to this page so relative resources resolve against the page's
            // location.
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            
            #line 209 "/workspace/CodeHarbor/ChangeApproval.aspx"
            // Applied before ID and Text are set, so these explicit property values take
            // precedence over any values supplied by a stylesheet theme skin.
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            
            #line 209 "/workspace/CodeHarbor/ChangeApproval.aspx"
            @__ctrl.ID = "lbTTL";
            
            #line default
            #line hidden
            
            #line 209 "/workspace/CodeHarbor/ChangeApproval.aspx"
            // Default title; it only changes if code writes to lbTTL.Text.
            @__ctrl.Text = "Manage Change Approvals";
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the "No Approvals" label shown inside the main grid's empty-rows template. It is
        /// not stored in a page field because a new copy is made each time the template is
        /// instantiated.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControl__control4() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            
            #line 217 "/workspace/CodeHarbor/ChangeApproval.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            
            #line 217 "/workspace/CodeHarbor/ChangeApproval.aspx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            
            #line 217 "/workspace/CodeHarbor/ChangeApproval.aspx"
            // ID "LabelNoRecord" is unique only within the template instance that holds it.
            @__ctrl.ID = "LabelNoRecord";
            
            #line default
            #line hidden
            
            #line 217 "/workspace/CodeHarbor/ChangeApproval.aspx"
            @__ctrl.Text = "No Approvals";
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Build method for the main grid's EmptyRowsTemplate: the grid runs it to fill the area
        /// where rows would be when its data source has none. The whitespace literals around the
        /// label keep the markup's indentation.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control3(System.Web.UI.Control @__ctrl) {
            // The container is filled through IParserAccessor, the same way the parser adds
            // children, so the literals and the label end up in its Controls collection in this
            // order.
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            System.Web.UI.WebControls.Label @__ctrl1 = this.@__BuildControl__control4();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
        }
        
        /// <summary>
        /// Builds the label for the ID column of one grid row. Its text is empty until the row
        /// data-binds, when __DataBinding__control8 fills it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControl__control8() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            
            #line 234 "/workspace/CodeHarbor/ChangeApproval.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            
            #line 234 "/workspace/CodeHarbor/ChangeApproval.aspx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            
            #line 234 "/workspace/CodeHarbor/ChangeApproval.aspx"
            @__ctrl.ID = "lbsys_changeapproval_id";
            
            #line default
            #line hidden
            
            #line 234 "/workspace/CodeHarbor/ChangeApproval.aspx"
            // Hooking DataBinding rather than setting Text means the value is read from whichever
            // row the label belongs to when the grid binds.
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control8);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills the ID label from the current row. Eval reads sys_changeapproval_id from the data
        /// item being bound, and Convert.ToString with CurrentCulture turns a null or DBNull into
        /// an empty string and formats numbers by the current culture, so an ID of 17 shows as
        /// "17".
        /// </summary>
        public void @__DataBinding__control8(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = ((System.Web.UI.WebControls.Label)(sender));
            System.Web.UI.Control BindingContainer = ((System.Web.UI.Control)(@__ctrl.BindingContainer));
            
            #line 234 "/workspace/CodeHarbor/ChangeApproval.aspx"
            @__ctrl.Text = System.Convert.ToString(this.Eval("sys_changeapproval_id"), System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// ItemTemplate build method for the ID column; the grid calls it once per row, so each row
        /// gets its own label.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control7(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                "));
            System.Web.UI.WebControls.Label @__ctrl1 = this.@__BuildControl__control8();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                          "));
        }
        
        /// <summary>
        /// Sets the ID column's header caption to "ID".
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control9(Infragistics.Web.UI.GridControls.GridFieldCaption @__ctrl) {
            
            #line 231 "/workspace/CodeHarbor/ChangeApproval.aspx"
            ((Infragistics.Web.UI.GridControls.FieldCaption)(@__ctrl)).Text = "ID";
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Builds the ID column as a template field: the key names the data field, the width is 4
        /// percent, and the ItemTemplate wraps __BuildControl__control7 in a
        /// CompiledTemplateBuilder so the grid can create row content on demand.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Infragistics.Web.UI.GridControls.TemplateDataField @__BuildControl__control6() {
            Infragistics.Web.UI.GridControls.TemplateDataField @__ctrl;
            @__ctrl = new Infragistics.Web.UI.GridControls.TemplateDataField();
            
            #line 232 "/workspace/CodeHarbor/ChangeApproval.aspx"
            // The builder only stores the delegate; __BuildControl__control7 runs when the grid
            // instantiates the template for a row.
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control7));
            
            #line default
            #line hidden
            
            #line 231 "/workspace/CodeHarbor/ChangeApproval.aspx"
            ((Infragistics.Web.UI.GridControls.ControlDataField)(@__ctrl)).Key = "sys_changeapproval_id";
            
            #line default
            #line hidden
            
            #line 232 "/workspace/CodeHarbor/ChangeApproval.aspx"
            ((Infragistics.Web.UI.GridControls.GridField)(@__ctrl)).Width = new System.Web.UI.WebControls.Unit(4D, System.Web.UI.WebControls.UnitType.Percentage);
            
            #line default
            #line hidden
            
            #line 231 "/workspace/CodeHarbor/ChangeApproval.aspx"
            // The header caption is configured through the column's Header object after the key
            // and width are set.
            this.@__BuildControl__control9(((Infragistics.Web.UI.GridControls.GridField)(@__ctrl)).Header);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the CAB group label for one row; its text comes from __DataBinding__control12 at
        /// bind time.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControl__control12() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            
            #line 239 "/workspace/CodeHarbor/ChangeApproval.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            
            #line 239 "/workspace/CodeHarbor/ChangeApproval.aspx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            
            #line 239 "/workspace/CodeHarbor/ChangeApproval.aspx"
            @__ctrl.ID = "lbsys_cab";
            
            #line default
            #line hidden
            
            #line 239 "/workspace/CodeHarbor/ChangeApproval.aspx"
            // The handler runs during each row's data binding, reading that row's sys_cab value.
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control12);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Copies the row's sys_cab field into the label; a null or DBNull value becomes an empty
        /// string through Convert.ToString.
        /// </summary>
        public void @__DataBinding__control12(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = ((System.Web.UI.WebControls.Label)(sender));
            System.Web.UI.Control BindingContainer = ((System.Web.UI.Control)(@__ctrl.BindingContainer));
            
            #line 239 "/workspace/CodeHarbor/ChangeApproval.aspx"
            @__ctrl.Text = System.Convert.ToString(this.Eval("sys_cab"), System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// ItemTemplate build method for the CAB Group column; one label per row between two
        /// whitespace literals.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control11(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                "));
            System.Web.UI.WebControls.Label @__ctrl1 = this.@__BuildControl__control12();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                          "));
        }
        
        /// <summary>
        /// Sets the CAB Group column's header caption.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control13(Infragistics.Web.UI.GridControls.GridFieldCaption @__ctrl) {
            
            #line 236 "/workspace/CodeHarbor/ChangeApproval.aspx"
            ((Infragistics.Web.UI.GridControls.FieldCaption)(@__ctrl)).Text = "CAB Group";
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Builds the CAB Group column: key "sys_cab", 10 percent width, and the Col_Left CSS
        /// class, which the ID column does not get.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Infragistics.Web.UI.GridControls.TemplateDataField @__BuildControl__control10() {
            Infragistics.Web.UI.GridControls.TemplateDataField @__ctrl;
            @__ctrl = new Infragistics.Web.UI.GridControls.TemplateDataField();
            
            #line 237 "/workspace/CodeHarbor/ChangeApproval.aspx"
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control11));
            
            #line default
            #line hidden
            
            #line 236 "/workspace/CodeHarbor/ChangeApproval.aspx"
            ((Infragistics.Web.UI.GridControls.ControlDataField)(@__ctrl)).Key = "sys_cab";
            
            #line default
            #line hidden
            
            #line 237 "/workspace/CodeHarbor/ChangeApproval.aspx"
            ((Infragistics.Web.UI.GridControls.GridField)(@__ctrl)).Width = new System.Web.UI.WebControls.Unit(10D, System.Web.UI.WebControls.UnitType.Percentage);
            
            #line default
            #line hidden
            
            #line 237 "/workspace/CodeHarbor/ChangeApproval.aspx"
            ((Infragistics.Web.UI.GridControls.GridField)(@__ctrl)).CssClass = "Col_Left";
            
            #line default
            #line hidden
            
            #line 236 "/workspace/CodeHarbor/ChangeApproval.aspx"
            // Attaches the "CAB Group" caption to the column header.
            this.@__BuildControl__control13(((Infragistics.Web.UI.GridControls.GridField)(@__ctrl)).Header);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the approver name label for one row, filled by __DataBinding__control16.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControl__control16() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            
            #line 244 "/workspace/CodeHarbor/ChangeApproval.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            
            #line 244 "/workspace/CodeHarbor/ChangeApproval.aspx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            
            #line 244 "/workspace/CodeHarbor/ChangeApproval.aspx"
            @__ctrl.ID = "lbsys_username";
            
            #line default
            #line hidden
            
            #line 244 "/workspace/CodeHarbor/ChangeApproval.aspx"
            // Wires the label to the row's data binding so its text is set per row.
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control16);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Writes the row's sys_username into the label, with null or DBNull shown as an empty
        /// string.
        /// </summary>
        public void @__DataBinding__control16(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = ((System.Web.UI.WebControls.Label)(sender));
            System.Web.UI.Control BindingContainer = ((System.Web.UI.Control)(@__ctrl.BindingContainer));
            
            #line 244 "/workspace/CodeHarbor/ChangeApproval.aspx"
            @__ctrl.Text = System.Convert.ToString(this.Eval("sys_username"), System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// ItemTemplate build method for the Approver column in the main grid.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control15(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                "));
            System.Web.UI.WebControls.Label @__ctrl1 = this.@__BuildControl__control16();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                          "));
        }
        
        /// <summary>
        /// Sets the Approver column's header caption.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control17(Infragistics.Web.UI.GridControls.GridFieldCaption @__ctrl) {
            
            #line 241 "/workspace/CodeHarbor/ChangeApproval.aspx"
            ((Infragistics.Web.UI.GridControls.FieldCaption)(@__ctrl)).Text = "Approver";
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Builds the Approver column: key "sys_username", 10 percent width, left-aligned through
        /// Col_Left.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Infragistics.Web.UI.GridControls.TemplateDataField @__BuildControl__control14() {
            Infragistics.Web.UI.GridControls.TemplateDataField @__ctrl;
            @__ctrl = new Infragistics.Web.UI.GridControls.TemplateDataField();
            
            #line 242 "/workspace/CodeHarbor/ChangeApproval.aspx"
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control15));
            
            #line default
            #line hidden
            
            #line 241 "/workspace/CodeHarbor/ChangeApproval.aspx"
            ((Infragistics.Web.UI.GridControls.ControlDataField)(@__ctrl)).Key = "sys_username";
            
            #line default
            #line hidden
            
            #line 242 "/workspace/CodeHarbor/ChangeApproval.aspx"
            ((Infragistics.Web.UI.GridControls.GridField)(@__ctrl)).Width = new System.Web.UI.WebControls.Unit(10D, System.Web.UI.WebControls.UnitType.Percentage);
            
            #line default
            #line hidden
            
            #line 242 "/workspace/CodeHarbor/ChangeApproval.aspx"
            ((Infragistics.Web.UI.GridControls.GridField)(@__ctrl)).CssClass = "Col_Left";
            
            #line default
            #line hidden
            
            #line 241 "/workspace/CodeHarbor/ChangeApproval.aspx"
            // Attaches the "Approver" caption to the header.
            this.@__BuildControl__control17(((Infragistics.Web.UI.GridControls.GridField)(@__ctrl)).Header);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the text inside the btnState link. DataBoundLiteralControl(1, 1) reserves one
        /// static slot and one data-bound slot; only slot 0 is filled, by __DataBind__control21.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.DataBoundLiteralControl @__BuildControl__control21() {
            System.Web.UI.DataBoundLiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.DataBoundLiteralControl(1, 1);
            
            #line 252 "/workspace/CodeHarbor/ChangeApproval.aspx"
            // The text is set at bind time because it depends on the row's approval state.
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBind__control21);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Produces the state link's text. DataBinder.Eval walks from the binding container to
        /// DataItem and then to sys_approval_state; that raw value goes to the inherited
        /// GetStateName, and its result is converted to a string with CurrentCulture, so the link
        /// shows whatever name GetStateName returns rather than the stored value.
        /// </summary>
        public void @__DataBind__control21(object sender, System.EventArgs e) {
            System.Web.UI.DataBoundLiteralControl @__ctrl;
            @__ctrl = ((System.Web.UI.DataBoundLiteralControl)(sender));
            System.Web.UI.Control container;
            container = ((System.Web.UI.Control)(@__ctrl.BindingContainer));
            // SetDataBoundString(0, ...) fills the single data-bound slot reserved by the (1, 1)
            // constructor.
            @__ctrl.SetDataBoundString(0, System.Convert.ToString(GetStateName(System.Web.UI.DataBinder.Eval(container, "DataItem.sys_approval_state")), System.Globalization.CultureInfo.CurrentCulture));
        }
        
        /// <summary>
        /// Builds the btnState link for one row. Its visible text is the child literal from
        /// __BuildControl__control21, its CommandArgument is the row ID, and a click posts back to
        /// btnStateClick.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.LinkButton @__BuildControl__control20() {
            System.Web.UI.WebControls.LinkButton @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.LinkButton();
            
            #line 251 "/workspace/CodeHarbor/ChangeApproval.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            
            #line 251 "/workspace/CodeHarbor/ChangeApproval.aspx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            
            #line 251 "/workspace/CodeHarbor/ChangeApproval.aspx"
            @__ctrl.ID = "btnState";
            
            #line default
            #line hidden
            
            #line 252 "/workspace/CodeHarbor/ChangeApproval.aspx"
            // The literal is added as the link's child, so the link renders the state name as its
            // content.
            System.Web.UI.DataBoundLiteralControl @__ctrl1 = this.@__BuildControl__control21();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            
            #line 251 "/workspace/CodeHarbor/ChangeApproval.aspx"
            // Hooked after the child literal is added; both handlers run when the row binds, one
            // filling the text and one the CommandArgument.
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control20);
            
            #line default
            #line hidden
            
            #line 251 "/workspace/CodeHarbor/ChangeApproval.aspx"
            // A click posts back and raises btnStateClick; the CommandArgument lets the handler
            // tell which row was clicked.
            @__ctrl.Click += new System.EventHandler(this.btnStateClick);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Sets the link's CommandArgument to the row's sys_changeapproval_id; the link keeps it
        /// across the postback so the click handler sees the ID of the row the user clicked.
        /// </summary>
        public void @__DataBinding__control20(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.LinkButton @__ctrl;
            @__ctrl = ((System.Web.UI.WebControls.LinkButton)(sender));
            System.Web.UI.Control BindingContainer = ((System.Web.UI.Control)(@__ctrl.BindingContainer));
            
            #line 251 "/workspace/CodeHarbor/ChangeApproval.aspx"
            @__ctrl.CommandArgument = System.Convert.ToString(this.Eval("sys_changeapproval_id"), System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// ItemTemplate build method for the Approval State column, holding one btnState link per
        /// row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control19(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                "));
            System.Web.UI.WebControls.LinkButton @__ctrl1 = this.@__BuildControl__control20();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                          "));
        }
        
        /// <summary>
        /// Sets the Approval State column's header caption.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control22(Infragistics.Web.UI.GridControls.GridFieldCaption @__ctrl) {
            
            #line 248 "/workspace/CodeHarbor/ChangeApproval.aspx"
            ((Infragistics.Web.UI.GridControls.FieldCaption)(@__ctrl)).Text = "Approval State";
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Builds the Approval State column: key "sys_approval_state", 10 percent width, no CSS
        /// class.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Infragistics.Web.UI.GridControls.TemplateDataField @__BuildControl__control18() {
            Infragistics.Web.UI.GridControls.TemplateDataField @__ctrl;
            @__ctrl = new Infragistics.Web.UI.GridControls.TemplateDataField();
            
            #line 249 "/workspace/CodeHarbor/ChangeApproval.aspx"
            // Each row's link is created when the grid instantiates this template.
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control19));
            
            #line default
            #line hidden
            
            #line 248 "/workspace/CodeHarbor/ChangeApproval.aspx"
            ((Infragistics.Web.UI.GridControls.ControlDataField)(@__ctrl)).Key = "sys_approval_state";
            
            #line default
            #line hidden
            
            #line 249 "/workspace/CodeHarbor/ChangeApproval.aspx"
            ((Infragistics.Web.UI.GridControls.GridField)(@__ctrl)).Width = new System.Web.UI.WebControls.Unit(10D, System.Web.UI.WebControls.UnitType.Percentage);
            
            #line default
            #line hidden
            
            #line 248 "/workspace/CodeHarbor/ChangeApproval.aspx"
            // Attaches the "Approval State" caption to the header.
            this.@__BuildControl__control22(((Infragistics.Web.UI.GridControls.GridField)(@__ctrl)).Header);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the text inside the btnDependency link; its one data-bound slot is filled by
        /// __DataBind__control26.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.DataBoundLiteralControl @__BuildControl__control26() {
            System.Web.UI.DataBoundLiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.DataBoundLiteralControl(1, 1);
            
            #line 260 "/workspace/CodeHarbor/ChangeApproval.aspx"
            // Bound per row because the text depends on the row's ID.
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBind__control26);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Passes the row's sys_changeapproval_id to the inherited GetDependency and writes its
        /// result, converted with CurrentCulture, into slot 0; so the column shows a value derived
        /// from the ID, not a stored field.
        /// </summary>
        public void @__DataBind__control26(object sender, System.EventArgs e) {
            System.Web.UI.DataBoundLiteralControl @__ctrl;
            @__ctrl = ((System.Web.UI.DataBoundLiteralControl)(sender));
            System.Web.UI.Control container;
            container = ((System.Web.UI.Control)(@__ctrl.BindingContainer));
            @__ctrl.SetDataBoundString(0, System.Convert.ToString(GetDependency(System.Web.UI.DataBinder.Eval(container, "DataItem.sys_changeapproval_id")), System.Globalization.CultureInfo.CurrentCulture));
        }
        
        /// <summary>
        /// Builds the btnDependency link for one row: text from GetDependency, CommandArgument set
        /// to the row ID, and a click posts back to btnDependencyClick.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.LinkButton @__BuildControl__control25() {
            System.Web.UI.WebControls.LinkButton @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.LinkButton();
            
            #line 259 "/workspace/CodeHarbor/ChangeApproval.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            
            #line 259 "/workspace/CodeHarbor/ChangeApproval.aspx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            
            #line 259 "/workspace/CodeHarbor/ChangeApproval.aspx"
            @__ctrl.ID = "btnDependency";
            
            #line default
            #line hidden
            
            #line 260 "/workspace/CodeHarbor/ChangeApproval.aspx"
            // The literal becomes the link's only child, so the link renders exactly the
            // GetDependency text.
            System.Web.UI.DataBoundLiteralControl @__ctrl1 = this.@__BuildControl__control26();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            
            #line 259 "/workspace/CodeHarbor/ChangeApproval.aspx"
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control25);
            
            #line default
            #line hidden
            
            #line 259 "/workspace/CodeHarbor/ChangeApproval.aspx"
            // A click raises btnDependencyClick, with the row ID available in CommandArgument.
            @__ctrl.Click += new System.EventHandler(this.btnDependencyClick);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Sets the dependency link's CommandArgument to the row's sys_changeapproval_id so its
        /// click handler can identify the row.
        /// </summary>
        public void @__DataBinding__control25(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.LinkButton @__ctrl;
            @__ctrl = ((System.Web.UI.WebControls.LinkButton)(sender));
            System.Web.UI.Control BindingContainer = ((System.Web.UI.Control)(@__ctrl.BindingContainer));
            
            #line 259 "/workspace/CodeHarbor/ChangeApproval.aspx"
            @__ctrl.CommandArgument = System.Convert.ToString(this.Eval("sys_changeapproval_id"), System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// ItemTemplate build method for the Approval Dependency column.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control24(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                "));
            System.Web.UI.WebControls.LinkButton @__ctrl1 = this.@__BuildControl__control25();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                          "));
        }
        
        /// <summary>
        /// Sets the Approval Dependency column's header caption.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control27(Infragistics.Web.UI.GridControls.GridFieldCaption @__ctrl) {
            
            #line 256 "/workspace/CodeHarbor/ChangeApproval.aspx"
            ((Infragistics.Web.UI.GridControls.FieldCaption)(@__ctrl)).Text = "Approval Dependency";
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Builds the Approval Dependency column. Its key "Dependency" is not a field the template
        /// reads; the shown text comes from GetDependency applied to sys_changeapproval_id.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Infragistics.Web.UI.GridControls.TemplateDataField @__BuildControl__control23() {
            Infragistics.Web.UI.GridControls.TemplateDataField @__ctrl;
            @__ctrl = new Infragistics.Web.UI.GridControls.TemplateDataField();
            
            #line 257 "/workspace/CodeHarbor/ChangeApproval.aspx"
            // The template is run per row to create the btnDependency link.
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control24));
            
            #line default
            #line hidden
            
            #line 256 "/workspace/CodeHarbor/ChangeApproval.aspx"
            ((Infragistics.Web.UI.GridControls.ControlDataField)(@__ctrl)).Key = "Dependency";
            
            #line default
            #line hidden
            
            #line 257 "/workspace/CodeHarbor/ChangeApproval.aspx"
            ((Infragistics.Web.UI.GridControls.GridField)(@__ctrl)).Width = new System.Web.UI.WebControls.Unit(10D, System.Web.UI.WebControls.UnitType.Percentage);
            
            #line default
            #line hidden
            
            #line 256 "/workspace/CodeHarbor/ChangeApproval.aspx"
            // Attaches the "Approval Dependency" caption to the header.
            this.@__BuildControl__control27(((Infragistics.Web.UI.GridControls.GridField)(@__ctrl)).Header);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the text inside the recommendation notes link; its data-bound slot is filled by
        /// __DataBind__control31.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.DataBoundLiteralControl @__BuildControl__control31() {
            System.Web.UI.DataBoundLiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.DataBoundLiteralControl(1, 1);
            
            #line 270 "/workspace/CodeHarbor/ChangeApproval.aspx"
            // Bound per row because the text depends on the row's comment field.
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBind__control31);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Reads the field named "sys_approval_commment", spelled as the data source and column key
        /// spell it, passes it to the inherited GetCmmt and writes the result into slot 0; the link
        /// therefore shows GetCmmt's output rather than the raw comment.
        /// </summary>
        public void @__DataBind__control31(object sender, System.EventArgs e) {
            System.Web.UI.DataBoundLiteralControl @__ctrl;
            @__ctrl = ((System.Web.UI.DataBoundLiteralControl)(sender));
            System.Web.UI.Control container;
            container = ((System.Web.UI.Control)(@__ctrl.BindingContainer));
            @__ctrl.SetDataBoundString(0, System.Convert.ToString(GetCmmt(System.Web.UI.DataBinder.Eval(container, "DataItem.sys_approval_commment")), System.Globalization.CultureInfo.CurrentCulture));
        }
        
        /// <summary>
        /// Builds the notes link for one row: text from GetCmmt, CommandArgument set to the row ID,
        /// and a click posts back to btnEditPre_Clicked.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.LinkButton @__BuildControl__control30() {
            System.Web.UI.WebControls.LinkButton @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.LinkButton();
            
            #line 269 "/workspace/CodeHarbor/ChangeApproval.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            
            #line 269 "/workspace/CodeHarbor/ChangeApproval.aspx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            
            #line 269 "/workspace/CodeHarbor/ChangeApproval.aspx"
            @__ctrl.ID = "lbsys_approval_commment";
            
            #line default
            #line hidden
            
            #line 270 "/workspace/CodeHarbor/ChangeApproval.aspx"
            // The GetCmmt text is the link's only child content.
            System.Web.UI.DataBoundLiteralControl @__ctrl1 = this.@__BuildControl__control31();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            
            #line 269 "/workspace/CodeHarbor/ChangeApproval.aspx"
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control30);
            
            #line default
            #line hidden
            
            #line 269 "/workspace/CodeHarbor/ChangeApproval.aspx"
            // A click raises btnEditPre_Clicked with the row ID in CommandArgument.
            @__ctrl.Click += new System.EventHandler(this.btnEditPre_Clicked);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Puts the row's sys_changeapproval_id into the notes link's CommandArgument for the click
        /// handler.
        /// </summary>
        public void @__DataBinding__control30(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.LinkButton @__ctrl;
            @__ctrl = ((System.Web.UI.WebControls.LinkButton)(sender));
            System.Web.UI.Control BindingContainer = ((System.Web.UI.Control)(@__ctrl.BindingContainer));
            
            #line 269 "/workspace/CodeHarbor/ChangeApproval.aspx"
            @__ctrl.CommandArgument = System.Convert.ToString(this.Eval("sys_changeapproval_id"), System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// ItemTemplate build method for the Recommendation Notes column.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control29(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                "));
            System.Web.UI.WebControls.LinkButton @__ctrl1 = this.@__BuildControl__control30();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                          "));
        }
        
        /// <summary>
        /// Sets the Recommendation Notes column's header caption.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control32(Infragistics.Web.UI.GridControls.GridFieldCaption @__ctrl) {
            
            #line 266 "/workspace/CodeHarbor/ChangeApproval.aspx"
            ((Infragistics.Web.UI.GridControls.FieldCaption)(@__ctrl)).Text = "Recommendation Notes";
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Builds the Recommendation Notes column: 24 percent width, the widest of the nine
        /// columns, and left-aligned through Col_Left.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Infragistics.Web.UI.GridControls.TemplateDataField @__BuildControl__control28() {
            Infragistics.Web.UI.GridControls.TemplateDataField @__ctrl;
            @__ctrl = new Infragistics.Web.UI.GridControls.TemplateDataField();
            
            #line 267 "/workspace/CodeHarbor/ChangeApproval.aspx"
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control29));
            
            #line default
            #line hidden
            
            #line 266 "/workspace/CodeHarbor/ChangeApproval.aspx"
            ((Infragistics.Web.UI.GridControls.ControlDataField)(@__ctrl)).Key = "sys_approval_commment";
            
            #line default
            #line hidden
            
            #line 267 "/workspace/CodeHarbor/ChangeApproval.aspx"
            ((Infragistics.Web.UI.GridControls.GridField)(@__ctrl)).Width = new System.Web.UI.WebControls.Unit(24D, System.Web.UI.WebControls.UnitType.Percentage);
            
            #line default
            #line hidden
            
            #line 267 "/workspace/CodeHarbor/ChangeApproval.aspx"
            ((Infragistics.Web.UI.GridControls.GridField)(@__ctrl)).CssClass = "Col_Left";
            
            #line default
            #line hidden
            
            #line 266 "/workspace/CodeHarbor/ChangeApproval.aspx"
            // Attaches the "Recommendation Notes" caption to the header.
            this.@__BuildControl__control32(((Infragistics.Web.UI.GridControls.GridField)(@__ctrl)).Header);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the label showing when approval was requested; filled by
        /// __DataBinding__control35.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControl__control35() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            
            #line 277 "/workspace/CodeHarbor/ChangeApproval.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            
            #line 277 "/workspace/CodeHarbor/ChangeApproval.aspx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            
            #line 277 "/workspace/CodeHarbor/ChangeApproval.aspx"
            @__ctrl.ID = "lbsys_approval_requested";
            
            #line default
            #line hidden
            
            #line 277 "/workspace/CodeHarbor/ChangeApproval.aspx"
            // Wired to data binding so each row shows its own value.
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control35);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Writes the row's sys_approval_requested into the label. Convert.ToString uses
        /// CurrentCulture, so whatever the field's type, numbers and dates are formatted by the
        /// request's culture, and a null or DBNull shows as an empty string.
        /// </summary>
        public void @__DataBinding__control35(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = ((System.Web.UI.WebControls.Label)(sender));
            System.Web.UI.Control BindingContainer = ((System.Web.UI.Control)(@__ctrl.BindingContainer));
            
            #line 277 "/workspace/CodeHarbor/ChangeApproval.aspx"
            @__ctrl.Text = System.Convert.ToString(this.Eval("sys_approval_requested"), System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// ItemTemplate build method for the Requested column.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control34(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                "));
            System.Web.UI.WebControls.Label @__ctrl1 = this.@__BuildControl__control35();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                          "));
        }
        
        /// <summary>
        /// Sets the Requested column's header caption.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control36(Infragistics.Web.UI.GridControls.GridFieldCaption @__ctrl) {
            
            #line 274 "/workspace/CodeHarbor/ChangeApproval.aspx"
            ((Infragistics.Web.UI.GridControls.FieldCaption)(@__ctrl)).Text = "Requested";
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Builds the Requested column: key "sys_approval_requested", 14 percent width.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Infragistics.Web.UI.GridControls.TemplateDataField @__BuildControl__control33() {
            Infragistics.Web.UI.GridControls.TemplateDataField @__ctrl;
            @__ctrl = new Infragistics.Web.UI.GridControls.TemplateDataField();
            
            #line 275 "/workspace/CodeHarbor/ChangeApproval.aspx"
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control34));
            
            #line default
            #line hidden
            
            #line 274 "/workspace/CodeHarbor/ChangeApproval.aspx"
            ((Infragistics.Web.UI.GridControls.ControlDataField)(@__ctrl)).Key = "sys_approval_requested";
            
            #line default
            #line hidden
            
            #line 275 "/workspace/CodeHarbor/ChangeApproval.aspx"
            ((Infragistics.Web.UI.GridControls.GridField)(@__ctrl)).Width = new System.Web.UI.WebControls.Unit(14D, System.Web.UI.WebControls.UnitType.Percentage);
            
            #line default
            #line hidden
            
            #line 274 "/workspace/CodeHarbor/ChangeApproval.aspx"
            // Attaches the "Requested" caption to the header.
            this.@__BuildControl__control36(((Infragistics.Web.UI.GridControls.GridField)(@__ctrl)).Header);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the label showing when approval was received; filled by __DataBinding__control39.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControl__control39() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            
            #line 285 "/workspace/CodeHarbor/ChangeApproval.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            
            #line 285 "/workspace/CodeHarbor/ChangeApproval.aspx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            
            #line 285 "/workspace/CodeHarbor/ChangeApproval.aspx"
            @__ctrl.ID = "lbsys_approval_received";
            
            #line default
            #line hidden
            
            #line 285 "/workspace/CodeHarbor/ChangeApproval.aspx"
            // Wired to data binding so each row shows its own value.
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control39);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Writes the row's sys_approval_received with CurrentCulture formatting; a null or DBNull
        /// value, such as for a row with no response yet, becomes an empty string.
        /// </summary>
        public void @__DataBinding__control39(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = ((System.Web.UI.WebControls.Label)(sender));
            System.Web.UI.Control BindingContainer = ((System.Web.UI.Control)(@__ctrl.BindingContainer));
            
            #line 285 "/workspace/CodeHarbor/ChangeApproval.aspx"
            @__ctrl.Text = System.Convert.ToString(this.Eval("sys_approval_received"), System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// ItemTemplate build method for the Received column.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control38(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                "));
            System.Web.UI.WebControls.Label @__ctrl1 = this.@__BuildControl__control39();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                          "));
        }
        
        /// <summary>
        /// Sets the Received column's header caption.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control40(Infragistics.Web.UI.GridControls.GridFieldCaption @__ctrl) {
            
            #line 282 "/workspace/CodeHarbor/ChangeApproval.aspx"
            ((Infragistics.Web.UI.GridControls.FieldCaption)(@__ctrl)).Text = "Received";
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Builds the Received column: key "sys_approval_received", 14 percent width.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Infragistics.Web.UI.GridControls.TemplateDataField @__BuildControl__control37() {
            Infragistics.Web.UI.GridControls.TemplateDataField @__ctrl;
            @__ctrl = new Infragistics.Web.UI.GridControls.TemplateDataField();
            
            #line 283 "/workspace/CodeHarbor/ChangeApproval.aspx"
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control38));
            
            #line default
            #line hidden
            
            #line 282 "/workspace/CodeHarbor/ChangeApproval.aspx"
            ((Infragistics.Web.UI.GridControls.ControlDataField)(@__ctrl)).Key = "sys_approval_received";
            
            #line default
            #line hidden
            
            #line 283 "/workspace/CodeHarbor/ChangeApproval.aspx"
            ((Infragistics.Web.UI.GridControls.GridField)(@__ctrl)).Width = new System.Web.UI.WebControls.Unit(14D, System.Web.UI.WebControls.UnitType.Percentage);
            
            #line default
            #line hidden
            
            #line 282 "/workspace/CodeHarbor/ChangeApproval.aspx"
            // Attaches the "Received" caption to the header.
            this.@__BuildControl__control40(((Infragistics.Web.UI.GridControls.GridField)(@__ctrl)).Header);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the delete icon for one row. Its click runs btnDelPre_Clicked in the browser and
        /// returns false, so clicking it never posts back; the server-side delete happens only
        /// through btnDel in the confirmation dialog.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ImageButton @__BuildControl__control43() {
            System.Web.UI.WebControls.ImageButton @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ImageButton();
            
            #line 293 "/workspace/CodeHarbor/ChangeApproval.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            
            #line 293 "/workspace/CodeHarbor/ChangeApproval.aspx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            
            #line 293 "/workspace/CodeHarbor/ChangeApproval.aspx"
            @__ctrl.ID = "btnDelPre";
            
            #line default
            #line hidden
            
            #line 295 "/workspace/CodeHarbor/ChangeApproval.aspx"
            // Relative image path, resolved against the page because TemplateControl is set above.
            @__ctrl.ImageUrl = "Application_Images/16x16/delete_icon_16px.png";
            
            #line default
            #line hidden
            
            #line 294 "/workspace/CodeHarbor/ChangeApproval.aspx"
            // "return false" stops the image's default submit, and "this" passes the image
            // element, whose alt text the script reads as the row ID.
            @__ctrl.OnClientClick = "btnDelPre_Clicked(this);return false;";
            
            #line default
            #line hidden
            
            #line 293 "/workspace/CodeHarbor/ChangeApproval.aspx"
            // The handler sets both AlternateText and CommandArgument when the row binds.
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control43);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Copies the row's sys_changeapproval_id into the image's AlternateText and
        /// CommandArgument. The alt text is what reaches the server: the client script copies
        /// sender.alt into textIDH, whose value posts back when btnDel is clicked.
        /// </summary>
        public void @__DataBinding__control43(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.ImageButton @__ctrl;
            @__ctrl = ((System.Web.UI.WebControls.ImageButton)(sender));
            System.Web.UI.Control BindingContainer = ((System.Web.UI.Control)(@__ctrl.BindingContainer));
            
            #line 294 "/workspace/CodeHarbor/ChangeApproval.aspx"
            // Rendered as the image's alt attribute, which btnDelPre_Clicked reads through
            // sender.alt.
            @__ctrl.AlternateText = System.Convert.ToString(this.Eval("sys_changeapproval_id"), System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
            
            #line 293 "/workspace/CodeHarbor/ChangeApproval.aspx"
            @__ctrl.CommandArgument = System.Convert.ToString(this.Eval("sys_changeapproval_id"), System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// ItemTemplate build method for the delete column; one btnDelPre image per row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control42(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                              "));
            System.Web.UI.WebControls.ImageButton @__ctrl1 = this.@__BuildControl__control43();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                          "));
        }
        
        /// <summary>
        /// Builds the delete column: key "DeletePre", 4 percent width, and, unlike the other eight
        /// columns, no header caption.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Infragistics.Web.UI.GridControls.TemplateDataField @__BuildControl__control41() {
            Infragistics.Web.UI.GridControls.TemplateDataField @__ctrl;
            @__ctrl = new Infragistics.Web.UI.GridControls.TemplateDataField();
            
            #line 291 "/workspace/CodeHarbor/ChangeApproval.aspx"
            // The template is run once per row to create that row's delete image.
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control42));
            
            #line default
            #line hidden
            
            #line 290 "/workspace/CodeHarbor/ChangeApproval.aspx"
            ((Infragistics.Web.UI.GridControls.ControlDataField)(@__ctrl)).Key = "DeletePre";
            
            #line default
            #line hidden
            
            #line 291 "/workspace/CodeHarbor/ChangeApproval.aspx"
            ((Infragistics.Web.UI.GridControls.GridField)(@__ctrl)).Width = new System.Web.UI.WebControls.Unit(4D, System.Web.UI.WebControls.UnitType.Percentage);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds the nine columns of the main grid; the order of the Add calls is the left-to-right
        /// column order. The widths add up to the full grid: 4 + 10 + 10 + 10 + 10 + 24 + 14 + 14 +
        /// 4 = 100 percent.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control5(Infragistics.Web.UI.GridControls.GridFieldCollection @__ctrl) {
            // First column: ID.
            Infragistics.Web.UI.GridControls.TemplateDataField @__ctrl1 = this.@__BuildControl__control6();
            @__ctrl.Add(@__ctrl1);
            Infragistics.Web.UI.GridControls.TemplateDataField @__ctrl2 = this.@__BuildControl__control10();
            @__ctrl.Add(@__ctrl2);
            Infragistics.Web.UI.GridControls.TemplateDataField @__ctrl3 = this.@__BuildControl__control14();
            @__ctrl.Add(@__ctrl3);
            Infragistics.Web.UI.GridControls.TemplateDataField @__ctrl4 = this.@__BuildControl__control18();
            @__ctrl.Add(@__ctrl4);
            Infragistics.Web.UI.GridControls.TemplateDataField @__ctrl5 = this.@__BuildControl__control23();
            @__ctrl.Add(@__ctrl5);
            Infragistics.Web.UI.GridControls.TemplateDataField @__ctrl6 = this.@__BuildControl__control28();
            @__ctrl.Add(@__ctrl6);
            Infragistics.Web.UI.GridControls.TemplateDataField @__ctrl7 = this.@__BuildControl__control33();
            @__ctrl.Add(@__ctrl7);
            Infragistics.Web.UI.GridControls.TemplateDataField @__ctrl8 = this.@__BuildControl__control37();
            @__ctrl.Add(@__ctrl8);
            // Last column: the delete icon.
            Infragistics.Web.UI.GridControls.TemplateDataField @__ctrl9 = this.@__BuildControl__control41();
            @__ctrl.Add(@__ctrl9);
        }
        
        /// <summary>
        /// Builds the main approvals grid and stores it in the dg field. It shows only the nine
        /// template columns, is 1100 pixels wide and uses __BuildControl__control3 when there are
        /// no rows.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Infragistics.Web.UI.GridControls.WebDataGrid @__BuildControldg() {
            Infragistics.Web.UI.GridControls.WebDataGrid @__ctrl;
            @__ctrl = new Infragistics.Web.UI.GridControls.WebDataGrid();
            
            #line 222 "/workspace/CodeHarbor/ChangeApproval.aspx"
            // Stored in dg so page code can bind data to it.
            this.dg = @__ctrl;
            
            #line default
            #line hidden
            
            #line 222 "/workspace/CodeHarbor/ChangeApproval.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            
            #line 222 "/workspace/CodeHarbor/ChangeApproval.aspx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            
            #line 223 "/workspace/CodeHarbor/ChangeApproval.aspx"
            // The empty-rows template is only a builder here; its label is created when the grid
            // has no rows to show.
            @__ctrl.EmptyRowsTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control3));
            
            #line default
            #line hidden
            
            #line 227 "/workspace/CodeHarbor/ChangeApproval.aspx"
            @__ctrl.ID = "dg";
            
            #line default
            #line hidden
            
            #line 228 "/workspace/CodeHarbor/ChangeApproval.aspx"
            // With automatic columns off, only the columns added by __BuildControl__control5
            // appear, whatever other fields the data source holds.
            @__ctrl.AutoGenerateColumns = false;
            
            #line default
            #line hidden
            
            #line 229 "/workspace/CodeHarbor/ChangeApproval.aspx"
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(1100D, System.Web.UI.WebControls.UnitType.Pixel);
            
            #line default
            #line hidden
            
            #line 230 "/workspace/CodeHarbor/ChangeApproval.aspx"
            // Columns are filled last, into the grid's own Columns collection.
            this.@__BuildControl__control5(@__ctrl.Columns);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the "Add Approver" image button under the grid; a click posts back to
        /// btnAddUserPre_Click. It is child 2 of the UpdatePanel content and renders in the middle
        /// cell of the button row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ImageButton @__BuildControlbtnAddUserPre() {
            System.Web.UI.WebControls.ImageButton @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ImageButton();
            
            #line 305 "/workspace/CodeHarbor/ChangeApproval.aspx"
            // Stored in btnAddUserPre so code can reach it.
            this.btnAddUserPre = @__ctrl;
            
            #line default
            #line hidden
            
            #line 305 "/workspace/CodeHarbor/ChangeApproval.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            
            #line 305 "/workspace/CodeHarbor/ChangeApproval.aspx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            
            #line 305 "/workspace/CodeHarbor/ChangeApproval.aspx"
            @__ctrl.ID = "btnAddUserPre";
            
            #line default
            #line hidden
            
            #line 305 "/workspace/CodeHarbor/ChangeApproval.aspx"
            @__ctrl.ImageUrl = "Application_Images/24x24/add_cabmember.png";
            
            #line default
            #line hidden
            
            #line 305 "/workspace/CodeHarbor/ChangeApproval.aspx"
            @__ctrl.AlternateText = "Add Approver";
            
            #line default
            #line hidden
            
            #line 305 "/workspace/CodeHarbor/ChangeApproval.aspx"
            @__ctrl.ToolTip = "Add Approver";
            
            #line default
            #line hidden
            
            #line 305 "/workspace/CodeHarbor/ChangeApproval.aspx"
            // A click posts back and raises btnAddUserPre_Click.
            @__ctrl.Click += new System.Web.UI.ImageClickEventHandler(this.btnAddUserPre_Click);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the "Add Cab Group" image button; it is child 3 of the UpdatePanel content and
        /// renders in the right-hand cell beside the add-approver button.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ImageButton @__BuildControlbtnAddGrpPre() {
            System.Web.UI.WebControls.ImageButton @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ImageButton();
            
            #line 308 "/workspace/CodeHarbor/ChangeApproval.aspx"
            this.btnAddGrpPre = @__ctrl;
            
            #line default
            #line hidden
            
            #line 308 "/workspace/CodeHarbor/ChangeApproval.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            
            #line 308 "/workspace/CodeHarbor/ChangeApproval.aspx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            
            #line 308 "/workspace/CodeHarbor/ChangeApproval.aspx"
            @__ctrl.ID = "btnAddGrpPre";
            
            #line default
            #line hidden
            
            #line 308 "/workspace/CodeHarbor/ChangeApproval.aspx"
            @__ctrl.ImageUrl = "Application_Images/24x24/add_cabgroup.png";
            
            #line default
            #line hidden
            
            #line 308 "/workspace/CodeHarbor/ChangeApproval.aspx"
            @__ctrl.AlternateText = "Add Cab Group";
            
            #line default
            #line hidden
            
            #line 308 "/workspace/CodeHarbor/ChangeApproval.aspx"
            @__ctrl.ToolTip = "Add Cab Group";
            
            #line default
            #line hidden
            
            #line 308 "/workspace/CodeHarbor/ChangeApproval.aspx"
            // The handler is named btnAddCabPre_Click, not after the button's ID; a click posts
            // back and raises it.
            @__ctrl.Click += new System.Web.UI.ImageClickEventHandler(this.btnAddCabPre_Click);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Sets the alt text of the maximize button in dialogDelConfirm's header.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control45(Infragistics.Web.UI.LayoutControls.RestoreDialogButton @__ctrl) {
            
            #line 328 "/workspace/CodeHarbor/ChangeApproval.aspx"
            ((Infragistics.Web.UI.Framework.ImageObject)(@__ctrl)).AltText = "Maximize";
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Sets the alt text of the minimize button in dialogDelConfirm's header; it is a
        /// RestoreDialogButton like the maximize button.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control46(Infragistics.Web.UI.LayoutControls.RestoreDialogButton @__ctrl) {
            
            #line 333 "/workspace/CodeHarbor/ChangeApproval.aspx"
            ((Infragistics.Web.UI.Framework.ImageObject)(@__ctrl)).AltText = "Minimize";
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Sets the alt text of the close button in dialogDelConfirm's header; this one is a plain
        /// DialogButton.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control47(Infragistics.Web.UI.LayoutControls.DialogButton @__ctrl) {
            
            #line 338 "/workspace/CodeHarbor/ChangeApproval.aspx"
            ((Infragistics.Web.UI.Framework.ImageObject)(@__ctrl)).AltText = "Close";
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Configures dialogDelConfirm's header: the caption "Please Confirm" and the alt texts of
        /// its maximize, minimize and close buttons, each set through its own helper.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control44(Infragistics.Web.UI.LayoutControls.DialogWindowHeader @__ctrl) {
            
            #line 321 "/workspace/CodeHarbor/ChangeApproval.aspx"
            ((Infragistics.Web.UI.LayoutControls.LayoutHeader)(@__ctrl)).CaptionText = "Please Confirm";
            
            #line default
            #line hidden
            
            #line 328 "/workspace/CodeHarbor/ChangeApproval.aspx"
            // Passes the header's MaximizeBox to the helper that sets its alt text.
            this.@__BuildControl__control45(((Infragistics.Web.UI.LayoutControls.LayoutHeader)(@__ctrl)).MaximizeBox);
            
            #line default
            #line hidden
            
            #line 333 "/workspace/CodeHarbor/ChangeApproval.aspx"
            // Passes the header's MinimizeBox to its alt-text helper.
            this.@__BuildControl__control46(((Infragistics.Web.UI.LayoutControls.LayoutHeader)(@__ctrl)).MinimizeBox);
            
            #line default
            #line hidden
            
            #line 338 "/workspace/CodeHarbor/ChangeApproval.aspx"
            // Passes the header's CloseBox to its alt-text helper.
            this.@__BuildControl__control47(((Infragistics.Web.UI.LayoutControls.LayoutHeader)(@__ctrl)).CloseBox);
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Builds the confirmation message label and stores it in lbDelMSG. Its server text is only
        /// a default: btnDelPre_Clicked overwrites it in the browser with a message naming the row
        /// ID.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControllbDelMSG() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            
            #line 350 "/workspace/CodeHarbor/ChangeApproval.aspx"
            // Stored in lbDelMSG; __RenderContent1 reads this field's ClientID for the script.
            this.lbDelMSG = @__ctrl;
            
            #line default
            #line hidden
            
            #line 350 "/workspace/CodeHarbor/ChangeApproval.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            
            #line 350 "/workspace/CodeHarbor/ChangeApproval.aspx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            
            #line 350 "/workspace/CodeHarbor/ChangeApproval.aspx"
            @__ctrl.ID = "lbDelMSG";
            
            #line default
            #line hidden
            
            #line 350 "/workspace/CodeHarbor/ChangeApproval.aspx"
            // Default text shown until the client script replaces it.
            @__ctrl.Text = "Do you wish to delete?";
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the OK button of the delete confirmation. Unlike btnDelPre, it has no client-side
        /// cancel, so a click posts back to btnDel_Click; by then the client script has placed the
        /// row ID in textIDH.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ImageButton @__BuildControlbtnDel() {
            System.Web.UI.WebControls.ImageButton @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ImageButton();
            
            #line 365 "/workspace/CodeHarbor/ChangeApproval.aspx"
            // Stored in btnDel so code can reach it.
            this.btnDel = @__ctrl;
            
            #line default
            #line hidden
            
            #line 365 "/workspace/CodeHarbor/ChangeApproval.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            
            #line 365 "/workspace/CodeHarbor/ChangeApproval.aspx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            
            #line 365 "/workspace/CodeHarbor/ChangeApproval.aspx"
            @__ctrl.ID = "btnDel";
            
            #line default
            #line hidden
            
            #line 365 "/workspace/CodeHarbor/ChangeApproval.aspx"
            @__ctrl.ImageUrl = "Application_Images/24x24/ok_icon_24px.png";
            
            #line default
            #line hidden
            
            #line 365 "/workspace/CodeHarbor/ChangeApproval.aspx"
            @__ctrl.AlternateText = "OK";
            
            #line default
            #line hidden
            
            #line 365 "/workspace/CodeHarbor/ChangeApproval.aspx"
            // This postback is the step that follows the client-side confirmation; the row ID
            // travels in textIDH, not in this button.
            @__ctrl.Click += new System.Web.UI.ImageClickEventHandler(this.btnDel_Click);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Content template of dialogDelConfirm. It adds lbDelMSG as child 0 and btnDel as child 1
        /// with no literal controls, because __Render__control49 writes all surrounding markup and
        /// renders the children by those positions.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control49(System.Web.UI.Control @__ctrl) {
            // Built before the button, so it becomes Controls[0] in the render method.
            System.Web.UI.WebControls.Label @__ctrl1 = this.@__BuildControllbDelMSG();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            // Built second, so it becomes Controls[1]; reordering these additions would swap where
            // the label and button appear.
            System.Web.UI.WebControls.ImageButton @__ctrl2 = this.@__BuildControlbtnDel();
            @__parser.AddParsedSubObject(@__ctrl2);
            // From here on, the container's output comes from __Render__control49 instead of its
            // child list.
            @__ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.@__Render__control49));
        }
        
        /// <summary>
        /// Renders the confirmation dialog's body as a table: the message label, then a resource
        /// block and the dialog's ClientID that form a cancel image which hides the dialog in the
        /// browser, then the OK button in a right-aligned cell.
        /// </summary>
        private void @__Render__control49(System.Web.UI.HtmlTextWriter @__w, System.Web.UI.Control parameterContainer) {
            
            #line 344 "/workspace/CodeHarbor/ChangeApproval.aspx"
            __w.Write("\r\n                <table>\r\n                    <tr>\r\n                        <" +
                    "td width=\"10px\"></td>\r\n                        <td colspan=\"2\">\r\n           " +
                    "                 ");
            
            #line default
            #line hidden
            
            #line 350 "/workspace/CodeHarbor/ChangeApproval.aspx"
            // Controls[0] is lbDelMSG because it was added first in __BuildControl__control49.
            parameterContainer.Controls[0].RenderControl(__w);
            
            #line default
            #line hidden
            // Writes the next block of stored markup from the string resource attached in
            // FrameworkInitialize.
            this.WriteUTF8ResourceString(@__w, 4472, 403, true);
            
            #line 354 "/workspace/CodeHarbor/ChangeApproval.aspx"
            // The dialog's rendered ID is written into the cancel image's script, which differs
            // from "dialogDelConfirm" because of the naming containers around it.
            __w.Write(((System.Web.UI.Control)(this.dialogDelConfirm)).ClientID);
            
            #line default
            #line hidden
            // The text after the ID closes a call on that dialog and calls dialog.hide(), so this
            // cancel image closes the dialog in the browser.
            __w.Write("\');dialog.hide();\" \r\n                                src=\"Application_Images/24x24/cancel_icon_24px.png\" value=\"Close\" />\r\n                        </td>\r\n                        <td align=\"right\">\r\n                            ");
            
            #line 358 "/workspace/CodeHarbor/ChangeApproval.aspx"
            // Controls[1] is btnDel, the second child added.
            parameterContainer.Controls[1].RenderControl(__w);
            
            #line default
            #line hidden
            __w.Write("\r\n                            </td>\r\n                    </tr>\r\n                 </table>\r\n            ");
        }
        
        #line hidden
        
        /// <summary>
        /// Gives dialogDelConfirm's content pane its template, a builder around
        /// __BuildControl__control49.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control48(Infragistics.Web.UI.LayoutControls.DialogWindowContentPane @__ctrl) {
            
            #line 342 "/workspace/CodeHarbor/ChangeApproval.aspx"
            ((Infragistics.Web.UI.Framework.ControlObject)(@__ctrl)).Template = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control49));
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Builds the delete confirmation dialog and stores it in dialogDelConfirm: modal, 320 by
        /// 120 pixels at left 150, top 150. It is child 4 of the UpdatePanel content, and both the
        /// head script and its own cancel image use its ClientID.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Infragistics.Web.UI.LayoutControls.WebDialogWindow @__BuildControldialogDelConfirm() {
            Infragistics.Web.UI.LayoutControls.WebDialogWindow @__ctrl;
            @__ctrl = new Infragistics.Web.UI.LayoutControls.WebDialogWindow();
            
            #line 316 "/workspace/CodeHarbor/ChangeApproval.aspx"
            // Stored in dialogDelConfirm; __RenderContent1 and __Render__control49 read its
            // ClientID from this field.
            this.dialogDelConfirm = @__ctrl;
            
            #line default
            #line hidden
            
            #line 316 "/workspace/CodeHarbor/ChangeApproval.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            
            #line 316 "/workspace/CodeHarbor/ChangeApproval.aspx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            
            #line 316 "/workspace/CodeHarbor/ChangeApproval.aspx"
            @__ctrl.ID = "dialogDelConfirm";
            
            #line default
            #line hidden
            
            #line 319 "/workspace/CodeHarbor/ChangeApproval.aspx"
            @__ctrl.Height = new System.Web.UI.WebControls.Unit(120D, System.Web.UI.WebControls.UnitType.Pixel);
            
            #line default
            #line hidden
            
            #line 318 "/workspace/CodeHarbor/ChangeApproval.aspx"
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(320D, System.Web.UI.WebControls.UnitType.Pixel);
            
            #line default
            #line hidden
            
            #line 317 "/workspace/CodeHarbor/ChangeApproval.aspx"
            // Modal, so the rest of the page is blocked while the dialog is shown.
            @__ctrl.Modal = true;
            
            #line default
            #line hidden
            
            #line 316 "/workspace/CodeHarbor/ChangeApproval.aspx"
            @__ctrl.Left = new System.Web.UI.WebControls.Unit(150D, System.Web.UI.WebControls.UnitType.Pixel);
            
            #line default
            #line hidden
            
            #line 318 "/workspace/CodeHarbor/ChangeApproval.aspx"
            @__ctrl.Top = new System.Web.UI.WebControls.Unit(150D, System.Web.UI.WebControls.UnitType.Pixel);
            
            #line default
            #line hidden
            
            #line 321 "/workspace/CodeHarbor/ChangeApproval.aspx"
            // The header is configured before the content pane, using the dialog's own Header
            // object.
            this.@__BuildControl__control44(@__ctrl.Header);
            
            #line default
            #line hidden
            
            #line 342 "/workspace/CodeHarbor/ChangeApproval.aspx"
            // The content pane's template is assigned last.
            this.@__BuildControl__control48(@__ctrl.ContentPane);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Sets the caption of dialogSelDepend's header; unlike the confirmation dialog's header,
        /// no button alt texts are set here.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control50(Infragistics.Web.UI.LayoutControls.DialogWindowHeader @__ctrl) {
            
            #line 376 "/workspace/CodeHarbor/ChangeApproval.aspx"
            ((Infragistics.Web.UI.LayoutControls.LayoutHeader)(@__ctrl)).CaptionText = "Select Approval Dependence";
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Builds the "No Approval" label for the dependency grid's empty-rows template. Its ID is
        /// "Label3", but it is not assigned to the Label3 field, which only __BuildControlLabel3
        /// sets.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControl__control54() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            
            #line 387 "/workspace/CodeHarbor/ChangeApproval.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            
            #line 387 "/workspace/CodeHarbor/ChangeApproval.aspx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            
            #line 387 "/workspace/CodeHarbor/ChangeApproval.aspx"
            @__ctrl.ID = "Label3";
            
            #line default
            #line hidden
            
            #line 387 "/workspace/CodeHarbor/ChangeApproval.aspx"
            @__ctrl.Text = "No Approval";
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// EmptyRowsTemplate build method for dgApprvalDepd, shown when that grid has no rows.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control53(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            System.Web.UI.WebControls.Label @__ctrl1 = this.@__BuildControl__control54();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
        }
        
        /// <summary>
        /// Names "initGrid" as the dependency grid's client-side initialize handler; script on the
        /// page must define a function of that name.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control55(Infragistics.Web.UI.GridControls.GridClientEvents @__ctrl) {
            
            #line 380 "/workspace/CodeHarbor/ChangeApproval.aspx"
            ((Infragistics.Web.UI.Framework.ClientEventsBase)(@__ctrl)).Initialize = "initGrid";
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Builds the approval ID label for one row of the dependency grid; filled by
        /// __DataBinding__control59.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControl__control59() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            
            #line 397 "/workspace/CodeHarbor/ChangeApproval.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            
            #line 397 "/workspace/CodeHarbor/ChangeApproval.aspx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            
            #line 397 "/workspace/CodeHarbor/ChangeApproval.aspx"
            @__ctrl.ID = "sys_changeapproval_id";
            
            #line default
            #line hidden
            
            #line 397 "/workspace/CodeHarbor/ChangeApproval.aspx"
            // Wired to data binding so each row shows its own ID.
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control59);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Reads the ID through DataBinder.Eval on the binding container's DataItem, a different
        /// route from the main grid's this.Eval that reaches the same row field; Convert.ToString
        /// turns null or DBNull into an empty string.
        /// </summary>
        public void @__DataBinding__control59(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = ((System.Web.UI.WebControls.Label)(sender));
            System.Web.UI.Control BindingContainer = ((System.Web.UI.Control)(@__ctrl.BindingContainer));
            
            #line 397 "/workspace/CodeHarbor/ChangeApproval.aspx"
            @__ctrl.Text = System.Convert.ToString(System.Web.UI.DataBinder.Eval(BindingContainer, "DataItem.sys_changeapproval_id"), System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// ItemTemplate build method for the dependency grid's Approval Id column.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control58(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                "));
            System.Web.UI.WebControls.Label @__ctrl1 = this.@__BuildControl__control59();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            "));
        }
        
        /// <summary>
        /// Sets the dependency grid's Approval Id caption.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control60(Infragistics.Web.UI.GridControls.GridFieldCaption @__ctrl) {
            
            #line 394 "/workspace/CodeHarbor/ChangeApproval.aspx"
            ((Infragistics.Web.UI.GridControls.FieldCaption)(@__ctrl)).Text = "Approval Id";
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Builds the Approval Id column of the dependency grid: key "sys_changeapproval_id", 12
        /// percent width.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Infragistics.Web.UI.GridControls.TemplateDataField @__BuildControl__control57() {
            Infragistics.Web.UI.GridControls.TemplateDataField @__ctrl;
            @__ctrl = new Infragistics.Web.UI.GridControls.TemplateDataField();
            
            #line 395 "/workspace/CodeHarbor/ChangeApproval.aspx"
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control58));
            
            #line default
            #line hidden
            
            #line 394 "/workspace/CodeHarbor/ChangeApproval.aspx"
            ((Infragistics.Web.UI.GridControls.ControlDataField)(@__ctrl)).Key = "sys_changeapproval_id";
            
            #line default
            #line hidden
            
            #line 395 "/workspace/CodeHarbor/ChangeApproval.aspx"
            ((Infragistics.Web.UI.GridControls.GridField)(@__ctrl)).Width = new System.Web.UI.WebControls.Unit(12D, System.Web.UI.WebControls.UnitType.Percentage);
            
            #line default
            #line hidden
            
            #line 394 "/workspace/CodeHarbor/ChangeApproval.aspx"
            // Attaches the "Approval Id" caption to the header.
            this.@__BuildControl__control60(((Infragistics.Web.UI.GridControls.GridField)(@__ctrl)).Header);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the approver label for one row of the dependency grid; filled by
        /// __DataBinding__control63.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControl__control63() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            
            #line 402 "/workspace/CodeHarbor/ChangeApproval.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            
            #line 402 "/workspace/CodeHarbor/ChangeApproval.aspx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            
            #line 402 "/workspace/CodeHarbor/ChangeApproval.aspx"
            @__ctrl.ID = "sys_username";
            
            #line default
            #line hidden
            
            #line 402 "/workspace/CodeHarbor/ChangeApproval.aspx"
            // Wired to data binding so each row shows its own approver.
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control63);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Writes the row's sys_username, read through the binding container's DataItem, into the
        /// label.
        /// </summary>
        public void @__DataBinding__control63(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = ((System.Web.UI.WebControls.Label)(sender));
            System.Web.UI.Control BindingContainer = ((System.Web.UI.Control)(@__ctrl.BindingContainer));
            
            #line 402 "/workspace/CodeHarbor/ChangeApproval.aspx"
            @__ctrl.Text = System.Convert.ToString(System.Web.UI.DataBinder.Eval(BindingContainer, "DataItem.sys_username"), System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// ItemTemplate build method for the dependency grid's Approver column.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control62(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                "));
            System.Web.UI.WebControls.Label @__ctrl1 = this.@__BuildControl__control63();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            "));
        }
        
        /// <summary>
        /// Sets the dependency grid's Approver caption.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control64(Infragistics.Web.UI.GridControls.GridFieldCaption @__ctrl) {
            
            #line 399 "/workspace/CodeHarbor/ChangeApproval.aspx"
            ((Infragistics.Web.UI.GridControls.FieldCaption)(@__ctrl)).Text = "Approver";
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Builds the Approver column of the dependency grid: key "sys_username", 15 percent width.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Infragistics.Web.UI.GridControls.TemplateDataField @__BuildControl__control61() {
            Infragistics.Web.UI.GridControls.TemplateDataField @__ctrl;
            @__ctrl = new Infragistics.Web.UI.GridControls.TemplateDataField();
            
            #line 400 "/workspace/CodeHarbor/ChangeApproval.aspx"
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control62));
            
            #line default
            #line hidden
            
            #line 399 "/workspace/CodeHarbor/ChangeApproval.aspx"
            ((Infragistics.Web.UI.GridControls.ControlDataField)(@__ctrl)).Key = "sys_username";
            
            #line default
            #line hidden
            
            #line 400 "/workspace/CodeHarbor/ChangeApproval.aspx"
            ((Infragistics.Web.UI.GridControls.GridField)(@__ctrl)).Width = new System.Web.UI.WebControls.Unit(15D, System.Web.UI.WebControls.UnitType.Percentage);
            
            #line default
            #line hidden
            
            #line 399 "/workspace/CodeHarbor/ChangeApproval.aspx"
            // Attaches the "Approver" caption to the header.
            this.@__BuildControl__control64(((Infragistics.Web.UI.GridControls.GridField)(@__ctrl)).Header);
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds the dependency grid's two columns in display order: Approval Id, then Approver.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control56(Infragistics.Web.UI.GridControls.GridFieldCollection @__ctrl) {
            Infragistics.Web.UI.GridControls.TemplateDataField @__ctrl1 = this.@__BuildControl__control57();
            @__ctrl.Add(@__ctrl1);
            Infragistics.Web.UI.GridControls.TemplateDataField @__ctrl2 = this.@__BuildControl__control61();
            @__ctrl.Add(@__ctrl2);
        }
        
        /// <summary>
        /// Builds the dependency grid and stores it in dgApprvalDepd: 300 pixels wide, only its two
        /// template columns, "No Approval" when empty, and initGrid as its client initializer.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Infragistics.Web.UI.GridControls.WebDataGrid @__BuildControldgApprvalDepd() {
            Infragistics.Web.UI.GridControls.WebDataGrid @__ctrl;
            @__ctrl = new Infragistics.Web.UI.GridControls.WebDataGrid();
            
            #line 372 "/workspace/CodeHarbor/ChangeApproval.aspx"
            // Stored in dgApprvalDepd so code can bind data to it.
            this.dgApprvalDepd = @__ctrl;
            
            #line default
            #line hidden
            
            #line 372 "/workspace/CodeHarbor/ChangeApproval.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            
            #line 372 "/workspace/CodeHarbor/ChangeApproval.aspx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            
            #line 373 "/workspace/CodeHarbor/ChangeApproval.aspx"
            @__ctrl.EmptyRowsTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control53));
            
            #line default
            #line hidden
            
            #line 374 "/workspace/CodeHarbor/ChangeApproval.aspx"
            @__ctrl.ID = "dgApprvalDepd";
            
            #line default
            #line hidden
            
            #line 375 "/workspace/CodeHarbor/ChangeApproval.aspx"
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(300D, System.Web.UI.WebControls.UnitType.Pixel);
            
            #line default
            #line hidden
            
            #line 376 "/workspace/CodeHarbor/ChangeApproval.aspx"
            // Only the two columns added by __BuildControl__control56 appear.
            @__ctrl.AutoGenerateColumns = false;
            
            #line default
            #line hidden
            
            #line 380 "/workspace/CodeHarbor/ChangeApproval.aspx"
            // Client events are configured before the columns.
            this.@__BuildControl__control55(@__ctrl.ClientEvents);
            
            #line default
            #line hidden
            
            #line 393 "/workspace/CodeHarbor/ChangeApproval.aspx"
            // Fills the grid's Columns collection with the two template fields.
            this.@__BuildControl__control56(@__ctrl.Columns);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Content template of dialogSelDepend. It sets no render delegate, so the whitespace
        /// literals and the grid stay as ordinary children and render in the order they are added.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control52(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
            Infragistics.Web.UI.GridControls.WebDataGrid @__ctrl1 = this.@__BuildControldgApprvalDepd();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            "));
        }
        
        /// <summary>
        /// Gives dialogSelDepend's content pane its template, a builder around
        /// __BuildControl__control52.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control51(Infragistics.Web.UI.LayoutControls.DialogWindowContentPane @__ctrl) {
            
            #line 371 "/workspace/CodeHarbor/ChangeApproval.aspx"
            ((Infragistics.Web.UI.Framework.ControlObject)(@__ctrl)).Template = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control52));
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Builds the dependency selection dialog and stores it in dialogSelDepend: modal, 320 by
        /// 350 pixels at left 150, top 100, holding dgApprvalDepd. It is child 5 of the UpdatePanel
        /// content.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Infragistics.Web.UI.LayoutControls.WebDialogWindow @__BuildControldialogSelDepend() {
            Infragistics.Web.UI.LayoutControls.WebDialogWindow @__ctrl;
            @__ctrl = new Infragistics.Web.UI.LayoutControls.WebDialogWindow();
            
            #line 367 "/workspace/CodeHarbor/ChangeApproval.aspx"
            // Stored in dialogSelDepend so code can reach it.
            this.dialogSelDepend = @__ctrl;
            
            #line default
            #line hidden
            
            #line 367 "/workspace/CodeHarbor/ChangeApproval.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            
            #line 367 "/workspace/CodeHarbor/ChangeApproval.aspx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            
            #line 367 "/workspace/CodeHarbor/ChangeApproval.aspx"
            @__ctrl.ID = "dialogSelDepend";
            
            #line default
            #line hidden
            
            #line 370 "/workspace/CodeHarbor/ChangeApproval.aspx"
            @__ctrl.Height = new System.Web.UI.WebControls.Unit(350D, System.Web.UI.WebControls.UnitType.Pixel);
            
            #line default
            #line hidden
            
            #line 369 "/workspace/CodeHarbor/ChangeApproval.aspx"
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(320D, System.Web.UI.WebControls.UnitType.Pixel);
            
            #line default
            #line hidden
            
            #line 370 "/workspace/CodeHarbor/ChangeApproval.aspx"
            @__ctrl.Left = new System.Web.UI.WebControls.Unit(150D, System.Web.UI.WebControls.UnitType.Pixel);
            
            #line default
            #line hidden
            
            #line 368 "/workspace/CodeHarbor/ChangeApproval.aspx"
            @__ctrl.Top = new System.Web.UI.WebControls.Unit(100D, System.Web.UI.WebControls.UnitType.Pixel);
            
            #line default
            #line hidden
            
            #line 367 "/workspace/CodeHarbor/ChangeApproval.aspx"
            @__ctrl.Modal = true;
            
            #line default
            #line hidden
            
            #line 376 "/workspace/CodeHarbor/ChangeApproval.aspx"
            // Header caption set through __BuildControl__control50.
            this.@__BuildControl__control50(@__ctrl.Header);
            
            #line default
            #line hidden
            
            #line 371 "/workspace/CodeHarbor/ChangeApproval.aspx"
            // Content pane template set through __BuildControl__control51.
            this.@__BuildControl__control51(@__ctrl.ContentPane);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Names "initGrid" as the user list grid's client-side initialize handler, the same
        /// function the other two small grids use.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control67(Infragistics.Web.UI.GridControls.GridClientEvents @__ctrl) {
            
            #line 333 "/workspace/CodeHarbor/ChangeApproval.aspx"
            ((Infragistics.Web.UI.Framework.ClientEventsBase)(@__ctrl)).Initialize = "initGrid";
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Builds the text inside one user list link; its data-bound slot is filled by
        /// __DataBind__control72.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.DataBoundLiteralControl @__BuildControl__control72() {
            System.Web.UI.DataBoundLiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.DataBoundLiteralControl(1, 1);
            
            #line 346 "/workspace/CodeHarbor/ChangeApproval.aspx"
            // Bound per row because the text is that row's user name.
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBind__control72);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Writes the row's sys_username into slot 0, so the link shows the user name.
        /// </summary>
        public void @__DataBind__control72(object sender, System.EventArgs e) {
            System.Web.UI.DataBoundLiteralControl @__ctrl;
            @__ctrl = ((System.Web.UI.DataBoundLiteralControl)(sender));
            System.Web.UI.Control BindingContainer = ((System.Web.UI.Control)(@__ctrl.BindingContainer));
            
            #line 347 "/workspace/CodeHarbor/ChangeApproval.aspx"
            @__ctrl.SetDataBoundString(0, System.Convert.ToString(this.Eval("sys_username"), System.Globalization.CultureInfo.CurrentCulture));
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Builds the link for one row of the user list: text and CommandArgument both come from
        /// sys_username, and a click posts back to btnAddUser_Clicked.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.LinkButton @__BuildControl__control71() {
            System.Web.UI.WebControls.LinkButton @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.LinkButton();
            
            #line 346 "/workspace/CodeHarbor/ChangeApproval.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            
            #line 346 "/workspace/CodeHarbor/ChangeApproval.aspx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            
            #line 346 "/workspace/CodeHarbor/ChangeApproval.aspx"
            @__ctrl.ID = "lbAddsys_username";
            
            #line default
            #line hidden
            
            #line 347 "/workspace/CodeHarbor/ChangeApproval.aspx"
            // The user name literal becomes the link's content.
            System.Web.UI.DataBoundLiteralControl @__ctrl1 = this.@__BuildControl__control72();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            
            #line 346 "/workspace/CodeHarbor/ChangeApproval.aspx"
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control71);
            
            #line default
            #line hidden
            
            #line 346 "/workspace/CodeHarbor/ChangeApproval.aspx"
            // A click raises btnAddUser_Clicked, with the row's user name in CommandArgument.
            @__ctrl.Click += new System.EventHandler(this.btnAddUser_Clicked);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Puts the row's sys_username into CommandArgument, so the link for a row holding "alpha"
        /// posts back with "alpha" as its argument.
        /// </summary>
        public void @__DataBinding__control71(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.LinkButton @__ctrl;
            @__ctrl = ((System.Web.UI.WebControls.LinkButton)(sender));
            System.Web.UI.Control BindingContainer = ((System.Web.UI.Control)(@__ctrl.BindingContainer));
            
            #line 346 "/workspace/CodeHarbor/ChangeApproval.aspx"
            @__ctrl.CommandArgument = System.Convert.ToString(this.Eval("sys_username"), System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// ItemTemplate build method for the user list's single column.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control70(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                "));
            System.Web.UI.WebControls.LinkButton @__ctrl1 = this.@__BuildControl__control71();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
        }
        
        /// <summary>
        /// Sets the caption of the user list's column to "Company".
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control73(Infragistics.Web.UI.GridControls.GridFieldCaption @__ctrl) {
            
            #line 344 "/workspace/CodeHarbor/ChangeApproval.aspx"
            ((Infragistics.Web.UI.GridControls.FieldCaption)(@__ctrl)).Text = "Company";
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Builds the user list's column: key "UserName", 30 percent width, left-aligned; its
        /// template shows sys_username.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Infragistics.Web.UI.GridControls.TemplateDataField @__BuildControl__control69() {
            Infragistics.Web.UI.GridControls.TemplateDataField @__ctrl;
            @__ctrl = new Infragistics.Web.UI.GridControls.TemplateDataField();
            
            #line 345 "/workspace/CodeHarbor/ChangeApproval.aspx"
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control70));
            
            #line default
            #line hidden
            
            #line 344 "/workspace/CodeHarbor/ChangeApproval.aspx"
            ((Infragistics.Web.UI.GridControls.ControlDataField)(@__ctrl)).Key = "UserName";
            
            #line default
            #line hidden
            
            #line 345 "/workspace/CodeHarbor/ChangeApproval.aspx"
            ((Infragistics.Web.UI.GridControls.GridField)(@__ctrl)).Width = new System.Web.UI.WebControls.Unit(30D, System.Web.UI.WebControls.UnitType.Percentage);
            
            #line default
            #line hidden
            
            #line 345 "/workspace/CodeHarbor/ChangeApproval.aspx"
            ((Infragistics.Web.UI.GridControls.GridField)(@__ctrl)).CssClass = "Col_Left";
            
            #line default
            #line hidden
            
            #line 344 "/workspace/CodeHarbor/ChangeApproval.aspx"
            // Attaches the caption to the header.
            this.@__BuildControl__control73(((Infragistics.Web.UI.GridControls.GridField)(@__ctrl)).Header);
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds the user list's only column.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control68(Infragistics.Web.UI.GridControls.GridFieldCollection @__ctrl) {
            Infragistics.Web.UI.GridControls.TemplateDataField @__ctrl1 = this.@__BuildControl__control69();
            @__ctrl.Add(@__ctrl1);
        }
        
        /// <summary>
        /// Builds the user list grid and stores it in dgUserList: 283 pixels wide, one template
        /// column, initGrid as its client initializer, and, unlike dg and dgApprvalDepd, no
        /// empty-rows template.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Infragistics.Web.UI.GridControls.WebDataGrid @__BuildControldgUserList() {
            Infragistics.Web.UI.GridControls.WebDataGrid @__ctrl;
            @__ctrl = new Infragistics.Web.UI.GridControls.WebDataGrid();
            
            #line 330 "/workspace/CodeHarbor/ChangeApproval.aspx"
            // Stored in dgUserList so code can bind data to it.
            this.dgUserList = @__ctrl;
            
            #line default
            #line hidden
            
            #line 330 "/workspace/CodeHarbor/ChangeApproval.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            
            #line 330 "/workspace/CodeHarbor/ChangeApproval.aspx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            
            #line 332 "/workspace/CodeHarbor/ChangeApproval.aspx"
            @__ctrl.ID = "dgUserList";
            
            #line default
            #line hidden
            
            #line 338 "/workspace/CodeHarbor/ChangeApproval.aspx"
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(283D, System.Web.UI.WebControls.UnitType.Pixel);
            
            #line default
            #line hidden
            
            #line 339 "/workspace/CodeHarbor/ChangeApproval.aspx"
            // Only the single template column appears.
            @__ctrl.AutoGenerateColumns = false;
            
            #line default
            #line hidden
            
            #line 333 "/workspace/CodeHarbor/ChangeApproval.aspx"
            // Client events are configured before the column.
            this.@__BuildControl__control67(@__ctrl.ClientEvents);
            
            #line default
            #line hidden
            
            #line 343 "/workspace/CodeHarbor/ChangeApproval.aspx"
            // Fills the grid's Columns collection with its one template field.
            this.@__BuildControl__control68(@__ctrl.Columns);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Content template of dialogSelUser; no render delegate, so the literals and the grid
        /// render as ordinary children in order.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control66(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
            Infragistics.Web.UI.GridControls.WebDataGrid @__ctrl1 = this.@__BuildControldgUserList();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            "));
        }
        
        /// <summary>
        /// Gives dialogSelUser's content pane its template.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control65(Infragistics.Web.UI.LayoutControls.DialogWindowContentPane @__ctrl) {
            
            #line 329 "/workspace/CodeHarbor/ChangeApproval.aspx"
            ((Infragistics.Web.UI.Framework.ControlObject)(@__ctrl)).Template = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control66));
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Builds the user selection dialog and stores it in dialogSelUser: modal, 315 by 375
        /// pixels at left 150, top 100, holding dgUserList. No header settings are applied, so it
        /// keeps the dialog's default header. It is child 6 of the UpdatePanel content.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Infragistics.Web.UI.LayoutControls.WebDialogWindow @__BuildControldialogSelUser() {
            Infragistics.Web.UI.LayoutControls.WebDialogWindow @__ctrl;
            @__ctrl = new Infragistics.Web.UI.LayoutControls.WebDialogWindow();
            
            #line 302 "/workspace/CodeHarbor/ChangeApproval.aspx"
            // Stored in dialogSelUser so code can reach it.
            this.dialogSelUser = @__ctrl;
            
            #line default
            #line hidden
            
            #line 302 "/workspace/CodeHarbor/ChangeApproval.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            
            #line 302 "/workspace/CodeHarbor/ChangeApproval.aspx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            
            #line 302 "/workspace/CodeHarbor/ChangeApproval.aspx"
            @__ctrl.ID = "dialogSelUser";
            
            #line default
            #line hidden
            
            #line 304 "/workspace/CodeHarbor/ChangeApproval.aspx"
            @__ctrl.Height = new System.Web.UI.WebControls.Unit(375D, System.Web.UI.WebControls.UnitType.Pixel);
            
            #line default
            #line hidden
            
            #line 303 "/workspace/CodeHarbor/ChangeApproval.aspx"
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(315D, System.Web.UI.WebControls.UnitType.Pixel);
            
            #line default
            #line hidden
            
            #line 304 "/workspace/CodeHarbor/ChangeApproval.aspx"
            @__ctrl.Left = new System.Web.UI.WebControls.Unit(150D, System.Web.UI.WebControls.UnitType.Pixel);
            
            #line default
            #line hidden
            
            #line 303 "/workspace/CodeHarbor/ChangeApproval.aspx"
            @__ctrl.Top = new System.Web.UI.WebControls.Unit(100D, System.Web.UI.WebControls.UnitType.Pixel);
            
            #line default
            #line hidden
            
            #line 302 "/workspace/CodeHarbor/ChangeApproval.aspx"
            @__ctrl.Modal = true;
            
            #line default
            #line hidden
            
            #line 329 "/workspace/CodeHarbor/ChangeApproval.aspx"
            // Only the content pane is configured for this dialog.
            this.@__BuildControl__control65(@__ctrl.ContentPane);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Names "initGrid" as the CAB list grid's client-side initialize handler.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control76(Infragistics.Web.UI.GridControls.GridClientEvents @__ctrl) {
            
            #line 289 "/workspace/CodeHarbor/ChangeApproval.aspx"
            ((Infragistics.Web.UI.Framework.ClientEventsBase)(@__ctrl)).Initialize = "initGrid";
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Builds the text inside one CAB list link; its data-bound slot is filled by
        /// __DataBind__control81.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.DataBoundLiteralControl @__BuildControl__control81() {
            System.Web.UI.DataBoundLiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.DataBoundLiteralControl(1, 1);
            
            #line 303 "/workspace/CodeHarbor/ChangeApproval.aspx"
            // Bound per row because the text is that row's group name.
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBind__control81);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Writes the row's sys_cab into slot 0, so the link shows the group name.
        /// </summary>
        public void @__DataBind__control81(object sender, System.EventArgs e) {
            System.Web.UI.DataBoundLiteralControl @__ctrl;
            @__ctrl = ((System.Web.UI.DataBoundLiteralControl)(sender));
            System.Web.UI.Control BindingContainer = ((System.Web.UI.Control)(@__ctrl.BindingContainer));
            
            #line 304 "/workspace/CodeHarbor/ChangeApproval.aspx"
            @__ctrl.SetDataBoundString(0, System.Convert.ToString(this.Eval("sys_cab"), System.Globalization.CultureInfo.CurrentCulture));
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Builds the link for one row of the CAB list: text and CommandArgument both come from
        /// sys_cab, and a click posts back to btnAddCab_Clicked.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.LinkButton @__BuildControl__control80() {
            System.Web.UI.WebControls.LinkButton @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.LinkButton();
            
            #line 303 "/workspace/CodeHarbor/ChangeApproval.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            
            #line 303 "/workspace/CodeHarbor/ChangeApproval.aspx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            
            #line 303 "/workspace/CodeHarbor/ChangeApproval.aspx"
            @__ctrl.ID = "lbAddsys_cab";
            
            #line default
            #line hidden
            
            #line 304 "/workspace/CodeHarbor/ChangeApproval.aspx"
            // The group name literal becomes the link's content.
            System.Web.UI.DataBoundLiteralControl @__ctrl1 = this.@__BuildControl__control81();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            
            #line 303 "/workspace/CodeHarbor/ChangeApproval.aspx"
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control80);
            
            #line default
            #line hidden
            
            #line 303 "/workspace/CodeHarbor/ChangeApproval.aspx"
            // A click raises btnAddCab_Clicked with the row's group name in CommandArgument.
            @__ctrl.Click += new System.EventHandler(this.btnAddCab_Clicked);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Puts the row's sys_cab into CommandArgument so the click handler receives the chosen
        /// group.
        /// </summary>
        public void @__DataBinding__control80(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.LinkButton @__ctrl;
            @__ctrl = ((System.Web.UI.WebControls.LinkButton)(sender));
            System.Web.UI.Control BindingContainer = ((System.Web.UI.Control)(@__ctrl.BindingContainer));
            
            #line 303 "/workspace/CodeHarbor/ChangeApproval.aspx"
            @__ctrl.CommandArgument = System.Convert.ToString(this.Eval("sys_cab"), System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// ItemTemplate build method for the CAB list's single column.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control79(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                "));
            System.Web.UI.WebControls.LinkButton @__ctrl1 = this.@__BuildControl__control80();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
        }
        
        /// <summary>
        /// Sets the CAB list column's header caption to "Group".
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control82(Infragistics.Web.UI.GridControls.GridFieldCaption @__ctrl) {
            
            #line 301 "/workspace/CodeHarbor/ChangeApproval.aspx"
            ((Infragistics.Web.UI.GridControls.FieldCaption)(@__ctrl)).Text = "Group";
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Builds the CAB list's column: key "CabName", 30 percent width, left-aligned; its
        /// template shows sys_cab.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Infragistics.Web.UI.GridControls.TemplateDataField @__BuildControl__control78() {
            Infragistics.Web.UI.GridControls.TemplateDataField @__ctrl;
            @__ctrl = new Infragistics.Web.UI.GridControls.TemplateDataField();
            
            #line 302 "/workspace/CodeHarbor/ChangeApproval.aspx"
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control79));
            
            #line default
            #line hidden
            
            #line 301 "/workspace/CodeHarbor/ChangeApproval.aspx"
            ((Infragistics.Web.UI.GridControls.ControlDataField)(@__ctrl)).Key = "CabName";
            
            #line default
            #line hidden
            
            #line 302 "/workspace/CodeHarbor/ChangeApproval.aspx"
            ((Infragistics.Web.UI.GridControls.GridField)(@__ctrl)).Width = new System.Web.UI.WebControls.Unit(30D, System.Web.UI.WebControls.UnitType.Percentage);
            
            #line default
            #line hidden
            
            #line 302 "/workspace/CodeHarbor/ChangeApproval.aspx"
            ((Infragistics.Web.UI.GridControls.GridField)(@__ctrl)).CssClass = "Col_Left";
            
            #line default
            #line hidden
            
            #line 301 "/workspace/CodeHarbor/ChangeApproval.aspx"
            // Attaches the "Group" caption to the header.
            this.@__BuildControl__control82(((Infragistics.Web.UI.GridControls.GridField)(@__ctrl)).Header);
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds the CAB list's only column.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control77(Infragistics.Web.UI.GridControls.GridFieldCollection @__ctrl) {
            Infragistics.Web.UI.GridControls.TemplateDataField @__ctrl1 = this.@__BuildControl__control78();
            @__ctrl.Add(@__ctrl1);
        }
        
        /// <summary>
        /// Builds the CAB list grid and stores it in dgCabList: 300 pixels wide, one template
        /// column, initGrid as its client initializer, and no empty-rows template.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Infragistics.Web.UI.GridControls.WebDataGrid @__BuildControldgCabList() {
            Infragistics.Web.UI.GridControls.WebDataGrid @__ctrl;
            @__ctrl = new Infragistics.Web.UI.GridControls.WebDataGrid();
            
            #line 287 "/workspace/CodeHarbor/ChangeApproval.aspx"
            // Stored in dgCabList so code can bind data to it.
            this.dgCabList = @__ctrl;
            
            #line default
            #line hidden
            
            #line 287 "/workspace/CodeHarbor/ChangeApproval.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            
            #line 287 "/workspace/CodeHarbor/ChangeApproval.aspx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            
            #line 289 "/workspace/CodeHarbor/ChangeApproval.aspx"
            @__ctrl.ID = "dgCabList";
            
            #line default
            #line hidden
            
            #line 291 "/workspace/CodeHarbor/ChangeApproval.aspx"
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(300D, System.Web.UI.WebControls.UnitType.Pixel);
            
            #line default
            #line hidden
            
            #line 292 "/workspace/CodeHarbor/ChangeApproval.aspx"
            // Only the single template column appears.
            @__ctrl.AutoGenerateColumns = false;
            
            #line default
            #line hidden
            
            #line 289 "/workspace/CodeHarbor/ChangeApproval.aspx"
            // Client events are configured before the column.
            this.@__BuildControl__control76(@__ctrl.ClientEvents);
            
            #line default
            #line hidden
            
            #line 300 "/workspace/CodeHarbor/ChangeApproval.aspx"
            // Fills the grid's Columns collection.
            this.@__BuildControl__control77(@__ctrl.Columns);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Content template of dialogSelCab; no render delegate, so the literals and the grid
        /// render as ordinary children in order.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control75(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
            Infragistics.Web.UI.GridControls.WebDataGrid @__ctrl1 = this.@__BuildControldgCabList();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            "));
        }
        
        /// <summary>
        /// Gives dialogSelCab's content pane its template.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control74(Infragistics.Web.UI.LayoutControls.DialogWindowContentPane @__ctrl) {
            
            #line 286 "/workspace/CodeHarbor/ChangeApproval.aspx"
            ((Infragistics.Web.UI.Framework.ControlObject)(@__ctrl)).Template = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control75));
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Builds the CAB group selection dialog and stores it in dialogSelCab: modal, 315 by 375
        /// pixels at left 150, top 100, holding dgCabList, with the default header. It is child 7
        /// of the UpdatePanel content.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Infragistics.Web.UI.LayoutControls.WebDialogWindow @__BuildControldialogSelCab() {
            Infragistics.Web.UI.LayoutControls.WebDialogWindow @__ctrl;
            @__ctrl = new Infragistics.Web.UI.LayoutControls.WebDialogWindow();
            
            #line 282 "/workspace/CodeHarbor/ChangeApproval.aspx"
            // Stored in dialogSelCab so code can reach it.
            this.dialogSelCab = @__ctrl;
            
            #line default
            #line hidden
            
            #line 282 "/workspace/CodeHarbor/ChangeApproval.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            
            #line 282 "/workspace/CodeHarbor/ChangeApproval.aspx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            
            #line 282 "/workspace/CodeHarbor/ChangeApproval.aspx"
            @__ctrl.ID = "dialogSelCab";
            
            #line default
            #line hidden
            
            #line 284 "/workspace/CodeHarbor/ChangeApproval.aspx"
            @__ctrl.Height = new System.Web.UI.WebControls.Unit(375D, System.Web.UI.WebControls.UnitType.Pixel);
            
            #line default
            #line hidden
            
            #line 283 "/workspace/CodeHarbor/ChangeApproval.aspx"
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(315D, System.Web.UI.WebControls.UnitType.Pixel);
            
            #line default
            #line hidden
            
            #line 284 "/workspace/CodeHarbor/ChangeApproval.aspx"
            @__ctrl.Left = new System.Web.UI.WebControls.Unit(150D, System.Web.UI.WebControls.UnitType.Pixel);
            
            #line default
            #line hidden
            
            #line 283 "/workspace/CodeHarbor/ChangeApproval.aspx"
            @__ctrl.Top = new System.Web.UI.WebControls.Unit(100D, System.Web.UI.WebControls.UnitType.Pixel);
            
            #line default
            #line hidden
            
            #line 282 "/workspace/CodeHarbor/ChangeApproval.aspx"
            @__ctrl.Modal = true;
            
            #line default
            #line hidden
            
            #line 286 "/workspace/CodeHarbor/ChangeApproval.aspx"
            // Only the content pane is configured for this dialog.
            this.@__BuildControl__control74(@__ctrl.ContentPane);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Sets the alt text of the maximize button in dialogMsg's header.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control84(Infragistics.Web.UI.LayoutControls.RestoreDialogButton @__ctrl) {
            
            #line 245 "/workspace/CodeHarbor/ChangeApproval.aspx"
            ((Infragistics.Web.UI.Framework.ImageObject)(@__ctrl)).AltText = "Maximize";
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Sets the alt text of the minimize button in dialogMsg's header.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control85(Infragistics.Web.UI.LayoutControls.RestoreDialogButton @__ctrl) {
            
            #line 250 "/workspace/CodeHarbor/ChangeApproval.aspx"
            ((Infragistics.Web.UI.Framework.ImageObject)(@__ctrl)).AltText = "Minimize";
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Sets the alt text of the close button in dialogMsg's header.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control86(Infragistics.Web.UI.LayoutControls.DialogButton @__ctrl) {
            
            #line 255 "/workspace/CodeHarbor/ChangeApproval.aspx"
            ((Infragistics.Web.UI.Framework.ImageObject)(@__ctrl)).AltText = "Close";
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Configures dialogMsg's header: caption "Information" plus the three button alt texts.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control83(Infragistics.Web.UI.LayoutControls.DialogWindowHeader @__ctrl) {
            
            #line 238 "/workspace/CodeHarbor/ChangeApproval.aspx"
            ((Infragistics.Web.UI.LayoutControls.LayoutHeader)(@__ctrl)).CaptionText = "Information";
            
            #line default
            #line hidden
            
            #line 245 "/workspace/CodeHarbor/ChangeApproval.aspx"
            // Passes the header's MaximizeBox to its alt-text helper.
            this.@__BuildControl__control84(((Infragistics.Web.UI.LayoutControls.LayoutHeader)(@__ctrl)).MaximizeBox);
            
            #line default
            #line hidden
            
            #line 250 "/workspace/CodeHarbor/ChangeApproval.aspx"
            // Passes the header's MinimizeBox to its alt-text helper.
            this.@__BuildControl__control85(((Infragistics.Web.UI.LayoutControls.LayoutHeader)(@__ctrl)).MinimizeBox);
            
            #line default
            #line hidden
            
            #line 255 "/workspace/CodeHarbor/ChangeApproval.aspx"
            // Passes the header's CloseBox to its alt-text helper.
            this.@__BuildControl__control86(((Infragistics.Web.UI.LayoutControls.LayoutHeader)(@__ctrl)).CloseBox);
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Builds the message label of dialogMsg and stores it in lbMsg. No text is set here, so it
        /// renders empty until code assigns lbMsg.Text.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControllbMsg() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            
            #line 267 "/workspace/CodeHarbor/ChangeApproval.aspx"
            // Stored in lbMsg, the field code writes messages into.
            this.lbMsg = @__ctrl;
            
            #line default
            #line hidden
            
            #line 267 "/workspace/CodeHarbor/ChangeApproval.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            
            #line 267 "/workspace/CodeHarbor/ChangeApproval.aspx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            
            #line 267 "/workspace/CodeHarbor/ChangeApproval.aspx"
            @__ctrl.ID = "lbMsg";
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Content template of dialogMsg. It adds lbMsg as its only child, at index 0, and hands
        /// all other output to __Render__control88.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control88(System.Web.UI.Control @__ctrl) {
            // Built first, so it is Controls[0] in the render method.
            System.Web.UI.WebControls.Label @__ctrl1 = this.@__BuildControllbMsg();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            // From here on, the container's output comes from __Render__control88.
            @__ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.@__Render__control88));
        }
        
        /// <summary>
        /// Renders the message dialog's body: a table holding lbMsg, then a resource block and
        /// dialogMsg's ClientID that form a cancel image which hides the dialog in the browser.
        /// </summary>
        private void @__Render__control88(System.Web.UI.HtmlTextWriter @__w, System.Web.UI.Control parameterContainer) {
            
            #line 259 "/workspace/CodeHarbor/ChangeApproval.aspx"
            __w.Write("\r\n                <table>\r\n                    <tr>\r\n                        <" +
                    "td width=\"10px\"></td>\r\n                        <td>\r\n                     " +
                    "       ");
            
            #line default
            #line hidden
            
            #line 267 "/workspace/CodeHarbor/ChangeApproval.aspx"
            // Controls[0] is lbMsg, the only child added.
            parameterContainer.Controls[0].RenderControl(__w);
            
            #line default
            #line hidden
            // Writes the next block of stored markup from the string resource.
            this.WriteUTF8ResourceString(@__w, 4875, 405, true);
            
            #line 270 "/workspace/CodeHarbor/ChangeApproval.aspx"
            // Writes dialogMsg's rendered ID into the cancel image's script.
            __w.Write(((System.Web.UI.Control)(this.dialogMsg)).ClientID);
            
            #line default
            #line hidden
            // The text after the ID calls dialog.hide() on that dialog, so this image closes it in
            // the browser; the table is then closed.
            __w.Write("\');dialog.hide();\" \r\n                                src=\"Application_Images/24x24/cancel_icon_24px.png\" /></td>\r\n                    </tr>\r\n                 </table>\r\n            ");
        }
        
        #line hidden
        
        /// <summary>
        /// Gives dialogMsg's content pane its template.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control87(Infragistics.Web.UI.LayoutControls.DialogWindowContentPane @__ctrl) {
            
            #line 264 "/workspace/CodeHarbor/ChangeApproval.aspx"
            ((Infragistics.Web.UI.Framework.ControlObject)(@__ctrl)).Template = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control88));
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Builds the information dialog and stores it in dialogMsg: modal, 360 by 120 pixels at
        /// left 150, top 150, showing lbMsg. It is child 8 of the UpdatePanel content.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Infragistics.Web.UI.LayoutControls.WebDialogWindow @__BuildControldialogMsg() {
            Infragistics.Web.UI.LayoutControls.WebDialogWindow @__ctrl;
            @__ctrl = new Infragistics.Web.UI.LayoutControls.WebDialogWindow();
            
            #line 237 "/workspace/CodeHarbor/ChangeApproval.aspx"
            // Stored in dialogMsg; __Render__control88 reads its ClientID from this field.
            this.dialogMsg = @__ctrl;
            
            #line default
            #line hidden
            
            #line 237 "/workspace/CodeHarbor/ChangeApproval.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            
            #line 237 "/workspace/CodeHarbor/ChangeApproval.aspx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            
            #line 237 "/workspace/CodeHarbor/ChangeApproval.aspx"
            @__ctrl.ID = "dialogMsg";
            
            #line default
            #line hidden
            
            #line 240 "/workspace/CodeHarbor/ChangeApproval.aspx"
            @__ctrl.Height = new System.Web.UI.WebControls.Unit(120D, System.Web.UI.WebControls.UnitType.Pixel);
            
            #line default
            #line hidden
            
            #line 239 "/workspace/CodeHarbor/ChangeApproval.aspx"
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(360D, System.Web.UI.WebControls.UnitType.Pixel);
            
            #line default
            #line hidden
            
            #line 238 "/workspace/CodeHarbor/ChangeApproval.aspx"
            @__ctrl.Modal = true;
            
            #line default
            #line hidden
            
            #line 238 "/workspace/CodeHarbor/ChangeApproval.aspx"
            @__ctrl.Left = new System.Web.UI.WebControls.Unit(150D, System.Web.UI.WebControls.UnitType.Pixel);
            
            #line default
            #line hidden
            
            #line 240 "/workspace/CodeHarbor/ChangeApproval.aspx"
            @__ctrl.Top = new System.Web.UI.WebControls.Unit(150D, System.Web.UI.WebControls.UnitType.Pixel);
            
            #line default
            #line hidden
            
            #line 245 "/workspace/CodeHarbor/ChangeApproval.aspx"
            // Header configured before the content pane.
            this.@__BuildControl__control83(@__ctrl.Header);
            
            #line default
            #line hidden
            
            #line 264 "/workspace/CodeHarbor/ChangeApproval.aspx"
            // Content pane template set last.
            this.@__BuildControl__control87(@__ctrl.ContentPane);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Sets the alt text of the maximize button in dialogInfo's header.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control90(Infragistics.Web.UI.LayoutControls.RestoreDialogButton @__ctrl) {
            
            #line 216 "/workspace/CodeHarbor/ChangeApproval.aspx"
            ((Infragistics.Web.UI.Framework.ImageObject)(@__ctrl)).AltText = "Maximize";
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Sets the alt text of the minimize button in dialogInfo's header.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control91(Infragistics.Web.UI.LayoutControls.RestoreDialogButton @__ctrl) {
            
            #line 221 "/workspace/CodeHarbor/ChangeApproval.aspx"
            ((Infragistics.Web.UI.Framework.ImageObject)(@__ctrl)).AltText = "Minimize";
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Sets the alt text of the close button in dialogInfo's header.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control92(Infragistics.Web.UI.LayoutControls.DialogButton @__ctrl) {
            
            #line 226 "/workspace/CodeHarbor/ChangeApproval.aspx"
            ((Infragistics.Web.UI.Framework.ImageObject)(@__ctrl)).AltText = "Close";
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Configures dialogInfo's header: caption "Please select" plus the three button alt texts.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control89(Infragistics.Web.UI.LayoutControls.DialogWindowHeader @__ctrl) {
            
            #line 209 "/workspace/CodeHarbor/ChangeApproval.aspx"
            ((Infragistics.Web.UI.LayoutControls.LayoutHeader)(@__ctrl)).CaptionText = "Please select";
            
            #line default
            #line hidden
            
            #line 216 "/workspace/CodeHarbor/ChangeApproval.aspx"
            // Passes the header's MaximizeBox to its alt-text helper.
            this.@__BuildControl__control90(((Infragistics.Web.UI.LayoutControls.LayoutHeader)(@__ctrl)).MaximizeBox);
            
            #line default
            #line hidden
            
            #line 221 "/workspace/CodeHarbor/ChangeApproval.aspx"
            // Passes the header's MinimizeBox to its alt-text helper.
            this.@__BuildControl__control91(((Infragistics.Web.UI.LayoutControls.LayoutHeader)(@__ctrl)).MinimizeBox);
            
            #line default
            #line hidden
            
            #line 226 "/workspace/CodeHarbor/ChangeApproval.aspx"
            // Passes the header's CloseBox to its alt-text helper.
            this.@__BuildControl__control92(((Infragistics.Web.UI.LayoutControls.LayoutHeader)(@__ctrl)).CloseBox);
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Builds the "Comments" caption label in dialogInfo and stores it in the Label3 field; it
        /// becomes Controls[0] of that dialog's content.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControlLabel3() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            
            #line 229 "/workspace/CodeHarbor/ChangeApproval.aspx"
            // This is the only place the Label3 field is assigned; the dependency grid's
            // empty-rows label shares the ID but not the field.
            this.Label3 = @__ctrl;
            
            #line default
            #line hidden
            
            #line 229 "/workspace/CodeHarbor/ChangeApproval.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            
            #line 229 "/workspace/CodeHarbor/ChangeApproval.aspx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            
            #line 229 "/workspace/CodeHarbor/ChangeApproval.aspx"
            @__ctrl.ID = "Label3";
            
            #line default
            #line hidden
            
            #line 229 "/workspace/CodeHarbor/ChangeApproval.aspx"
            @__ctrl.Text = "Comments";
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the multi-line comment box of dialogInfo and stores it in textCommt: 300 by 120
        /// pixels, empty at first. It is Controls[1] of that dialog's content.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox @__BuildControltextCommt() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            
            #line 231 "/workspace/CodeHarbor/ChangeApproval.aspx"
            // Stored in textCommt so code can read and pre-fill the comment.
            this.textCommt = @__ctrl;
            
            #line default
            #line hidden
            
            #line 231 "/workspace/CodeHarbor/ChangeApproval.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            
            #line 231 "/workspace/CodeHarbor/ChangeApproval.aspx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            
            #line 231 "/workspace/CodeHarbor/ChangeApproval.aspx"
            @__ctrl.ID = "textCommt";
            
            #line default
            #line hidden
            
            #line 231 "/workspace/CodeHarbor/ChangeApproval.aspx"
            // Starts empty; any existing comment has to be written into textCommt.Text by code.
            @__ctrl.Text = "";
            
            #line default
            #line hidden
            
            #line 231 "/workspace/CodeHarbor/ChangeApproval.aspx"
            @__ctrl.TextMode = System.Web.UI.WebControls.TextBoxMode.MultiLine;
            
            #line default
            #line hidden
            
            #line 231 "/workspace/CodeHarbor/ChangeApproval.aspx"
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(300D, System.Web.UI.WebControls.UnitType.Pixel);
            
            #line default
            #line hidden
            
            #line 231 "/workspace/CodeHarbor/ChangeApproval.aspx"
            @__ctrl.Height = new System.Web.UI.WebControls.Unit(120D, System.Web.UI.WebControls.UnitType.Pixel);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the info message label of dialogInfo and stores it in lbInfoMsg; it has no text
        /// until code sets it and is Controls[2] of the dialog's content.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControllbInfoMsg() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            
            #line 233 "/workspace/CodeHarbor/ChangeApproval.aspx"
            this.lbInfoMsg = @__ctrl;
            
            #line default
            #line hidden
            
            #line 233 "/workspace/CodeHarbor/ChangeApproval.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            
            #line 233 "/workspace/CodeHarbor/ChangeApproval.aspx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            
            #line 233 "/workspace/CodeHarbor/ChangeApproval.aspx"
            @__ctrl.ID = "lbInfoMsg";
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the save button of dialogInfo and stores it in btnUpdate; a click posts back to
        /// btnUpdate_Click. It is Controls[3] of the dialog's content.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ImageButton @__BuildControlbtnUpdate() {
            System.Web.UI.WebControls.ImageButton @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ImageButton();
            
            #line 241 "/workspace/CodeHarbor/ChangeApproval.aspx"
            this.btnUpdate = @__ctrl;
            
            #line default
            #line hidden
            
            #line 241 "/workspace/CodeHarbor/ChangeApproval.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            
            #line 241 "/workspace/CodeHarbor/ChangeApproval.aspx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            
            #line 241 "/workspace/CodeHarbor/ChangeApproval.aspx"
            @__ctrl.ID = "btnUpdate";
            
            #line default
            #line hidden
            
            #line 241 "/workspace/CodeHarbor/ChangeApproval.aspx"
            @__ctrl.ImageUrl = "Application_Images/24x24/Save_icon_24px.png";
            
            #line default
            #line hidden
            
            #line 241 "/workspace/CodeHarbor/ChangeApproval.aspx"
            @__ctrl.AlternateText = "Save";
            
            #line default
            #line hidden
            
            #line 241 "/workspace/CodeHarbor/ChangeApproval.aspx"
            // The save click posts back together with the current contents of textCommt.
            @__ctrl.Click += new System.Web.UI.ImageClickEventHandler(this.btnUpdate_Click);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Content template of dialogInfo. It adds four children with no literal controls, in the
        /// order __Render__control94 expects: Label3 (0), textCommt (1), lbInfoMsg (2), btnUpdate
        /// (3).
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control94(System.Web.UI.Control @__ctrl) {
            // Added first, so Controls[0].
            System.Web.UI.WebControls.Label @__ctrl1 = this.@__BuildControlLabel3();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            // Added second, so Controls[1].
            System.Web.UI.WebControls.TextBox @__ctrl2 = this.@__BuildControltextCommt();
            @__parser.AddParsedSubObject(@__ctrl2);
            // Added third, so Controls[2].
            System.Web.UI.WebControls.Label @__ctrl3 = this.@__BuildControllbInfoMsg();
            @__parser.AddParsedSubObject(@__ctrl3);
            // Added fourth, so Controls[3]; reordering any of these would move controls to other
            // table cells.
            System.Web.UI.WebControls.ImageButton @__ctrl4 = this.@__BuildControlbtnUpdate();
            @__parser.AddParsedSubObject(@__ctrl4);
            // From here on, the container's output comes from __Render__control94.
            @__ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.@__Render__control94));
        }
        
        /// <summary>
        /// Renders dialogInfo's body as a two-row table: the caption and comment box side by side,
        /// then the message label, a cancel image that hides dialogInfo in the browser, and the
        /// save button in a right-aligned cell.
        /// </summary>
        private void @__Render__control94(System.Web.UI.HtmlTextWriter @__w, System.Web.UI.Control parameterContainer) {
            
            #line 219 "/workspace/CodeHarbor/ChangeApproval.aspx"
            __w.Write("\r\n                <br />\r\n                <table>\r\n                    <tr" +
                    ">\r\n                        <td width=\"10px\"></td>\r\n                        <t" +
                    "d valign=\"top\">\r\n                            ");
            
            #line default
            #line hidden
            
            #line 229 "/workspace/CodeHarbor/ChangeApproval.aspx"
            // Controls[0] is the "Comments" label.
            parameterContainer.Controls[0].RenderControl(__w);
            
            #line default
            #line hidden
            __w.Write("\r\n                        </td>\r\n                        <td valign=\"top\">\r\n                            ");
            
            #line 233 "/workspace/CodeHarbor/ChangeApproval.aspx"
            // Controls[1] is textCommt.
            parameterContainer.Controls[1].RenderControl(__w);
            
            #line default
            #line hidden
            __w.Write("\r\n                        </td>\r\n                    </tr>\r\n                    <tr>\r\n                        <td width=\"10px\"></td>\r\n                        <td valign=\"top\" align=\"center\" colspan=\"2\">\r\n                            ");
            
            #line 237 "/workspace/CodeHarbor/ChangeApproval.aspx"
            // Controls[2] is lbInfoMsg, centered across two columns.
            parameterContainer.Controls[2].RenderControl(__w);
            
            #line default
            #line hidden
            // Writes the next block of stored markup from the string resource.
            this.WriteUTF8ResourceString(@__w, 5280, 319, true);
            // Writes dialogInfo's rendered ID into the cancel image's script, followed by a
            // dialog.hide() call.
            __w.Write(((System.Web.UI.Control)(this.dialogInfo)).ClientID);
            __w.Write("\');dialog.hide();\" />\r\n                        </td>\r\n                        <td align=\"right\">\r\n                            ");
            
            #line 241 "/workspace/CodeHarbor/ChangeApproval.aspx"
            // Controls[3] is the save button.
            parameterContainer.Controls[3].RenderControl(__w);
            
            #line default
            #line hidden
            __w.Write("\r\n                        </td>\r\n                    </tr>\r\n                 </table>\r\n            ");
        }
        
        #line hidden
        
        /// <summary>
        /// Gives dialogInfo's content pane its template.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control93(Infragistics.Web.UI.LayoutControls.DialogWindowContentPane @__ctrl) {
            
            #line 213 "/workspace/CodeHarbor/ChangeApproval.aspx"
            ((Infragistics.Web.UI.Framework.ControlObject)(@__ctrl)).Template = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control94));
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Builds the comment editing dialog and stores it in dialogInfo: modal, 430 by 230 pixels
        /// at left 150, top 150. It is child 9 of the UpdatePanel content.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Infragistics.Web.UI.LayoutControls.WebDialogWindow @__BuildControldialogInfo() {
            Infragistics.Web.UI.LayoutControls.WebDialogWindow @__ctrl;
            @__ctrl = new Infragistics.Web.UI.LayoutControls.WebDialogWindow();
            
            #line 180 "/workspace/CodeHarbor/ChangeApproval.aspx"
            // Stored in dialogInfo; __Render__control94 reads its ClientID from this field.
            this.dialogInfo = @__ctrl;
            
            #line default
            #line hidden
            
            #line 180 "/workspace/CodeHarbor/ChangeApproval.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            
            #line 180 "/workspace/CodeHarbor/ChangeApproval.aspx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            
            #line 180 "/workspace/CodeHarbor/ChangeApproval.aspx"
            @__ctrl.ID = "dialogInfo";
            
            #line default
            #line hidden
            
            #line 183 "/workspace/CodeHarbor/ChangeApproval.aspx"
            @__ctrl.Height = new System.Web.UI.WebControls.Unit(230D, System.Web.UI.WebControls.UnitType.Pixel);
            
            #line default
            #line hidden
            
            #line 182 "/workspace/CodeHarbor/ChangeApproval.aspx"
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(430D, System.Web.UI.WebControls.UnitType.Pixel);
            
            #line default
            #line hidden
            
            #line 183 "/workspace/CodeHarbor/ChangeApproval.aspx"
            @__ctrl.Left = new System.Web.UI.WebControls.Unit(150D, System.Web.UI.WebControls.UnitType.Pixel);
            
            #line default
            #line hidden
            
            #line 181 "/workspace/CodeHarbor/ChangeApproval.aspx"
            @__ctrl.Top = new System.Web.UI.WebControls.Unit(150D, System.Web.UI.WebControls.UnitType.Pixel);
            
            #line default
            #line hidden
            
            #line 180 "/workspace/CodeHarbor/ChangeApproval.aspx"
            @__ctrl.Modal = true;
            
            #line default
            #line hidden
            
            #line 209 "/workspace/CodeHarbor/ChangeApproval.aspx"
            // Header configured before the content pane.
            this.@__BuildControl__control89(@__ctrl.Header);
            
            #line default
            #line hidden
            
            #line 213 "/workspace/CodeHarbor/ChangeApproval.aspx"
            // Content pane template set last.
            this.@__BuildControl__control93(@__ctrl.ContentPane);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Sets the alt text of the maximize button in dialogState's header.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control96(Infragistics.Web.UI.LayoutControls.RestoreDialogButton @__ctrl) {
            
            #line 162 "/workspace/CodeHarbor/ChangeApproval.aspx"
            ((Infragistics.Web.UI.Framework.ImageObject)(@__ctrl)).AltText = "Maximize";
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Sets the alt text of the minimize button in dialogState's header.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control97(Infragistics.Web.UI.LayoutControls.RestoreDialogButton @__ctrl) {
            
            #line 167 "/workspace/CodeHarbor/ChangeApproval.aspx"
            ((Infragistics.Web.UI.Framework.ImageObject)(@__ctrl)).AltText = "Minimize";
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Sets the alt text of the close button in dialogState's header.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control98(Infragistics.Web.UI.LayoutControls.DialogButton @__ctrl) {
            
            #line 172 "/workspace/CodeHarbor/ChangeApproval.aspx"
            ((Infragistics.Web.UI.Framework.ImageObject)(@__ctrl)).AltText = "Close";
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Configures dialogState's header: caption "Please select" plus the three button alt
        /// texts.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control95(Infragistics.Web.UI.LayoutControls.DialogWindowHeader @__ctrl) {
            
            #line 155 "/workspace/CodeHarbor/ChangeApproval.aspx"
            ((Infragistics.Web.UI.LayoutControls.LayoutHeader)(@__ctrl)).CaptionText = "Please select";
            
            #line default
            #line hidden
            
            #line 162 "/workspace/CodeHarbor/ChangeApproval.aspx"
            // Passes the header's MaximizeBox to its alt-text helper.
            this.@__BuildControl__control96(((Infragistics.Web.UI.LayoutControls.LayoutHeader)(@__ctrl)).MaximizeBox);
            
            #line default
            #line hidden
            
            #line 167 "/workspace/CodeHarbor/ChangeApproval.aspx"
            // Passes the header's MinimizeBox to its alt-text helper.
            this.@__BuildControl__control97(((Infragistics.Web.UI.LayoutControls.LayoutHeader)(@__ctrl)).MinimizeBox);
            
            #line default
            #line hidden
            
            #line 172 "/workspace/CodeHarbor/ChangeApproval.aspx"
            // Passes the header's CloseBox to its alt-text helper.
            this.@__BuildControl__control98(((Infragistics.Web.UI.LayoutControls.LayoutHeader)(@__ctrl)).CloseBox);
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Builds the "State" caption label in dialogState and stores it in Label1; it becomes
        /// Controls[0] of that dialog's content.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControlLabel1() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            
            #line 175 "/workspace/CodeHarbor/ChangeApproval.aspx"
            this.Label1 = @__ctrl;
            
            #line default
            #line hidden
            
            #line 175 "/workspace/CodeHarbor/ChangeApproval.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            
            #line 175 "/workspace/CodeHarbor/ChangeApproval.aspx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            
            #line 175 "/workspace/CodeHarbor/ChangeApproval.aspx"
            @__ctrl.ID = "Label1";
            
            #line default
            #line hidden
            
            #line 175 "/workspace/CodeHarbor/ChangeApproval.aspx"
            @__ctrl.Text = "State";
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Names "initDropDown" as the state drop-down's client-side initialize handler; script on
        /// the page must define a function of that name.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control101(Infragistics.Web.UI.ListControls.DropDownClientEvents @__ctrl) {
            
            #line 177 "/workspace/CodeHarbor/ChangeApproval.aspx"
            ((Infragistics.Web.UI.Framework.ClientEventsBase)(@__ctrl)).Initialize = "initDropDown";
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Builds the state drop-down and stores it in ddState: 160 pixels wide, in DropDown
        /// display mode, with initDropDown as its client initializer. No items are added here, so
        /// its list is whatever code fills in. It is Controls[1] of dialogState's content.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Infragistics.Web.UI.ListControls.WebDropDown @__BuildControlddState() {
            Infragistics.Web.UI.ListControls.WebDropDown @__ctrl;
            @__ctrl = new Infragistics.Web.UI.ListControls.WebDropDown();
            
            #line 181 "/workspace/CodeHarbor/ChangeApproval.aspx"
            // Stored in ddState so code can load its items and read the selection.
            this.ddState = @__ctrl;
            
            #line default
            #line hidden
            
            #line 181 "/workspace/CodeHarbor/ChangeApproval.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            
            #line 181 "/workspace/CodeHarbor/ChangeApproval.aspx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            
            #line 181 "/workspace/CodeHarbor/ChangeApproval.aspx"
            @__ctrl.ID = "ddState";
            
            #line default
            #line hidden
            
            #line 181 "/workspace/CodeHarbor/ChangeApproval.aspx"
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(160D, System.Web.UI.WebControls.UnitType.Pixel);
            
            #line default
            #line hidden
            
            #line 181 "/workspace/CodeHarbor/ChangeApproval.aspx"
            @__ctrl.EnableDropDownAsChild = false;
            
            #line default
            #line hidden
            
            #line 181 "/workspace/CodeHarbor/ChangeApproval.aspx"
            @__ctrl.DisplayMode = Infragistics.Web.UI.ListControls.DropDownDisplayMode.DropDown;
            
            #line default
            #line hidden
            
            #line 181 "/workspace/CodeHarbor/ChangeApproval.aspx"
            @__ctrl.DropDownContainerHeight = new System.Web.UI.WebControls.Unit(0D, System.Web.UI.WebControls.UnitType.Pixel);
            
            #line default
            #line hidden
            
            #line 177 "/workspace/CodeHarbor/ChangeApproval.aspx"
            // Client events configured last.
            this.@__BuildControl__control101(@__ctrl.ClientEvents);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the state message label and stores it in lbStateMsg; it has no text until code
        /// sets it and is Controls[2] of dialogState's content.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControllbStateMsg() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            
            #line 184 "/workspace/CodeHarbor/ChangeApproval.aspx"
            this.lbStateMsg = @__ctrl;
            
            #line default
            #line hidden
            
            #line 184 "/workspace/CodeHarbor/ChangeApproval.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            
            #line 184 "/workspace/CodeHarbor/ChangeApproval.aspx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            
            #line 184 "/workspace/CodeHarbor/ChangeApproval.aspx"
            @__ctrl.ID = "lbStateMsg";
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the save button of dialogState and stores it in btnUpdState; a click posts back
        /// to btnUpdState_Click, carrying the drop-down's selection. It is Controls[3] of the
        /// dialog's content.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ImageButton @__BuildControlbtnUpdState() {
            System.Web.UI.WebControls.ImageButton @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ImageButton();
            
            #line 192 "/workspace/CodeHarbor/ChangeApproval.aspx"
            this.btnUpdState = @__ctrl;
            
            #line default
            #line hidden
            
            #line 192 "/workspace/CodeHarbor/ChangeApproval.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            
            #line 192 "/workspace/CodeHarbor/ChangeApproval.aspx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            
            #line 192 "/workspace/CodeHarbor/ChangeApproval.aspx"
            @__ctrl.ID = "btnUpdState";
            
            #line default
            #line hidden
            
            #line 192 "/workspace/CodeHarbor/ChangeApproval.aspx"
            @__ctrl.ImageUrl = "Application_Images/24x24/Save_icon_24px.png";
            
            #line default
            #line hidden
            
            #line 192 "/workspace/CodeHarbor/ChangeApproval.aspx"
            @__ctrl.AlternateText = "Save";
            
            #line default
            #line hidden
            
            #line 192 "/workspace/CodeHarbor/ChangeApproval.aspx"
            // A click posts back and raises btnUpdState_Click.
            @__ctrl.Click += new System.Web.UI.ImageClickEventHandler(this.btnUpdState_Click);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Content template of dialogState. It adds four children with no literal controls, in the
        /// order __Render__control100 expects: Label1 (0), ddState (1), lbStateMsg (2), btnUpdState
        /// (3).
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control100(System.Web.UI.Control @__ctrl) {
            // Added first, so Controls[0].
            System.Web.UI.WebControls.Label @__ctrl1 = this.@__BuildControlLabel1();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            // Added second, so Controls[1].
            Infragistics.Web.UI.ListControls.WebDropDown @__ctrl2 = this.@__BuildControlddState();
            @__parser.AddParsedSubObject(@__ctrl2);
            // Added third, so Controls[2].
            System.Web.UI.WebControls.Label @__ctrl3 = this.@__BuildControllbStateMsg();
            @__parser.AddParsedSubObject(@__ctrl3);
            // Added fourth, so Controls[3].
            System.Web.UI.WebControls.ImageButton @__ctrl4 = this.@__BuildControlbtnUpdState();
            @__parser.AddParsedSubObject(@__ctrl4);
            // From here on, the container's output comes from __Render__control100.
            @__ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.@__Render__control100));
        }
        
        /// <summary>
        /// Renders dialogState's body as a two-row table: the caption and drop-down aligned to the
        /// middle, then the message label, a cancel image that hides dialogState in the browser,
        /// and the save button in a right-aligned cell.
        /// </summary>
        private void @__Render__control100(System.Web.UI.HtmlTextWriter @__w, System.Web.UI.Control parameterContainer) {
            
            #line 164 "/workspace/CodeHarbor/ChangeApproval.aspx"
            __w.Write("\r\n                <br />\r\n                <table>\r\n                    <tr" +
                    ">\r\n                        <td width=\"10px\"></td>\r\n                        <t" +
                    "d valign=\"middle\">\r\n                            ");
            
            #line default
            #line hidden
            
            #line 175 "/workspace/CodeHarbor/ChangeApproval.aspx"
            // Controls[0] is the "State" label.
            parameterContainer.Controls[0].RenderControl(__w);
            
            #line default
            #line hidden
            __w.Write("\r\n                        </td>\r\n                        <td valign=\"middle\">\r\n                            ");
            
            #line 181 "/workspace/CodeHarbor/ChangeApproval.aspx"
            // Controls[1] is the ddState drop-down.
            parameterContainer.Controls[1].RenderControl(__w);
            
            #line default
            #line hidden
            __w.Write("\r\n                        </td>\r\n                    </tr>\r\n                    <tr>\r\n                        <td width=\"10px\"></td>\r\n                        <td valign=\"top\" align=\"center\" colspan=\"2\">\r\n                            ");
            
            #line 184 "/workspace/CodeHarbor/ChangeApproval.aspx"
            // Controls[2] is lbStateMsg, centered across two columns.
            parameterContainer.Controls[2].RenderControl(__w);
            
            #line default
            #line hidden
            // Writes the next block of stored markup from the string resource.
            this.WriteUTF8ResourceString(@__w, 5599, 355, true);
            // Writes dialogState's rendered ID into the cancel image's script, followed by a
            // dialog.hide() call.
            __w.Write(((System.Web.UI.Control)(this.dialogState)).ClientID);
            __w.Write("\');dialog.hide();\" />\r\n                        </td>\r\n                        <td align=\"right\">\r\n                            ");
            
            #line 192 "/workspace/CodeHarbor/ChangeApproval.aspx"
            // Controls[3] is the save button.
            parameterContainer.Controls[3].RenderControl(__w);
            
            #line default
            #line hidden
            __w.Write("\r\n                        </td>\r\n                    </tr>\r\n                 </table>\r\n            ");
        }
        
        #line hidden
        
        /// <summary>
        /// Gives dialogState's content pane its template.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control99(Infragistics.Web.UI.LayoutControls.DialogWindowContentPane @__ctrl) {
            
            #line 159 "/workspace/CodeHarbor/ChangeApproval.aspx"
            ((Infragistics.Web.UI.Framework.ControlObject)(@__ctrl)).Template = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control100));
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Builds the state change dialog and stores it in dialogState: modal, 320 by 141 pixels at
        /// left 150, top 150. It is child 10 of the UpdatePanel content.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Infragistics.Web.UI.LayoutControls.WebDialogWindow @__BuildControldialogState() {
            Infragistics.Web.UI.LayoutControls.WebDialogWindow @__ctrl;
            @__ctrl = new Infragistics.Web.UI.LayoutControls.WebDialogWindow();
            
            #line 133 "/workspace/CodeHarbor/ChangeApproval.aspx"
            // Stored in dialogState; __Render__control100 reads its ClientID from this field.
            this.dialogState = @__ctrl;
            
            #line default
            #line hidden
            
            #line 133 "/workspace/CodeHarbor/ChangeApproval.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            
            #line 133 "/workspace/CodeHarbor/ChangeApproval.aspx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            
            #line 133 "/workspace/CodeHarbor/ChangeApproval.aspx"
            @__ctrl.ID = "dialogState";
            
            #line default
            #line hidden
            
            #line 135 "/workspace/CodeHarbor/ChangeApproval.aspx"
            @__ctrl.Height = new System.Web.UI.WebControls.Unit(141D, System.Web.UI.WebControls.UnitType.Pixel);
            
            #line default
            #line hidden
            
            #line 134 "/workspace/CodeHarbor/ChangeApproval.aspx"
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(320D, System.Web.UI.WebControls.UnitType.Pixel);
            
            #line default
            #line hidden
            
            #line 135 "/workspace/CodeHarbor/ChangeApproval.aspx"
            @__ctrl.Left = new System.Web.UI.WebControls.Unit(150D, System.Web.UI.WebControls.UnitType.Pixel);
            
            #line default
            #line hidden
            
            #line 133 "/workspace/CodeHarbor/ChangeApproval.aspx"
            @__ctrl.Top = new System.Web.UI.WebControls.Unit(150D, System.Web.UI.WebControls.UnitType.Pixel);
            
            #line default
            #line hidden
            
            #line 133 "/workspace/CodeHarbor/ChangeApproval.aspx"
            @__ctrl.Modal = true;
            
            #line default
            #line hidden
            
            #line 155 "/workspace/CodeHarbor/ChangeApproval.aspx"
            // Header configured before the content pane.
            this.@__BuildControl__control95(@__ctrl.Header);
            
            #line default
            #line hidden
            
            #line 159 "/workspace/CodeHarbor/ChangeApproval.aspx"
            // Content pane template set last.
            this.@__BuildControl__control99(@__ctrl.ContentPane);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the textOP box inside the hidden dialog and stores it in textOP, starting with
        /// "Add"; it posts back with the form like any text box.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox @__BuildControltextOP() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            
            #line 107 "/workspace/CodeHarbor/ChangeApproval.aspx"
            this.textOP = @__ctrl;
            
            #line default
            #line hidden
            
            #line 107 "/workspace/CodeHarbor/ChangeApproval.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            
            #line 107 "/workspace/CodeHarbor/ChangeApproval.aspx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            
            #line 107 "/workspace/CodeHarbor/ChangeApproval.aspx"
            @__ctrl.ID = "textOP";
            
            #line default
            #line hidden
            
            #line 107 "/workspace/CodeHarbor/ChangeApproval.aspx"
            // Default value, which stays in place unless code or client script changes it.
            @__ctrl.Text = "Add";
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the textIDH box inside the hidden dialog and stores it in textIDH. It starts at
        /// "0" and is where btnDelPre_Clicked writes the row ID before btnDel posts back, so "0" is
        /// what arrives if no delete icon was clicked first.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox @__BuildControltextIDH() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            
            #line 110 "/workspace/CodeHarbor/ChangeApproval.aspx"
            // Stored in textIDH; the head script reads this field's ClientID.
            this.textIDH = @__ctrl;
            
            #line default
            #line hidden
            
            #line 110 "/workspace/CodeHarbor/ChangeApproval.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            
            #line 110 "/workspace/CodeHarbor/ChangeApproval.aspx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            
            #line 110 "/workspace/CodeHarbor/ChangeApproval.aspx"
            @__ctrl.ID = "textIDH";
            
            #line default
            #line hidden
            
            #line 110 "/workspace/CodeHarbor/ChangeApproval.aspx"
            // Default value in place until the client script overwrites it.
            @__ctrl.Text = "0";
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Content template of dialogHidden; no render delegate, so the two text boxes and the
        /// whitespace literals around them render as ordinary children in order.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control103(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
            System.Web.UI.WebControls.TextBox @__ctrl1 = this.@__BuildControltextOP();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
            System.Web.UI.WebControls.TextBox @__ctrl2 = this.@__BuildControltextIDH();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            "));
        }
        
        /// <summary>
        /// Gives dialogHidden's content pane its template.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control102(Infragistics.Web.UI.LayoutControls.DialogWindowContentPane @__ctrl) {
            
            #line 104 "/workspace/CodeHarbor/ChangeApproval.aspx"
            ((Infragistics.Web.UI.Framework.ControlObject)(@__ctrl)).Template = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control103));
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Builds the hidden holder dialog and stores it in dialogHidden: its window state is
        /// Hidden, so the dialog is not shown, yet its text boxes stay in the page where the head
        /// script finds textIDH by its ClientID. It is child 11 of the UpdatePanel content.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Infragistics.Web.UI.LayoutControls.WebDialogWindow @__BuildControldialogHidden() {
            Infragistics.Web.UI.LayoutControls.WebDialogWindow @__ctrl;
            @__ctrl = new Infragistics.Web.UI.LayoutControls.WebDialogWindow();
            
            #line 73 "/workspace/CodeHarbor/ChangeApproval.aspx"
            // Stored in dialogHidden so code can reach it.
            this.dialogHidden = @__ctrl;
            
            #line default
            #line hidden
            
            #line 73 "/workspace/CodeHarbor/ChangeApproval.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            
            #line 73 "/workspace/CodeHarbor/ChangeApproval.aspx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            
            #line 73 "/workspace/CodeHarbor/ChangeApproval.aspx"
            @__ctrl.ID = "dialogHidden";
            
            #line default
            #line hidden
            
            #line 75 "/workspace/CodeHarbor/ChangeApproval.aspx"
            @__ctrl.Height = new System.Web.UI.WebControls.Unit(255D, System.Web.UI.WebControls.UnitType.Pixel);
            
            #line default
            #line hidden
            
            #line 74 "/workspace/CodeHarbor/ChangeApproval.aspx"
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(361D, System.Web.UI.WebControls.UnitType.Pixel);
            
            #line default
            #line hidden
            
            #line 73 "/workspace/CodeHarbor/ChangeApproval.aspx"
            @__ctrl.Modal = true;
            
            #line default
            #line hidden
            
            #line 75 "/workspace/CodeHarbor/ChangeApproval.aspx"
            @__ctrl.Left = new System.Web.UI.WebControls.Unit(150D, System.Web.UI.WebControls.UnitType.Pixel);
            
            #line default
            #line hidden
            
            #line 75 "/workspace/CodeHarbor/ChangeApproval.aspx"
            @__ctrl.Top = new System.Web.UI.WebControls.Unit(150D, System.Web.UI.WebControls.UnitType.Pixel);
            
            #line default
            #line hidden
            
            #line 76 "/workspace/CodeHarbor/ChangeApproval.aspx"
            // Hidden keeps the dialog out of view while its contents remain in the page.
            @__ctrl.WindowState = Infragistics.Web.UI.LayoutControls.DialogWindowState.Hidden;
            
            #line default
            #line hidden
            
            #line 104 "/workspace/CodeHarbor/ChangeApproval.aspx"
            // Content pane template holding textOP and textIDH.
            this.@__BuildControl__control102(@__ctrl.ContentPane);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Content template of UpdatePanel1. It adds twelve children with no literal controls, and
        /// __Render__control2 renders them by index: lbTTL (0), dg (1), btnAddUserPre (2),
        /// btnAddGrpPre (3), then the dialogs dialogDelConfirm, dialogSelDepend, dialogSelUser,
        /// dialogSelCab, dialogMsg, dialogInfo, dialogState and dialogHidden (4 to 11).
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control2(System.Web.UI.Control @__ctrl) {
            // Added first, so Controls[0].
            System.Web.UI.WebControls.Label @__ctrl1 = this.@__BuildControllbTTL();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            // Added second, so Controls[1].
            Infragistics.Web.UI.GridControls.WebDataGrid @__ctrl2 = this.@__BuildControldg();
            @__parser.AddParsedSubObject(@__ctrl2);
            // Controls[2], rendered in the middle cell of the button row.
            System.Web.UI.WebControls.ImageButton @__ctrl3 = this.@__BuildControlbtnAddUserPre();
            @__parser.AddParsedSubObject(@__ctrl3);
            // Controls[3], rendered in the right cell of the button row.
            System.Web.UI.WebControls.ImageButton @__ctrl4 = this.@__BuildControlbtnAddGrpPre();
            @__parser.AddParsedSubObject(@__ctrl4);
            // The eight dialogs follow as Controls[4] to Controls[11]; adding a control before
            // them would shift every index the render method uses.
            Infragistics.Web.UI.LayoutControls.WebDialogWindow @__ctrl5 = this.@__BuildControldialogDelConfirm();
            @__parser.AddParsedSubObject(@__ctrl5);
            Infragistics.Web.UI.LayoutControls.WebDialogWindow @__ctrl6 = this.@__BuildControldialogSelDepend();
            @__parser.AddParsedSubObject(@__ctrl6);
            Infragistics.Web.UI.LayoutControls.WebDialogWindow @__ctrl7 = this.@__BuildControldialogSelUser();
            @__parser.AddParsedSubObject(@__ctrl7);
            Infragistics.Web.UI.LayoutControls.WebDialogWindow @__ctrl8 = this.@__BuildControldialogSelCab();
            @__parser.AddParsedSubObject(@__ctrl8);
            Infragistics.Web.UI.LayoutControls.WebDialogWindow @__ctrl9 = this.@__BuildControldialogMsg();
            @__parser.AddParsedSubObject(@__ctrl9);
            Infragistics.Web.UI.LayoutControls.WebDialogWindow @__ctrl10 = this.@__BuildControldialogInfo();
            @__parser.AddParsedSubObject(@__ctrl10);
            Infragistics.Web.UI.LayoutControls.WebDialogWindow @__ctrl11 = this.@__BuildControldialogState();
            @__parser.AddParsedSubObject(@__ctrl11);
            Infragistics.Web.UI.LayoutControls.WebDialogWindow @__ctrl12 = this.@__BuildControldialogHidden();
            @__parser.AddParsedSubObject(@__ctrl12);
            // From here on, the panel content's output comes from __Render__control2.
            @__ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.@__Render__control2));
        }
        
        /// <summary>
        /// Lays out the panel's content: a table with the title, a spacer row, the main grid, then
        /// a row with a back link, the add-approver button and the add-group button; after the
        /// table it writes the eight dialogs in order.
        /// </summary>
        private void @__Render__control2(System.Web.UI.HtmlTextWriter @__w, System.Web.UI.Control parameterContainer) {
            
            #line 97 "/workspace/CodeHarbor/ChangeApproval.aspx"
            __w.Write("\r\n      <table>\r\n        <tr>\r\n            <td colspan=\"3\">\r\n       " +
                    "         ");
            
            #line default
            #line hidden
            
            #line 203 "/workspace/CodeHarbor/ChangeApproval.aspx"
            // Controls[0] is the title label.
            parameterContainer.Controls[0].RenderControl(__w);
            
            #line default
            #line hidden
            __w.Write("\r\n            </td>\r\n        </tr>\r\n        <tr>\r\n          <td>\r\n          <br />\r\n          </td>\r\n      </tr>\r\n      <tr>\r\n          <td colspan=\"3\">\r\n              ");
            
            #line 215 "/workspace/CodeHarbor/ChangeApproval.aspx"
            // Controls[1] is the main grid.
            parameterContainer.Controls[1].RenderControl(__w);
            
            #line default
            #line hidden
            
            #line 224 "/workspace/CodeHarbor/ChangeApproval.aspx"
            // Opens the back link to ChangeInfo.aspx; the query value is written next.
            __w.Write("\r\n          </td>\r\n      </tr>\r\n      <tr>\r\n          <td align=\"left\">\r\n                <a href=\'ChangeInfo.aspx?sys_change_id=");
            
            #line default
            #line hidden
            
            #line 224 "/workspace/CodeHarbor/ChangeApproval.aspx"
            // The change ID comes from view state, so code must store "sys_change_id" there before
            // rendering; HtmlTextWriter writes nothing for a null object, so a missing entry
            // leaves the link ending in "sys_change_id=".
            __w.Write(this.ViewState["sys_change_id"]);
            
            #line default
            #line hidden
            __w.Write("\'><img src=\"Application_Images/24x24/back_icon_24px.png\" title=\"Back\" border=\"0\"/></a>\r\n          </td>\r\n          <td align=\"center\">\r\n                ");
            
            #line 227 "/workspace/CodeHarbor/ChangeApproval.aspx"
            // Controls[2] is the add-approver button.
            parameterContainer.Controls[2].RenderControl(__w);
            
            #line default
            #line hidden
            __w.Write("\r\n          </td>\r\n          <td align=\"right\">\r\n                ");
            
            #line 230 "/workspace/CodeHarbor/ChangeApproval.aspx"
            // Controls[3] is the add-group button.
            parameterContainer.Controls[3].RenderControl(__w);
            
            #line default
            #line hidden
            __w.Write("\r\n          </td>\r\n      </tr>\r\n      </table>\r\n      \r\n      ");
            
            #line 233 "/workspace/CodeHarbor/ChangeApproval.aspx"
            // Controls[4] is dialogDelConfirm, the first dialog written after the table.
            parameterContainer.Controls[4].RenderControl(__w);
            
            #line default
            #line hidden
            __w.Write("\r\n    ");
            
            #line 236 "/workspace/CodeHarbor/ChangeApproval.aspx"
            // Controls[5] is dialogSelDepend.
            parameterContainer.Controls[5].RenderControl(__w);
            
            #line default
            #line hidden
            __w.Write("\r\n      ");
            
            #line 242 "/workspace/CodeHarbor/ChangeApproval.aspx"
            // Controls[6] is dialogSelUser.
            parameterContainer.Controls[6].RenderControl(__w);
            
            #line default
            #line hidden
            __w.Write("\r\n      ");
            
            #line 243 "/workspace/CodeHarbor/ChangeApproval.aspx"
            // Controls[7] is dialogSelCab.
            parameterContainer.Controls[7].RenderControl(__w);
            
            #line default
            #line hidden
            __w.Write("\r\n    ");
            
            #line 245 "/workspace/CodeHarbor/ChangeApproval.aspx"
            // Controls[8] is dialogMsg.
            parameterContainer.Controls[8].RenderControl(__w);
            
            #line default
            #line hidden
            __w.Write("\r\n      ");
            
            #line 246 "/workspace/CodeHarbor/ChangeApproval.aspx"
            // Controls[9] is dialogInfo.
            parameterContainer.Controls[9].RenderControl(__w);
            
            #line default
            #line hidden
            __w.Write("\r\n    ");
            
            #line 250 "/workspace/CodeHarbor/ChangeApproval.aspx"
            // Controls[10] is dialogState.
            parameterContainer.Controls[10].RenderControl(__w);
            
            #line default
            #line hidden
            __w.Write("\r\n      ");
            
            #line 253 "/workspace/CodeHarbor/ChangeApproval.aspx"
            // Controls[11] is dialogHidden, the last child.
            parameterContainer.Controls[11].RenderControl(__w);
            
            #line default
            #line hidden
            __w.Write("\r\n        ");
        }
        
        #line hidden
        
        /// <summary>
        /// Builds UpdatePanel1 and stores it in its field. Its content template builds every
        /// visible part of the page, so postbacks from the grid, buttons and dialogs can refresh
        /// this panel through the ScriptManager instead of the whole page.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.UpdatePanel @__BuildControlUpdatePanel1() {
            System.Web.UI.UpdatePanel @__ctrl;
            @__ctrl = new System.Web.UI.UpdatePanel();
            
            #line 91 "/workspace/CodeHarbor/ChangeApproval.aspx"
            this.UpdatePanel1 = @__ctrl;
            
            #line default
            #line hidden
            
            #line 95 "/workspace/CodeHarbor/ChangeApproval.aspx"
            // The template is stored as a builder; the panel instantiates it to create the twelve
            // children.
            @__ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control2));
            
            #line default
            #line hidden
            
            #line 91 "/workspace/CodeHarbor/ChangeApproval.aspx"
            @__ctrl.ID = "UpdatePanel1";
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds form1 and stores it in its field. The ScriptManager is added before UpdatePanel1,
        /// and the literals are kept as children because the form has no render delegate.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlForm @__BuildControlform1() {
            System.Web.UI.HtmlControls.HtmlForm @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlForm();
            
            #line 87 "/workspace/CodeHarbor/ChangeApproval.aspx"
            this.form1 = @__ctrl;
            
            #line default
            #line hidden
            
            #line 87 "/workspace/CodeHarbor/ChangeApproval.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            
            #line 87 "/workspace/CodeHarbor/ChangeApproval.aspx"
            @__ctrl.ID = "form1";
            
            #line default
            #line hidden
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            // Added before the update panel, so the ScriptManager is in place when the panel needs
            // it.
            System.Web.UI.ScriptManager @__ctrl1 = this.@__BuildControlScriptManager1();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    \r\n    "));
            // The panel holding all page content.
            System.Web.UI.UpdatePanel @__ctrl2 = this.@__BuildControlUpdatePanel1();
            @__parser.AddParsedSubObject(@__ctrl2);
            // The OpType hidden input is plain markup inside a literal, not a server control, so
            // no page field refers to it.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    <input type=\"hidden\" name=\"OpType\" id=\"OpType\" value=\"0\" />    \r\n "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Builder for the "ContentPlaceHolder1" content template; it wraps form1 in whitespace
        /// literals.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlContent2(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            System.Web.UI.HtmlControls.HtmlForm @__ctrl1 = this.@__BuildControlform1();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
        }
        
        /// <summary>
        /// Sets up the page itself: the master page, the culture, and the two content templates
        /// keyed by the master page's placeholder IDs, "head" and "ContentPlaceHolder1"; these keys
        /// must match placeholders in ~/Analyst.master.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(changeapproval_aspx @__ctrl) {
            
            #line 5 "/workspace/CodeHarbor/ChangeApproval.aspx"
            // Set while the tree is built, before the master page is applied to the page.
            @__ctrl.MasterPageFile = "~/Analyst.master";
            
            #line default
            #line hidden
            
            #line 5 "/workspace/CodeHarbor/ChangeApproval.aspx"
            // Runs the page's culture setup at this point; the data-binding handlers later format
            // values with CurrentCulture.
            this.InitializeCulture();
            
            #line default
            #line hidden
            
            #line 121 "/workspace/CodeHarbor/ChangeApproval.aspx"
            // Registers the head script template under the "head" placeholder.
            this.AddContentTemplate("head", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControlContent1)));
            
            #line default
            #line hidden
            
            #line 199 "/workspace/CodeHarbor/ChangeApproval.aspx"
            // Registers the form and all its controls under the "ContentPlaceHolder1" placeholder.
            this.AddContentTemplate("ContentPlaceHolder1", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControlContent2)));
            
            #line default
            #line hidden
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            // The page's own child list receives only a line-break literal; all content comes
            // through the content templates.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
        }
        
        /// <summary>
        /// Prepares each page instance: base setup first, then the string resource pointer, then
        /// the control tree, then the file dependencies.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            // Base setup runs before anything this class adds.
            base.FrameworkInitialize();
            // Attaches the shared string resource at offset 0, before any render method calls
            // WriteUTF8ResourceString to copy markup blocks out of it.
            this.SetStringResourcePointer(global::ASP.changeapproval_aspx.@__stringResource, 0);
            // Builds the whole tree on this instance, assigning all the page's control fields.
            this.@__BuildControlTree(this);
            // Attaches the dependency list the constructor built once for the page type.
            this.AddWrappedFileDependencies(global::ASP.changeapproval_aspx.@__fileDependencies);
        }
        
        /// <summary>
        /// Returns a fixed value, so every instance of this page type reports the same type hash.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override int GetTypeHashCode() {
            return 1495252757;
        }
        
        /// <summary>
        /// Handles the request by running the page through the base class's ProcessRequest.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override void ProcessRequest(System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
    }
}
