/*
 * Builds the server control tree and the head script for the page at ~/FormEditPage.aspx, a form
 * whose labels cover page, title and ticker colors, a page background image and several display
 * options. formeditpage_aspx derives from Admin_FormEditPage: it creates the controls, stores them
 * in the inherited fields and wires two Click events to handlers inherited from that class.
 * FrameworkInitialize hands each instance a string resource shared by all instances, then
 * __BuildControlTree sets the Admin.master master page and registers two content templates. One
 * installs a render delegate that writes client script into "head". The other builds form1, whose
 * UpdatePanel template lays out the editors, the action buttons and three popup windows. The head
 * script embeds the ClientID of controls built by the second template, so control IDs, field
 * assignments and script function names must stay in step across both.
 */
namespace ASP {
    #line 1 "Application_Code"

using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using Infragistics.WebUI.Shared;
using System.Data.SqlClient;
using Infragistics.WebUI.UltraWebChart;


#line default
#line hidden

    
    #line 3 "D:\home\site\wwwroot\FormEditPage.aspx"

#line default
#line hidden

    
    #line 4 "D:\home\site\wwwroot\FormEditPage.aspx"

#line default
#line hidden

    
    #line 5 "D:\home\site\wwwroot\FormEditPage.aspx"

#line default
#line hidden

    
    #line 6 "D:\home\site\wwwroot\FormEditPage.aspx"

#line default
#line hidden

    
    #line 7 "D:\home\site\wwwroot\FormEditPage.aspx"
using System.Linq;

#line default
#line hidden

    
    #line 8 "D:\home\site\wwwroot\FormEditPage.aspx"
using System.Web;

#line default
#line hidden

    
    #line 9 "D:\home\site\wwwroot\FormEditPage.aspx"
using System.Web.Security;

#line default
#line hidden

    
    #line 10 "D:\home\site\wwwroot\FormEditPage.aspx"
using System.Web.UI;

#line default
#line hidden

    
    #line 11 "D:\home\site\wwwroot\FormEditPage.aspx"
using System.Web.UI.HtmlControls;

#line default
#line hidden

    
    #line 12 "D:\home\site\wwwroot\FormEditPage.aspx"
using System.Web.UI.WebControls;

#line default
#line hidden

    
    #line 13 "D:\home\site\wwwroot\FormEditPage.aspx"
using System.Web.UI.WebControls.WebParts;

#line default
#line hidden

    
    #line 14 "D:\home\site\wwwroot\FormEditPage.aspx"

#line default
#line hidden

    
    #line 18 "D:\home\site\wwwroot\FormEditPage.aspx"

#line default
#line hidden

    
    #line 20 "D:\home\site\wwwroot\FormEditPage.aspx"
using System.Data.SqlClient;

#line default
#line hidden

    
    #line 21 "D:\home\site\wwwroot\FormEditPage.aspx"
using Telerik.Web.UI;

#line default
#line hidden

    
    #line 1 "D:\home\site\wwwroot\FormEditPage.aspx"
using Infragistics.Web.UI.LayoutControls;

#line default
#line hidden

    
    #line 1 "D:\home\site\wwwroot\FormEditPage.aspx"

#line default
#line hidden

    
    #line 1 "D:\home\site\wwwroot\FormEditPage.aspx"
using Infragistics.WebUI.Shared;

#line default
#line hidden

    
    #line 1 "D:\home\site\wwwroot\FormEditPage.aspx"
using Infragistics.WebUI.UltraWebChart;

#line default
#line hidden

    
    #line 14 "D:\home\site\wwwroot\FormEditPage.aspx"

#line default
#line hidden

    
    #line 15 "D:\home\site\wwwroot\FormEditPage.aspx"

#line default
#line hidden

    
    #line 10 "D:\home\site\wwwroot\FormEditPage.aspx"

#line default
#line hidden

    
    /// <summary>
    /// The page class itself, serving requests as an IHttpHandler; all page behaviour beyond
    /// building controls comes from Admin_FormEditPage, which also declares every control field
    /// assigned below.
    /// </summary>
    public class formeditpage_aspx : global::Admin_FormEditPage, System.Web.IHttpHandler {
        
        /// <summary>
        /// Shared by every instance of this page type. It is false until the first constructor has
        /// loaded the string resource and the dependency list, then true, so later instances skip
        /// that work.
        /// </summary>
        private static bool @__initialized;

        /// <summary>
        /// Page text resource read once by the first constructor and handed to every instance in
        /// FrameworkInitialize; the WriteUTF8ResourceString calls in __RenderContent1 read their
        /// script blocks from it.
        /// </summary>
        private static object @__stringResource;

        /// <summary>
        /// Wrapped list of the four files this page is built from, made once in the constructor and
        /// attached to each instance in FrameworkInitialize.
        /// </summary>
        private static object @__fileDependencies;

        /// <summary>
        /// Runs for every request that creates the page. Each instance gets its app-relative path;
        /// only while __initialized is false does it also fill the two static fields that later
        /// instances reuse.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        public formeditpage_aspx() {
            string[] dependencies;
            this.AppRelativeVirtualPath = "~/FormEditPage.aspx";
            if ((global::ASP.formeditpage_aspx.@__initialized == false)) {
                // Reading the resource only once keeps later requests from reloading the same
                // text; each instance then points at it through SetStringResourcePointer.
                global::ASP.formeditpage_aspx.@__stringResource = this.ReadStringResource();
                // Four entries: the page markup, the master page, the master page's code file and
                // the page's own code file. Adding another file to track means enlarging the array
                // and filling the new index before the wrap call.
                dependencies = new string[4];
                dependencies[0] = "~/FormEditPage.aspx";
                dependencies[1] = "~/Admin.master";
                dependencies[2] = "~/Admin.master.cs";
                dependencies[3] = "~/FormEditPage.aspx.cs";
                // The wrapped form is what AddWrappedFileDependencies accepts in
                // FrameworkInitialize, so the raw string array is never stored.
                global::ASP.formeditpage_aspx.@__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                // Set only after both statics are assigned, so an instance that sees true also
                // finds the resource and the dependency list in place.
                global::ASP.formeditpage_aspx.@__initialized = true;
            }
        }
        
