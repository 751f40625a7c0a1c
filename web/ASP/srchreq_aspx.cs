/*
 * Builds the SrchReq.aspx page under the Analyst.master master page. The head content is one
 * client script block, and ContentPlaceHolder1 holds a form with a script manager, an update
 * panel, a placeholder, a modal message dialog and a hidden dialog of text boxes. The constructor
 * loads the string resource and the file dependency list once per type, and FrameworkInitialize
 * hands both to each instance before building the control tree. The script is written at render
 * time. It mixes fixed text and resource slices with the ClientID values of the hidden text boxes,
 * with application term strings, and with fragments emitted only when the htCtrl table or a SysDA
 * setting enables them. The hidden text boxes are where the script stores values picked through
 * window.open popups, keyed by field names such as sys_siteid and sys_assignedto.
 */
namespace ASP {
    using System.Xml.Serialization;
    using System.Web;
    using System.Web.Caching;
    using System.Web.SessionState;
    using System.Web.Profile;
    using System.Web.Security;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using System.Web.UI.HtmlControls;
    using Microsoft.CSharp;
    using System.CodeDom;
    using System.CodeDom.Compiler;
    using System.Diagnostics;
    using System.Security.Permissions;

    
    /// <summary>
    /// Page handler for SrchReq.aspx. The members it assigns and reads, such as txtArray, lbMsg,
    /// htCtrl, strReqClass and the sys_*H text boxes, are not declared here and come from
    /// Analyst_SrchReq, so renaming any of them there breaks this class.
    /// </summary>
    public class srchreq_aspx : Analyst_SrchReq, IHttpHandler {

        /// <summary>
        /// Static, so one value is shared by every instance of the page. It becomes true only after
        /// the constructor has filled both fields below, and later instances then skip that setup.
        /// </summary>
        private static bool @__initialized;

        /// <summary>
        /// Holds what ReadStringResource returned. FrameworkInitialize hands it to each instance,
        /// and every WriteUTF8ResourceString call in the render methods reads a slice of it by
        /// offset and length.
        /// </summary>
        private static object @__stringResource;

        /// <summary>
        /// Wrapped form of the four file paths listed in the constructor, built once and attached
        /// to each instance in FrameworkInitialize.
        /// </summary>
        private static object @__fileDependencies;

        /// <summary>
        /// Sets the app-relative path on every instance, then fills the shared static fields only
        /// during the first construction.
        /// </summary>
        [DebuggerNonUserCode()]
        public srchreq_aspx() {
            string[] dependencies;
            this.AppRelativeVirtualPath = "~/SrchReq.aspx";
            if ((global::ASP.srchreq_aspx.@__initialized == false)) {
                // Must succeed before anything renders, since each WriteUTF8ResourceString call
                // reads from this resource.
                global::ASP.srchreq_aspx.@__stringResource = this.ReadStringResource();
                // Lists the page markup, its master page, and the two code files behind them.
                dependencies = new string[4];
                dependencies[0] = "~/SrchReq.aspx";
                dependencies[1] = "~/Analyst.master";
                dependencies[2] = "~/Analyst.master.cs";
                dependencies[3] = "~/SrchReq.aspx.cs";
                global::ASP.srchreq_aspx.@__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                // Set last, so if ReadStringResource or GetWrappedFileDependencies throws, the
                // flag stays false and the next instance runs the whole setup again.
                global::ASP.srchreq_aspx.@__initialized = true;
            }
        }

