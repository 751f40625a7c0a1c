/*
 * Builds the control tree and head script for the SrchChange page, which renders inside the
 * Analyst master page. The constructor fills the shared string resource and file-dependency list
 * once. FrameworkInitialize then attaches them to each instance and calls __BuildControlTree. That
 * method registers two content templates. The "head" template renders a script block that mixes
 * stored script text with the client IDs of hidden text boxes. The "ContentPlaceHolder1" template
 * builds a form holding a ScriptManager and an UpdatePanel, which contains a placeholder, a modal
 * message dialog, a hidden dialog with four text boxes, and a style div. Each builder assigns its
 * control to the matching field inherited from SrchChange, and the head script reads those fields
 * when it renders.
 */
#pragma warning disable 1591

namespace ASP {
    
    
    /// <summary>
    /// srchchange_aspx class.
    /// </summary>
    /// <remarks>
    /// Auto-generated class.
    /// </remarks>
    public class srchchange_aspx : global::SrchChange, System.Web.IHttpHandler {

        /// <summary>
        /// Static, so it is shared by every instance of the page. It is set to true only after both
        /// static objects below are filled, so later constructors skip the resource read.
        /// </summary>
        private static bool @__initialized;

        /// <summary>
        /// Holds the page's string resource as returned by ReadStringResource. FrameworkInitialize
        /// points each instance at it, and WriteUTF8ResourceString copies slices of it into the
        /// head script.
        /// </summary>
        private static object @__stringResource;

        /// <summary>
        /// Wrapped form of the dependency paths built in the constructor. FrameworkInitialize
        /// re-attaches it to each instance, so a change to any listed file invalidates the compiled
        /// page.
        /// </summary>
        private static object @__fileDependencies;

        /// <summary>
        /// srchchange_aspx Constructor.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        public srchchange_aspx() {
            // Sets the page's app-relative path on every instance, while the block below runs only
            // for the first instance.
            this.AppRelativeVirtualPath = "~/SrchChange.aspx";
            if ((global::ASP.srchchange_aspx.@__initialized == false)) {
                global::ASP.srchchange_aspx.@__stringResource = this.ReadStringResource();
                string[] dependencies;
                // Four entries: the page markup, the master page, the master's code file and this
                // page's code file.
                dependencies = new string[4];
                    dependencies[0] = "~/SrchChange.aspx";
                    dependencies[1] = "~/Analyst.master";
                    dependencies[2] = "~/Analyst.master.cs";
                    dependencies[3] = "~/SrchChange.aspx.cs";
                global::ASP.srchchange_aspx.@__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                // Set last, so a constructor only skips the block once the resource and
                // dependencies have both been stored.
                global::ASP.srchchange_aspx.@__initialized = true;
            }
        }
        
        #region Control Tree Code
        
        /// <summary>
        /// Creates the Literal held in the inherited field txtArray, with empty text. The head
        /// render delegate writes it raw inside the script tag, so whatever Text holds at render
        /// time becomes script; if Text is still empty it contributes nothing.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Literal __BuildControltxtArray() {
            System.Web.UI.WebControls.Literal @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Literal();
            this.txtArray = @__ctrl;
            @__ctrl.TemplateControl = this;
            
            @__ctrl.ID = "txtArray";

            @__ctrl.Text = "";
            
        
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills the "head" content: it adds the txtArray literal as the only child, then replaces
        /// normal child rendering with __RenderContent1. That delegate reaches the literal as
        /// Controls[0], so adding another child before it would change what gets rendered.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControlContent1(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));

            System.Web.UI.WebControls.Literal @__ctrl1 = this.__BuildControltxtArray();
            
