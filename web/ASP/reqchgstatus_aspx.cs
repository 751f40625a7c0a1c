/*
 * Builds and renders the request-status page at ~/ReqChgStatus.aspx, where a user picks a status
 * for a request, saves it and answers one of several modal dialogs. The first instance loads a
 * shared string resource and a file-dependency list into static fields. FrameworkInitialize then
 * points each page at that resource and builds its control tree on the Analyst.master layout, with
 * one template for the head placeholder and one for ContentPlaceHolder1. The head template writes
 * a client script built from literal text, consecutive slices of the string resource, Application
 * terms and the ClientIDs of controls from the other template. The main template puts a form
 * holding a ScriptManager and an UpdatePanel around the status table and six WebDialogWindow
 * instances. Each control is made by a build method that stores it in an inherited field and wires
 * its click handler, and render delegates write HTML around children by index, so build order and
 * render indices must stay in step.
 */
namespace ASP {
    using System;
    using System.Web;
    using System.Web.Caching;
    using System.Web.DynamicData;
    using System.Web.Security;
    using System.Web.SessionState;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using System.Xml.Serialization;
    using Infragistics.Web;
    using Infragistics.Web.UI;
    using Infragistics.Web.UI.EditorControls;
    using Infragistics.Web.UI.Framework;
    using Infragistics.Web.UI.GridControls;
    using Infragistics.Web.UI.ListControls;
    using Infragistics.Web.UI.LayoutControls;
    using Infragistics.Web.UI.NavigationControls;
    
    
    /// <summary>
    /// Subclasses Analyst_ReqChgStatus, from which the control fields assigned below and the click
    /// handlers they are wired to are inherited, and also implements IHttpHandler so requests can
    /// be dispatched straight to this class.
    /// </summary>
    public class reqchgstatus_aspx : Analyst_ReqChgStatus, System.Web.IHttpHandler {
        
        /// <summary>
        /// Set once the first instance has filled the two static fields below, so every later
        /// instance skips the resource read and dependency wrapping and reuses the shared objects.
        /// </summary>
        private static bool @__initialized;

        /// <summary>
        /// Handle to the page's string resource, read once in the constructor and handed to each
        /// instance in FrameworkInitialize; each WriteUTF8ResourceString call below reads one slice
        /// of it by offset and length.
        /// </summary>
        private static object @__stringResource;

        /// <summary>
        /// Wrapped list of the four files this page depends on, built once in the constructor and
        /// attached to each instance at the end of FrameworkInitialize.
        /// </summary>
        private static object @__fileDependencies;
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public reqchgstatus_aspx() {
            string[] dependencies;
            // Set on each instance rather than inside the guarded block, because it is per-object
            // state that relative paths such as the image URLs below are resolved against.
            this.AppRelativeVirtualPath = "~/ReqChgStatus.aspx";
            if ((ASP.reqchgstatus_aspx.@__initialized == false)) {
                // Read here once; every later instance gets the same object through the static
                // field in FrameworkInitialize.
                ASP.reqchgstatus_aspx.@__stringResource = this.ReadStringResource();
                // Lists the markup, the Analyst master page and both code files, four paths
                // filling an array sized to exactly four.
                dependencies = new string[4];
                dependencies[0] = "~/ReqChgStatus.aspx";
                dependencies[1] = "~/Analyst.master";
                dependencies[2] = "~/Analyst.master.cs";
                dependencies[3] = "~/ReqChgStatus.aspx.cs";
                ASP.reqchgstatus_aspx.@__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                // Raised only after both static fields are assigned, so a later instance that sees
                // the flag set finds both fields already filled.
                ASP.reqchgstatus_aspx.@__initialized = true;
            }
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Literal @__BuildControltxtArray() {
            System.Web.UI.WebControls.Literal @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Literal();
            this.txtArray = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "txtArray";
            @__ctrl.Text = "";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlContent1(System.Web.UI.Control @__ctrl) {
            System.Web.UI.WebControls.Literal @__ctrl1;
            @__ctrl1 = this.@__BuildControltxtArray();
            // Children are added through IParserAccessor, the same route the page parser takes, so
            // they join the container's Controls collection in the order added.
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            // With a render delegate set, the container's children are rendered by
            // __RenderContent1 instead of one after another, so any child that method skips never
            // appears.
            @__ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.@__RenderContent1));
        }