        /// <summary>
        /// Creates the Literal that becomes child 0 of the head content and stores it in txtArray.
        /// Its Text starts empty, and whatever Text the page assigns later is rendered verbatim
        /// inside the script block by __Render__control1.
        /// </summary>
        [DebuggerNonUserCode()]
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
        /// Builds the head content with txtArray as its only child. Setting the render delegate
        /// replaces normal child rendering, so txtArray appears only where __Render__control1
        /// renders it, in the middle of the script.
        /// </summary>
        [DebuggerNonUserCode()]
        private void @__BuildControlContent1(System.Web.UI.Control @__ctrl) {
            System.Web.UI.WebControls.Literal @__ctrl1;
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__ctrl1 = this.@__BuildControltxtArray();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.@__Render__control1));
        }

        /// <summary>
        /// Writes the head's script block by splicing fixed text, resource slices, ClientID values
        /// and application terms. The slices are consecutive: 1966+360 is 2326, the next offset,
        /// and 2326+726 is 3052; the chain runs on to 12308+445 = 12753, where the dialog content's
        /// slice begins. Changing one slice length therefore shifts every later offset. Fragments
        /// guarded by htCtrl or a SysDA setting are left out of the script entirely rather than
        /// disabled.
        /// </summary>
        private void @__Render__control1(System.Web.UI.HtmlTextWriter @__w, System.Web.UI.Control parameterContainer) {
            @__w.Write("\r\n<script type=\"text/javascript\" language=\"javascript\">\r\n\r\n    ");
            // Controls[0] is txtArray, the only child added in __BuildControlContent1. Rendering
            // it here places its Text directly inside the script.
            parameterContainer.Controls[0].RenderControl(@__w);
            this.WriteUTF8ResourceString(@__w, 1966, 360, true);
            // ClientID is used because the rendered id can differ from the server ID
            // "textChgAllowed" once the box sits inside the master page, update panel and dialog
            // containers. The script reads this box and treats the text 'false' as closed.
            @__w.Write(this.textChgAllowed.ClientID);
            @__w.Write("\').value;\r\n        if (txt == \'false\') {\r\n\r\n            var msg = document.getElemen" +
                    "tById(\'");
            @__w.Write(this.lbMsg.ClientID);
            @__w.Write("\');\r\n            msg.innerHTML = \'This ");
            // The application value is written through its ToString, unchanged, inside a
            // single-quoted script string. A missing entry writes nothing, leaving a gap in the
            // sentence.
            @__w.Write(this.Application["apprequestterm"]);
            @__w.Write(" is closed. Please re-open it to make changes.\';\r\n\r\n            var dialog = $f" +
                    "ind(\"");
            // $find looks up the dialogMsg client component by this ClientID; this is how the
            // script gets hold of the message dialog.
            @__w.Write(this.dialogMsg.ClientID);
            this.WriteUTF8ResourceString(@__w, 2326, 726, true);
            @__w.Write(this.sys_eusernameH.ClientID);
            @__w.Write("\').value = value;\r\n\r\n        ");
            // Each htCtrl check needs a non-null entry whose string form is exactly "true". The
            // comparison is case-sensitive, so an entry of "True", or a bool true whose ToString
            // gives "True", leaves the fragment out.
            if (((this.htCtrl["sys_siteid"] != null) 
                        && (this.htCtrl["sys_siteid"].ToString() == "true"))) {
                // When getclientid returns -1 the field has no entry, and the emitted script skips
                // both assignments.
                @__w.Write("\r\n            nindex = getclientid(\'sys_siteid\');\r\n            if(nindex != -1)" +
                        "\r\n            {\r\n                document.getElementById(arrClientID[nin" +
                        "dex]).value = siteid;\r\n                document.getElementById(\'");
                @__w.Write(this.sys_siteidH.ClientID);
                @__w.Write("\').value = siteid;\r\n            }\r\n        ");
            }
            // Continues the consecutive resource slices: 2326 plus 726 gives this offset of 3052.
            this.WriteUTF8ResourceString(@__w, 3052, 317, true);
            @__w.Write(this.sys_siteidH.ClientID);
            // selectuser starts every filter as an empty string, so a field that htCtrl leaves out
            // contributes an empty value rather than an undefined one.
            @__w.Write("\').value = value;\r\n    }\r\n\r\n    function selectuser(element,suggestuser,strass" +
                    "ignedto) {\r\n        selectuserassignedto = strassignedto;\r\n        var vsite" +
                    " = \"\";\r\n        var veuser = \"\";\r\n        var vgrp = \"\";\r\n        var vreqtyp" +
                    "e = \"\";\r\n\r\n        ");
            // These four blocks share one shape. The script reads a hidden box's value only if
            // htCtrl enables that field and getclientid finds it.
            if (((this.htCtrl["sys_siteid"] != null) 
                        && (this.htCtrl["sys_siteid"].ToString() == "true"))) {
                @__w.Write("\r\n            nindex = getclientid(\'sys_siteid\');\r\n            if(nindex != -1)" +
                        "\r\n            {\r\n                vsite = document.getElementById(\'");
                @__w.Write(this.sys_siteidH.ClientID);
                @__w.Write("\').value;\r\n            }\r\n        ");
            }
            if (((this.htCtrl["sys_eusername"] != null) 
                        && (this.htCtrl["sys_eusername"].ToString() == "true"))) {
                @__w.Write("\r\n            nindex = getclientid(\'sys_eusername\');\r\n            if(nindex != -1)" +
                        "\r\n            {\r\n                veuser = document.getElementById(\'");
                @__w.Write(this.sys_eusernameH.ClientID);
                @__w.Write("\').value;\r\n            }\r\n        ");
            }
            if (((this.htCtrl["sys_assignedtoanalgroup"] != null) 
                        && (this.htCtrl["sys_assignedtoanalgroup"].ToString() == "true"))) {
                @__w.Write("\r\n            nindex = getclientid(\'sys_assignedtoanalgroup\');\r\n            if(nin" +
                        "dex != -1)\r\n            {\r\n                vgrp = document.getElementById" +
                        "(\'");
                @__w.Write(this.sys_assignedtoanalgroupH.ClientID);
                @__w.Write("\').value;\r\n            }\r\n        ");
            }
            if (((this.htCtrl["sys_requesttype_id"] != null) 
                        && (this.htCtrl["sys_requesttype_id"].ToString() == "true"))) {
                @__w.Write("\r\n            nindex = getclientid(\'sys_requesttype_id\');\r\n            if(ni" +
                        "ndex != -1)\r\n            {\r\n                vreqtype = document.getElement" +
                        "ById(\'");
                @__w.Write(this.sys_requesttype_idH.ClientID);
                @__w.Write("\').value;\r\n            }\r\n        ");
            }
            // This slice ends inside a branch whose condition comes from the resource. The
            // then-part writes sys_assignedtoH and the else-part writes sys_ownedbyH.
            this.WriteUTF8ResourceString(@__w, 3369, 499, true);
            @__w.Write(this.sys_assignedtoH.ClientID);
            @__w.Write("\').value = value;\r\n        }\r\n        else\r\n        {\r\n            document.getEl" +
                    "ementById(\'");
            @__w.Write(this.sys_ownedbyH.ClientID);
            @__w.Write("\').value = value;\r\n        }\r\n    }        \r\n    \r\n    function selectanalgroup(" +
                    "element)\r\n    {\r\n        vuser = document.getElementById(\'");
            @__w.Write(this.sys_assignedtoH.ClientID);
            @__w.Write("\').value;\r\n        vreqtype = document.getElementById(\'");
            @__w.Write(this.sys_requesttype_idH.ClientID);
            this.WriteUTF8ResourceString(@__w, 3868, 337, true);
            @__w.Write(this.sys_assignedtoanalgroupH.ClientID);
            this.WriteUTF8ResourceString(@__w, 4205, 677, true);
            @__w.Write(this.sys_asset_idH.ClientID);
            @__w.Write("\').value = value;\r\n\r\n        ");
            // The auto-location fragment is written only when the appawautolocation setting equals
            // exactly "true", compared case-sensitively; "True" or any other value drops it.
            if ((global::SysDA.GetSettingValue("appawautolocation", this.Application) == "true")) {
                this.WriteUTF8ResourceString(@__w, 4882, 384, true);
                @__w.Write(this.sys_asset_locationH.ClientID);
                @__w.Write("\').value = value;\r\n        ");
            }
            this.WriteUTF8ResourceString(@__w, 5266, 757, true);
            @__w.Write(this.sys_requestparent_idH.ClientID);
            this.WriteUTF8ResourceString(@__w, 6023, 369, true);
            // This assignment to sys_asset_locationH is written whatever the appawautolocation
            // setting is.
            @__w.Write(this.sys_asset_locationH.ClientID);
            @__w.Write("\').value = value;\r\n   }\r\n\r\n    function selectrequesttype(element)\r\n    {\r\n  " +
                    "      var vsite = \"\";\r\n        var veuser = \"\";\r\n\r\n        ");
            if (((this.htCtrl["sys_siteid"] != null) 
                        && (this.htCtrl["sys_siteid"].ToString() == "true"))) {
                @__w.Write("\r\n            nindex = getclientid(\'sys_siteid\');\r\n            if(nindex != -1)" +
                        "\r\n            {\r\n                vsite = document.getElementById(\'");
                @__w.Write(this.sys_siteidH.ClientID);
                @__w.Write("\').value;\r\n            }\r\n        ");
            }
            if (((this.htCtrl["sys_eusername"] != null) 
                        && (this.htCtrl["sys_eusername"].ToString() == "true"))) {
                @__w.Write("\r\n            nindex = getclientid(\'sys_eusername\');\r\n            if(nindex != -1)" +
                        "\r\n            {\r\n                veuser = document.getElementById(\'");
                @__w.Write(this.sys_eusernameH.ClientID);
                @__w.Write("\').value;\r\n            }\r\n        ");
            }
            // The solution flags are set in the script as quoted strings. Each defaults to 'false'
            // and becomes 'true' only when htCtrl enables its field.
            @__w.Write("\r\n\r\n\r\n        vsolutionidelement = \'false\';\r\n        ");
            if (((this.htCtrl["sys_solution_id"] != null) 
                        && (this.htCtrl["sys_solution_id"].ToString() == "true"))) {
                @__w.Write("\r\n            vsolutionidelement = \'true\';\r\n        ");
            }
            @__w.Write("\r\n        \r\n        vsolutiondescelement = \'false\';\r\n        ");
            if (((this.htCtrl["sys_solutiondesc"] != null) 
                        && (this.htCtrl["sys_solutiondesc"].ToString() == "true"))) {
                @__w.Write("\r\n            vsolutiondescelement = \'true\';\r\n        ");
            }
            // strReqClass is placed as-is into the SelReqType.aspx query string of the popup.
            @__w.Write("\r\n    \r\n        wguide=window.open(\"SelReqType.aspx?reqclass=");
            @__w.Write(this.strReqClass);
            this.WriteUTF8ResourceString(@__w, 6392, 542, true);
            @__w.Write(this.sys_requesttype_idH.ClientID);
            @__w.Write("\').value = value;\r\n        }\r\n\r\n        ");
            // Priority handling is written only when htCtrl enables sys_requestpriority. The
            // auto-assign lines inside it also need the setting check that follows.
            if (((this.htCtrl["sys_requestpriority"] != null) 
                        && (this.htCtrl["sys_requestpriority"].ToString() == "true"))) {
                this.WriteUTF8ResourceString(@__w, 6934, 753, true);
                // GetSettingValue is read twice. The length test keeps Substring(0, 2) from
                // throwing, so a value of "a" fails quietly, while "ap" and "apgroup" both pass
                // because only the first two characters are compared.
                if (((global::SysDA.GetSettingValue("appautoassignrequest", this.Application).Length >= 2) 
                            && (global::SysDA.GetSettingValue("appautoassignrequest", this.Application).Substring(0, 2) == "ap"))) {
                    // Inside the auto-assign case, the group assignment also needs
                    // sys_assignedtoanalgroup enabled. The assigned-to line after this block is
                    // written either way.
                    if (((this.htCtrl["sys_assignedtoanalgroup"] != null) 
                                && (this.htCtrl["sys_assignedtoanalgroup"].ToString() == "true"))) {
                        this.WriteUTF8ResourceString(@__w, 7687, 279, true);
                        @__w.Write(this.sys_assignedtoanalgroupH.ClientID);
                        @__w.Write("\').value = apassignedtogroup;\r\n                    }\r\n       " +
                                "         ");
                    }
                    this.WriteUTF8ResourceString(@__w, 7966, 263, true);
                    @__w.Write(this.sys_assignedtoH.ClientID);
                    @__w.Write("\').value = apassignedto;\r\n                }\r\n                \r\n    " +
                            "        ");
                }
            }
            // selectsolution opens selectsearchsolution.asp with reqclass and reqlinktype taken
            // from strReqClass and strReqLinkType.
            @__w.Write("\r\n    }\r\n    function selectsolution(element, descelement)\r\n    {\r\n        w" +
                    "guide=window.open(\"selectsearchsolution.asp?reqclass=");
            @__w.Write(this.strReqClass);
            @__w.Write("&reqlinktype=");
            @__w.Write(this.strReqLinkType);
            this.WriteUTF8ResourceString(@__w, 8229, 495, true);
            @__w.Write(this.sys_solution_idH.ClientID);
            this.WriteUTF8ResourceString(@__w, 8724, 606, true);
            // The end user, site and request terms from Application are each placed as-is between
            // resource slices, in the same way as apprequestterm above.
            @__w.Write(this.Application["appenduserterm"]);
            this.WriteUTF8ResourceString(@__w, 9330, 370, true);
            @__w.Write(this.Application["appsiteterm"]);
            this.WriteUTF8ResourceString(@__w, 9700, 401, true);
            @__w.Write(this.Application["apprequestterm"]);
            this.WriteUTF8ResourceString(@__w, 10101, 478, true);
            // strReqClass is written a third time here, between the slices at 10101 and 10579.
            @__w.Write(this.strReqClass);
            // The longest slice, 1455 long starting at 10579, ends just before the first branch's
            // target id below.
            this.WriteUTF8ResourceString(@__w, 10579, 1455, true);
            // The else-if chain maps each name in elementsarray to the hidden box with the same
            // name plus H, copying the valuesarray entry at the same index. A new field needs its
            // own box, a builder, an entry in __BuildControl__control7 and a branch here.
            @__w.Write(this.sys_eusernameH.ClientID);
            @__w.Write("\').value = valuesarray[n];\r\n                }\r\n                else if(element" +
                    "sarray[n] == \'sys_asset_id\')\r\n                {\r\n                    document." +
                    "getElementById(\'");
            @__w.Write(this.sys_asset_idH.ClientID);
            @__w.Write("\').value = valuesarray[n];\r\n                }\r\n                else if(element" +
                    "sarray[n] == \'sys_asset_location\')\r\n                {\r\n                    doc" +
                    "ument.getElementById(\'");
            @__w.Write(this.sys_asset_locationH.ClientID);
            @__w.Write("\').value = valuesarray[n];\r\n                }\r\n                else if(element" +
                    "sarray[n] == \'sys_siteid\')\r\n                {\r\n                    document.g" +
                    "etElementById(\'");
            @__w.Write(this.sys_siteidH.ClientID);
            @__w.Write("\').value = valuesarray[n];\r\n                }\r\n                else if(element" +
                    "sarray[n] == \'sys_solution_id\')\r\n                {\r\n                    documen" +
                    "t.getElementById(\'");
            @__w.Write(this.sys_solution_idH.ClientID);
            @__w.Write("\').value = valuesarray[n];\r\n                }\r\n                else if(element" +
                    "sarray[n] == \'sys_requesttype_id\')\r\n                {\r\n                    docu" +
                    "ment.getElementById(\'");
            @__w.Write(this.sys_requesttype_idH.ClientID);
            @__w.Write("\').value = valuesarray[n];\r\n                }\r\n                else if(element" +
                    "sarray[n] == \'sys_assignedto\')\r\n                {\r\n                    document" +
                    ".getElementById(\'");
            @__w.Write(this.sys_assignedtoH.ClientID);
            @__w.Write("\').value = valuesarray[n];\r\n               }\r\n                else if(elementsa" +
                    "rray[n] == \'sys_assignedtoanalgroup\')\r\n                {\r\n                    " +
                    "document.getElementById(\'");
            @__w.Write(this.sys_assignedtoanalgroupH.ClientID);
            @__w.Write("\').value = valuesarray[n];\r\n                }\r\n                else if(element" +
                    "sarray[n] == \'sys_requestparent_id\')\r\n                {\r\n                    d" +
                    "ocument.getElementById(\'");
            // sys_requestparent_id is the last named branch written in this chain.
            @__w.Write(this.sys_requestparent_idH.ClientID);
            this.WriteUTF8ResourceString(@__w, 12034, 274, true);
            @__w.Write(this.sys_eusernameH.ClientID);
            // Final slice of the head script. It ends at 12308+445 = 12753, the offset where
            // __Render__control5 starts reading.
            this.WriteUTF8ResourceString(@__w, 12308, 445, true);
        }

        /// <summary>
        /// Creates ScriptManager1 with no TemplateControl or skin. form1 adds it ahead of
        /// UpdatePanel1.
        /// </summary>
        [DebuggerNonUserCode()]
        private System.Web.UI.ScriptManager @__BuildControlScriptManager1() {
            System.Web.UI.ScriptManager @__ctrl;
            @__ctrl = new System.Web.UI.ScriptManager();
            this.ScriptManager1 = @__ctrl;
            @__ctrl.ID = "ScriptManager1";
            return @__ctrl;
        }

        /// <summary>
        /// Creates the phCtrls placeholder with no children. Anything added to it later renders in
        /// the first table cell of the update panel.
        /// </summary>
        [DebuggerNonUserCode()]
        private System.Web.UI.WebControls.PlaceHolder @__BuildControlphCtrls() {
            System.Web.UI.WebControls.PlaceHolder @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.PlaceHolder();
            this.phCtrls = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "phCtrls";
            return @__ctrl;
        }

        /// <summary>
        /// Gives the dialogMsg header the caption Information.
        /// </summary>
        [DebuggerNonUserCode()]
        private void @__BuildControl__control3(Infragistics.Web.UI.LayoutControls.DialogWindowHeader @__ctrl) {
            @__ctrl.CaptionText = "Information";
        }

        /// <summary>
        /// Creates lbMsg, the label the client script fills through innerHTML. It becomes child 0
        /// of the dialog content, so __Render__control5 can render it by index.
        /// </summary>
        [DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label @__BuildControllbMsg() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lbMsg = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lbMsg";
            return @__ctrl;
        }

        /// <summary>
        /// Builds the message dialog's content with lbMsg as its only child, and hands placement to
        /// __Render__control5.
        /// </summary>
        [DebuggerNonUserCode()]
        private void @__BuildControl__control5(System.Web.UI.Control @__ctrl) {
            System.Web.UI.WebControls.Label @__ctrl1;
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__ctrl1 = this.@__BuildControllbMsg();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.@__Render__control5));
        }

        /// <summary>
        /// Writes a one-row table: the label in the first cell, then a resource slice and the
        /// markup for a cancel icon. The icon calls hide on the dialog found by dialogMsg's
        /// ClientID.
        /// </summary>
        private void @__Render__control5(System.Web.UI.HtmlTextWriter @__w, System.Web.UI.Control parameterContainer) {
            @__w.Write("\r\n                    <table>\r\n                        <tr>\r\n                   " +
                    "         <td>\r\n                                ");
            parameterContainer.Controls[0].RenderControl(@__w);
            // Offset 12753 is where the head script's last slice ended.
            this.WriteUTF8ResourceString(@__w, 12753, 265, true);
            @__w.Write(this.dialogMsg.ClientID);
            @__w.Write("\');dialog.hide();\" \r\n                                    src=\"Application_Image" +
                    "s/24x24/cancel_icon_24px.png\" /></td>\r\n                        </tr>\r\n            " +
                    "         </table>\r\n                ");
        }

        /// <summary>
        /// Wraps __BuildControl__control5 as the content pane template, so the label is created
        /// when the template is instantiated, not here.
        /// </summary>
        [DebuggerNonUserCode()]
        private void @__BuildControl__control4(Infragistics.Web.UI.LayoutControls.DialogWindowContentPane @__ctrl) {
            @__ctrl.Template = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control5));
        }

        /// <summary>
        /// Creates dialogMsg as a modal window, 361 by 118 pixels, placed 150 pixels from the left
        /// and the top. The header and content pane are filled by the two helpers at the end.
        /// </summary>
        [DebuggerNonUserCode()]
        private Infragistics.Web.UI.LayoutControls.WebDialogWindow @__BuildControldialogMsg() {
            Infragistics.Web.UI.LayoutControls.WebDialogWindow @__ctrl;
            @__ctrl = new Infragistics.Web.UI.LayoutControls.WebDialogWindow();
            this.dialogMsg = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "dialogMsg";
            @__ctrl.Height = new System.Web.UI.WebControls.Unit(118D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(361D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.Modal = true;
            @__ctrl.Left = new System.Web.UI.WebControls.Unit(150D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.Top = new System.Web.UI.WebControls.Unit(150D, System.Web.UI.WebControls.UnitType.Pixel);
            this.@__BuildControl__control3(@__ctrl.Header);
            this.@__BuildControl__control4(@__ctrl.ContentPane);
            return @__ctrl;
        }

        /// <summary>
        /// Creates textChgAllowed. The head script reads its value and treats the text 'false' as a
        /// closed item, showing a message instead.
        /// </summary>
        [DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox @__BuildControltextChgAllowed() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.textChgAllowed = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "textChgAllowed";
            return @__ctrl;
        }

        /// <summary>
        /// Each hidden-field builder follows one pattern. It makes a new TextBox and assigns it to
        /// its field so render code can read its ClientID. It then themes the box from the page and
        /// gives it the ID of a script field name plus H.
        /// </summary>
        [DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox @__BuildControlsys_eusernameH() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.sys_eusernameH = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "sys_eusernameH";
            return @__ctrl;
        }

        [DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox @__BuildControlsys_asset_idH() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.sys_asset_idH = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "sys_asset_idH";
            return @__ctrl;
        }

        /// <summary>
        /// Used by the conditional auto-location fragment, by the unconditional assignment after
        /// it, and by the elementsarray chain.
        /// </summary>
        [DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox @__BuildControlsys_asset_locationH() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.sys_asset_locationH = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "sys_asset_locationH";
            return @__ctrl;
        }

        /// <summary>
        /// Referenced by several head script blocks, some guarded by the htCtrl sys_siteid entry
        /// and some written every time.
        /// </summary>
        [DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox @__BuildControlsys_siteidH() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.sys_siteidH = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "sys_siteidH";
            return @__ctrl;
        }

        [DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox @__BuildControlsys_solution_idH() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.sys_solution_idH = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "sys_solution_idH";
            return @__ctrl;
        }

        /// <summary>
        /// Read in selectuser, selectanalgroup and selectrequesttype, and written in
        /// selectrequesttype and the elementsarray chain.
        /// </summary>
        [DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox @__BuildControlsys_requesttype_idH() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.sys_requesttype_idH = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "sys_requesttype_idH";
            return @__ctrl;
        }

        [DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox @__BuildControlsys_assignedtoH() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.sys_assignedtoH = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "sys_assignedtoH";
            return @__ctrl;
        }

        [DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox @__BuildControlsys_ownedbyH() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.sys_ownedbyH = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "sys_ownedbyH";
            return @__ctrl;
        }

        [DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox @__BuildControlsys_assignedtoanalgroupH() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.sys_assignedtoanalgroupH = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "sys_assignedtoanalgroupH";
            return @__ctrl;
        }

        [DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox @__BuildControlsys_requestparent_idH() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.sys_requestparent_idH = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "sys_requestparent_idH";
            return @__ctrl;
        }

        /// <summary>
        /// Fills the hidden dialog with eleven text boxes separated by whitespace literals. The
        /// head script reads ClientID from each of these fields, and they are assigned only when
        /// this template runs.
        /// </summary>
        [DebuggerNonUserCode()]
        private void @__BuildControl__control7(System.Web.UI.Control @__ctrl) {
            System.Web.UI.WebControls.TextBox @__ctrl1;
            System.Web.UI.WebControls.TextBox @__ctrl2;
            System.Web.UI.WebControls.TextBox @__ctrl3;
            System.Web.UI.WebControls.TextBox @__ctrl4;
            System.Web.UI.WebControls.TextBox @__ctrl5;
            System.Web.UI.WebControls.TextBox @__ctrl6;
            System.Web.UI.WebControls.TextBox @__ctrl7;
            System.Web.UI.WebControls.TextBox @__ctrl8;
            System.Web.UI.WebControls.TextBox @__ctrl9;
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
            @__ctrl1 = this.@__BuildControltextChgAllowed();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n                "));
            @__ctrl2 = this.@__BuildControlsys_eusernameH();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
            @__ctrl3 = this.@__BuildControlsys_asset_idH();
            @__parser.AddParsedSubObject(@__ctrl3);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
            @__ctrl4 = this.@__BuildControlsys_asset_locationH();
            @__parser.AddParsedSubObject(@__ctrl4);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
            @__ctrl5 = this.@__BuildControlsys_siteidH();
            @__parser.AddParsedSubObject(@__ctrl5);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
            @__ctrl6 = this.@__BuildControlsys_solution_idH();
            @__parser.AddParsedSubObject(@__ctrl6);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
            @__ctrl7 = this.@__BuildControlsys_requesttype_idH();
            @__parser.AddParsedSubObject(@__ctrl7);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
            @__ctrl8 = this.@__BuildControlsys_assignedtoH();
            @__parser.AddParsedSubObject(@__ctrl8);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
            @__ctrl9 = this.@__BuildControlsys_ownedbyH();
            @__parser.AddParsedSubObject(@__ctrl9);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
            // The last two boxes are declared inline but added the same way as the nine before
            // them.
            System.Web.UI.WebControls.TextBox @__ctrl10 = this.@__BuildControlsys_assignedtoanalgroupH();
            @__parser.AddParsedSubObject(@__ctrl10);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
            System.Web.UI.WebControls.TextBox @__ctrl11 = this.@__BuildControlsys_requestparent_idH();
            @__parser.AddParsedSubObject(@__ctrl11);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
        }

        /// <summary>
        /// Sets __BuildControl__control7 as the hidden dialog's content template.
        /// </summary>
        [DebuggerNonUserCode()]
        private void @__BuildControl__control6(Infragistics.Web.UI.LayoutControls.DialogWindowContentPane @__ctrl) {
            @__ctrl.Template = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control7));
        }

        /// <summary>
        /// Creates dialogHidden, 400 by 300 pixels, with WindowState starting as Hidden. Its text
        /// boxes stay in the page for the script to read and write, while the window is not shown.
        /// </summary>
        [DebuggerNonUserCode()]
        private Infragistics.Web.UI.LayoutControls.WebDialogWindow @__BuildControldialogHidden() {
            Infragistics.Web.UI.LayoutControls.WebDialogWindow @__ctrl;
            @__ctrl = new Infragistics.Web.UI.LayoutControls.WebDialogWindow();
            this.dialogHidden = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "dialogHidden";
            @__ctrl.Height = new System.Web.UI.WebControls.Unit(300D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(400D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.WindowState = Infragistics.Web.UI.LayoutControls.DialogWindowState.Hidden;
            this.@__BuildControl__control6(@__ctrl.ContentPane);
            return @__ctrl;
        }

        /// <summary>
        /// Creates StyleArea as a server div with no content of its own.
        /// </summary>
        [DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlGenericControl @__BuildControlStyleArea() {
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl("div");
            this.StyleArea = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "StyleArea";
            return @__ctrl;
        }

        /// <summary>
        /// Builds the update panel content in this order: a table holding phCtrls, then the message
        /// dialog, then the hidden dialog, then the StyleArea div.
        /// </summary>
        [DebuggerNonUserCode()]
        private void @__BuildControl__control2(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    \r\n        <table>\r\n            <tr>\r\n                <td>\r\n    \r\n     " +
                        "                   "));
            System.Web.UI.WebControls.PlaceHolder @__ctrl1;
            @__ctrl1 = this.@__BuildControlphCtrls();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                </td>\r\n            </tr>\r\n            <tr>\r\n                <td a" +
                        "lign=\"center\">\r\n                </td>\r\n            </tr>\r\n        </table>\r\n\r\n        "));
            Infragistics.Web.UI.LayoutControls.WebDialogWindow @__ctrl2;
            @__ctrl2 = this.@__BuildControldialogMsg();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n        "));
            Infragistics.Web.UI.LayoutControls.WebDialogWindow @__ctrl3;
            @__ctrl3 = this.@__BuildControldialogHidden();
            @__parser.AddParsedSubObject(@__ctrl3);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n    "));
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl4;
            @__ctrl4 = this.@__BuildControlStyleArea();
            @__parser.AddParsedSubObject(@__ctrl4);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            "));
        }

        /// <summary>
        /// UpdatePanel1 gets its content from __BuildControl__control2 through its content
        /// template. The placeholder and both dialogs therefore sit inside the panel and take part
        /// in its partial updates.
        /// </summary>
        [DebuggerNonUserCode()]
        private System.Web.UI.UpdatePanel @__BuildControlUpdatePanel1() {
            System.Web.UI.UpdatePanel @__ctrl;
            @__ctrl = new System.Web.UI.UpdatePanel();
            this.UpdatePanel1 = @__ctrl;
            @__ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control2));
            @__ctrl.ID = "UpdatePanel1";
            return @__ctrl;
        }

        /// <summary>
        /// Builds form1 and adds ScriptManager1 before UpdatePanel1, because an UpdatePanel
        /// requires a ScriptManager on the page.
        /// </summary>
        [DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlForm @__BuildControlform1() {
            System.Web.UI.HtmlControls.HtmlForm @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlForm();
            this.form1 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "form1";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            System.Web.UI.ScriptManager @__ctrl1;
            @__ctrl1 = this.@__BuildControlScriptManager1();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            System.Web.UI.UpdatePanel @__ctrl2;
            @__ctrl2 = this.@__BuildControlUpdatePanel1();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            return @__ctrl;
        }

        /// <summary>
        /// Content for ContentPlaceHolder1: form1 between two whitespace literals.
        /// </summary>
        [DebuggerNonUserCode()]
        private void @__BuildControlContent2(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            System.Web.UI.HtmlControls.HtmlForm @__ctrl1;
            @__ctrl1 = this.@__BuildControlform1();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
        }

        /// <summary>
        /// Sets the master page, runs InitializeCulture, then registers the two content templates
        /// by placeholder name. The names "head" and "ContentPlaceHolder1" must match placeholders
        /// in Analyst.master.
        /// </summary>
        [DebuggerNonUserCode()]
        private void @__BuildControlTree(global::ASP.srchreq_aspx @__ctrl) {
            @__ctrl.MasterPageFile = "~/Analyst.master";
            this.InitializeCulture();
            this.AddContentTemplate("head", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControlContent1)));
            this.AddContentTemplate("ContentPlaceHolder1", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControlContent2)));
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
        }

        /// <summary>
        /// The order matters. The string resource pointer is set before the tree is built and
        /// rendered, and the shared file dependencies are added after the tree.
        /// </summary>
        [DebuggerNonUserCode()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.SetStringResourcePointer(global::ASP.srchreq_aspx.@__stringResource, 0);
            this.@__BuildControlTree(this);
            this.AddWrappedFileDependencies(global::ASP.srchreq_aspx.@__fileDependencies);
        }

        /// <summary>
        /// Returns a fixed number instead of computing one at runtime.
        /// </summary>
        [DebuggerNonUserCode()]
        public override int GetTypeHashCode() {
            return 553142003;
        }

        /// <summary>
        /// Passes the request unchanged to the base page handling.
        /// </summary>
        [DebuggerNonUserCode()]
        public override void ProcessRequest(System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
    }
}
#pragma warning restore 1591
