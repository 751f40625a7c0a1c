/*
 * Builds the control tree and inline client script for the page at ~/ProblemInfo.aspx, a subclass
 * of ProblemInfo that also serves as its own HTTP handler. The constructor does one-time setup per
 * type, caching the string resource and the file dependency list in static fields that every later
 * instance reuses. Each build method creates one control, stores it in the page's member of the
 * same name and hands it to a parent through IParserAccessor.AddParsedSubObject. Dialog contents
 * are wrapped in template builders, so their controls are created only when the dialog
 * instantiates its template. The render methods assemble HTML and JavaScript from literal strings,
 * slices of the cached resource and the ClientID values of server controls, with some script
 * blocks switched on by htCtrl flags and application settings.
 */
namespace ASP {
    using System;
    using System.Security.Cryptography;
    using System.Web;
    using System.Web.Caching;
    using System.Web.Compilation;
    using System.Web.Profile;
    using System.Web.Security;
    using System.Web.SessionState;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using System.Xml.Serialization;
    using Infragistics.Web.UI.EditorControls;
    using Infragistics.Web.UI.GridControls;
    using Infragistics.Web.UI.LayoutControls;
    using Telerik.Web.UI;
    
    
    public partial class probleminfo_aspx : ProblemInfo, System.Web.IHttpHandler {
        
        /// <summary>
        /// Static guard shared by every instance of the page type, so the constructor's setup block
        /// runs only while this is still false.
        /// </summary>
        private static bool @__initialized;
        
        /// <summary>
        /// Holds the page's string resource, read once in the constructor; every
        /// WriteUTF8ResourceString call in the render methods copies a slice of it to the output.
        /// </summary>
        private static object @__stringResource;
        
        /// <summary>
        /// The wrapped form, as returned by GetWrappedFileDependencies, of the four paths listed in
        /// the constructor: the markup, its master page, and the two code files.
        /// </summary>
        private static object @__fileDependencies;
        
        /// <summary>
        /// Sets the virtual path on every instance, because it is an instance property. The static
        /// resource and dependency caches are filled only by the first instance that finds the
        /// guard unset.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public probleminfo_aspx() {
            this.AppRelativeVirtualPath = "~/ProblemInfo.aspx";
            // Later instances skip this block and reuse the static values, so changing the
            // dependency list here has no effect once the flag is true.
            if ((ASP.probleminfo_aspx.@__initialized == false)) {
                ASP.probleminfo_aspx.@__stringResource = this.ReadStringResource();
                string[] dependencies;
                // The array length must match the four assignments below, or the last one throws
                // IndexOutOfRangeException.
                dependencies = new string[4];
                dependencies[0] = "~/ProblemInfo.aspx";
                dependencies[1] = "~/Analyst.master";
                dependencies[2] = "~/Analyst.master.cs";
                dependencies[3] = "~/ProblemInfo.aspx.cs";
                ASP.probleminfo_aspx.@__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                // The flag is set only after both static fields are filled, so a completed pass
                // leaves neither cache null.
                ASP.probleminfo_aspx.@__initialized = true;
            }
        }
        
        /// <summary>
        /// Creates the txtArray literal with empty text and binds it to this page. Whatever it
        /// renders must be assigned to Text after this build step. Its output goes straight into
        /// the script block written by __RenderContent1.
        /// </summary>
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
        