        /// <summary>
        /// Writes one script element defining client functions. Fixed text alternates with control
        /// ClientIDs, Application terms and resource slices that run back to back, for example
        /// 12221 + 633 = 12854 where the next slice starts, so reordering these writes would
        /// scramble the script. Each ClientID written here belongs to a control built by the
        /// ContentPlaceHolder1 template, so those controls must exist before this renders.
        /// </summary>
        private void @__RenderContent1(System.Web.UI.HtmlTextWriter @__w, System.Web.UI.Control parameterContainer) {
            // CheckAllowed reads the value of the textChgAllowed box in the hidden dialog; only
            // the exact text false makes it fill lbMsg with a closed-request notice and look up
            // dialogMsg by its ClientID.
            @__w.Write("\r\n<script type=\"text/javascript\" language=\"javascript\">\r\n    function CheckAl" +
                    "lowed(sender) {\r\n\r\n        var txt = document.getElementById(\'");
            @__w.Write(this.textChgAllowed.ClientID);
            @__w.Write("\').value;\r\n        if (txt == \'false\') {\r\n\r\n            var msg = document.getElemen" +
                    "tById(\'");
            @__w.Write(this.lbMsg.ClientID);
            @__w.Write("\');\r\n            msg.innerHTML = \'This ");
            // The request term comes from Application state at every render, so the notice uses
            // the site's own wording; an absent entry writes nothing between the surrounding
            // words.
            @__w.Write(this.Application["apprequestterm"]);
            @__w.Write(" is closed. Please re-open it to make changes.\';\r\n\r\n            var dialog = $fin" +
                    "d(\"");
            @__w.Write(((System.Web.UI.Control)(this.dialogMsg)).ClientID);
            // Continues the script with 633 bytes of the resource starting at offset 12221; the
            // slice ends where the sys_request_idH ClientID written next is spliced in.
            this.WriteUTF8ResourceString(@__w, 12221, 633, true);
            @__w.Write(this.sys_request_idH.ClientID);
            // The same ClientID is written twice: once where the script stores a value into that
            // box, and once inside an alert(document.getElementById(...)) call.
            @__w.Write("\').value = value;\r\n        \r\n        alert(document.getElementById(\'");
            @__w.Write(this.sys_request_idH.ClientID);
            // From here each pair writes one resource slice and one ClientID; 12854 + 351 = 13205
            // and 13205 + 366 = 13571, so every slice begins exactly where the one before it
            // ended.
            this.WriteUTF8ResourceString(@__w, 12854, 351, true);
            @__w.Write(this.sys_actiontype_idH.ClientID);
            this.WriteUTF8ResourceString(@__w, 13205, 366, true);
            @__w.Write(this.sys_usernameH.ClientID);
            this.WriteUTF8ResourceString(@__w, 13571, 477, true);
            @__w.Write(this.sys_eusernameH.ClientID);
            this.WriteUTF8ResourceString(@__w, 14048, 436, true);
            // The asset-location block is written only when the appawautolocation setting, read
            // from Application through SysDA, equals the text true; any other value leaves the
            // block out of the script entirely.
            if ((SysDA.GetSettingValue("appawautolocation", this.Application) == "true")) {
                @__w.Write("\r\n            var assetlocId = document.getElementById(\'");
                // The emitted script reads an element id from the sys_asset_locationH box and,
                // only if that id is non-empty, copies locationvalue into the element it names; an
                // empty box leaves the page as it was.
                @__w.Write(this.sys_asset_locationH.ClientID);
                @__w.Write("\').value;\r\n            if(assetlocId != \"\")\r\n            {\r\n                document.getEleme" +
                        "ntById(assetlocId).value = locationvalue;\r\n            }\r\n        \r\n        ");
            }
            // A 1213-byte slice starting at 14484, which is where the 436-byte slice at 14048
            // ended whether or not the asset-location block was written in between.
            this.WriteUTF8ResourceString(@__w, 14484, 1213, true);
            // The end-user, site and request terms below come from Application state like the one
            // above, each placed between two consecutive resource slices: 15697, 16067 and 16468
            // are the starting offsets that follow them.
            @__w.Write(this.Application["appenduserterm"]);
            this.WriteUTF8ResourceString(@__w, 15697, 370, true);
            @__w.Write(this.Application["appsiteterm"]);
            this.WriteUTF8ResourceString(@__w, 16067, 401, true);
            @__w.Write(this.Application["apprequestterm"]);
            this.WriteUTF8ResourceString(@__w, 16468, 395, true);
            // Renders txtArray, child 0 of the head content, inside the script element just before
            // getclientid, so any text assigned to it must be valid script.
            parameterContainer.Controls[0].RenderControl(@__w);
            // getclientid scans arrCtrlID from index 0 up to ctrlno - 1 and returns the first
            // index whose entry equals ctrlid, or -1 when none does; with ctrlno 3 and a match at
            // arrCtrlID[1] it returns 1. Both globals must be defined before it is called.
            @__w.Write("\r\n\r\n    function getclientid(ctrlid)\r\n    {\r\n        for(var i=0;i<ctrlno;i++)\r\n        {\r\n       " +
                    "     if(arrCtrlID[i] == ctrlid)\r\n            {\r\n                return i;\r\n            }\r\n  " +
                    "      }\r\n        \r\n        return -1;\r\n    }\r\n</script>\r\n");
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.ScriptManager @__BuildControlScriptManager1() {
            System.Web.UI.ScriptManager @__ctrl;
            @__ctrl = new System.Web.UI.ScriptManager();
            this.ScriptManager1 = @__ctrl;
            @__ctrl.ID = "ScriptManager1";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControllbTTL() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lbTTL = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lbTTL";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControlLabel1() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.Label1 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "Label1";
            @__ctrl.Text = "Status";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Infragistics.Web.UI.ListControls.WebDropDown @__BuildControlddStatus() {
            Infragistics.Web.UI.ListControls.WebDropDown @__ctrl;
            @__ctrl = new Infragistics.Web.UI.ListControls.WebDropDown();
            this.ddStatus = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "ddStatus";
            // Sizes are parsed with the invariant culture, so strings such as 160px give the same
            // Unit whatever culture the server runs under.
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Parse("160px", System.Globalization.CultureInfo.InvariantCulture);
            @__ctrl.DropDownContainerHeight = System.Web.UI.WebControls.Unit.Parse("0px", System.Globalization.CultureInfo.InvariantCulture);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.LinkButton @__BuildControllbChgClsTime() {
            System.Web.UI.WebControls.LinkButton @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.LinkButton();
            this.lbChgClsTime = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lbChgClsTime";
            @__ctrl.Text = "Change Closed Date";
            @__ctrl.Click += new System.EventHandler(this.lbChgClsTime_Click);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ImageButton @__BuildControlimgSaveStatus() {
            System.Web.UI.WebControls.ImageButton @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ImageButton();
            this.imgSaveStatus = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "imgSaveStatus";
            // The relative ImageUrl resolves against the page because TemplateControl was set to
            // this page above.
            @__ctrl.ImageUrl = "Application_Images/24x24/Save_icon_24px.png";
            @__ctrl.Click += new System.Web.UI.ImageClickEventHandler(this.imgSaveStatus_Click);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control3(Infragistics.Web.UI.LayoutControls.DialogWindowHeader @__ctrl) {
            @__ctrl.CaptionText = "Information";
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControllbMsg() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lbMsg = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lbMsg";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control5(System.Web.UI.Control @__ctrl) {
            System.Web.UI.WebControls.Label @__ctrl1;
            @__ctrl1 = this.@__BuildControllbMsg();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            @__ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.@__Render__control5));
        }

        /// <summary>
        /// Writes a table with a 10px spacer cell and lbMsg, then a resource slice ending just
        /// before dialogMsg's ClientID; the text written after the id calls dialog.hide(), so the
        /// cancel icon closes the dialog in the browser.
        /// </summary>
        private void @__Render__control5(System.Web.UI.HtmlTextWriter @__w, System.Web.UI.Control parameterContainer) {
            @__w.Write("\r\n                <table>\r\n                    <tr>\r\n                        <" +
                    "td width=\"10px\"></td>\r\n                        <td>\r\n                            ");
            parameterContainer.Controls[0].RenderControl(@__w);
            this.WriteUTF8ResourceString(@__w, 16863, 403, true);
            @__w.Write(((System.Web.UI.Control)(this.dialogMsg)).ClientID);
            @__w.Write("\');dialog.hide();\" \r\n                                src=\"Application_Im" +
                    "ages/24x24/cancel_icon_24px.png\" /></td>\r\n                    </tr>\r\n          " +
                    "       </table>\r\n            ");
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control4(Infragistics.Web.UI.LayoutControls.DialogWindowContentPane @__ctrl) {
            @__ctrl.Template = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control5));
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Infragistics.Web.UI.LayoutControls.WebDialogWindow @__BuildControldialogMsg() {
            Infragistics.Web.UI.LayoutControls.WebDialogWindow @__ctrl;
            @__ctrl = new Infragistics.Web.UI.LayoutControls.WebDialogWindow();
            this.dialogMsg = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "dialogMsg";
            @__ctrl.Height = System.Web.UI.WebControls.Unit.Parse("120px", System.Globalization.CultureInfo.InvariantCulture);
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Parse("360px", System.Globalization.CultureInfo.InvariantCulture);
            // Each dialog built here sets Modal, so an open one blocks the rest of the page until
            // hidden.
            @__ctrl.Modal = true;
            @__ctrl.Left = System.Web.UI.WebControls.Unit.Parse("150px", System.Globalization.CultureInfo.InvariantCulture);
            @__ctrl.Top = System.Web.UI.WebControls.Unit.Parse("150px", System.Globalization.CultureInfo.InvariantCulture);
            // Header caption and pane template are filled through properties of the new dialog, so
            // these calls run after the dialog object exists.
            this.@__BuildControl__control3(@__ctrl.Header);
            this.@__BuildControl__control4(@__ctrl.ContentPane);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control6(Infragistics.Web.UI.LayoutControls.DialogWindowHeader @__ctrl) {
            @__ctrl.CaptionText = "Information";
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControllbStatusReqMsg() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lbStatusReqMsg = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lbStatusReqMsg";
            @__ctrl.Text = "Do you wish to complete this Request?";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ImageButton @__BuildControlimgCloseReq() {
            System.Web.UI.WebControls.ImageButton @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ImageButton();
            this.imgCloseReq = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "imgCloseReq";
            @__ctrl.ImageUrl = "Application_Images/24x24/Save_icon_24px.png";
            @__ctrl.Click += new System.Web.UI.ImageClickEventHandler(this.imgCloseReq_Click);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control8(System.Web.UI.Control @__ctrl) {
            System.Web.UI.WebControls.Label @__ctrl1;
            @__ctrl1 = this.@__BuildControllbStatusReqMsg();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            System.Web.UI.WebControls.ImageButton @__ctrl2;
            @__ctrl2 = this.@__BuildControlimgCloseReq();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.@__Render__control8));
        }

        /// <summary>
        /// Puts the label and the browser-side cancel icon in a centred two-column cell and
        /// imgCloseReq in a right-aligned cell; swapping the two indices would place the confirm
        /// button in the message cell.
        /// </summary>
        private void @__Render__control8(System.Web.UI.HtmlTextWriter @__w, System.Web.UI.Control parameterContainer) {
            @__w.Write("\r\n                <table>\r\n                    <tr>\r\n                        <" +
                    "td width=\"10px\"></td>\r\n                        <td colspan=\"2\" align=\"center\">\r\n" +
                    "                            ");
            parameterContainer.Controls[0].RenderControl(@__w);
            // 402 bytes at 17266, directly after the 403-byte slice at 16863 used by dialogMsg;
            // like that one it ends just before the dialog ClientID that the next write closes
            // with the hide call.
            this.WriteUTF8ResourceString(@__w, 17266, 402, true);
            @__w.Write(((System.Web.UI.Control)(this.dialogReqStatus)).ClientID);
            @__w.Write("\');dialog.hide();\" src=\"Application_Images/24x24/cancel_icon_24px.png\" />\r\n  " +
                    "                      </td>\r\n                        <td align=\"right\">\r\n  " +
                    "                          ");
            parameterContainer.Controls[1].RenderControl(@__w);
            @__w.Write("\r\n                        </td>\r\n                            \r\n                " +
                    "    </tr>\r\n                 </table>\r\n            ");
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control7(Infragistics.Web.UI.LayoutControls.DialogWindowContentPane @__ctrl) {
            @__ctrl.Template = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control8));
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Infragistics.Web.UI.LayoutControls.WebDialogWindow @__BuildControldialogReqStatus() {
            Infragistics.Web.UI.LayoutControls.WebDialogWindow @__ctrl;
            @__ctrl = new Infragistics.Web.UI.LayoutControls.WebDialogWindow();
            this.dialogReqStatus = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "dialogReqStatus";
            @__ctrl.Height = System.Web.UI.WebControls.Unit.Parse("116px", System.Globalization.CultureInfo.InvariantCulture);
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Parse("406px", System.Globalization.CultureInfo.InvariantCulture);
            @__ctrl.Modal = true;
            @__ctrl.Left = System.Web.UI.WebControls.Unit.Parse("150px", System.Globalization.CultureInfo.InvariantCulture);
            @__ctrl.Top = System.Web.UI.WebControls.Unit.Parse("150px", System.Globalization.CultureInfo.InvariantCulture);
            this.@__BuildControl__control6(@__ctrl.Header);
            this.@__BuildControl__control7(@__ctrl.ContentPane);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control9(Infragistics.Web.UI.LayoutControls.DialogWindowHeader @__ctrl) {
            @__ctrl.CaptionText = "Information";
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControllbSuspension() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lbSuspension = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lbSuspension";
            @__ctrl.Text = "Do you wish to complete this Request?";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControllbSusFrom() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lbSusFrom = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lbSusFrom";
            @__ctrl.Text = "Suspend From:";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control12(Infragistics.Web.UI.EditorControls.TextEditorButtons @__ctrl) {
            @__ctrl.SpinButtonsDisplay = Infragistics.Web.UI.EditorControls.ButtonDisplay.OnLeft;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Infragistics.Web.UI.EditorControls.WebDatePicker @__BuildControldpFromDate() {
            Infragistics.Web.UI.EditorControls.WebDatePicker @__ctrl;
            @__ctrl = new Infragistics.Web.UI.EditorControls.WebDatePicker();
            this.dpFromDate = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "dpFromDate";
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Parse("160px", System.Globalization.CultureInfo.InvariantCulture);
            @__ctrl.DisplayModeFormat = "G";
            @__ctrl.EditModeFormat = "G";
            @__ctrl.Nullable = false;
            this.@__BuildControl__control12(@__ctrl.Buttons);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ImageButton @__BuildControlimgChgStatus() {
            System.Web.UI.WebControls.ImageButton @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ImageButton();
            this.imgChgStatus = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "imgChgStatus";
            @__ctrl.ImageUrl = "Application_Images/24x24/Save_icon_24px.png";
            @__ctrl.Click += new System.Web.UI.ImageClickEventHandler(this.imgChgStatus_Click);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control11(System.Web.UI.Control @__ctrl) {
            System.Web.UI.WebControls.Label @__ctrl1;
            @__ctrl1 = this.@__BuildControllbSuspension();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            System.Web.UI.WebControls.Label @__ctrl2;
            @__ctrl2 = this.@__BuildControllbSusFrom();
            @__parser.AddParsedSubObject(@__ctrl2);
            Infragistics.Web.UI.EditorControls.WebDatePicker @__ctrl3;
            @__ctrl3 = this.@__BuildControldpFromDate();
            @__parser.AddParsedSubObject(@__ctrl3);
            System.Web.UI.WebControls.ImageButton @__ctrl4;
            @__ctrl4 = this.@__BuildControlimgChgStatus();
            @__parser.AddParsedSubObject(@__ctrl4);
            @__ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.@__Render__control11));
        }

        /// <summary>
        /// Lays the message across a two-column row, then on a second row the caption, the date
        /// picker with the cancel icon, and the right-aligned confirm button; the cancel icon's
        /// script hides dialogReqSuspension by its ClientID.
        /// </summary>
        private void @__Render__control11(System.Web.UI.HtmlTextWriter @__w, System.Web.UI.Control parameterContainer) {
            @__w.Write("\r\n                <table>\r\n                    <tr>\r\n                        <" +
                    "td width=\"10px\"></td>\r\n                        <td colspan=\"2\">\r\n                  " +
                    "          ");
            parameterContainer.Controls[0].RenderControl(@__w);
            @__w.Write("\r\n                        </td>\r\n                    </tr>\r\n                " +
                    "    <tr>\r\n                        <td width=\"10px\"></td>\r\n                        " +
                    "<td>\r\n                            ");
            parameterContainer.Controls[1].RenderControl(@__w);
            @__w.Write("\r\n                        </td>\r\n                        <td>\r\n           " +
                    "                 ");
            parameterContainer.Controls[2].RenderControl(@__w);
            // A 424-byte slice at 17668, which is 17266 + 402, the end of the slice used by
            // dialogReqStatus.
            this.WriteUTF8ResourceString(@__w, 17668, 424, true);
            @__w.Write(((System.Web.UI.Control)(this.dialogReqSuspension)).ClientID);
            @__w.Write("\');dialog.hide();\" src=\"Application_Images/24x24/cancel_icon_24px.png\" />\r\n      " +
                    "                  </td>\r\n                        <td align=\"right\">\r\n             " +
                    "               ");
            parameterContainer.Controls[3].RenderControl(@__w);
            @__w.Write("\r\n                        </td>\r\n                            \r\n                " +
                    "    </tr>\r\n                 </table>\r\n            ");
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control10(Infragistics.Web.UI.LayoutControls.DialogWindowContentPane @__ctrl) {
            @__ctrl.Template = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control11));
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Infragistics.Web.UI.LayoutControls.WebDialogWindow @__BuildControldialogReqSuspension() {
            Infragistics.Web.UI.LayoutControls.WebDialogWindow @__ctrl;
            @__ctrl = new Infragistics.Web.UI.LayoutControls.WebDialogWindow();
            this.dialogReqSuspension = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "dialogReqSuspension";
            @__ctrl.Height = System.Web.UI.WebControls.Unit.Parse("150px", System.Globalization.CultureInfo.InvariantCulture);
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Parse("360px", System.Globalization.CultureInfo.InvariantCulture);
            @__ctrl.Modal = true;
            @__ctrl.Left = System.Web.UI.WebControls.Unit.Parse("150px", System.Globalization.CultureInfo.InvariantCulture);
            @__ctrl.Top = System.Web.UI.WebControls.Unit.Parse("150px", System.Globalization.CultureInfo.InvariantCulture);
            this.@__BuildControl__control9(@__ctrl.Header);
            this.@__BuildControl__control10(@__ctrl.ContentPane);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control13(Infragistics.Web.UI.LayoutControls.DialogWindowHeader @__ctrl) {
            @__ctrl.CaptionText = "Information";
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControlLabel2() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.Label2 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "Label2";
            @__ctrl.Text = "Please select new closed date:";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control16(Infragistics.Web.UI.EditorControls.TextEditorButtons @__ctrl) {
            @__ctrl.SpinButtonsDisplay = Infragistics.Web.UI.EditorControls.ButtonDisplay.OnLeft;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Infragistics.Web.UI.EditorControls.WebDatePicker @__BuildControldpCls() {
            Infragistics.Web.UI.EditorControls.WebDatePicker @__ctrl;
            @__ctrl = new Infragistics.Web.UI.EditorControls.WebDatePicker();
            this.dpCls = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "dpCls";
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Parse("160px", System.Globalization.CultureInfo.InvariantCulture);
            @__ctrl.DisplayModeFormat = "G";
            @__ctrl.EditModeFormat = "G";
            @__ctrl.Nullable = false;
            this.@__BuildControl__control16(@__ctrl.Buttons);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ImageButton @__BuildControlImageButton1() {
            System.Web.UI.WebControls.ImageButton @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ImageButton();
            this.ImageButton1 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "ImageButton1";
            @__ctrl.ImageUrl = "Application_Images/24x24/Save_icon_24px.png";
            @__ctrl.Click += new System.Web.UI.ImageClickEventHandler(this.imgChgClsDate_Click);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control15(System.Web.UI.Control @__ctrl) {
            System.Web.UI.WebControls.Label @__ctrl1;
            @__ctrl1 = this.@__BuildControlLabel2();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            Infragistics.Web.UI.EditorControls.WebDatePicker @__ctrl2;
            @__ctrl2 = this.@__BuildControldpCls();
            @__parser.AddParsedSubObject(@__ctrl2);
            System.Web.UI.WebControls.ImageButton @__ctrl3;
            @__ctrl3 = this.@__BuildControlImageButton1();
            @__parser.AddParsedSubObject(@__ctrl3);
            @__ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.@__Render__control15));
        }

        /// <summary>
        /// Writes the prompt row, then a row holding dpCls and the cancel icon that hides
        /// dialogChgClsDate, and finally ImageButton1 in a right-aligned cell.
        /// </summary>
        private void @__Render__control15(System.Web.UI.HtmlTextWriter @__w, System.Web.UI.Control parameterContainer) {
            @__w.Write("\r\n                <table>\r\n                    <tr>\r\n                        <" +
                    "td width=\"10px\"></td>\r\n                        <td colspan=\"2\">\r\n                  " +
                    "          ");
            parameterContainer.Controls[0].RenderControl(@__w);
            @__w.Write("\r\n                        </td>\r\n                    </tr>\r\n                " +
                    "    <tr>\r\n                        <td width=\"10px\"></td>\r\n                        " +
                    "<td colspan=\"2\">\r\n                            ");
            parameterContainer.Controls[1].RenderControl(@__w);
            // 424 bytes at 18092, directly after the 424-byte slice at 17668, ending just before
            // the dialog ClientID written next.
            this.WriteUTF8ResourceString(@__w, 18092, 424, true);
            @__w.Write(((System.Web.UI.Control)(this.dialogChgClsDate)).ClientID);
            @__w.Write("\');dialog.hide();\" src=\"Application_Images/24x24/cancel_icon_24px.png\" />\r\n      " +
                    "                  </td>\r\n                        <td align=\"right\">\r\n             " +
                    "               ");
            parameterContainer.Controls[2].RenderControl(@__w);
            @__w.Write("\r\n                        </td>\r\n                            \r\n                " +
                    "    </tr>\r\n                 </table>\r\n            ");
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control14(Infragistics.Web.UI.LayoutControls.DialogWindowContentPane @__ctrl) {
            @__ctrl.Template = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control15));
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Infragistics.Web.UI.LayoutControls.WebDialogWindow @__BuildControldialogChgClsDate() {
            Infragistics.Web.UI.LayoutControls.WebDialogWindow @__ctrl;
            @__ctrl = new Infragistics.Web.UI.LayoutControls.WebDialogWindow();
            this.dialogChgClsDate = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "dialogChgClsDate";
            @__ctrl.Height = System.Web.UI.WebControls.Unit.Parse("120px", System.Globalization.CultureInfo.InvariantCulture);
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Parse("250px", System.Globalization.CultureInfo.InvariantCulture);
            @__ctrl.Modal = true;
            @__ctrl.Left = System.Web.UI.WebControls.Unit.Parse("150px", System.Globalization.CultureInfo.InvariantCulture);
            @__ctrl.Top = System.Web.UI.WebControls.Unit.Parse("150px", System.Globalization.CultureInfo.InvariantCulture);
            this.@__BuildControl__control13(@__ctrl.Header);
            this.@__BuildControl__control14(@__ctrl.ContentPane);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control17(Infragistics.Web.UI.LayoutControls.DialogWindowHeader @__ctrl) {
            @__ctrl.CaptionText = "Information";
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControllbSurveyMsg() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lbSurveyMsg = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lbSurveyMsg";
            @__ctrl.Text = "Do you wish to complete this Request?";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ImageButton @__BuildControlimgSurvey() {
            System.Web.UI.WebControls.ImageButton @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ImageButton();
            this.imgSurvey = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "imgSurvey";
            @__ctrl.ImageUrl = "Application_Images/24x24/ok_icon_24px.png";
            @__ctrl.Click += new System.Web.UI.ImageClickEventHandler(this.imgSurvey_Click);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control19(System.Web.UI.Control @__ctrl) {
            System.Web.UI.WebControls.Label @__ctrl1;
            @__ctrl1 = this.@__BuildControllbSurveyMsg();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            System.Web.UI.WebControls.ImageButton @__ctrl2;
            @__ctrl2 = this.@__BuildControlimgSurvey();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.@__Render__control19));
        }

        /// <summary>
        /// Same layout as dialogReqStatus's pane: message with cancel icon in one cell, imgSurvey
        /// right-aligned; the cancel icon hides dialogSurvey by ClientID.
        /// </summary>
        private void @__Render__control19(System.Web.UI.HtmlTextWriter @__w, System.Web.UI.Control parameterContainer) {
            @__w.Write("\r\n                <table>\r\n                    <tr>\r\n                        <" +
                    "td width=\"10px\"></td>\r\n                        <td colspan=\"2\">\r\n                  " +
                    "          ");
            parameterContainer.Controls[0].RenderControl(@__w);
            // 403 bytes at 18516, which is 18092 + 424, the end of the slice before it.
            this.WriteUTF8ResourceString(@__w, 18516, 403, true);
            @__w.Write(((System.Web.UI.Control)(this.dialogSurvey)).ClientID);
            @__w.Write("\');dialog.hide();\" src=\"Application_Images/24x24/cancel_icon_24px.png\" />\r\n    " +
                    "                    </td>\r\n                        <td align=\"right\">\r\n          " +
                    "                      ");
            parameterContainer.Controls[1].RenderControl(@__w);
            @__w.Write("\r\n                        </td>\r\n                            \r\n                " +
                    "    </tr>\r\n                 </table>\r\n            ");
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control18(Infragistics.Web.UI.LayoutControls.DialogWindowContentPane @__ctrl) {
            @__ctrl.Template = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control19));
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Infragistics.Web.UI.LayoutControls.WebDialogWindow @__BuildControldialogSurvey() {
            Infragistics.Web.UI.LayoutControls.WebDialogWindow @__ctrl;
            @__ctrl = new Infragistics.Web.UI.LayoutControls.WebDialogWindow();
            this.dialogSurvey = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "dialogSurvey";
            @__ctrl.Height = System.Web.UI.WebControls.Unit.Parse("120px", System.Globalization.CultureInfo.InvariantCulture);
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Parse("360px", System.Globalization.CultureInfo.InvariantCulture);
            @__ctrl.Modal = true;
            @__ctrl.Left = System.Web.UI.WebControls.Unit.Parse("150px", System.Globalization.CultureInfo.InvariantCulture);
            @__ctrl.Top = System.Web.UI.WebControls.Unit.Parse("150px", System.Globalization.CultureInfo.InvariantCulture);
            this.@__BuildControl__control17(@__ctrl.Header);
            this.@__BuildControl__control18(@__ctrl.ContentPane);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control20(Infragistics.Web.UI.LayoutControls.DialogWindowHeader @__ctrl) {
            @__ctrl.CaptionText = "Information";
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox @__BuildControltextChgAllowed() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.textChgAllowed = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "textChgAllowed";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox @__BuildControlsys_eusernameH() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.sys_eusernameH = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "sys_eusernameH";
            @__ctrl.Text = "";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox @__BuildControlsys_asset_locationH() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.sys_asset_locationH = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "sys_asset_locationH";
            @__ctrl.Text = "";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox @__BuildControlsys_usernameH() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.sys_usernameH = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "sys_usernameH";
            @__ctrl.Text = "abc";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox @__BuildControlsys_actiontype_idH() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.sys_actiontype_idH = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "sys_actiontype_idH";
            @__ctrl.Text = "abc";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox @__BuildControlsys_request_idH() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.sys_request_idH = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "sys_request_idH";
            @__ctrl.Text = "abc";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control22(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
            System.Web.UI.WebControls.TextBox @__ctrl1;
            @__ctrl1 = this.@__BuildControltextChgAllowed();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
            System.Web.UI.WebControls.TextBox @__ctrl2;
            @__ctrl2 = this.@__BuildControlsys_eusernameH();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
            System.Web.UI.WebControls.TextBox @__ctrl3;
            @__ctrl3 = this.@__BuildControlsys_asset_locationH();
            @__parser.AddParsedSubObject(@__ctrl3);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                \r\n                "));
            System.Web.UI.WebControls.TextBox @__ctrl4;
            @__ctrl4 = this.@__BuildControlsys_usernameH();
            @__parser.AddParsedSubObject(@__ctrl4);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
            System.Web.UI.WebControls.TextBox @__ctrl5;
            @__ctrl5 = this.@__BuildControlsys_actiontype_idH();
            @__parser.AddParsedSubObject(@__ctrl5);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
            System.Web.UI.WebControls.TextBox @__ctrl6;
            @__ctrl6 = this.@__BuildControlsys_request_idH();
            @__parser.AddParsedSubObject(@__ctrl6);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                \r\n            "));
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control21(Infragistics.Web.UI.LayoutControls.DialogWindowContentPane @__ctrl) {
            @__ctrl.Template = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control22));
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Infragistics.Web.UI.LayoutControls.WebDialogWindow @__BuildControldialogHidden() {
            Infragistics.Web.UI.LayoutControls.WebDialogWindow @__ctrl;
            @__ctrl = new Infragistics.Web.UI.LayoutControls.WebDialogWindow();
            this.dialogHidden = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "dialogHidden";
            @__ctrl.Height = System.Web.UI.WebControls.Unit.Parse("118px", System.Globalization.CultureInfo.InvariantCulture);
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Parse("361px", System.Globalization.CultureInfo.InvariantCulture);
            @__ctrl.Modal = true;
            @__ctrl.Left = System.Web.UI.WebControls.Unit.Parse("150px", System.Globalization.CultureInfo.InvariantCulture);
            @__ctrl.Top = System.Web.UI.WebControls.Unit.Parse("150px", System.Globalization.CultureInfo.InvariantCulture);
            // Starts the window in the Hidden state; none of the other five dialogs sets
            // WindowState here.
            @__ctrl.WindowState = Infragistics.Web.UI.LayoutControls.DialogWindowState.Hidden;
            this.@__BuildControl__control20(@__ctrl.Header);
            this.@__BuildControl__control21(@__ctrl.ContentPane);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control2(System.Web.UI.Control @__ctrl) {
            System.Web.UI.WebControls.Label @__ctrl1;
            @__ctrl1 = this.@__BuildControllbTTL();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            System.Web.UI.WebControls.Label @__ctrl2;
            @__ctrl2 = this.@__BuildControlLabel1();
            @__parser.AddParsedSubObject(@__ctrl2);
            Infragistics.Web.UI.ListControls.WebDropDown @__ctrl3;
            @__ctrl3 = this.@__BuildControlddStatus();
            @__parser.AddParsedSubObject(@__ctrl3);
            System.Web.UI.WebControls.LinkButton @__ctrl4;
            @__ctrl4 = this.@__BuildControllbChgClsTime();
            @__parser.AddParsedSubObject(@__ctrl4);
            System.Web.UI.WebControls.ImageButton @__ctrl5;
            @__ctrl5 = this.@__BuildControlimgSaveStatus();
            @__parser.AddParsedSubObject(@__ctrl5);
            Infragistics.Web.UI.LayoutControls.WebDialogWindow @__ctrl6;
            @__ctrl6 = this.@__BuildControldialogMsg();
            @__parser.AddParsedSubObject(@__ctrl6);
            Infragistics.Web.UI.LayoutControls.WebDialogWindow @__ctrl7;
            @__ctrl7 = this.@__BuildControldialogReqStatus();
            @__parser.AddParsedSubObject(@__ctrl7);
            Infragistics.Web.UI.LayoutControls.WebDialogWindow @__ctrl8;
            @__ctrl8 = this.@__BuildControldialogReqSuspension();
            @__parser.AddParsedSubObject(@__ctrl8);
            Infragistics.Web.UI.LayoutControls.WebDialogWindow @__ctrl9;
            @__ctrl9 = this.@__BuildControldialogChgClsDate();
            @__parser.AddParsedSubObject(@__ctrl9);
            Infragistics.Web.UI.LayoutControls.WebDialogWindow @__ctrl10;
            @__ctrl10 = this.@__BuildControldialogSurvey();
            @__parser.AddParsedSubObject(@__ctrl10);
            Infragistics.Web.UI.LayoutControls.WebDialogWindow @__ctrl11;
            @__ctrl11 = this.@__BuildControldialogHidden();
            @__parser.AddParsedSubObject(@__ctrl11);
            @__ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.@__Render__control2));
        }

        /// <summary>
        /// Writes the status table: lbTTL across two columns, a blank row, Label1 beside ddStatus,
        /// another blank row, the centred lbChgClsTime, then a cancel link and imgSaveStatus. The
        /// six dialogs follow the table at indices 5 to 10.
        /// </summary>
        private void @__Render__control2(System.Web.UI.HtmlTextWriter @__w, System.Web.UI.Control parameterContainer) {
            @__w.Write("\r\n\r\n    <table>\r\n        <tr>\r\n            <td colspan=\"2\">\r\n                " +
                    "");
            parameterContainer.Controls[0].RenderControl(@__w);
            @__w.Write("\r\n            </td>\r\n        </tr>\r\n        <tr>\r\n            <td>\r\n         " +
                    "       <br />\r\n            </td>\r\n        </tr>\r\n        <tr>\r\n            <td>" +
                    "\r\n                ");
            parameterContainer.Controls[1].RenderControl(@__w);
            @__w.Write("\r\n            </td>\r\n            <td>\r\n                ");
            parameterContainer.Controls[2].RenderControl(@__w);
            @__w.Write("  \r\n            </td>\r\n        </tr>\r\n        <tr>\r\n            <td>\r\n          " +
                    "      <br />\r\n            </td>\r\n        </tr>\r\n        <tr>\r\n            <td " +
                    "colspan=\"2\" align=\"center\">\r\n                ");
            parameterContainer.Controls[3].RenderControl(@__w);
            @__w.Write("\r\n            </td>\r\n        </tr>\r\n        <tr>\r\n            <td align=\"lef" +
                    "t\">\r\n                <a href=\'");
            // The cancel link's href is the session entry ButtonBack, read at render time; the
            // entry must be present, since calling ToString on a missing entry throws.
            @__w.Write(this.Session["ButtonBack"].ToString());
            @__w.Write("\'><img title=\"Cancel\" src=\"Application_Images/24x24/cancel_icon_24px.png\" border=\"" +
                    "0\" title=\"Cancel\" /></a>\r\n            </td>\r\n            <td align=\"right\">\r\n   " +
                    "             ");
            // Index 4 is imgSaveStatus. Adding or removing a control in __BuildControl__control2
            // shifts every later index, so inserting one before ddStatus would make Controls[2]
            // render the new control instead of ddStatus.
            parameterContainer.Controls[4].RenderControl(@__w);
            @__w.Write("\r\n            </td>\r\n        </tr>\r\n    </table>\r\n\r\n\r\n    ");
            parameterContainer.Controls[5].RenderControl(@__w);
            @__w.Write("\r\n    \r\n    ");
            parameterContainer.Controls[6].RenderControl(@__w);
            @__w.Write("\r\n    ");
            parameterContainer.Controls[7].RenderControl(@__w);
            @__w.Write("\r\n    ");
            parameterContainer.Controls[8].RenderControl(@__w);
            @__w.Write("\r\n    ");
            parameterContainer.Controls[9].RenderControl(@__w);
            @__w.Write("\r\n    ");
            parameterContainer.Controls[10].RenderControl(@__w);
            @__w.Write("\r\n\r\n\r\n    ");
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.UpdatePanel @__BuildControlUpdatePanel1() {
            System.Web.UI.UpdatePanel @__ctrl;
            @__ctrl = new System.Web.UI.UpdatePanel();
            this.UpdatePanel1 = @__ctrl;
            // The content template is a builder, so __BuildControl__control2 runs when the panel
            // instantiates it, not while this method runs.
            @__ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control2));
            @__ctrl.ID = "UpdatePanel1";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlForm @__BuildControlform1() {
            System.Web.UI.HtmlControls.HtmlForm @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlForm();
            this.form1 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.Name = "form1";
            @__ctrl.ID = "form1";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(" \r\n"));
            System.Web.UI.ScriptManager @__ctrl1;
            @__ctrl1 = this.@__BuildControlScriptManager1();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n"));
            System.Web.UI.UpdatePanel @__ctrl2;
            @__ctrl2 = this.@__BuildControlUpdatePanel1();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlContent2(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n"));
            System.Web.UI.HtmlControls.HtmlForm @__ctrl1;
            @__ctrl1 = this.@__BuildControlform1();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n"));
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(ASP.reqchgstatus_aspx @__ctrl) {
            @__ctrl.MasterPageFile = "~/Analyst.master";
            this.InitializeCulture();
            this.AddContentTemplate("head", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControlContent1)));
            this.AddContentTemplate("ContentPlaceHolder1", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControlContent2)));
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n"));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.SetStringResourcePointer(ASP.reqchgstatus_aspx.@__stringResource, 0);
            this.@__BuildControlTree(this);
            this.AddWrappedFileDependencies(ASP.reqchgstatus_aspx.@__fileDependencies);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override int GetTypeHashCode() {
            return 53431003;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override void ProcessRequest(System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
    }
}