        #line hidden
        /// <summary>
        /// Builds the "head" content template. It adds no child controls; it installs
        /// __RenderContent1 as the render delegate, so whatever the container renders is written
        /// directly by that method on each render.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControlContent1(System.Web.UI.Control @__ctrl) {
            // With a render delegate in place the container's output comes from the delegate
            // alone, which is why the script is written by code rather than held in literal
            // controls.
            @__ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.@__RenderContent1));
        }
        /// <summary>
        /// Writes the page's client script into the head placeholder, splicing the rendered
        /// ClientID of several controls between fixed text. The fixed text alternates between
        /// inline strings and blocks taken from the string resource by WriteUTF8ResourceString,
        /// whose numeric arguments select each block and must match that resource. Each ClientID
        /// read depends on the fields textPageColor, textTitleColor, textTickerColor, textImgID,
        /// textBkGnd and ExplorerWindow having been assigned by their builders before the head
        /// renders. Renaming a control ID updates the value written here by itself; renaming a
        /// script function also needs the matching OnClientColorChange or OnClientClick string
        /// changed.
        /// </summary>
        private void @__RenderContent1(System.Web.UI.HtmlTextWriter @__w, System.Web.UI.Control parameterContainer) {
            // Opens the script block and HandleColorChangePage, the function cpPage names in
            // OnClientColorChange; its first statement looks up an element by the id written next.
            @__w.Write("\r\n\r\n    <script type=\"text/javascript\" language=\"javascript\">\r\n\r\n        function HandleColorChangePage(sender, eventArgs) {\r\n            obj = document.getElementById(\'");
            
            #line 13 "D:\home\site\wwwroot\FormEditPage.aspx"
                                        // ClientID is written instead of the server ID because a
                                        // control inside master-page content renders with an id
                                        // that can differ from its ID, and getElementById must use
                                        // the rendered one.
                                        __w.Write(textPageColor.ClientID);

#line default
#line hidden
            // Script text from the resource that lies between the page color id and the title
            // color id; the arguments pick that block, so they must change whenever the resource
            // text changes.
            this.WriteUTF8ResourceString(@__w, 15783, 302, true);
            
            #line 14 "D:\home\site\wwwroot\FormEditPage.aspx"
               // The title color text box's rendered id, spliced into the script at this point in
               // the same way the page color id is spliced into HandleColorChangePage.
               __w.Write(textTitleColor.ClientID);

#line default
#line hidden
            // Resource block between the title color id and the ticker color id.
            this.WriteUTF8ResourceString(@__w, 16085, 303, true);
            
            #line 15 "D:\home\site\wwwroot\FormEditPage.aspx"
               // The ticker color text box's rendered id, the last of the three color ids in the
               // script.
               __w.Write(textTickerColor.ClientID);

#line default
#line hidden
            // Resource block that leads into the statement completed by the next writes.
            this.WriteUTF8ResourceString(@__w, 16388, 586, true);
            // Together with the next three writes this forms an assignment that stores textBkGnd's
            // client id as the value of textImgID. The hidden box therefore keeps the id of the
            // box that should receive a chosen file, not the file itself.
            __w.Write(textImgID.ClientID);
            @__w.Write("\').value = \'");
            __w.Write(textBkGnd.ClientID);
            // Ends that assignment and starts a lookup with the ASP.NET AJAX $find function, which
            // returns the client object of the component whose id is written next.
            @__w.Write("\';\r\n            var wnd = $find(\"");
            // ExplorerWindow's rendered id; $find returns its client object and show() opens the
            // image browser window, so changing this window's ID needs no script edit but removing
            // the control breaks the call.
            __w.Write(ExplorerWindow.ClientID);
            // Ends the opening function and starts OnFileSelected, which receives a window object
            // and the selected file value and then resolves its target through textImgID.
            @__w.Write("\");\r\n            wnd.show();\r\n        }\r\n\r\n        //This function is called from the Explorer.aspx page\r\n        function OnFileSelected(wnd, fileSelected) {\r\n            document.getElementById(document.getElementById(\'");
            
            #line 23 "D:\home\site\wwwroot\FormEditPage.aspx"
                                                         // OnFileSelected reads the value of textImgID to get
                                                         // the id of the target box, then writes fileSelected
                                                         // into that box. Example: after the background flow
                                                         // above, textImgID holds textBkGnd's client id, so
                                                         // the selected file lands in textBkGnd.
                                                         __w.Write(textImgID.ClientID);

#line default
#line hidden
            // Closes OnFileSelected and the script block. If textImgID holds an id that matches no
            // element, the outer lookup returns null and the assignment fails in the browser.
            @__w.Write("\').value).value = fileSelected;\r\n        }\r\n\r\n    \r\n    </script>\r\n");
        }
        
        #line hidden
        /// <summary>
        /// Creates the page's ScriptManager, which UpdatePanel1 and the script-based pickers and
        /// windows depend on. form1 adds it ahead of the update panel. Unlike most builders here it
        /// sets no TemplateControl and applies no skin.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.ScriptManager @__BuildControlScriptManager1() {
            System.Web.UI.ScriptManager @__ctrl;
            @__ctrl = new System.Web.UI.ScriptManager();
            
            #line 29 "D:\home\site\wwwroot\FormEditPage.aspx"
            // Stored in the inherited field before any property is set, so base-class code that
            // refers to ScriptManager1 reaches this instance.
            this.ScriptManager1 = @__ctrl;
            
            #line default
            #line hidden
            
            #line 29 "D:\home\site\wwwroot\FormEditPage.aspx"
            @__ctrl.ID = "ScriptManager1";
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        #line hidden
        /// <summary>
        /// Every label, text box and button builder follows one sequence: create the control, store
        /// it in the inherited field of the same name, set TemplateControl to this page, apply the
        /// stylesheet theme skin, then set ID and the declared properties. This one builds the
        /// heading label reading Page Properties, placed above the main table.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label @__BuildControllbTTL() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            
            #line 35 "D:\home\site\wwwroot\FormEditPage.aspx"
            this.lbTTL = @__ctrl;
            
            #line default
            #line hidden

            
            #line 35 "D:\home\site\wwwroot\FormEditPage.aspx"
            // Ties the control to this page, so resources and relative paths it resolves are
            // looked up from this page.
            @__ctrl.TemplateControl = this;

            
            #line 35 "D:\home\site\wwwroot\FormEditPage.aspx"
            // Applying the skin before ID and Text are set lets those explicit values override
            // anything the theme's skin assigns; reversing the order would let the skin win.
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            
            #line default
            #line hidden
            
            #line 35 "D:\home\site\wwwroot\FormEditPage.aspx"
            // The ID is the last part of the rendered client id, so changing it also changes what
            // any client script looking it up would need.
            @__ctrl.ID = "lbTTL";
            
            #line default
            #line hidden
            
            #line 35 "D:\home\site\wwwroot\FormEditPage.aspx"
            @__ctrl.Text = "Page Properties";
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        #line hidden
        /// <summary>
        /// Caption label for the page color row, built the same way as lbTTL; only ID and Text
        /// differ.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label @__BuildControlLabel7() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            
            #line 41 "D:\home\site\wwwroot\FormEditPage.aspx"
            this.Label7 = @__ctrl;
            
            #line default
            #line hidden

            
            #line 41 "D:\home\site\wwwroot\FormEditPage.aspx"
            @__ctrl.TemplateControl = this;

            
            #line 41 "D:\home\site\wwwroot\FormEditPage.aspx"
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            
            #line default
            #line hidden
            
            #line 41 "D:\home\site\wwwroot\FormEditPage.aspx"
            @__ctrl.ID = "Label7";
            
            #line default
            #line hidden
            
            #line 41 "D:\home\site\wwwroot\FormEditPage.aspx"
            @__ctrl.Text = "Page Color";
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        #line hidden
        /// <summary>
        /// Builds the page color text box. No validator or change handler is attached here, so
        /// whatever text it holds is posted back as is, whether typed or filled in by client
        /// script.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox @__BuildControltextPageColor() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            
            #line 48 "D:\home\site\wwwroot\FormEditPage.aspx"
            // __RenderContent1 reads textPageColor.ClientID, so this field must be set before the
            // head content renders.
            this.textPageColor = @__ctrl;
            
            #line default
            #line hidden

            
            #line 48 "D:\home\site\wwwroot\FormEditPage.aspx"
            @__ctrl.TemplateControl = this;

            
            #line 48 "D:\home\site\wwwroot\FormEditPage.aspx"
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            
            #line default
            #line hidden
            
            #line 48 "D:\home\site\wwwroot\FormEditPage.aspx"
            @__ctrl.ID = "textPageColor";
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        #line hidden
        /// <summary>
        /// Builds the page color picker shown beside textPageColor. No server event is wired; its
        /// changes are handled only on the client through OnClientColorChange.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Telerik.Web.UI.RadColorPicker @__BuildControlcpPage() {
            Telerik.Web.UI.RadColorPicker @__ctrl;
            @__ctrl = new Telerik.Web.UI.RadColorPicker();
            
            #line 53 "D:\home\site\wwwroot\FormEditPage.aspx"
            this.cpPage = @__ctrl;
            
            #line default
            #line hidden

            
            #line 53 "D:\home\site\wwwroot\FormEditPage.aspx"
            @__ctrl.TemplateControl = this;

            
            #line 53 "D:\home\site\wwwroot\FormEditPage.aspx"
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            
            #line default
            #line hidden
            
            #line 53 "D:\home\site\wwwroot\FormEditPage.aspx"
            @__ctrl.ShowIcon = true;
            
            #line default
            #line hidden
            
            #line 53 "D:\home\site\wwwroot\FormEditPage.aspx"
            @__ctrl.ID = "cpPage";
            
            #line default
            #line hidden
            
            #line 53 "D:\home\site\wwwroot\FormEditPage.aspx"
            // PaletteModes.All enables every palette mode the picker offers instead of one fixed
            // palette.
            @__ctrl.PaletteModes = Telerik.Web.UI.PaletteModes.All;
            
            #line default
            #line hidden
            
            #line 53 "D:\home\site\wwwroot\FormEditPage.aspx"
            // Must equal the name of a function in the head script; HandleColorChangePage is
            // opened in __RenderContent1. A rename on either side is not caught when the page is
            // built, and the picker's change would then call nothing.
            @__ctrl.OnClientColorChange = "HandleColorChangePage";
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        #line hidden
        /// <summary>
        /// Caption label for the title color row, placed by __BuildControl__control2 in the left
        /// cell of that row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label @__BuildControllbColorTitle() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            
            #line 62 "D:\home\site\wwwroot\FormEditPage.aspx"
            this.lbColorTitle = @__ctrl;
            
            #line default
            #line hidden

            
            #line 62 "D:\home\site\wwwroot\FormEditPage.aspx"
            @__ctrl.TemplateControl = this;

            
            #line 62 "D:\home\site\wwwroot\FormEditPage.aspx"
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            
            #line default
            #line hidden
            
            #line 62 "D:\home\site\wwwroot\FormEditPage.aspx"
            @__ctrl.ID = "lbColorTitle";
            
            #line default
            #line hidden
            
            #line 62 "D:\home\site\wwwroot\FormEditPage.aspx"
            @__ctrl.Text = "Title Color";
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        #line hidden
        /// <summary>
        /// Title color text box. Its ClientID is written into the head script between two resource
        /// blocks, so the field must be assigned before rendering, like textPageColor.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox @__BuildControltextTitleColor() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            
            #line 69 "D:\home\site\wwwroot\FormEditPage.aspx"
            this.textTitleColor = @__ctrl;
            
            #line default
            #line hidden

            
            #line 69 "D:\home\site\wwwroot\FormEditPage.aspx"
            @__ctrl.TemplateControl = this;

            
            #line 69 "D:\home\site\wwwroot\FormEditPage.aspx"
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            
            #line default
            #line hidden
            
            #line 69 "D:\home\site\wwwroot\FormEditPage.aspx"
            @__ctrl.ID = "textTitleColor";
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        #line hidden
        /// <summary>
        /// Same setup as cpPage except for ID and client handler; the three pickers differ only in
        /// these two values, so on the client each is told apart only by the function it calls.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Telerik.Web.UI.RadColorPicker @__BuildControlcpTitle() {
            Telerik.Web.UI.RadColorPicker @__ctrl;
            @__ctrl = new Telerik.Web.UI.RadColorPicker();
            
            #line 74 "D:\home\site\wwwroot\FormEditPage.aspx"
            this.cpTitle = @__ctrl;
            
            #line default
            #line hidden

            
            #line 74 "D:\home\site\wwwroot\FormEditPage.aspx"
            @__ctrl.TemplateControl = this;

            
            #line 74 "D:\home\site\wwwroot\FormEditPage.aspx"
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            
            #line default
            #line hidden
            
            #line 74 "D:\home\site\wwwroot\FormEditPage.aspx"
            @__ctrl.ShowIcon = true;
            
            #line default
            #line hidden
            
            #line 74 "D:\home\site\wwwroot\FormEditPage.aspx"
            @__ctrl.ID = "cpTitle";
            
            #line default
            #line hidden
            
            #line 74 "D:\home\site\wwwroot\FormEditPage.aspx"
            @__ctrl.PaletteModes = Telerik.Web.UI.PaletteModes.All;
            
            #line default
            #line hidden
            
            #line 74 "D:\home\site\wwwroot\FormEditPage.aspx"
            // Names HandleColorChangeTitle, which must exist in the head script for this picker's
            // change to run anything on the client.
            @__ctrl.OnClientColorChange = "HandleColorChangeTitle";
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        #line hidden
        /// <summary>
        /// Caption label for the ticker color row, reading Whiteboard Ticker Color.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label @__BuildControllbColorTicker() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            
            #line 83 "D:\home\site\wwwroot\FormEditPage.aspx"
            this.lbColorTicker = @__ctrl;
            
            #line default
            #line hidden

            
            #line 83 "D:\home\site\wwwroot\FormEditPage.aspx"
            @__ctrl.TemplateControl = this;

            
            #line 83 "D:\home\site\wwwroot\FormEditPage.aspx"
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            
            #line default
            #line hidden
            
            #line 83 "D:\home\site\wwwroot\FormEditPage.aspx"
            @__ctrl.ID = "lbColorTicker";
            
            #line default
            #line hidden
            
            #line 83 "D:\home\site\wwwroot\FormEditPage.aspx"
            @__ctrl.Text = "Whiteboard Ticker Color";
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        #line hidden
        /// <summary>
        /// Ticker color text box; its ClientID is the last of the three color ids written into the
        /// head script.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox @__BuildControltextTickerColor() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            
            #line 90 "D:\home\site\wwwroot\FormEditPage.aspx"
            this.textTickerColor = @__ctrl;
            
            #line default
            #line hidden

            
            #line 90 "D:\home\site\wwwroot\FormEditPage.aspx"
            @__ctrl.TemplateControl = this;

            
            #line 90 "D:\home\site\wwwroot\FormEditPage.aspx"
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            
            #line default
            #line hidden
            
            #line 90 "D:\home\site\wwwroot\FormEditPage.aspx"
            @__ctrl.ID = "textTickerColor";
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        #line hidden
        /// <summary>
        /// Picker for the ticker color row, configured like the other two pickers.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Telerik.Web.UI.RadColorPicker @__BuildControlcpTicker() {
            Telerik.Web.UI.RadColorPicker @__ctrl;
            @__ctrl = new Telerik.Web.UI.RadColorPicker();
            
            #line 95 "D:\home\site\wwwroot\FormEditPage.aspx"
            this.cpTicker = @__ctrl;
            
            #line default
            #line hidden

            
            #line 95 "D:\home\site\wwwroot\FormEditPage.aspx"
            @__ctrl.TemplateControl = this;

            
            #line 95 "D:\home\site\wwwroot\FormEditPage.aspx"
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            
            #line default
            #line hidden
            
            #line 95 "D:\home\site\wwwroot\FormEditPage.aspx"
            @__ctrl.ShowIcon = true;
            
            #line default
            #line hidden
            
            #line 95 "D:\home\site\wwwroot\FormEditPage.aspx"
            @__ctrl.ID = "cpTicker";
            
            #line default
            #line hidden
            
            #line 95 "D:\home\site\wwwroot\FormEditPage.aspx"
            @__ctrl.PaletteModes = Telerik.Web.UI.PaletteModes.All;
            
            #line default
            #line hidden
            
            #line 95 "D:\home\site\wwwroot\FormEditPage.aspx"
            // Names HandleColorChangeTicker; like the other two handler names it is only a string,
            // checked by nothing until the picker fires in the browser.
            @__ctrl.OnClientColorChange = "HandleColorChangeTicker";
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        #line hidden
        /// <summary>
        /// Caption label for the page background row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label @__BuildControllbPBnd() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            
            #line 105 "D:\home\site\wwwroot\FormEditPage.aspx"
            this.lbPBnd = @__ctrl;
            
            #line default
            #line hidden

            
            #line 105 "D:\home\site\wwwroot\FormEditPage.aspx"
            @__ctrl.TemplateControl = this;

            
            #line 105 "D:\home\site\wwwroot\FormEditPage.aspx"
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            
            #line default
            #line hidden
            
            #line 105 "D:\home\site\wwwroot\FormEditPage.aspx"
            @__ctrl.ID = "lbPBnd";
            
            #line default
            #line hidden
            
            #line 105 "D:\home\site\wwwroot\FormEditPage.aspx"
            @__ctrl.Text = "Page Background";
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        #line hidden
        /// <summary>
        /// Holds the page background image value. Besides being typed into, it is the box whose
        /// client id the head script stores in textImgID before opening ExplorerWindow, so
        /// OnFileSelected writes the chosen file into it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox @__BuildControltextBkGnd() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            
            #line 112 "D:\home\site\wwwroot\FormEditPage.aspx"
            // __RenderContent1 writes textBkGnd.ClientID as a quoted value, so this field too must
            // be set before the head renders.
            this.textBkGnd = @__ctrl;
            
            #line default
            #line hidden

            
            #line 112 "D:\home\site\wwwroot\FormEditPage.aspx"
            @__ctrl.TemplateControl = this;

            
            #line 112 "D:\home\site\wwwroot\FormEditPage.aspx"
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            
            #line default
            #line hidden
            
            #line 112 "D:\home\site\wwwroot\FormEditPage.aspx"
            @__ctrl.ID = "textBkGnd";
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        #line hidden
        /// <summary>
        /// Builds the small button beside textBkGnd that starts image selection on the client.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.ImageButton @__BuildControlimgBkGnd() {
            System.Web.UI.WebControls.ImageButton @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ImageButton();
            
            #line 118 "D:\home\site\wwwroot\FormEditPage.aspx"
            this.imgBkGnd = @__ctrl;
            
            #line default
            #line hidden

            
            #line 118 "D:\home\site\wwwroot\FormEditPage.aspx"
            @__ctrl.TemplateControl = this;

            
            #line 118 "D:\home\site\wwwroot\FormEditPage.aspx"
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            
            #line default
            #line hidden
            
            #line 118 "D:\home\site\wwwroot\FormEditPage.aspx"
            @__ctrl.ID = "imgBkGnd";
            
            #line default
            #line hidden
            
            #line 118 "D:\home\site\wwwroot\FormEditPage.aspx"
            // A relative image URL resolved from this page's folder; it only sets the button's
            // face.
            @__ctrl.ImageUrl = "Application_Images/16x16/select_16px.png";
            
            #line default
            #line hidden
            
            #line 118 "D:\home\site\wwwroot\FormEditPage.aspx"
            @__ctrl.AlternateText = "Select Image";
            
            #line default
            #line hidden
            
            #line 118 "D:\home\site\wwwroot\FormEditPage.aspx"
            // Calls OpenFileExplorerDialog with an empty argument and then returns false, which
            // cancels the browser's default submit, so this button never posts back and has no
            // server Click handler. The function must be defined in the page's script for the
            // click to do anything.
            @__ctrl.OnClientClick = "OpenFileExplorerDialog(\'\');return false;";
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        #line hidden
        /// <summary>
        /// Caption for the whiteboard left margin row. The left margin, scroll delay and scroll
        /// step rows are all built with Visible set to false, label, box and unit label alike.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label @__BuildControllbLeftMargin() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            
            #line 127 "D:\home\site\wwwroot\FormEditPage.aspx"
            this.lbLeftMargin = @__ctrl;
            
            #line default
            #line hidden

            
            #line 127 "D:\home\site\wwwroot\FormEditPage.aspx"
            @__ctrl.TemplateControl = this;

            
            #line 127 "D:\home\site\wwwroot\FormEditPage.aspx"
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            
            #line default
            #line hidden
            
            #line 127 "D:\home\site\wwwroot\FormEditPage.aspx"
            @__ctrl.ID = "lbLeftMargin";
            
            #line default
            #line hidden
            
            #line 127 "D:\home\site\wwwroot\FormEditPage.aspx"
            @__ctrl.Text = "Whiteboard left margin";
            
            #line default
            #line hidden
            
            #line 127 "D:\home\site\wwwroot\FormEditPage.aspx"
            // With Visible false ASP.NET renders no markup for the control, so neither the browser
            // nor client script sees it until code sets Visible to true; the table cells around
            // it, coming from layout literals, are still rendered.
            @__ctrl.Visible = false;
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        #line hidden
        /// <summary>
        /// Left margin input, hidden like its caption and unit label.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox @__BuildControltbLeftMargin() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            
            #line 134 "D:\home\site\wwwroot\FormEditPage.aspx"
            this.tbLeftMargin = @__ctrl;
            
            #line default
            #line hidden

            
            #line 134 "D:\home\site\wwwroot\FormEditPage.aspx"
            @__ctrl.TemplateControl = this;

            
            #line 134 "D:\home\site\wwwroot\FormEditPage.aspx"
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            
            #line default
            #line hidden
            
            #line 134 "D:\home\site\wwwroot\FormEditPage.aspx"
            @__ctrl.ID = "tbLeftMargin";
            
            #line default
            #line hidden
            
            #line 134 "D:\home\site\wwwroot\FormEditPage.aspx"
            // Because an invisible text box is never rendered, the browser has no field for it and
            // posts no value for it while it stays hidden.
            @__ctrl.Visible = false;
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        #line hidden
        /// <summary>
        /// Unit label reading Pixels after the left margin box, hidden along with it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label @__BuildControllbLeftMarginPx() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            
            #line 140 "D:\home\site\wwwroot\FormEditPage.aspx"
            this.lbLeftMarginPx = @__ctrl;
            
            #line default
            #line hidden

            
            #line 140 "D:\home\site\wwwroot\FormEditPage.aspx"
            @__ctrl.TemplateControl = this;

            
            #line 140 "D:\home\site\wwwroot\FormEditPage.aspx"
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            
            #line default
            #line hidden
            
            #line 140 "D:\home\site\wwwroot\FormEditPage.aspx"
            @__ctrl.ID = "lbLeftMarginPx";
            
            #line default
            #line hidden
            
            #line 140 "D:\home\site\wwwroot\FormEditPage.aspx"
            @__ctrl.Text = "Pixels";
            
            #line default
            #line hidden
            
            #line 140 "D:\home\site\wwwroot\FormEditPage.aspx"
            @__ctrl.Visible = false;
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        #line hidden
        /// <summary>
        /// Caption for the whiteboard scroll delay row, hidden from the start.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label @__BuildControllbScrollDelay() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            
            #line 147 "D:\home\site\wwwroot\FormEditPage.aspx"
            this.lbScrollDelay = @__ctrl;
            
            #line default
            #line hidden

            
            #line 147 "D:\home\site\wwwroot\FormEditPage.aspx"
            @__ctrl.TemplateControl = this;

            
            #line 147 "D:\home\site\wwwroot\FormEditPage.aspx"
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            
            #line default
            #line hidden
            
            #line 147 "D:\home\site\wwwroot\FormEditPage.aspx"
            @__ctrl.ID = "lbScrollDelay";
            
            #line default
            #line hidden
            
            #line 147 "D:\home\site\wwwroot\FormEditPage.aspx"
            @__ctrl.Text = "Whiteboard Scroll Delay";
            
            #line default
            #line hidden
            
            #line 147 "D:\home\site\wwwroot\FormEditPage.aspx"
            @__ctrl.Visible = false;
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        #line hidden
        /// <summary>
        /// Scroll delay input, hidden; like tbLeftMargin it posts no value while Visible stays
        /// false.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox @__BuildControltbScrollDelay() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            
            #line 154 "D:\home\site\wwwroot\FormEditPage.aspx"
            this.tbScrollDelay = @__ctrl;
            
            #line default
            #line hidden

            
            #line 154 "D:\home\site\wwwroot\FormEditPage.aspx"
            @__ctrl.TemplateControl = this;

            
            #line 154 "D:\home\site\wwwroot\FormEditPage.aspx"
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            
            #line default
            #line hidden
            
            #line 154 "D:\home\site\wwwroot\FormEditPage.aspx"
            @__ctrl.ID = "tbScrollDelay";
            
            #line default
            #line hidden
            
            #line 154 "D:\home\site\wwwroot\FormEditPage.aspx"
            @__ctrl.Visible = false;
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        #line hidden
        /// <summary>
        /// Unit label reading Milliseconds after the scroll delay box, hidden with it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label @__BuildControllbScrollDelayMS() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            
            #line 160 "D:\home\site\wwwroot\FormEditPage.aspx"
            this.lbScrollDelayMS = @__ctrl;
            
            #line default
            #line hidden

            
            #line 160 "D:\home\site\wwwroot\FormEditPage.aspx"
            @__ctrl.TemplateControl = this;

            
            #line 160 "D:\home\site\wwwroot\FormEditPage.aspx"
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            
            #line default
            #line hidden
            
            #line 160 "D:\home\site\wwwroot\FormEditPage.aspx"
            @__ctrl.ID = "lbScrollDelayMS";
            
            #line default
            #line hidden
            
            #line 160 "D:\home\site\wwwroot\FormEditPage.aspx"
            @__ctrl.Text = "Milliseconds";
            
            #line default
            #line hidden
            
            #line 160 "D:\home\site\wwwroot\FormEditPage.aspx"
            @__ctrl.Visible = false;
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        #line hidden
        /// <summary>
        /// Caption for the whiteboard scroll step row, hidden from the start.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label @__BuildControllbScrollStep() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            
            #line 167 "D:\home\site\wwwroot\FormEditPage.aspx"
            this.lbScrollStep = @__ctrl;
            
            #line default
            #line hidden

            
            #line 167 "D:\home\site\wwwroot\FormEditPage.aspx"
            @__ctrl.TemplateControl = this;

            
            #line 167 "D:\home\site\wwwroot\FormEditPage.aspx"
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            
            #line default
            #line hidden
            
            #line 167 "D:\home\site\wwwroot\FormEditPage.aspx"
            @__ctrl.ID = "lbScrollStep";
            
            #line default
            #line hidden
            
            #line 167 "D:\home\site\wwwroot\FormEditPage.aspx"
            @__ctrl.Text = "Whiteboard Scroll Step";
            
            #line default
            #line hidden
            
            #line 167 "D:\home\site\wwwroot\FormEditPage.aspx"
            @__ctrl.Visible = false;
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        #line hidden
        /// <summary>
        /// Scroll step input, hidden and so absent from the posted form until shown.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox @__BuildControltbScrollStep() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            
            #line 174 "D:\home\site\wwwroot\FormEditPage.aspx"
            this.tbScrollStep = @__ctrl;
            
            #line default
            #line hidden

            
            #line 174 "D:\home\site\wwwroot\FormEditPage.aspx"
            @__ctrl.TemplateControl = this;

            
            #line 174 "D:\home\site\wwwroot\FormEditPage.aspx"
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            
            #line default
            #line hidden
            
            #line 174 "D:\home\site\wwwroot\FormEditPage.aspx"
            @__ctrl.ID = "tbScrollStep";
            
            #line default
            #line hidden
            
            #line 174 "D:\home\site\wwwroot\FormEditPage.aspx"
            @__ctrl.Visible = false;
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        #line hidden
        /// <summary>
        /// Unit label reading Pixels after the scroll step box, hidden with it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label @__BuildControllbScrollStepPx() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            
            #line 180 "D:\home\site\wwwroot\FormEditPage.aspx"
            this.lbScrollStepPx = @__ctrl;
            
            #line default
            #line hidden

            
            #line 180 "D:\home\site\wwwroot\FormEditPage.aspx"
            @__ctrl.TemplateControl = this;

            
            #line 180 "D:\home\site\wwwroot\FormEditPage.aspx"
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            
            #line default
            #line hidden
            
            #line 180 "D:\home\site\wwwroot\FormEditPage.aspx"
            @__ctrl.ID = "lbScrollStepPx";
            
            #line default
            #line hidden
            
            #line 180 "D:\home\site\wwwroot\FormEditPage.aspx"
            @__ctrl.Text = "Pixels";
            
            #line default
            #line hidden
            
            #line 180 "D:\home\site\wwwroot\FormEditPage.aspx"
            @__ctrl.Visible = false;
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        #line hidden
        /// <summary>
        /// Caption for the Show Tab option row; unlike the rows above it, this row is visible.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label @__BuildControllbTab() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            
            #line 187 "D:\home\site\wwwroot\FormEditPage.aspx"
            this.lbTab = @__ctrl;
            
            #line default
            #line hidden

            
            #line 187 "D:\home\site\wwwroot\FormEditPage.aspx"
            @__ctrl.TemplateControl = this;

            
            #line 187 "D:\home\site\wwwroot\FormEditPage.aspx"
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            
            #line default
            #line hidden
            
            #line 187 "D:\home\site\wwwroot\FormEditPage.aspx"
            @__ctrl.ID = "lbTab";
            
            #line default
            #line hidden
            
            #line 187 "D:\home\site\wwwroot\FormEditPage.aspx"
            @__ctrl.Text = "Show Tab";
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        #line hidden
        /// <summary>
        /// Check box for the Show Tab option. No AutoPostBack or CheckedChanged handler is set, so
        /// its state reaches the server only when another control posts the form back, such as
        /// imgSave.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.CheckBox @__BuildControlchkTab() {
            System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.CheckBox();
            
            #line 194 "D:\home\site\wwwroot\FormEditPage.aspx"
            this.chkTab = @__ctrl;
            
            #line default
            #line hidden

            
            #line 194 "D:\home\site\wwwroot\FormEditPage.aspx"
            @__ctrl.TemplateControl = this;

            
            #line 194 "D:\home\site\wwwroot\FormEditPage.aspx"
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            
            #line default
            #line hidden
            
            #line 194 "D:\home\site\wwwroot\FormEditPage.aspx"
            @__ctrl.ID = "chkTab";
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        #line hidden
        /// <summary>
        /// Caption for the In Line Comments option row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label @__BuildControllbInLine() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            
            #line 201 "D:\home\site\wwwroot\FormEditPage.aspx"
            this.lbInLine = @__ctrl;
            
            #line default
            #line hidden

            
            #line 201 "D:\home\site\wwwroot\FormEditPage.aspx"
            @__ctrl.TemplateControl = this;

            
            #line 201 "D:\home\site\wwwroot\FormEditPage.aspx"
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            
            #line default
            #line hidden
            
            #line 201 "D:\home\site\wwwroot\FormEditPage.aspx"
            @__ctrl.ID = "lbInLine";
            
            #line default
            #line hidden
            
            #line 201 "D:\home\site\wwwroot\FormEditPage.aspx"
            @__ctrl.Text = "In Line Comments";
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        #line hidden
        /// <summary>
        /// Check box for the In Line Comments option; like chkTab it has no handler or
        /// AutoPostBack, so its value travels only with another postback.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.CheckBox @__BuildControlchkComm() {
            System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.CheckBox();
            
            #line 208 "D:\home\site\wwwroot\FormEditPage.aspx"
            this.chkComm = @__ctrl;
            
            #line default
            #line hidden

            
            #line 208 "D:\home\site\wwwroot\FormEditPage.aspx"
            @__ctrl.TemplateControl = this;

            
            #line 208 "D:\home\site\wwwroot\FormEditPage.aspx"
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            
            #line default
            #line hidden
            
            #line 208 "D:\home\site\wwwroot\FormEditPage.aspx"
            @__ctrl.ID = "chkComm";
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        #line hidden
        /// <summary>
        /// Prompt telling the user to select Save and press F5. It is built invisible, so it
        /// appears only if code sets Visible to true later.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label @__BuildControllbRefreshPrompt() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            
            #line 220 "D:\home\site\wwwroot\FormEditPage.aspx"
            this.lbRefreshPrompt = @__ctrl;
            
            #line default
            #line hidden

            
            #line 220 "D:\home\site\wwwroot\FormEditPage.aspx"
            @__ctrl.TemplateControl = this;

            
            #line 220 "D:\home\site\wwwroot\FormEditPage.aspx"
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            
            #line default
            #line hidden
            
            #line 220 "D:\home\site\wwwroot\FormEditPage.aspx"
            @__ctrl.ID = "lbRefreshPrompt";
            
            #line default
            #line hidden
            
            #line 220 "D:\home\site\wwwroot\FormEditPage.aspx"
            @__ctrl.Text = "Select Save and Press F5 for changes to take effect.";
            
            #line default
            #line hidden
            
            #line 220 "D:\home\site\wwwroot\FormEditPage.aspx"
            @__ctrl.Visible = false;
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        #line hidden
        /// <summary>
        /// Message label in its own centered row below the prompt, starting with no text. Being
        /// inside UpdatePanel1, text assigned during an asynchronous postback is shown when the
        /// panel refreshes.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label @__BuildControllbMSG() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            
            #line 227 "D:\home\site\wwwroot\FormEditPage.aspx"
            this.lbMSG = @__ctrl;
            
            #line default
            #line hidden

            
            #line 227 "D:\home\site\wwwroot\FormEditPage.aspx"
            @__ctrl.TemplateControl = this;

            
            #line 227 "D:\home\site\wwwroot\FormEditPage.aspx"
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            
            #line default
            #line hidden
            
            #line 227 "D:\home\site\wwwroot\FormEditPage.aspx"
            @__ctrl.ID = "lbMSG";
            
            #line default
            #line hidden
            
            #line 227 "D:\home\site\wwwroot\FormEditPage.aspx"
            @__ctrl.Text = "";
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        #line hidden
        /// <summary>
        /// Cancel icon button with no Click handler and no client script. Clicking it still submits
        /// the form, and because it sits inside UpdatePanel1 with the panel's default settings,
        /// that submit is an asynchronous postback.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.ImageButton @__BuildControlimgBack() {
            System.Web.UI.WebControls.ImageButton @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ImageButton();
            
            #line 234 "D:\home\site\wwwroot\FormEditPage.aspx"
            this.imgBack = @__ctrl;
            
            #line default
            #line hidden

            
            #line 234 "D:\home\site\wwwroot\FormEditPage.aspx"
            @__ctrl.TemplateControl = this;

            
            #line 234 "D:\home\site\wwwroot\FormEditPage.aspx"
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            
            #line default
            #line hidden
            
            #line 234 "D:\home\site\wwwroot\FormEditPage.aspx"
            @__ctrl.ID = "imgBack";
            
            #line default
            #line hidden
            
            #line 234 "D:\home\site\wwwroot\FormEditPage.aspx"
            @__ctrl.ImageUrl = "Application_Images/24x24/cancel_icon_24px.png";
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        #line hidden
        /// <summary>
        /// Delete icon button, the only button besides imgSave with a server handler.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.ImageButton @__BuildControlimgDel() {
            System.Web.UI.WebControls.ImageButton @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ImageButton();
            
            #line 242 "D:\home\site\wwwroot\FormEditPage.aspx"
            this.imgDel = @__ctrl;
            
            #line default
            #line hidden

            
            #line 242 "D:\home\site\wwwroot\FormEditPage.aspx"
            @__ctrl.TemplateControl = this;

            
            #line 242 "D:\home\site\wwwroot\FormEditPage.aspx"
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            
            #line default
            #line hidden
            
            #line 242 "D:\home\site\wwwroot\FormEditPage.aspx"
            @__ctrl.ID = "imgDel";
            
            #line default
            #line hidden
            
            #line 242 "D:\home\site\wwwroot\FormEditPage.aspx"
            @__ctrl.ImageUrl = "Application_Images/24x24/delete_icon_24px.png";
            
            #line default
            #line hidden
            
            #line 242 "D:\home\site\wwwroot\FormEditPage.aspx"
            // Wires the server Click to imgDel_Click, inherited from Admin_FormEditPage; that
            // handler must be accessible to this subclass and match ImageClickEventHandler, taking
            // an object sender and ImageClickEventArgs.
            @__ctrl.Click += new System.Web.UI.ImageClickEventHandler(this.imgDel_Click);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        #line hidden
        /// <summary>
        /// Save icon button; its click posts the form, so every visible field and check box value
        /// in the layout reaches the server with it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.ImageButton @__BuildControlimgSave() {
            System.Web.UI.WebControls.ImageButton @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ImageButton();
            
            #line 250 "D:\home\site\wwwroot\FormEditPage.aspx"
            this.imgSave = @__ctrl;
            
            #line default
            #line hidden

            
            #line 250 "D:\home\site\wwwroot\FormEditPage.aspx"
            @__ctrl.TemplateControl = this;

            
            #line 250 "D:\home\site\wwwroot\FormEditPage.aspx"
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            
            #line default
            #line hidden
            
            #line 250 "D:\home\site\wwwroot\FormEditPage.aspx"
            @__ctrl.ID = "imgSave";
            
            #line default
            #line hidden
            
            #line 250 "D:\home\site\wwwroot\FormEditPage.aspx"
            @__ctrl.ImageUrl = "Application_Images/24x24/Save_icon_24px.png";
            
            #line default
            #line hidden
            
            #line 250 "D:\home\site\wwwroot\FormEditPage.aspx"
            // Wires the server Click to imgSave_Click, inherited from Admin_FormEditPage, with the
            // same signature rule as imgDel_Click.
            @__ctrl.Click += new System.Web.UI.ImageClickEventHandler(this.imgSave_Click);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        #line hidden
        /// <summary>
        /// Sets the alternate text of the dialog header's maximize button. It receives the existing
        /// MaximizeBox object from the header instead of creating a control.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control4(Infragistics.Web.UI.LayoutControls.RestoreDialogButton @__ctrl) {
            
            #line 269 "D:\home\site\wwwroot\FormEditPage.aspx"
            @__ctrl.AltText = "Maximize";
            
            #line default
            #line hidden
        }
        
        #line hidden
        /// <summary>
        /// Sets the alternate text Minimize on the header's existing MinimizeBox.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control5(Infragistics.Web.UI.LayoutControls.RestoreDialogButton @__ctrl) {
            
            #line 270 "D:\home\site\wwwroot\FormEditPage.aspx"
            @__ctrl.AltText = "Minimize";
            
            #line default
            #line hidden
        }
        
        #line hidden
        /// <summary>
        /// Sets the alternate text Close on the header's existing CloseBox.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control6(Infragistics.Web.UI.LayoutControls.DialogButton @__ctrl) {
            
            #line 271 "D:\home\site\wwwroot\FormEditPage.aspx"
            @__ctrl.AltText = "Close";
            
            #line default
            #line hidden
        }
        
        #line hidden
        /// <summary>
        /// Configures dialogInfo's header: caption Information, then the alternate text of its
        /// three built-in buttons, each passed in through a property of the header.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control3(Infragistics.Web.UI.LayoutControls.DialogWindowHeader @__ctrl) {
            
            #line 267 "D:\home\site\wwwroot\FormEditPage.aspx"
            @__ctrl.CaptionText = "Information";
            
            #line default
            #line hidden
            
            #line 269 "D:\home\site\wwwroot\FormEditPage.aspx"
            // MaximizeBox is passed to a separate helper; the three header buttons get one helper
            // each.
            this.@__BuildControl__control4(@__ctrl.MaximizeBox);
            
            #line default
            #line hidden
            
            #line 270 "D:\home\site\wwwroot\FormEditPage.aspx"
            this.@__BuildControl__control5(@__ctrl.MinimizeBox);
            
            #line default
            #line hidden
            
            #line 271 "D:\home\site\wwwroot\FormEditPage.aspx"
            this.@__BuildControl__control6(@__ctrl.CloseBox);
            
            #line default
            #line hidden
        }
        
        #line hidden
        /// <summary>
        /// Builds the message label shown inside dialogInfo. It is created while the content pane's
        /// template is instantiated, so the lbInfo field is set only once that has happened.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label @__BuildControllbInfo() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            
            #line 277 "D:\home\site\wwwroot\FormEditPage.aspx"
            this.lbInfo = @__ctrl;
            
            #line default
            #line hidden

            
            #line 277 "D:\home\site\wwwroot\FormEditPage.aspx"
            @__ctrl.TemplateControl = this;

            
            #line 277 "D:\home\site\wwwroot\FormEditPage.aspx"
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            
            #line default
            #line hidden
            
            #line 277 "D:\home\site\wwwroot\FormEditPage.aspx"
            @__ctrl.ID = "lbInfo";
            
            #line default
            #line hidden
            
            #line 277 "D:\home\site\wwwroot\FormEditPage.aspx"
            @__ctrl.Text = "Label";
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        #line hidden
        /// <summary>
        /// Instantiates dialogInfo's content template into the container it receives. It adds
        /// lbInfo as the container's only child and installs __Render__control8 as the render
        /// delegate, so the surrounding table and close image come from the delegate rather than
        /// from literal controls.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control8(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));

            
            #line 280 "D:\home\site\wwwroot\FormEditPage.aspx"
            System.Web.UI.WebControls.Label @__ctrl1 = this.@__BuildControllbInfo();
            
            #line default
            #line hidden
            // lbInfo becomes child 0 of the container, and __Render__control8 renders it by that
            // index; adding another child ahead of it would make the delegate render the wrong
            // control.
            @__parser.AddParsedSubObject(@__ctrl1);
            @__ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.@__Render__control8));
        }
        /// <summary>
        /// Writes the content pane's markup: a two-row table with lbInfo in the first row and a
        /// close image in the second. parameterContainer is the container filled by
        /// __BuildControl__control8.
        /// </summary>
        private void @__Render__control8(System.Web.UI.HtmlTextWriter @__w, System.Web.UI.Control parameterContainer) {
            __w.Write("\r\n                    <table>\r\n                        <tr>\r\n                            <td>\r\n                            \r\n                        ");
            
            #line 280 "D:\home\site\wwwroot\FormEditPage.aspx"
                                    // Once a render delegate is installed the container does not
                                    // render its children itself, so this call is the only place
                                    // lbInfo is output.
                                    parameterContainer.Controls[0].RenderControl(__w);
            
            #line default
            #line hidden
            __w.Write("\r\n                            </td>\r\n                        </tr>\r\n                        <tr>\r\n                            <td align=\"center\">\r\n                        <img title=\"Close\" \r\n                            onclick=\"var dialog = $find(\'");
            
            #line 288 "D:\home\site\wwwroot\FormEditPage.aspx"
                                                         // The close image's onclick finds dialogInfo's
                                                         // client object by its rendered id and hides it, so
                                                         // closing happens in the browser without a postback.
                                                         __w.Write(dialogInfo.ClientID);
            
            #line default
            #line hidden
            __w.Write("\');dialog.hide();\" \r\n                            src=\"Application_Images/24x24/cancel_icon_24px.png\" value=\"Close\" />\r\n                            </td>\r\n                        </tr>\r\n                    </table>\r\n                    ");
        }
        
        #line hidden
        /// <summary>
        /// Gives the content pane a template backed by __BuildControl__control8; the pane calls it
        /// when it creates its contents.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control7(Infragistics.Web.UI.LayoutControls.DialogWindowContentPane @__ctrl) {
            
            #line 278 "D:\home\site\wwwroot\FormEditPage.aspx"
            @__ctrl.Template = new System.Web.UI.CompiledTemplateBuilder(this.@__BuildControl__control8);
            
            #line default
            #line hidden
        }
        
        #line hidden
        /// <summary>
        /// Builds the modal Information dialog that shows lbInfo. Its size and position are fixed
        /// in pixels: 469 wide by 120 high, 100 from the left and 100 from the top. No WindowState
        /// is set, unlike dialogHidden, so it keeps the control's default state.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Infragistics.Web.UI.LayoutControls.WebDialogWindow @__BuildControldialogInfo() {
            Infragistics.Web.UI.LayoutControls.WebDialogWindow @__ctrl;
            @__ctrl = new Infragistics.Web.UI.LayoutControls.WebDialogWindow();
            
            #line 259 "D:\home\site\wwwroot\FormEditPage.aspx"
            this.dialogInfo = @__ctrl;
            
            #line default
            #line hidden

            
            #line 259 "D:\home\site\wwwroot\FormEditPage.aspx"
            @__ctrl.TemplateControl = this;

            
            #line 259 "D:\home\site\wwwroot\FormEditPage.aspx"
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            
            #line default
            #line hidden
            
            #line 259 "D:\home\site\wwwroot\FormEditPage.aspx"
            @__ctrl.ID = "dialogInfo";
            
            #line default
            #line hidden
            
            #line 259 "D:\home\site\wwwroot\FormEditPage.aspx"
            // A Unit with UnitType.Pixel renders as a pixel length; for example 120D here becomes
            // 120px.
            @__ctrl.Height = new System.Web.UI.WebControls.Unit(120D, System.Web.UI.WebControls.UnitType.Pixel);
            
            #line default
            #line hidden
            
            #line 260 "D:\home\site\wwwroot\FormEditPage.aspx"
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(469D, System.Web.UI.WebControls.UnitType.Pixel);
            
            #line default
            #line hidden
            
            #line 261 "D:\home\site\wwwroot\FormEditPage.aspx"
            @__ctrl.Left = new System.Web.UI.WebControls.Unit(100D, System.Web.UI.WebControls.UnitType.Pixel);
            
            #line default
            #line hidden
            
            #line 262 "D:\home\site\wwwroot\FormEditPage.aspx"
            // Modal makes the dialog block interaction with the rest of the page while it is open.
            @__ctrl.Modal = true;
            
            #line default
            #line hidden
            
            #line 263 "D:\home\site\wwwroot\FormEditPage.aspx"
            @__ctrl.Top = new System.Web.UI.WebControls.Unit(100D, System.Web.UI.WebControls.UnitType.Pixel);
            
            #line default
            #line hidden
            
            #line 267 "D:\home\site\wwwroot\FormEditPage.aspx"
            // Header and ContentPane are parts the dialog already owns; the helpers only configure
            // them, so they run after the dialog object exists, as here.
            this.@__BuildControl__control3(@__ctrl.Header);
            
            #line default
            #line hidden
            
            #line 278 "D:\home\site\wwwroot\FormEditPage.aspx"
            this.@__BuildControl__control7(@__ctrl.ContentPane);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        #line hidden
        /// <summary>
        /// First of the text boxes held in dialogHidden's content pane. Like the others there it
        /// has no caption and nothing beyond its ID, and its id is not among those written into the
        /// head script.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox @__BuildControltextSrchFormH() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            
            #line 304 "D:\home\site\wwwroot\FormEditPage.aspx"
            this.textSrchFormH = @__ctrl;
            
            #line default
            #line hidden

            
            #line 304 "D:\home\site\wwwroot\FormEditPage.aspx"
            @__ctrl.TemplateControl = this;

            
            #line 304 "D:\home\site\wwwroot\FormEditPage.aspx"
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            
            #line default
            #line hidden
            
            #line 304 "D:\home\site\wwwroot\FormEditPage.aspx"
            @__ctrl.ID = "textSrchFormH";
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        #line hidden
        /// <summary>
        /// Text box kept in dialogHidden alongside textSrchFormH, with only an ID set.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox @__BuildControltextFormH() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            
            #line 311 "D:\home\site\wwwroot\FormEditPage.aspx"
            this.textFormH = @__ctrl;
            
            #line default
            #line hidden

            
            #line 311 "D:\home\site\wwwroot\FormEditPage.aspx"
            @__ctrl.TemplateControl = this;

            
            #line 311 "D:\home\site\wwwroot\FormEditPage.aspx"
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            
            #line default
            #line hidden
            
            #line 311 "D:\home\site\wwwroot\FormEditPage.aspx"
            @__ctrl.ID = "textFormH";
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        #line hidden
        /// <summary>
        /// Text box kept in dialogHidden; reached from code through the textReqClassH field.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox @__BuildControltextReqClassH() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            
            #line 318 "D:\home\site\wwwroot\FormEditPage.aspx"
            this.textReqClassH = @__ctrl;
            
            #line default
            #line hidden

            
            #line 318 "D:\home\site\wwwroot\FormEditPage.aspx"
            @__ctrl.TemplateControl = this;

            
            #line 318 "D:\home\site\wwwroot\FormEditPage.aspx"
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            
            #line default
            #line hidden
            
            #line 318 "D:\home\site\wwwroot\FormEditPage.aspx"
            @__ctrl.ID = "textReqClassH";
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        #line hidden
        /// <summary>
        /// Text box kept in dialogHidden; reached from code through the textEleH field.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox @__BuildControltextEleH() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            
            #line 325 "D:\home\site\wwwroot\FormEditPage.aspx"
            this.textEleH = @__ctrl;
            
            #line default
            #line hidden

            
            #line 325 "D:\home\site\wwwroot\FormEditPage.aspx"
            @__ctrl.TemplateControl = this;

            
            #line 325 "D:\home\site\wwwroot\FormEditPage.aspx"
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            
            #line default
            #line hidden
            
            #line 325 "D:\home\site\wwwroot\FormEditPage.aspx"
            @__ctrl.ID = "textEleH";
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        #line hidden
        /// <summary>
        /// Text box kept in dialogHidden; reached from code through the textFieldH field.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox @__BuildControltextFieldH() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            
            #line 332 "D:\home\site\wwwroot\FormEditPage.aspx"
            this.textFieldH = @__ctrl;
            
            #line default
            #line hidden

            
            #line 332 "D:\home\site\wwwroot\FormEditPage.aspx"
            @__ctrl.TemplateControl = this;

            
            #line 332 "D:\home\site\wwwroot\FormEditPage.aspx"
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            
            #line default
            #line hidden
            
            #line 332 "D:\home\site\wwwroot\FormEditPage.aspx"
            @__ctrl.ID = "textFieldH";
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        #line hidden
        /// <summary>
        /// Text box kept in dialogHidden; reached from code through the textQukInfoH field.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox @__BuildControltextQukInfoH() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            
            #line 339 "D:\home\site\wwwroot\FormEditPage.aspx"
            this.textQukInfoH = @__ctrl;
            
            #line default
            #line hidden

            
            #line 339 "D:\home\site\wwwroot\FormEditPage.aspx"
            @__ctrl.TemplateControl = this;

            
            #line 339 "D:\home\site\wwwroot\FormEditPage.aspx"
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            
            #line default
            #line hidden
            
            #line 339 "D:\home\site\wwwroot\FormEditPage.aspx"
            @__ctrl.ID = "textQukInfoH";
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        #line hidden
        /// <summary>
        /// Text box kept in dialogHidden; reached from code through the textRessetH field.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox @__BuildControltextRessetH() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            
            #line 346 "D:\home\site\wwwroot\FormEditPage.aspx"
            this.textRessetH = @__ctrl;
            
            #line default
            #line hidden

            
            #line 346 "D:\home\site\wwwroot\FormEditPage.aspx"
            @__ctrl.TemplateControl = this;

            
            #line 346 "D:\home\site\wwwroot\FormEditPage.aspx"
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            
            #line default
            #line hidden
            
            #line 346 "D:\home\site\wwwroot\FormEditPage.aspx"
            @__ctrl.ID = "textRessetH";
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        #line hidden
        /// <summary>
        /// Text box kept in dialogHidden; reached from code through the textBrandH field.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox @__BuildControltextBrandH() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            
            #line 353 "D:\home\site\wwwroot\FormEditPage.aspx"
            this.textBrandH = @__ctrl;
            
            #line default
            #line hidden

            
            #line 353 "D:\home\site\wwwroot\FormEditPage.aspx"
            @__ctrl.TemplateControl = this;

            
            #line 353 "D:\home\site\wwwroot\FormEditPage.aspx"
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            
            #line default
            #line hidden
            
            #line 353 "D:\home\site\wwwroot\FormEditPage.aspx"
            @__ctrl.ID = "textBrandH";
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        #line hidden
        /// <summary>
        /// Holds the client id of the box that should receive a file chosen in ExplorerWindow. The
        /// head script writes textBkGnd's id into it before showing the window, and OnFileSelected
        /// reads it back, so it must exist as an element in the page; it stays Visible and only its
        /// container's window state is hidden.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox @__BuildControltextImgID() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            
            #line 358 "D:\home\site\wwwroot\FormEditPage.aspx"
            this.textImgID = @__ctrl;
            
            #line default
            #line hidden

            
            #line 358 "D:\home\site\wwwroot\FormEditPage.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden

            
            #line 358 "D:\home\site\wwwroot\FormEditPage.aspx"
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            
            #line default
            #line hidden
            
            #line 358 "D:\home\site\wwwroot\FormEditPage.aspx"
            @__ctrl.ID = "textImgID";
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        #line hidden
        /// <summary>
        /// Fills dialogHidden's content pane with nine text boxes separated by whitespace literals.
        /// Unlike __BuildControl__control8 it uses real LiteralControl children and no render
        /// delegate, so the children render in the order they are added.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control10(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));

            
            #line 297 "D:\home\site\wwwroot\FormEditPage.aspx"
            // Whitespace between controls is kept as LiteralControl children so the rendered
            // markup keeps the line breaks of the layout.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
            
            #line default
            #line hidden

            
            #line 304 "D:\home\site\wwwroot\FormEditPage.aspx"
            System.Web.UI.WebControls.TextBox @__ctrl1 = this.@__BuildControltextSrchFormH();
            
            #line default
            #line hidden
            @__parser.AddParsedSubObject(@__ctrl1);
            
            #line 304 "D:\home\site\wwwroot\FormEditPage.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
            
            #line default
            #line hidden

            
            #line 311 "D:\home\site\wwwroot\FormEditPage.aspx"
            System.Web.UI.WebControls.TextBox @__ctrl2 = this.@__BuildControltextFormH();
            
            #line default
            #line hidden
            @__parser.AddParsedSubObject(@__ctrl2);
            
            #line 311 "D:\home\site\wwwroot\FormEditPage.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
            
            #line default
            #line hidden

            
            #line 318 "D:\home\site\wwwroot\FormEditPage.aspx"
            System.Web.UI.WebControls.TextBox @__ctrl3 = this.@__BuildControltextReqClassH();
            
            #line default
            #line hidden
            @__parser.AddParsedSubObject(@__ctrl3);
            
            #line 318 "D:\home\site\wwwroot\FormEditPage.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
            
            #line default
            #line hidden

            
            #line 325 "D:\home\site\wwwroot\FormEditPage.aspx"
            System.Web.UI.WebControls.TextBox @__ctrl4 = this.@__BuildControltextEleH();
            
            #line default
            #line hidden
            @__parser.AddParsedSubObject(@__ctrl4);
            
            #line 325 "D:\home\site\wwwroot\FormEditPage.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
            
            #line default
            #line hidden

            
            #line 332 "D:\home\site\wwwroot\FormEditPage.aspx"
            System.Web.UI.WebControls.TextBox @__ctrl5 = this.@__BuildControltextFieldH();
            
            #line default
            #line hidden
            @__parser.AddParsedSubObject(@__ctrl5);
            
            #line 332 "D:\home\site\wwwroot\FormEditPage.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
            
            #line default
            #line hidden

            
            #line 339 "D:\home\site\wwwroot\FormEditPage.aspx"
            System.Web.UI.WebControls.TextBox @__ctrl6 = this.@__BuildControltextQukInfoH();
            
            #line default
            #line hidden
            @__parser.AddParsedSubObject(@__ctrl6);
            
            #line 339 "D:\home\site\wwwroot\FormEditPage.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
            
            #line default
            #line hidden

            
            #line 346 "D:\home\site\wwwroot\FormEditPage.aspx"
            System.Web.UI.WebControls.TextBox @__ctrl7 = this.@__BuildControltextRessetH();
            
            #line default
            #line hidden
            @__parser.AddParsedSubObject(@__ctrl7);
            
            #line 346 "D:\home\site\wwwroot\FormEditPage.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
            
            #line default
            #line hidden

            
            #line 353 "D:\home\site\wwwroot\FormEditPage.aspx"
            System.Web.UI.WebControls.TextBox @__ctrl8 = this.@__BuildControltextBrandH();
            
            #line default
            #line hidden
            @__parser.AddParsedSubObject(@__ctrl8);
            
            #line 353 "D:\home\site\wwwroot\FormEditPage.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
            
            #line default
            #line hidden

            
            #line 358 "D:\home\site\wwwroot\FormEditPage.aspx"
            // textImgID is added last; the head script finds it only by id, so its position here
            // affects layout alone.
            System.Web.UI.WebControls.TextBox @__ctrl9 = this.@__BuildControltextImgID();
            
            #line default
            #line hidden
            @__parser.AddParsedSubObject(@__ctrl9);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            "));
        }
        
        #line hidden
        /// <summary>
        /// Gives dialogHidden's content pane a template backed by __BuildControl__control10.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control9(Infragistics.Web.UI.LayoutControls.DialogWindowContentPane @__ctrl) {
            
            #line 295 "D:\home\site\wwwroot\FormEditPage.aspx"
            @__ctrl.Template = new System.Web.UI.CompiledTemplateBuilder(this.@__BuildControl__control10);
            
            #line default
            #line hidden
        }
        
        #line hidden
        /// <summary>
        /// Builds a 400 by 300 pixel dialog whose window state is Hidden, used as the container for
        /// the text boxes from __BuildControl__control10.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Infragistics.Web.UI.LayoutControls.WebDialogWindow @__BuildControldialogHidden() {
            Infragistics.Web.UI.LayoutControls.WebDialogWindow @__ctrl;
            @__ctrl = new Infragistics.Web.UI.LayoutControls.WebDialogWindow();
            
            #line 282 "D:\home\site\wwwroot\FormEditPage.aspx"
            this.dialogHidden = @__ctrl;
            
            #line default
            #line hidden

            
            #line 282 "D:\home\site\wwwroot\FormEditPage.aspx"
            @__ctrl.TemplateControl = this;

            
            #line 282 "D:\home\site\wwwroot\FormEditPage.aspx"
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            
            #line default
            #line hidden
            
            #line 282 "D:\home\site\wwwroot\FormEditPage.aspx"
            @__ctrl.ID = "dialogHidden";
            
            #line default
            #line hidden
            
            #line 282 "D:\home\site\wwwroot\FormEditPage.aspx"
            @__ctrl.Height = new System.Web.UI.WebControls.Unit(300D, System.Web.UI.WebControls.UnitType.Pixel);
            
            #line default
            #line hidden
            
            #line 283 "D:\home\site\wwwroot\FormEditPage.aspx"
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(400D, System.Web.UI.WebControls.UnitType.Pixel);
            
            #line default
            #line hidden
            
            #line 288 "D:\home\site\wwwroot\FormEditPage.aspx"
            // Hidden is a window state of the dialog, not Visible false, so the dialog and its
            // text boxes are still created and stay Visible on the server, which textImgID needs
            // for the head script to find it.
            @__ctrl.WindowState = Infragistics.Web.UI.LayoutControls.DialogWindowState.Hidden;
            
            #line default
            #line hidden
            
            #line 295 "D:\home\site\wwwroot\FormEditPage.aspx"
            this.@__BuildControl__control9(@__ctrl.ContentPane);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        #line hidden
        /// <summary>
        /// Builds the modal image browser window that the head script opens through $find and
        /// show(). It loads FormEditImageBrowser.aspx into an 800 by 470 pixel window at 100,100
        /// with no status bar.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Telerik.Web.UI.RadWindow @__BuildControlExplorerWindow() {
            Telerik.Web.UI.RadWindow @__ctrl;
            @__ctrl = new Telerik.Web.UI.RadWindow();
            
            #line 366 "D:\home\site\wwwroot\FormEditPage.aspx"
            this.ExplorerWindow = @__ctrl;
            
            #line default
            #line hidden

            
            #line 366 "D:\home\site\wwwroot\FormEditPage.aspx"
            @__ctrl.TemplateControl = this;

            
            #line 366 "D:\home\site\wwwroot\FormEditPage.aspx"
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            
            #line default
            #line hidden
            
            #line 368 "D:\home\site\wwwroot\FormEditPage.aspx"
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(800D, System.Web.UI.WebControls.UnitType.Pixel);
            
            #line default
            #line hidden
            
            #line 369 "D:\home\site\wwwroot\FormEditPage.aspx"
            @__ctrl.Height = new System.Web.UI.WebControls.Unit(470D, System.Web.UI.WebControls.UnitType.Pixel);
            
            #line default
            #line hidden
            
            #line 371 "D:\home\site\wwwroot\FormEditPage.aspx"
            @__ctrl.VisibleStatusbar = false;
            
            #line default
            #line hidden
            
            #line 372 "D:\home\site\wwwroot\FormEditPage.aspx"
            // A relative URL resolved from this page's location; the loaded page runs in the
            // window's own frame, apart from this page's controls.
            @__ctrl.NavigateUrl = "FormEditImageBrowser.aspx";
            
            #line default
            #line hidden
            
            #line 373 "D:\home\site\wwwroot\FormEditPage.aspx"
            // The ID is set after size and status bar, which makes no difference because nothing
            // reads it until rendering; __RenderContent1 writes this control's ClientID into the
            // $find call.
            @__ctrl.ID = "ExplorerWindow";
            
            #line default
            #line hidden
            
            #line 374 "D:\home\site\wwwroot\FormEditPage.aspx"
            // Modal keeps the user from working with the form while the image browser is open.
            @__ctrl.Modal = true;
            
            #line default
            #line hidden
            
            #line 375 "D:\home\site\wwwroot\FormEditPage.aspx"
            // Flags combined with a bitwise OR: only Close and Move are allowed, so every other
            // window behavior is turned off for the user.
            @__ctrl.Behaviors = Telerik.Web.UI.WindowBehaviors.Close | Telerik.Web.UI.WindowBehaviors.Move;
            
            #line default
            #line hidden
            
            #line 376 "D:\home\site\wwwroot\FormEditPage.aspx"
            @__ctrl.Title = "Select Image";
            
            #line default
            #line hidden
            
            #line 377 "D:\home\site\wwwroot\FormEditPage.aspx"
            @__ctrl.Top = new System.Web.UI.WebControls.Unit(100D, System.Web.UI.WebControls.UnitType.Pixel);
            
            #line default
            #line hidden
            
            #line 378 "D:\home\site\wwwroot\FormEditPage.aspx"
            @__ctrl.Left = new System.Web.UI.WebControls.Unit(100D, System.Web.UI.WebControls.UnitType.Pixel);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        #line hidden
        /// <summary>
        /// Fills UpdatePanel1's content template: a table of caption and editor rows, then the
        /// three action buttons, then the two dialogs and the image window. Controls and
        /// LiteralControl fragments are added in document order, which is also render order, and
        /// each literal carries the table tags around the next control, so moving a control means
        /// moving its neighbouring literals too.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control2(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));

            
            #line 33 "D:\home\site\wwwroot\FormEditPage.aspx"
            // Leading whitespace before the heading label.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        \r\n                "));
            
            #line default
            #line hidden

            
            #line 35 "D:\home\site\wwwroot\FormEditPage.aspx"
            System.Web.UI.WebControls.Label @__ctrl1 = this.@__BuildControllbTTL();
            
            #line default
            #line hidden
            @__parser.AddParsedSubObject(@__ctrl1);
            // The literal after the heading adds two line breaks, opens the main table with an
            // empty first row, and opens the caption cell of the page color row.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                   <br /><br />\r\n <table>\r\n        <tr>\r\n            <td>\r\n            </td>\r\n        </tr>\r\n        <tr>\r\n            <td>\r\n                "));
            
            #line 41 "D:\home\site\wwwroot\FormEditPage.aspx"
            System.Web.UI.WebControls.Label @__ctrl2 = this.@__BuildControlLabel7();
            
            #line default
            #line hidden
            @__parser.AddParsedSubObject(@__ctrl2);
            // Opens the editor cell of the page color row with a nested one-row table that puts
            // the text box and its picker side by side.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            </td>\r\n            <td>\r\n                <table>\r\n                    <tr>\r\n                        <td>\r\n                            "));
            
            #line 48 "D:\home\site\wwwroot\FormEditPage.aspx"
            System.Web.UI.WebControls.TextBox @__ctrl3 = this.@__BuildControltextPageColor();
            
            #line default
            #line hidden
            @__parser.AddParsedSubObject(@__ctrl3);
            // Closes the text box cell and opens the picker cell in the same nested row.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        </td>\r\n                        <td>    \r\n                            "));
            
            #line default
            #line hidden

            
            #line 53 "D:\home\site\wwwroot\FormEditPage.aspx"
            Telerik.Web.UI.RadColorPicker @__ctrl4 = this.@__BuildControlcpPage();
            
            #line default
            #line hidden
            @__parser.AddParsedSubObject(@__ctrl4);
            // Closes the page color row and opens the caption cell of the title color row; the
            // title and ticker rows repeat the same nested-table pattern.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        </td>\r\n                    </tr>\r\n                </table>\r\n\r\n            </td>\r\n        </tr>\r\n        <tr>\r\n            <td>\r\n                "));
            
            #line 62 "D:\home\site\wwwroot\FormEditPage.aspx"
            System.Web.UI.WebControls.Label @__ctrl5 = this.@__BuildControllbColorTitle();
            
            #line default
            #line hidden
            @__parser.AddParsedSubObject(@__ctrl5);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            </td>\r\n            <td>\r\n                <table>\r\n                    <tr>\r\n                        <td>\r\n                            "));
            
            #line 69 "D:\home\site\wwwroot\FormEditPage.aspx"
            System.Web.UI.WebControls.TextBox @__ctrl6 = this.@__BuildControltextTitleColor();
            
            #line default
            #line hidden
            @__parser.AddParsedSubObject(@__ctrl6);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        </td>\r\n                        <td>    \r\n                            "));
            
            #line default
            #line hidden

            
            #line 74 "D:\home\site\wwwroot\FormEditPage.aspx"
            Telerik.Web.UI.RadColorPicker @__ctrl7 = this.@__BuildControlcpTitle();
            
            #line default
            #line hidden
            @__parser.AddParsedSubObject(@__ctrl7);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        </td>\r\n                    </tr>\r\n                </table>\r\n            </td>\r\n        </tr>\r\n        <tr>\r\n            <td>\r\n                "));
            
            #line 83 "D:\home\site\wwwroot\FormEditPage.aspx"
            System.Web.UI.WebControls.Label @__ctrl8 = this.@__BuildControllbColorTicker();
            
            #line default
            #line hidden
            @__parser.AddParsedSubObject(@__ctrl8);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            </td>\r\n            <td>\r\n                <table>\r\n                    <tr>\r\n                        <td>\r\n                            "));
            
            #line 90 "D:\home\site\wwwroot\FormEditPage.aspx"
            System.Web.UI.WebControls.TextBox @__ctrl9 = this.@__BuildControltextTickerColor();
            
            #line default
            #line hidden
            @__parser.AddParsedSubObject(@__ctrl9);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        </td>\r\n                        <td>    \r\n                            "));
            
            #line default
            #line hidden

            
            #line 95 "D:\home\site\wwwroot\FormEditPage.aspx"
            Telerik.Web.UI.RadColorPicker @__ctrl10 = this.@__BuildControlcpTicker();
            
            #line default
            #line hidden
            @__parser.AddParsedSubObject(@__ctrl10);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        </td>\r\n                    </tr>\r\n                </table>\r\n            </td>\r\n        </tr>\r\n        <tr>\r\n            <td>\r\n                "));
            
            #line 105 "D:\home\site\wwwroot\FormEditPage.aspx"
            System.Web.UI.WebControls.Label @__ctrl11 = this.@__BuildControllbPBnd();
            
            #line default
            #line hidden
            @__parser.AddParsedSubObject(@__ctrl11);
            // The background row has no nested table: textBkGnd and imgBkGnd share one cell,
            // separated by whitespace.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            </td>\r\n            <td>\r\n                "));
            
            #line 112 "D:\home\site\wwwroot\FormEditPage.aspx"
            System.Web.UI.WebControls.TextBox @__ctrl12 = this.@__BuildControltextBkGnd();
            
            #line default
            #line hidden
            @__parser.AddParsedSubObject(@__ctrl12);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
            
            #line default
            #line hidden

            
            #line 118 "D:\home\site\wwwroot\FormEditPage.aspx"
            System.Web.UI.WebControls.ImageButton @__ctrl13 = this.@__BuildControlimgBkGnd();
            
            #line default
            #line hidden
            @__parser.AddParsedSubObject(@__ctrl13);
            // Closes the background row and opens the left margin row. Literals are never hidden,
            // so the hidden margin, delay and step rows still emit their tr and td tags and show
            // as empty rows.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            </td>\r\n        </tr>\r\n        <tr>\r\n            <td>\r\n                "));
            
            #line 127 "D:\home\site\wwwroot\FormEditPage.aspx"
            System.Web.UI.WebControls.Label @__ctrl14 = this.@__BuildControllbLeftMargin();
            
            #line default
            #line hidden
            @__parser.AddParsedSubObject(@__ctrl14);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            </td>\r\n            <td>\r\n                "));
            
            #line 134 "D:\home\site\wwwroot\FormEditPage.aspx"
            System.Web.UI.WebControls.TextBox @__ctrl15 = this.@__BuildControltbLeftMargin();
            
            #line default
            #line hidden
            @__parser.AddParsedSubObject(@__ctrl15);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
            
            #line default
            #line hidden

            
            #line 140 "D:\home\site\wwwroot\FormEditPage.aspx"
            System.Web.UI.WebControls.Label @__ctrl16 = this.@__BuildControllbLeftMarginPx();
            
            #line default
            #line hidden
            @__parser.AddParsedSubObject(@__ctrl16);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            </td>\r\n        </tr>\r\n        <tr>\r\n            <td>\r\n                "));
            
            #line 147 "D:\home\site\wwwroot\FormEditPage.aspx"
            System.Web.UI.WebControls.Label @__ctrl17 = this.@__BuildControllbScrollDelay();
            
            #line default
            #line hidden
            @__parser.AddParsedSubObject(@__ctrl17);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            </td>\r\n            <td>\r\n                "));
            
            #line 154 "D:\home\site\wwwroot\FormEditPage.aspx"
            System.Web.UI.WebControls.TextBox @__ctrl18 = this.@__BuildControltbScrollDelay();
            
            #line default
            #line hidden
            @__parser.AddParsedSubObject(@__ctrl18);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
            
            #line default
            #line hidden

            
            #line 160 "D:\home\site\wwwroot\FormEditPage.aspx"
            System.Web.UI.WebControls.Label @__ctrl19 = this.@__BuildControllbScrollDelayMS();
            
            #line default
            #line hidden
            @__parser.AddParsedSubObject(@__ctrl19);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            </td>\r\n        </tr>\r\n        <tr>\r\n            <td>\r\n                "));
            
            #line 167 "D:\home\site\wwwroot\FormEditPage.aspx"
            System.Web.UI.WebControls.Label @__ctrl20 = this.@__BuildControllbScrollStep();
            
            #line default
            #line hidden
            @__parser.AddParsedSubObject(@__ctrl20);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            </td>\r\n            <td>\r\n                "));
            
            #line 174 "D:\home\site\wwwroot\FormEditPage.aspx"
            System.Web.UI.WebControls.TextBox @__ctrl21 = this.@__BuildControltbScrollStep();
            
            #line default
            #line hidden
            @__parser.AddParsedSubObject(@__ctrl21);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
            
            #line default
            #line hidden

            
            #line 180 "D:\home\site\wwwroot\FormEditPage.aspx"
            System.Web.UI.WebControls.Label @__ctrl22 = this.@__BuildControllbScrollStepPx();
            
            #line default
            #line hidden
            @__parser.AddParsedSubObject(@__ctrl22);
            // Closes the last hidden row and opens the Show Tab row, the first check box row.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            </td>\r\n        </tr>\r\n        <tr>\r\n            <td>\r\n                "));
            
            #line 187 "D:\home\site\wwwroot\FormEditPage.aspx"
            System.Web.UI.WebControls.Label @__ctrl23 = this.@__BuildControllbTab();
            
            #line default
            #line hidden
            @__parser.AddParsedSubObject(@__ctrl23);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            </td>\r\n            <td>\r\n                "));
            
            #line 194 "D:\home\site\wwwroot\FormEditPage.aspx"
            System.Web.UI.WebControls.CheckBox @__ctrl24 = this.@__BuildControlchkTab();
            
            #line default
            #line hidden
            @__parser.AddParsedSubObject(@__ctrl24);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            </td>\r\n        </tr>\r\n        <tr>\r\n            <td>\r\n                "));
            
            #line 201 "D:\home\site\wwwroot\FormEditPage.aspx"
            System.Web.UI.WebControls.Label @__ctrl25 = this.@__BuildControllbInLine();
            
            #line default
            #line hidden
            @__parser.AddParsedSubObject(@__ctrl25);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            </td>\r\n            <td>\r\n                "));
            
            #line 208 "D:\home\site\wwwroot\FormEditPage.aspx"
            System.Web.UI.WebControls.CheckBox @__ctrl26 = this.@__BuildControlchkComm();
            
            #line default
            #line hidden
            @__parser.AddParsedSubObject(@__ctrl26);
            // Closes the In Line Comments row, adds a spacer row, and opens a centered cell
            // spanning two columns for lbRefreshPrompt.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            </td>\r\n        </tr>\r\n        <tr>\r\n            <td>\r\n                <br />\r\n            </td>\r\n        </tr>        \r\n        <tr>\r\n            <td align=\"center\" colspan=\"2\">\r\n                "));
            
            #line 220 "D:\home\site\wwwroot\FormEditPage.aspx"
            System.Web.UI.WebControls.Label @__ctrl27 = this.@__BuildControllbRefreshPrompt();
            
            #line default
            #line hidden
            @__parser.AddParsedSubObject(@__ctrl27);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            </td>\r\n        </tr>\r\n        <tr>\r\n            <td colspan=\"2\" align=\"center\">\r\n                "));
            
            #line 227 "D:\home\site\wwwroot\FormEditPage.aspx"
            System.Web.UI.WebControls.Label @__ctrl28 = this.@__BuildControllbMSG();
            
            #line default
            #line hidden
            @__parser.AddParsedSubObject(@__ctrl28);
            // Each of the three buttons gets its own left-aligned cell in one row, so this row has
            // three cells while the rows above have two.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(" \r\n            </td>\r\n        </tr>\r\n        <tr>\r\n            <td align=\"left\">\r\n                "));
            
            #line 234 "D:\home\site\wwwroot\FormEditPage.aspx"
            System.Web.UI.WebControls.ImageButton @__ctrl29 = this.@__BuildControlimgBack();
            
            #line default
            #line hidden
            @__parser.AddParsedSubObject(@__ctrl29);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            </td>\r\n            <td align=\"left\">\r\n                "));
            
            #line 242 "D:\home\site\wwwroot\FormEditPage.aspx"
            System.Web.UI.WebControls.ImageButton @__ctrl30 = this.@__BuildControlimgDel();
            
            #line default
            #line hidden
            @__parser.AddParsedSubObject(@__ctrl30);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            </td>\r\n            <td align=\"left\">\r\n                "));
            
            #line 250 "D:\home\site\wwwroot\FormEditPage.aspx"
            System.Web.UI.WebControls.ImageButton @__ctrl31 = this.@__BuildControlimgSave();
            
            #line default
            #line hidden
            @__parser.AddParsedSubObject(@__ctrl31);
            // Closes the main table; the dialogs and window added next sit inside the update panel
            // but outside the table, so a partial update re-renders them together with the form.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            </td>\r\n        </tr>\r\n    </table>\r\n    "));
            
            #line 259 "D:\home\site\wwwroot\FormEditPage.aspx"
            Infragistics.Web.UI.LayoutControls.WebDialogWindow @__ctrl32 = this.@__BuildControldialogInfo();
            
            #line default
            #line hidden
            @__parser.AddParsedSubObject(@__ctrl32);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            
            #line default
            #line hidden

            
            #line 282 "D:\home\site\wwwroot\FormEditPage.aspx"
            Infragistics.Web.UI.LayoutControls.WebDialogWindow @__ctrl33 = this.@__BuildControldialogHidden();
            
            #line default
            #line hidden
            @__parser.AddParsedSubObject(@__ctrl33);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n     "));
            
            #line default
            #line hidden

            
            #line 366 "D:\home\site\wwwroot\FormEditPage.aspx"
            // The image window is added last; __RenderContent1 relies on its field being set
            // before the head script renders.
            Telerik.Web.UI.RadWindow @__ctrl34 = this.@__BuildControlExplorerWindow();
            
            #line default
            #line hidden
            @__parser.AddParsedSubObject(@__ctrl34);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n       "));
        }
        
        #line hidden
        /// <summary>
        /// Wraps the whole editing layout in an update panel, so postbacks from controls inside it
        /// refresh only this region. No TemplateControl, skin, trigger or UpdateMode is set, so the
        /// panel uses its defaults.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.UpdatePanel @__BuildControlUpdatePanel1() {
            System.Web.UI.UpdatePanel @__ctrl;
            @__ctrl = new System.Web.UI.UpdatePanel();
            
            #line 32 "D:\home\site\wwwroot\FormEditPage.aspx"
            this.UpdatePanel1 = @__ctrl;
            
            #line default
            #line hidden
            // The panel instantiates this template itself, so the fields assigned inside
            // __BuildControl__control2 exist only after the panel has created its contents.
            @__ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(this.@__BuildControl__control2);
            
            #line default
            #line hidden
            @__ctrl.ID = "UpdatePanel1";
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        #line hidden
        /// <summary>
        /// Builds the server form placed in ContentPlaceHolder1, holding ScriptManager1 and then
        /// UpdatePanel1 with whitespace between them. Every input and button on the page is inside
        /// it, so their values post back through this form.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlForm @__BuildControlform1() {
            System.Web.UI.HtmlControls.HtmlForm @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlForm();
            
            #line 28 "D:\home\site\wwwroot\FormEditPage.aspx"
            this.form1 = @__ctrl;
            
            #line default
            #line hidden

            
            #line 28 "D:\home\site\wwwroot\FormEditPage.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            
            #line 28 "D:\home\site\wwwroot\FormEditPage.aspx"
            @__ctrl.ID = "form1";
            
            #line default
            #line hidden
            // Children are added through IParserAccessor, the same route the page parser uses,
            // instead of through Controls directly.
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));

            
            #line 29 "D:\home\site\wwwroot\FormEditPage.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            
            #line default
            #line hidden

            
            #line 29 "D:\home\site\wwwroot\FormEditPage.aspx"
            // ScriptManager1 is added before UpdatePanel1; the panel needs a ScriptManager on the
            // page and raises an error when none is present.
            System.Web.UI.ScriptManager @__ctrl1 = this.@__BuildControlScriptManager1();
            
            #line default
            #line hidden
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            
            #line default
            #line hidden

            
            #line 32 "D:\home\site\wwwroot\FormEditPage.aspx"
            // The update panel follows the script manager, completing the form's contents.
            System.Web.UI.UpdatePanel @__ctrl2 = this.@__BuildControlUpdatePanel1();
            
            #line default
            #line hidden
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        #line hidden
        /// <summary>
        /// Builds the ContentPlaceHolder1 content: a whitespace literal, form1 and trailing
        /// whitespace, so the form is the only server control this template adds.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControlContent2(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));

            
            #line 26 "D:\home\site\wwwroot\FormEditPage.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n    "));
            
            #line default
            #line hidden

            
            #line 28 "D:\home\site\wwwroot\FormEditPage.aspx"
            System.Web.UI.HtmlControls.HtmlForm @__ctrl1 = this.@__BuildControlform1();
            
            #line default
            #line hidden
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("    \r\n"));
        }
        
        #line hidden
        /// <summary>
        /// Configures the page object itself: an empty Title, the master page file and culture,
        /// then registers the two content templates by placeholder name and adds two whitespace
        /// literals to the page's own children.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControlTree(global::ASP.formeditpage_aspx @__ctrl) {
            
            #line 1 "D:\home\site\wwwroot\FormEditPage.aspx"
            @__ctrl.Title = "";
            
            #line default
            #line hidden
            
            #line 1 "D:\home\site\wwwroot\FormEditPage.aspx"
            // MasterPageFile may only be set up to the page's PreInit stage; setting it here,
            // while FrameworkInitialize runs, meets that rule.
            @__ctrl.MasterPageFile = "~/Admin.master";
            
            #line default
            #line hidden
            // Called before the content templates are registered, so a culture chosen by an
            // override of InitializeCulture applies to everything built afterwards.
            this.InitializeCulture();
            // Each name must match a ContentPlaceHolder ID in Admin.master: "head" receives the
            // script writer and ContentPlaceHolder1 receives the form. A name with no matching
            // placeholder makes ASP.NET raise an error when the master page is applied.
            this.AddContentTemplate("head", new System.Web.UI.CompiledTemplateBuilder(this.@__BuildControlContent1));
            this.AddContentTemplate("ContentPlaceHolder1", new System.Web.UI.CompiledTemplateBuilder(this.@__BuildControlContent2));
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            // These literals belong to the page itself rather than to a content template, so with
            // a master page in use they add no visible content.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n"));
        }
        
        #line hidden
        /// <summary>
        /// Runs when the page framework initializes an instance, before the request's lifecycle
        /// events. The order matters: the resource pointer is set before the tree is built so
        /// render delegates can read from it, and the file dependencies are attached last.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            // Points this instance at the resource the first constructor read; every
            // WriteUTF8ResourceString call on this page reads through this pointer.
            this.SetStringResourcePointer(global::ASP.formeditpage_aspx.@__stringResource, 0);
            // Passes this same instance as the page to configure, so __BuildControlTree sets Title
            // and MasterPageFile on the object being initialized.
            this.@__BuildControlTree(this);
            // Attaches the four-file list from the constructor to this instance.
            this.AddWrappedFileDependencies(global::ASP.formeditpage_aspx.@__fileDependencies);
        }
        
        /// <summary>
        /// Returns a fixed value for this page type; ASP.NET uses the page's type hash, for
        /// example, when it checks posted view state against the page that produced it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        public override int GetTypeHashCode() {
            return 699023362;
        }
        
        /// <summary>
        /// Entry point as an IHttpHandler. It adds nothing to the base page processing, which runs
        /// the whole page lifecycle, FrameworkInitialize included.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        public override void ProcessRequest(System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
    }
}