        /// <summary>
        /// Adds the txtArray literal as the container's only child, then replaces the container's
        /// normal rendering with __RenderContent1. The child must be added first, because the
        /// render method reaches it as Controls[0].
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlContent1(System.Web.UI.Control @__ctrl) {
            System.Web.UI.WebControls.Literal @__ctrl1 = this.@__BuildControltxtArray();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            @__ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.@__RenderContent1));
        }
        
        /// <summary>
        /// Writes one long script block by alternating three sources: inline strings, consecutive
        /// slices of the cached resource, and ClientID values that tie the script to the server
        /// controls' rendered ids. Conditional branches include or leave out parts of the script
        /// for each request, depending on htCtrl flags, the editors that exist and application
        /// settings. Every control whose ClientID appears here must already be built before
        /// rendering, or the member access throws.
        /// </summary>
        private void @__RenderContent1(System.Web.UI.HtmlTextWriter @__w, System.Web.UI.Control parameterContainer) {
            @__w.Write("\r\n<script type=\"text/javascript\" language=\"javascript\">\r\n\r\n    ");
            // The txtArray literal is written right after the opening script tag, ahead of every
            // function, so its text runs as script in the page's global scope.
            parameterContainer.Controls[0].RenderControl(@__w);
            // Each resource slice starts where the previous one ended: 6706 + 491 = 7197, the next
            // offset, and 7197 + 4380 = 11577, the one after. The slices are therefore pieces of
            // one block, read in order and separated by ClientIDs.
            this.WriteUTF8ResourceString(@__w, 6706, 491, true);
            @__w.Write(this.textChgAllowed.ClientID);
            this.WriteUTF8ResourceString(@__w, 7197, 4380, true);
            @__w.Write(this.sys_siteidH.ClientID);
            // The selectuser function begins here. Its local variables start as empty JavaScript
            // strings, so any block skipped below leaves that value as an empty string rather than
            // undefined.
            @__w.Write("\').value = value;\r\n    }\r\n\r\n    function selectuser(element,suggestuser) {\r\n        var vsite = ");
            @__w.Write("\"\"");
            @__w.Write(";\r\n        var veuser = ");
            @__w.Write("\"\"");
            @__w.Write(";\r\n        var vgrp = ");
            @__w.Write("\"\"");
            @__w.Write(";\r\n        var vreqtype = ");
            @__w.Write("\"\"");
            @__w.Write(";\r\n\r\n        ");
            // The site block is emitted only when the htCtrl entry exists and its text is exactly
            // "true". A missing entry, or text such as "True" or "1", leaves vsite as "" in the
            // script.
            if (((this.htCtrl["sys_siteid"] != null) 
                        && (this.htCtrl["sys_siteid"].ToString() == "true"))) {
                // The emitted script also checks at run time: it reads the hidden site field only
                // if getclientid finds the name, and a result of -1 keeps the empty value.
                @__w.Write("\r\n            nindex = getclientid(\'sys_siteid\');\r\n            if(nindex != -1" +
                        ")\r\n            {\r\n                vsite = document.getElementById(\'");
                @__w.Write(this.sys_siteidH.ClientID);
                @__w.Write("\').value;\r\n            }\r\n        ");
            }
            // The same pattern applies to the analyst group: it is emitted only for an exact
            // "true" flag, and it fills vgrp from the group hidden field when the client lookup
            // succeeds.
            if (((this.htCtrl["sys_assignedtoanalgroup"] != null) 
                        && (this.htCtrl["sys_assignedtoanalgroup"].ToString() == "true"))) {
                @__w.Write("\r\n            nindex = getclientid(\'sys_assignedtoanalgroup\');\r\n            if(" +
                        "nindex != -1)\r\n            {\r\n                vgrp = document.getElementByI" +
                        "d(\'");
                @__w.Write(this.sys_assignedtoanalgroupH.ClientID);
                @__w.Write("\').value;\r\n            }\r\n        ");
            }
            // The same pattern applies to the request type, which fills vreqtype. These three
            // independent blocks can appear in any combination, from none to all three.
            if (((this.htCtrl["sys_requesttype_id"] != null) 
                        && (this.htCtrl["sys_requesttype_id"].ToString() == "true"))) {
                @__w.Write(@"
            nindex = getclientid('sys_requesttype_id');
            if(nindex != -1)
            {
                vreqtype = document.getElementById('");
                @__w.Write(this.sys_requesttype_idH.ClientID);
                @__w.Write("\').value;\r\n            }\r\n        ");
            }
            // Continues selectuser from the resource; the next written ClientID closes a
            // document.getElementById call that this slice leaves open.
            this.WriteUTF8ResourceString(@__w, 11577, 574, true);
            @__w.Write(this.sys_loggedbyH.ClientID);
            @__w.Write("\').value = value;\r\n            }\r\n        }\r\n        \r\n        nindex = getclie" +
                    "ntid(\'sys_assignedto\');\r\n        if(nindex != -1)\r\n        {\r\n            if(" +
                    "element == arrClientID[nindex])\r\n            {\r\n                document.getEle" +
                    "mentById(\'");
            // The assigned-to hidden field's id is written here, and the slice after it leads into
            // the statement that uses the group hidden field's id.
            @__w.Write(this.sys_assignedtoH.ClientID);
            this.WriteUTF8ResourceString(@__w, 12151, 275, true);
            @__w.Write(this.sys_assignedtoanalgroupH.ClientID);
            // Ends selectuser and opens selectanalgroup, which reads the current assigned-to and
            // request-type hidden values before choosing a group.
            @__w.Write("\').value = groupvalue;\r\n                }\r\n            }\r\n        }\r\n    }        \r\n    \r\n    function selectanalgroup(element)\r\n    {\r\n        vuser = document.getElementById(\'");
            @__w.Write(this.sys_assignedtoH.ClientID);
            @__w.Write("\').value;\r\n        vreqtype = document.getElementById(\'");
            @__w.Write(this.sys_requesttype_idH.ClientID);
            this.WriteUTF8ResourceString(@__w, 12426, 362, true);
            @__w.Write(this.sys_assignedtoanalgroupH.ClientID);
            // After the group is stored, the returned assignedtovalue is copied into both the
            // visible assigned-to element and its hidden field, so the two stay in step.
            @__w.Write(@"').value = value;

        var nindex = getclientid('sys_assignedto');
        if(nindex != -1)
        {
            document.getElementById(arrClientID[nindex]).value = assignedtovalue;
            document.getElementById('");
            @__w.Write(this.sys_assignedtoH.ClientID);
            // The selectrequesttype function begins here, again with empty-string defaults that
            // the optional site block below may replace.
            @__w.Write("\').value = assignedtovalue;\r\n        }\r\n    }\r\n\r\n    function selectrequesttyp" +
                    "e(element)\r\n    {\r\n        var vsite = ");
            @__w.Write("\"\"");
            @__w.Write(";\r\n        var veuser = ");
            @__w.Write("\"\"");
            @__w.Write(";\r\n\r\n        ");
            if (((this.htCtrl["sys_siteid"] != null) 
                        && (this.htCtrl["sys_siteid"].ToString() == "true"))) {
                @__w.Write("\r\n            nindex = getclientid(\'sys_siteid\');\r\n            if(nindex != -1" +
                        ")\r\n            {\r\n                vsite = document.getElementById(\'");
                @__w.Write(this.sys_siteidH.ClientID);
                @__w.Write("\').value;\r\n            }\r\n        ");
            }
            // vsolutionidelement is written as the quoted JavaScript string 'false' or 'true', not
            // a boolean, so client code has to compare it as text.
            @__w.Write("\r\n\r\n\r\n        vsolutionidelement = ");
            @__w.Write("\'false\';\r\n        ");
            // Only an exact "true" flag for the solution field switches the value to 'true';
            // otherwise the earlier 'false' stands.
            if (((this.htCtrl["sys_solution_id"] != null) 
                        && (this.htCtrl["sys_solution_id"].ToString() == "true"))) {
                @__w.Write("\r\n            vsolutionidelement = ");
                @__w.Write("\'true\';\r\n        ");
            }
            this.WriteUTF8ResourceString(@__w, 12788, 663, true);
            @__w.Write(this.sys_requesttype_idH.ClientID);
            @__w.Write("\').value = value;\r\n        }\r\n\r\n        ");
            // The priority branch adds script only when the priority flag is exactly "true";
            // without it, no priority or auto-assign script is emitted here.
            if (((this.htCtrl["sys_priority"] != null) 
                        && (this.htCtrl["sys_priority"].ToString() == "true"))) {
                this.WriteUTF8ResourceString(@__w, 13451, 746, true);
                // GetSettingValue is called twice with the same key. The length test comes first
                // so that Substring(0, 2) cannot throw on a shorter value. For example, "Apply"
                // lowers to "ap" and matches, while "A" fails the length test and skips the
                // auto-assign script.
                if (((global::SysDA.GetSettingValue("appautoassignrequest", this.Application).Length >= 2) 
                            && (global::SysDA.GetSettingValue("appautoassignrequest", this.Application).Substring(0, 2).ToLower() == "ap"))) {
                    // The group auto-assign script needs both the "ap" setting and an exact "true"
                    // group flag. Without the flag, only the assigned-to part below is written.
                    if (((this.htCtrl["sys_assignedtoanalgroup"] != null) 
                                && (this.htCtrl["sys_assignedtoanalgroup"].ToString() == "true"))) {
                        this.WriteUTF8ResourceString(@__w, 14197, 279, true);
                        @__w.Write(this.sys_assignedtoanalgroupH.ClientID);
                        @__w.Write("\').value = apassignedtogroup;\r\n                    }\r\n                ");
                    }
                    // This part sits outside the group check, so under the "ap" setting
                    // apassignedto is always copied to the assigned-to hidden field, even when the
                    // group is not shown.
                    this.WriteUTF8ResourceString(@__w, 14476, 263, true);
                    @__w.Write(this.sys_assignedtoH.ClientID);
                    @__w.Write("\').value = apassignedto;\r\n                }\r\n                \r\n            ");
                }
            }
            // Closes selectrequesttype and starts quickinfoenduser, which alerts when the element
            // named by its argument has an empty value.
            @__w.Write("\r\n    }\r\n    function quickinfoenduser(element) {\r\n\r\n        var txt = docume" +
                    "nt.getElementById(element).value;\r\n    \r\n        if(txt ==\'\'){\r\n            a" +
                    "lert(\'There is no ");
            // The configurable terms are read from Application state and written through
            // Write(object), so a missing entry adds nothing to the alert text.
            @__w.Write(this.Application["appenduserterm"]);
            this.WriteUTF8ResourceString(@__w, 14739, 370, true);
            @__w.Write(this.Application["appsiteterm"]);
            this.WriteUTF8ResourceString(@__w, 15109, 401, true);
            @__w.Write(this.Application["apprequestterm"]);
            this.WriteUTF8ResourceString(@__w, 15510, 486, true);
            // Further client functions from the resource are joined by the request-type, solution
            // and tab-size hidden field ids. Each written id completes a getElementById call that
            // the preceding slice leaves open.
            @__w.Write(this.sys_requesttype_idH.ClientID);
            this.WriteUTF8ResourceString(@__w, 15996, 1105, true);
            @__w.Write(this.sys_solution_idH.ClientID);
            this.WriteUTF8ResourceString(@__w, 17101, 517, true);
            // The resize handler stores the size as "width,height" text in the tab-size hidden
            // field, then posts back to UpdatePanel1 so the server can read the new size.
            @__w.Write(this.ele_tabsize.ClientID);
            @__w.Write(@"').value = args.getWidth() + ',' + args.getHeight();

        __doPostBack('UpdatePanel1', '');
        //document.forms[0].submit();
    }
    
    function myResizingFnc(sender, args) {
        var nHeight = args.getHeight();
        ");
            // The editor resize script is written only for editors that exist on this request.
            // Each one is given the new height minus 40: a tab height of 400 gives each editor
            // 360.
            if ((this.edtProblem != null)) {
                @__w.Write("\r\n        var editor = $find(\"");
                @__w.Write(this.edtProblem.ClientID);
                @__w.Write("\"); //get a reference to RadEditor\'s client object\r\n        SetEditorSize(edito" +
                        "r,nHeight-40);\r\n       ");
            }
            // If several editors exist, each block declares var editor again. JavaScript permits
            // this, so each editor is resized in turn.
            if ((this.edtCause != null)) {
                @__w.Write("\r\n        var editor = $find(\"");
                @__w.Write(this.edtCause.ClientID);
                @__w.Write("\"); //get a reference to RadEditor\'s client object\r\n        SetEditorSize(edito" +
                        "r,nHeight-40);\r\n       ");
            }
            if ((this.edtSolution != null)) {
                @__w.Write("\r\n        var editor = $find(\"");
                @__w.Write(this.edtSolution.ClientID);
                @__w.Write("\"); //get a reference to RadEditor\'s client object\r\n            SetEditorSize(" +
                        "editor,nHeight-40);\r\n       ");
            }
            // When no client component matches the resized element's id, the script falls back to
            // the id held in the tab hidden field. It returns without resizing if neither lookup
            // yields an object with setSize.
            @__w.Write(@"


     var id = sender.getTargetElement().id;
     var tab = $find(id);
     if(!tab)
        {
            var tabid = document.getElementById('");
            @__w.Write(this.textTabCIdH.ClientID);
            @__w.Write(@"').value;
       tab = $find(tabid);
       }
     if(!tab || !tab.setSize)
       return;
     tab.setSize(args.getWidth() + 'px', args.getHeight() + 'px');
    }

    function OnClientLoad(editor) {LimitCharacters(editor);SetEditorSize(editor,");
            // strTabHeight is written three times as a bare script value, so whatever text it
            // holds becomes literal JavaScript in each editor-sizing call.
            @__w.Write(this.strTabHeight);
            this.WriteUTF8ResourceString(@__w, 17618, 313, true);
            @__w.Write(this.strTabHeight);
            this.WriteUTF8ResourceString(@__w, 17931, 880, true);
            @__w.Write(this.strTabHeight);
            this.WriteUTF8ResourceString(@__w, 18811, 1165, true);
            // The delete handler records the clicked item and the sender's alt text in two hidden
            // fields, so a later postback can tell which item to remove.
            @__w.Write(this.textItemH.ClientID);
            @__w.Write("\').value = item;\r\n        document.getElementById(\'");
            @__w.Write(this.textIdH.ClientID);
            @__w.Write("\').value = sender.alt;\r\n        \r\n        var msg = document.getElementById(\'" +
                    "");
            // The delete label's server-side default text is replaced on the client with a
            // per-item question before the confirm dialog is located by its ClientID and shown.
            @__w.Write(this.lbDelMSG.ClientID);
            @__w.Write("\');\r\n        msg.innerHTML = \"Do you wish to delete this item?\";\r\n        " +
                    "\r\n        var dialog = $find(\"");
            @__w.Write(this.dialogDelConfirm.ClientID);
            this.WriteUTF8ResourceString(@__w, 19976, 259, true);
            @__w.Write(this.textIdH.ClientID);
            @__w.Write("\').value = sender.alt;\r\n\r\n        var msg = document.getElementById(\'");
            // The complete handler reuses the id hidden field and builds its question from the
            // configured action term and the sender's alt text, such as "Do you wish to Complete
            // Task 'Call back'?".
            @__w.Write(this.lbComplt.ClientID);
            @__w.Write("\');\r\n        msg.innerHTML = \"Do you wish to Complete \" + \'");
            @__w.Write(this.Application["appactionterm"]);
            @__w.Write("\' + \" \'\" + sender.alt + \"\'?\";\r\n\r\n        var dialog = $find(\"");
            @__w.Write(this.dialogComComfirm.ClientID);
            // The last resource slice starts at 20235 + 501 = 20736, exactly where
            // __Render__control5 continues, so the two render methods read adjacent parts of the
            // same resource.
            this.WriteUTF8ResourceString(@__w, 20235, 501, true);
        }
        
        /// <summary>
        /// Creates the ScriptManager with only an ID; unlike most controls here, no template
        /// control is set and no stylesheet skin is applied.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.ScriptManager @__BuildControlScriptManager1() {
            System.Web.UI.ScriptManager @__ctrl;
            @__ctrl = new System.Web.UI.ScriptManager();
            this.ScriptManager1 = @__ctrl;
            @__ctrl.ID = "ScriptManager1";
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the phCtrls placeholder with no children of its own.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.PlaceHolder @__BuildControlphCtrls() {
            System.Web.UI.WebControls.PlaceHolder @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.PlaceHolder();
            this.phCtrls = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "phCtrls";
            return @__ctrl;
        }
        
        /// <summary>
        /// Sets the caption of the message dialog's header.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control3(Infragistics.Web.UI.LayoutControls.DialogWindowHeader @__ctrl) {
            @__ctrl.CaptionText = "Information";
        }
        
        /// <summary>
        /// Creates the message label with no initial text, so the message dialog shows only what is
        /// assigned to lbMsg.Text.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControllbMsg() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lbMsg = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lbMsg";
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills the message dialog's content template: the label goes in as child zero, then
        /// __Render__control5 takes over rendering and places it inside a table.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control5(System.Web.UI.Control @__ctrl) {
            System.Web.UI.WebControls.Label @__ctrl1 = this.@__BuildControllbMsg();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            @__ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.@__Render__control5));
        }
        
        /// <summary>
        /// Renders the message dialog body: the label sits in a padded table cell, followed by a
        /// cancel icon whose inline script finds dialogMsg by ClientID and hides it on the client.
        /// </summary>
        private void @__Render__control5(System.Web.UI.HtmlTextWriter @__w, System.Web.UI.Control parameterContainer) {
            @__w.Write("\r\n                <table>\r\n                    <tr>\r\n                        <" +
                    "td width=\"10px\"></td>\r\n                        <td>\r\n                      " +
                    "      ");
            // Controls[0] is the lbMsg label added by __BuildControl__control5, which must stay
            // the first child for this index to hold.
            parameterContainer.Controls[0].RenderControl(@__w);
            this.WriteUTF8ResourceString(@__w, 20736, 405, true);
            @__w.Write(this.dialogMsg.ClientID);
            @__w.Write("\');dialog.hide();\" \r\n                                src=\"Application_Ima" +
                    "ges/24x24/cancel_icon_24px.png\" /></td>\r\n                    </tr>\r\n          " +
                    "       </table>\r\n            ");
        }
        
        /// <summary>
        /// Wraps __BuildControl__control5 in a template builder, so the label and its render
        /// delegate are created only when the content pane instantiates the template.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control4(Infragistics.Web.UI.LayoutControls.DialogWindowContentPane @__ctrl) {
            @__ctrl.Template = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control5));
        }
        
        /// <summary>
        /// Creates the modal message dialog, 360 by 120 pixels, placed 150 pixels from the left and
        /// top. The header and content pane are configured after the size and position, through the
        /// dialog's own Header and ContentPane objects.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Infragistics.Web.UI.LayoutControls.WebDialogWindow @__BuildControldialogMsg() {
            Infragistics.Web.UI.LayoutControls.WebDialogWindow @__ctrl;
            @__ctrl = new Infragistics.Web.UI.LayoutControls.WebDialogWindow();
            this.dialogMsg = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "dialogMsg";
            @__ctrl.Height = new System.Web.UI.WebControls.Unit(120, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(360, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.Modal = true;
            @__ctrl.Left = new System.Web.UI.WebControls.Unit(150, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.Top = new System.Web.UI.WebControls.Unit(150, System.Web.UI.WebControls.UnitType.Pixel);
            this.@__BuildControl__control3(@__ctrl.Header);
            this.@__BuildControl__control4(@__ctrl.ContentPane);
            return @__ctrl;
        }
        
        /// <summary>
        /// Sets the caption of the escalation dialog's header.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control6(Infragistics.Web.UI.LayoutControls.DialogWindowHeader @__ctrl) {
            @__ctrl.CaptionText = "Information";
        }
        
        /// <summary>
        /// Creates the title label for the escalation dialog, with no initial text.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControllbTTLEsc() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lbTTLEsc = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lbTTLEsc";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControlLabel1() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.Label1 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Label1";
            @__ctrl.Text = "Escalation 1";
            return @__ctrl;
        }
        
        /// <summary>
        /// The first escalation date picker uses the "g" pattern for both display and editing. With
        /// the same pattern, the shown value keeps its general date and short time layout when the
        /// field gains focus.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Infragistics.Web.UI.EditorControls.WebDatePicker @__BuildControldpEsc1() {
            Infragistics.Web.UI.EditorControls.WebDatePicker @__ctrl;
            @__ctrl = new Infragistics.Web.UI.EditorControls.WebDatePicker();
            this.dpEsc1 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "dpEsc1";
            @__ctrl.DisplayModeFormat = "g";
            @__ctrl.EditModeFormat = "g";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControlLabel2() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.Label2 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Label2";
            @__ctrl.Text = "Escalation 2";
            return @__ctrl;
        }
        
        /// <summary>
        /// The second escalation date picker is set up the same way as the first, with the "g"
        /// pattern in both modes.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Infragistics.Web.UI.EditorControls.WebDatePicker @__BuildControldpEsc2() {
            Infragistics.Web.UI.EditorControls.WebDatePicker @__ctrl;
            @__ctrl = new Infragistics.Web.UI.EditorControls.WebDatePicker();
            this.dpEsc2 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "dpEsc2";
            @__ctrl.DisplayModeFormat = "g";
            @__ctrl.EditModeFormat = "g";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControlLabel3() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.Label3 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Label3";
            @__ctrl.Text = "Escalation 3";
            return @__ctrl;
        }
        
        /// <summary>
        /// The third escalation date picker follows the same pattern.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Infragistics.Web.UI.EditorControls.WebDatePicker @__BuildControldpEsc3() {
            Infragistics.Web.UI.EditorControls.WebDatePicker @__ctrl;
            @__ctrl = new Infragistics.Web.UI.EditorControls.WebDatePicker();
            this.dpEsc3 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "dpEsc3";
            @__ctrl.DisplayModeFormat = "g";
            @__ctrl.EditModeFormat = "g";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControlLabel4() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.Label4 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Label4";
            @__ctrl.Text = "Expires";
            return @__ctrl;
        }
        
        /// <summary>
        /// The expiry date picker follows the same pattern.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Infragistics.Web.UI.EditorControls.WebDatePicker @__BuildControldpExpire() {
            Infragistics.Web.UI.EditorControls.WebDatePicker @__ctrl;
            @__ctrl = new Infragistics.Web.UI.EditorControls.WebDatePicker();
            this.dpExpire = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "dpExpire";
            @__ctrl.DisplayModeFormat = "g";
            @__ctrl.EditModeFormat = "g";
            return @__ctrl;
        }
        
        /// <summary>
        /// The restore-to-default button posts back and runs imgLdDefEsc_Click; the handler is
        /// attached at build time, so it is in place before events are raised.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ImageButton @__BuildControlimgLdDefEsc() {
            System.Web.UI.WebControls.ImageButton @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ImageButton();
            this.imgLdDefEsc = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "imgLdDefEsc";
            @__ctrl.ImageUrl = "Application_Images/24x24/restore_to_default.png";
            @__ctrl.AlternateText = "Default";
            @__ctrl.Click += new System.Web.UI.ImageClickEventHandler(this.imgLdDefEsc_Click);
            return @__ctrl;
        }
        
        /// <summary>
        /// The Ok button posts back and runs imgSaveEsc_Click, which is attached the same way.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ImageButton @__BuildControlimgSaveEsc() {
            System.Web.UI.WebControls.ImageButton @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ImageButton();
            this.imgSaveEsc = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "imgSaveEsc";
            @__ctrl.ImageUrl = "Application_Images/24x24/ok_icon_24px.png";
            @__ctrl.AlternateText = "Ok";
            @__ctrl.Click += new System.Web.UI.ImageClickEventHandler(this.imgSaveEsc_Click);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the escalation dialog's table by interleaving literal markup with server
        /// controls. The order of AddParsedSubObject calls is the rendered order: the title row,
        /// three escalation rows, the expiry row, then the default and Ok buttons left and right.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control8(System.Web.UI.Control @__ctrl) {
            System.Web.UI.WebControls.Label @__ctrl1;
            System.Web.UI.WebControls.Label @__ctrl2;
            Infragistics.Web.UI.EditorControls.WebDatePicker @__ctrl3;
            System.Web.UI.WebControls.Label @__ctrl4;
            Infragistics.Web.UI.EditorControls.WebDatePicker @__ctrl5;
            System.Web.UI.WebControls.Label @__ctrl6;
            Infragistics.Web.UI.EditorControls.WebDatePicker @__ctrl7;
            System.Web.UI.WebControls.Label @__ctrl8;
            Infragistics.Web.UI.EditorControls.WebDatePicker @__ctrl9;
            System.Web.UI.WebControls.ImageButton @__ctrl10;
            System.Web.UI.WebControls.ImageButton @__ctrl11;
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                <table>\r\n                    <tr>\r\n                        <td width=\"10p" +
                        "x\"></td>\r\n                        <td colspan=\"2\">\r\n                            "));
            @__ctrl1 = this.@__BuildControllbTTLEsc();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        </td>\r\n                    </tr>\r\n                    <tr>\r\n              " +
                        "          <td width=\"10px\"></td>\r\n                        <td>\r\n             " +
                        "               "));
            @__ctrl2 = this.@__BuildControlLabel1();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        </td>\r\n                        <td>\r\n                   " +
                        "         "));
            @__ctrl3 = this.@__BuildControldpEsc1();
            @__parser.AddParsedSubObject(@__ctrl3);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        </td>\r\n                    </tr>\r\n                    <t" +
                        "r>\r\n                        <td width=\"10px\"></td>\r\n                        <td>\r" +
                        "\n                            "));
            @__ctrl4 = this.@__BuildControlLabel2();
            @__parser.AddParsedSubObject(@__ctrl4);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        </td>\r\n                        <td>\r\n                   " +
                        "         "));
            @__ctrl5 = this.@__BuildControldpEsc2();
            @__parser.AddParsedSubObject(@__ctrl5);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        </td>\r\n                    </tr>\r\n                    <t" +
                        "r>\r\n                        <td width=\"10px\"></td>\r\n                        <td>\r" +
                        "\n                            "));
            @__ctrl6 = this.@__BuildControlLabel3();
            @__parser.AddParsedSubObject(@__ctrl6);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        </td>\r\n                        <td>\r\n                   " +
                        "         "));
            @__ctrl7 = this.@__BuildControldpEsc3();
            @__parser.AddParsedSubObject(@__ctrl7);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        </td>\r\n                    </tr>\r\n                    <t" +
                        "r>\r\n                        <td width=\"10px\"></td>\r\n                        <td>\r" +
                        "\n                            "));
            @__ctrl8 = this.@__BuildControlLabel4();
            @__parser.AddParsedSubObject(@__ctrl8);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        </td>\r\n                        <td>\r\n                   " +
                        "         "));
            @__ctrl9 = this.@__BuildControldpExpire();
            @__parser.AddParsedSubObject(@__ctrl9);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        </td>\r\n                    </tr>\r\n                    <t" +
                        "r>\r\n                        <td width=\"10px\"></td>\r\n                        <td " +
                        "align=\"left\">\r\n                            "));
            @__ctrl10 = this.@__BuildControlimgLdDefEsc();
            @__parser.AddParsedSubObject(@__ctrl10);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        </td>\r\n                        <td align=\"right\">" +
                        "\r\n                            "));
            @__ctrl11 = this.@__BuildControlimgSaveEsc();
            @__parser.AddParsedSubObject(@__ctrl11);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        </td>\r\n                    </tr>\r\n                 </" +
                        "table>\r\n            "));
        }
        
        /// <summary>
        /// Defers the escalation table build until the content pane instantiates the template.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control7(Infragistics.Web.UI.LayoutControls.DialogWindowContentPane @__ctrl) {
            @__ctrl.Template = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control8));
        }
        
        /// <summary>
        /// Creates the modal escalation dialog, 316 by 206 pixels, placed 150 pixels from the left
        /// and top, with its header caption and templated content pane.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Infragistics.Web.UI.LayoutControls.WebDialogWindow @__BuildControldialogEsc() {
            Infragistics.Web.UI.LayoutControls.WebDialogWindow @__ctrl;
            @__ctrl = new Infragistics.Web.UI.LayoutControls.WebDialogWindow();
            this.dialogEsc = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "dialogEsc";
            @__ctrl.Height = new System.Web.UI.WebControls.Unit(206, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(316, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.Modal = true;
            @__ctrl.Left = new System.Web.UI.WebControls.Unit(150, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.Top = new System.Web.UI.WebControls.Unit(150, System.Web.UI.WebControls.UnitType.Pixel);
            this.@__BuildControl__control6(@__ctrl.Header);
            this.@__BuildControl__control7(@__ctrl.ContentPane);
            return @__ctrl;
        }
        
        /// <summary>
        /// Sets the tooltip text of the confirm dialog's maximize button.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control10(Infragistics.Web.UI.LayoutControls.RestoreDialogButton @__ctrl) {
            @__ctrl.AltText = "Maximize";
        }
        
        /// <summary>
        /// Sets the tooltip of the minimize button. It uses the same RestoreDialogButton type as
        /// maximize, and only the text differs.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control11(Infragistics.Web.UI.LayoutControls.RestoreDialogButton @__ctrl) {
            @__ctrl.AltText = "Minimize";
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control12(Infragistics.Web.UI.LayoutControls.DialogButton @__ctrl) {
            @__ctrl.AltText = "Close";
        }
        
        /// <summary>
        /// Sets the confirm dialog's caption and the alt text of its three header buttons, each
        /// through the header's own button object.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control9(Infragistics.Web.UI.LayoutControls.DialogWindowHeader @__ctrl) {
            @__ctrl.CaptionText = "Please Confirm";
            this.@__BuildControl__control10(@__ctrl.MaximizeBox);
            this.@__BuildControl__control11(@__ctrl.MinimizeBox);
            this.@__BuildControl__control12(@__ctrl.CloseBox);
        }
        
        /// <summary>
        /// Creates the delete label with a generic question. The delete handler script in
        /// __RenderContent1 replaces it on the client before the confirm dialog is shown.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControllbDelMSG() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lbDelMSG = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lbDelMSG";
            @__ctrl.Text = "Do you wish to delete?";
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the delete confirmation button, which uses the same Ok icon as the escalation
        /// save button and posts back to btnDel_Click. The server handler can read the item chosen
        /// on the client from the hidden fields the delete script filled.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ImageButton @__BuildControlbtnDel() {
            System.Web.UI.WebControls.ImageButton @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ImageButton();
            this.btnDel = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "btnDel";
            @__ctrl.AlternateText = "Delete";
            @__ctrl.ImageUrl = "Application_Images/24x24/ok_icon_24px.png";
            @__ctrl.Click += new System.Web.UI.ImageClickEventHandler(this.btnDel_Click);
            return @__ctrl;
        }
    }
}