            __parser.AddParsedSubObject(@__ctrl1);
            __ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.__RenderContent1));
        }

        /// <summary>
        /// Writes the head script in a fixed order. Literal text, stored resource slices and
        /// ClientID values are concatenated so that each ClientID lands inside a
        /// document.getElementById('...') call opened by the text just before it. Reordering any
        /// write would break the JavaScript syntax.
        /// </summary>
        private void __RenderContent1(System.Web.UI.HtmlTextWriter __w, System.Web.UI.Control parameterContainer) {
            __w.Write("\r\n<script type=\"text/javascript\" language=\"javascript\">\r\n\r\n    ");

        // Emits txtArray's text directly after the opening script tag and its first indentation.
        parameterContainer.Controls[0].RenderControl(__w);

            
            // Copies a block of stored script text from the string resource. The arguments give
            // the offset and length into that resource.
            this.WriteUTF8ResourceString(__w, 668, 510, true);

            // The lookup script for the analyst-group box is emitted only when htCtrl holds a
            // non-null entry for "sys_assignedtoanalgroup" whose string form is exactly "true".
            // For example, "True" or a missing key leaves the snippet out, and vgrp is not read
            // from the hidden box.
            if (htCtrl["sys_assignedtoanalgroup"] != null && htCtrl["sys_assignedtoanalgroup"].ToString() == "true")
            {
            
            // The emitted script calls getclientid and reads the hidden box only when that call
            // does not return -1.
            __w.Write("\r\n            nindex = getclientid(\'sys_assignedtoanalgroup\');\r\n            if(nin" +
                    "dex != -1)\r\n            {\r\n                vgrp = document.getElementById(\'");

                    System.Web.UI.WebControls.TextBox ctl18;
                    ctl18 = this.sys_assignedtoanalgroupH;
                    // Inserts the rendered client id of sys_assignedtoanalgroupH, which closes the
                    // getElementById call opened just above. The field is set only once the hidden
                    // dialog's template has built its text boxes.
                    __w.Write(ctl18.ClientID);

                    __w.Write("\').value;\r\n            }\r\n        ");

            }

            
                    // Copies the next stored script block; the text that follows closes a
                    // getElementById call with sys_assignedtoH's client id and assigns value to
                    // it.
                    this.WriteUTF8ResourceString(__w, 1178, 438, true);

                    System.Web.UI.WebControls.TextBox ctl19;
                    ctl19 = this.sys_assignedtoH;
                    __w.Write(ctl19.ClientID);

                    // Ends the preceding function and opens selectanalgroup. Its first statement
                    // reads the sys_assignedtoH box into vuser.
                    __w.Write("\').value = value;\r\n    }        \r\n    \r\n    function selectanalgroup(element)\r\n " +
                        "   {\r\n        vuser = document.getElementById(\'");

                    System.Web.UI.WebControls.TextBox ctl20;
                    ctl20 = this.sys_assignedtoH;
                    __w.Write(ctl20.ClientID);

            
                    // Copies the stored body of selectanalgroup, up to a getElementById call that
                    // receives sys_assignedtoanalgroupH's client id.
                    this.WriteUTF8ResourceString(__w, 1616, 337, true);

                    System.Web.UI.WebControls.TextBox ctl21;
                    ctl21 = this.sys_assignedtoanalgroupH;
                    __w.Write(ctl21.ClientID);

                    // Ends selectanalgroup after it sets the analyst-group box's value, then opens
                    // selectcabgroup, which likewise begins by reading sys_assignedtoH into vuser.
                    __w.Write("\').value = value;\r\n\r\n    }\r\n\r\n    function selectcabgroup(element)\r\n    {" +
                        "\r\n        vuser = document.getElementById(\'");

                    System.Web.UI.WebControls.TextBox ctl22;
                    ctl22 = this.sys_assignedtoH;
                    __w.Write(ctl22.ClientID);

            
                    // Copies the stored body of selectcabgroup, up to a getElementById call that
                    // receives sys_assignedtocabgroupH's client id.
                    this.WriteUTF8ResourceString(__w, 1953, 359, true);

                    System.Web.UI.WebControls.TextBox ctl23;
                    ctl23 = this.sys_assignedtocabgroupH;
                    __w.Write(ctl23.ClientID);

                    
                    // Copies the final stored block, which finishes the script after the cab-group
                    // id.
                    this.WriteUTF8ResourceString(__w, 2312, 396, true);

        }

        /// <summary>
        /// ScriptManager1 is added to form1 before UpdatePanel1, because ASP.NET AJAX requires the
        /// ScriptManager to come before any UpdatePanel on the page.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.ScriptManager __BuildControlScriptManager1() {
            System.Web.UI.ScriptManager @__ctrl;
            @__ctrl = new System.Web.UI.ScriptManager();
            this.ScriptManager1 = @__ctrl;
            
            @__ctrl.ID = "ScriptManager1";
        
            return @__ctrl;
        }
        
        /// <summary>
        /// An empty PlaceHolder stored in phCtrls; it is the only control in the first table cell
        /// of the update panel.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.PlaceHolder __BuildControlphCtrls() {
            System.Web.UI.WebControls.PlaceHolder @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.PlaceHolder();
            this.phCtrls = @__ctrl;
            @__ctrl.TemplateControl = this;
            
            @__ctrl.ID = "phCtrls";
        
            return @__ctrl;
        }
        
        /// <summary>
        /// Sets the header caption of the message dialog.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control3(Infragistics.Web.UI.LayoutControls.DialogWindowHeader __ctrl) {
            
            __ctrl.CaptionText = "Information";
        }
        
        /// <summary>
        /// Message label stored in lbMsg. It gets the page's stylesheet skin and has no text set
        /// here.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControllbMsg() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lbMsg = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this.Page)));
            
            @__ctrl.ID = "lbMsg";
        
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the message dialog's content: lbMsg becomes the only child, and
        /// __Render__control5 takes over rendering so the label can sit inside a table.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control5(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));

            System.Web.UI.WebControls.Label @__ctrl1 = this.__BuildControllbMsg();
            
            __parser.AddParsedSubObject(@__ctrl1);
            __ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.__Render__control5));
        }
        
        /// <summary>
        /// Wraps Controls[0] (lbMsg) in a table and adds a close image below it.
        /// </summary>
        private void __Render__control5(System.Web.UI.HtmlTextWriter __w, System.Web.UI.Control parameterContainer) {
            __w.Write(@"
                    <table>
                        <tr>
                            <td>
                                ");

        parameterContainer.Controls[0].RenderControl(__w);

            __w.Write(@"
                            </td>
                        </tr>
                        <tr>
                            <td align=""center"">
                                <img title=""Close"" onclick=""var dialog = $find('");

        Infragistics.Web.UI.LayoutControls.WebDialogWindow ctl26;
        ctl26 = this.dialogMsg;
        // The onclick handler passes dialogMsg's client id to $find to get the client-side dialog
        // object and hides it. The id is read at render time, so it matches the id the dialog
        // actually renders with.
        __w.Write(ctl26.ClientID);

            __w.Write(@"');dialog.hide();"" 
                                    src=""Application_Images/24x24/cancel_icon_24px.png"" />
                            </td>
                        </tr>
                     </table>
                ");
        }
        
        /// <summary>
        /// Assigns the message content as a compiled template, so the label and its render delegate
        /// are built only when the pane instantiates it.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control4(Infragistics.Web.UI.LayoutControls.DialogWindowContentPane __ctrl) {
            
            __ctrl.Template = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control5));
        }
        
        /// <summary>
        /// Builds dialogMsg as a modal 361 by 118 pixel window placed 150 pixels from the left and
        /// top. It gets the page skin, the "Information" header and the label content.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private Infragistics.Web.UI.LayoutControls.WebDialogWindow __BuildControldialogMsg() {
            Infragistics.Web.UI.LayoutControls.WebDialogWindow @__ctrl;
            @__ctrl = new Infragistics.Web.UI.LayoutControls.WebDialogWindow();
            this.dialogMsg = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this.Page)));
            
            @__ctrl.ID = "dialogMsg";

            // Unit.Parse with the invariant culture reads "118px" the same way whatever the
            // server's culture is.
            @__ctrl.Height = System.Web.UI.WebControls.Unit.Parse("118px", System.Globalization.CultureInfo.InvariantCulture);

            @__ctrl.Width = System.Web.UI.WebControls.Unit.Parse("361px", System.Globalization.CultureInfo.InvariantCulture);

            @__ctrl.Modal = true;

            @__ctrl.Left = System.Web.UI.WebControls.Unit.Parse("150px", System.Globalization.CultureInfo.InvariantCulture);

            @__ctrl.Top = System.Web.UI.WebControls.Unit.Parse("150px", System.Globalization.CultureInfo.InvariantCulture);
            
            this.__BuildControl__control3(@__ctrl.Header);
            
            this.__BuildControl__control4(@__ctrl.ContentPane);
            
            return @__ctrl;
        }
        
        /// <summary>
        /// Text box stored in sys_requestedbyH. The head script shown here does not read it.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox __BuildControlsys_requestedbyH() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.sys_requestedbyH = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this.Page)));
            
            @__ctrl.ID = "sys_requestedbyH";
        
            return @__ctrl;
        }
        
        /// <summary>
        /// Text box stored in sys_assignedtocabgroupH. The head script writes into it by client id
        /// inside selectcabgroup.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox __BuildControlsys_assignedtocabgroupH() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.sys_assignedtocabgroupH = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this.Page)));
            
            @__ctrl.ID = "sys_assignedtocabgroupH";
        
            return @__ctrl;
        }
        
        /// <summary>
        /// Text box stored in sys_assignedtoH. The head script reads or writes it in three places
        /// by client id.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox __BuildControlsys_assignedtoH() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.sys_assignedtoH = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this.Page)));
            
            @__ctrl.ID = "sys_assignedtoH";
        
            return @__ctrl;
        }
        
        /// <summary>
        /// Text box stored in sys_assignedtoanalgroupH. The head script reads it inside the
        /// htCtrl-guarded block and writes it inside selectanalgroup.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox __BuildControlsys_assignedtoanalgroupH() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.sys_assignedtoanalgroupH = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this.Page)));
            
            @__ctrl.ID = "sys_assignedtoanalgroupH";
        
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills the hidden dialog with the four text boxes, separated by whitespace literals. This
        /// is the only place their fields are assigned, so the head script's ClientID reads depend
        /// on this template having been instantiated.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control7(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));

            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));

            System.Web.UI.WebControls.TextBox @__ctrl1 = this.__BuildControlsys_requestedbyH();

            __parser.AddParsedSubObject(@__ctrl1);

            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));

            System.Web.UI.WebControls.TextBox @__ctrl2 = this.__BuildControlsys_assignedtocabgroupH();

            __parser.AddParsedSubObject(@__ctrl2);

            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));

            System.Web.UI.WebControls.TextBox @__ctrl3 = this.__BuildControlsys_assignedtoH();

            __parser.AddParsedSubObject(@__ctrl3);

            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));

            System.Web.UI.WebControls.TextBox @__ctrl4 = this.__BuildControlsys_assignedtoanalgroupH();

            __parser.AddParsedSubObject(@__ctrl4);

            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
        }
        
        /// <summary>
        /// Attaches the text-box builder to the hidden dialog's content pane as a compiled
        /// template.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control6(Infragistics.Web.UI.LayoutControls.DialogWindowContentPane __ctrl) {
            
            __ctrl.Template = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control7));
        }
        
        /// <summary>
        /// Builds dialogHidden as a 400 by 300 pixel window that starts in the Hidden state. Its
        /// text boxes are still part of the page and carry values for the script, but the window is
        /// not shown.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private Infragistics.Web.UI.LayoutControls.WebDialogWindow __BuildControldialogHidden() {
            Infragistics.Web.UI.LayoutControls.WebDialogWindow @__ctrl;
            @__ctrl = new Infragistics.Web.UI.LayoutControls.WebDialogWindow();
            this.dialogHidden = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this.Page)));
            
            @__ctrl.ID = "dialogHidden";

            @__ctrl.Height = System.Web.UI.WebControls.Unit.Parse("300px", System.Globalization.CultureInfo.InvariantCulture);

            @__ctrl.Width = System.Web.UI.WebControls.Unit.Parse("400px", System.Globalization.CultureInfo.InvariantCulture);
            
            // Hidden only sets the window state; the text boxes inside are still created by the
            // content pane template.
            @__ctrl.WindowState = Infragistics.Web.UI.LayoutControls.DialogWindowState.Hidden;
            
            this.__BuildControl__control6(@__ctrl.ContentPane);
            
            return @__ctrl;
        }
        
        /// <summary>
        /// A server-side div stored in StyleArea; it has no content or attributes set here.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlGenericControl __BuildControlStyleArea() {
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl("div");
            this.StyleArea = @__ctrl;
            @__ctrl.TemplateControl = this;
            
            @__ctrl.ID = "StyleArea";
        
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the UpdatePanel's content in markup order: a table holding phCtrls, then
        /// dialogMsg, dialogHidden and the StyleArea div, with whitespace literals between them.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control2(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));

            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    \r\n        <table>\r\n            <tr>\r\n                <td>\r\n  " +
                    "                  "));

            System.Web.UI.WebControls.PlaceHolder @__ctrl1 = this.__BuildControlphCtrls();
            
            __parser.AddParsedSubObject(@__ctrl1);

            // Closes the first row and adds a second, empty centered row, then ends the table.
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                </td>\r\n            </tr>\r\n            <tr>\r\n                <td al" +
                    "ign=\"center\">\r\n                </td>\r\n            </tr>\r\n        </table>\r\n\r\n   " +
                    "     "));

            Infragistics.Web.UI.LayoutControls.WebDialogWindow @__ctrl2 = this.__BuildControldialogMsg();

            __parser.AddParsedSubObject(@__ctrl2);

            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n\r\n        "));

            Infragistics.Web.UI.LayoutControls.WebDialogWindow @__ctrl3 = this.__BuildControldialogHidden();

            __parser.AddParsedSubObject(@__ctrl3);

            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n        "));

            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl4 = this.__BuildControlStyleArea();

            __parser.AddParsedSubObject(@__ctrl4);

            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            "));
        }
        
        /// <summary>
        /// UpdatePanel1 gets its content through a compiled template, so the controls inside are
        /// created when the panel instantiates it.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.UpdatePanel __BuildControlUpdatePanel1() {
            System.Web.UI.UpdatePanel @__ctrl;
            @__ctrl = new System.Web.UI.UpdatePanel();
            this.UpdatePanel1 = @__ctrl;
            
            // Because the content is built through this template, the fields for phCtrls, both
            // dialogs, the text boxes and StyleArea stay null until the template runs.
            @__ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control2));
            
            @__ctrl.ID = "UpdatePanel1";
        
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds form1, holding ScriptManager1 followed by UpdatePanel1, with whitespace literals
        /// around them.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlForm __BuildControlform1() {
            System.Web.UI.HtmlControls.HtmlForm @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlForm();
            this.form1 = @__ctrl;
            @__ctrl.TemplateControl = this;
            
            @__ctrl.ID = "form1";

            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));

            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));

            System.Web.UI.ScriptManager @__ctrl1 = this.__BuildControlScriptManager1();

            __parser.AddParsedSubObject(@__ctrl1);

            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));

            System.Web.UI.UpdatePanel @__ctrl2 = this.__BuildControlUpdatePanel1();

            __parser.AddParsedSubObject(@__ctrl2);

            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));

            return @__ctrl;
        }
        
        /// <summary>
        /// Fills the "ContentPlaceHolder1" slot of the master page with form1, framed by whitespace
        /// literals.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControlContent2(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));

            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));

            System.Web.UI.HtmlControls.HtmlForm @__ctrl1 = this.__BuildControlform1();

            __parser.AddParsedSubObject(@__ctrl1);

            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
        }
        
        /// <summary>
        /// Sets the master page before registering content templates. The templates are keyed by
        /// the placeholder names "head" and "ContentPlaceHolder1", so those names must match the
        /// master's placeholders. InitializeCulture runs before any child control is built.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControlTree(srchchange_aspx __ctrl) {
            __ctrl.MasterPageFile = "~/Analyst.master";
            this.InitializeCulture();
            @__ctrl.AddContentTemplate("head", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControlContent1)));
            @__ctrl.AddContentTemplate("ContentPlaceHolder1", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControlContent2)));

            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));

            // These two newline literals are the page's only direct children.
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
        }
        
        #endregion
        
        /// <summary>
        /// The order matters here. The string resource pointer must be set before the tree is
        /// built, because __RenderContent1 later reads slices of that resource. The file
        /// dependencies are attached after the tree is built.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            // Points this instance at the shared resource read once in the constructor.
            this.SetStringResourcePointer(global::ASP.srchchange_aspx.@__stringResource, 0);
            this.__BuildControlTree(this);
            this.AddWrappedFileDependencies(global::ASP.srchchange_aspx.@__fileDependencies);
        }
        
        /// <summary>
        /// Returns a fixed value for this page type, which ASP.NET uses when checking view state
        /// against the page's structure.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        public override int GetTypeHashCode() {
            return 1711322441;
        }
        
        /// <summary>
        /// Handles the request entirely through the inherited page pipeline, which runs
        /// FrameworkInitialize, the page events and rendering.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        public override void ProcessRequest(global::System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
    }
}

#pragma warning restore 1591
