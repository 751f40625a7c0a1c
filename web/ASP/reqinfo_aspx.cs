/*
 * Builds the control tree for the request-information page and writes the client-side script that
 * the page's form depends on. The constructor sets the page's virtual path on every instance. Only
 * the first instance reads the shared string resource and wraps the file dependency list. The
 * build methods each create a control, store it in a page field and attach it to a parent
 * container. Those fields must therefore be filled before __RenderContent1 runs, because it reads
 * their ClientID values. The render method splices those client ids, Application values, SysDA
 * settings and spans of the string resource into one script block. Which script branches it emits
 * depends on flags in htCtrl and on application settings.
 */
namespace ASP {
    using Infragistics.Web.UI.GridControls;
    using Infragistics.Web.UI.LayoutControls;
    using Infragistics.Web.UI.ListControls;
    using Infragistics.WebUI.UltraWebChart;
    using System.Web;
    using System.Web.Security;
    using System.Web.SessionState;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using System.Web.UI.HtmlControls;
    using System.Web.Configuration;
    using System.Web.Caching;
    using System.Xml.Xsl;
    using System.Diagnostics;
    using System.Xml.XPath;
    
    
    public partial class reqinfo_aspx : global::Analyst_ReqInfo, System.Web.IHttpHandler {
        
        /// <summary>
        /// Shared by every instance of the page in the process. It is set to true only after the
        /// resource and dependencies have been assigned, so later constructors skip the one-time
        /// setup.
        /// </summary>
        private static bool @__initialized;

		/// <summary>
		/// Holds the page's string resource, read once. The offset and length pairs passed to
		/// WriteUTF8ResourceString and CreateResourceBasedLiteralControl index into this resource,
		/// so those numbers must match its layout exactly.
		/// </summary>
		private static object @__stringResource;
        
        /// <summary>
        /// Wrapped form of the four dependency paths built in the constructor. Like the resource,
        /// it is assigned once and shared by all instances.
        /// </summary>
        private static object @__fileDependencies;
        
        /// <summary>
        /// The constructor sets the per-instance virtual path, then performs the one-time static
        /// setup guarded by __initialized.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public reqinfo_aspx() {
			// This is set before the flag test so that every instance, and not only the first,
			// knows its own path.
			this.AppRelativeVirtualPath = "~/ReqInfo.aspx";
            // Only the first construction reads the resource and builds the dependency list. Every
            // later instance reuses the static values.
            if ((global::ASP.reqinfo_aspx.@__initialized == false)) {
                global::ASP.reqinfo_aspx.@__stringResource = this.ReadStringResource();
                // The page depends on its markup, the master page, and the code files behind both.
                // The array length of 4 must match the number of entries filled in below.
                string[] dependencies = new string[4];
                dependencies[0] = "~/ReqInfo.aspx";
                dependencies[1] = "~/Analyst.master";
                dependencies[2] = "~/Analyst.master.cs";
                dependencies[3] = "~/ReqInfo.aspx.cs";
                global::ASP.reqinfo_aspx.@__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                // The flag is raised last so that the resource and the dependencies are both in
                // place before any later instance skips this block.
                global::ASP.reqinfo_aspx.@__initialized = true;
            }
        }
        
        /// <summary>
        /// Creates the txtArray literal with empty text and stores it in the page field, so other
        /// code can set its Text before rendering. Because it is rendered inside the script
        /// element, whatever Text holds at render time is emitted as script, ahead of the functions
        /// that follow.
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
        /// Adds txtArray as the container's only child, then replaces the container's default
        /// rendering with __RenderContent1. That render method relies on the literal being at index
        /// 0.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlContent1(System.Web.UI.Control @__ctrl) {
            System.Web.UI.WebControls.Literal @__ctrl1;
            @__ctrl1 = this.@__BuildControltxtArray();
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            // With this delegate set, the container writes its output through __RenderContent1
            // instead of rendering its children one by one. That method renders the child itself
            // at the position it needs.
            @__ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.@__RenderContent1));
        }
        
        /// <summary>
        /// Writes one script block by alternating fixed text, resource spans, server control
        /// ClientIDs and Application values. Each hidden field's ClientID is embedded so that the
        /// emitted functions can copy selected values into the matching hidden input. Most branches
        /// are chosen here on the server, so the script sent to the browser contains only the
        /// handlers that the current htCtrl flags and settings allow.
        /// </summary>
        private void @__RenderContent1(System.Web.UI.HtmlTextWriter @__w, System.Web.UI.Control parameterContainer) {
            @__w.Write("\r\n<script type=\"text/javascript\" language=\"javascript\">\r\n\r\n    ");
            // Index 0 is the txtArray literal added in __BuildControlContent1. Adding another
            // child ahead of it would render the wrong control at this point.
            parameterContainer.Controls[0].RenderControl(@__w);
            @__w.Write(@"
    
    function priorityChange(sender, e)
    { document.getElementById('");
            // The client id is the rendered id of the hfpriority hidden input. It is only known
            // once the control is in the tree, which is why the build methods must run before
            // rendering.
            @__w.Write(this.hfpriority.ClientID);
            this.WriteUTF8ResourceString(@__w, 6487, 420, true);
            @__w.Write(this.textChgAllowed.ClientID);
            @__w.Write("').value; if (txt == \'false\') { alert(\'WARNING: Any changes made to this form " +
                    "will not be saved as the ");
            // The Application value is written as is into a quoted script string that forms part
            // of the alert text.
            @__w.Write(this.Application["apprequestterm"]);
            this.WriteUTF8ResourceString(@__w, 6907, 491, true);
            @__w.Write(this.sys_eusernameH.ClientID);
            @__w.Write("\').value = value; ");
            // This branch is emitted only when htCtrl exists, contains sys_siteid, and that
            // entry's text is exactly "true". A missing key, a null table, or a value such as
            // "True" all skip the site and company assignments.
            if (((this.htCtrl != null) 
                        && ((this.htCtrl["sys_siteid"] != null) 
                        && (this.htCtrl["sys_siteid"].ToString() == "true")))) {
                @__w.Write("\r\n        var companyid = \"\";var nPos = siteid.search(\"/\");\r\n        ");
                // When appcompanylevel is "true", the emitted script takes the text before the
                // first slash of siteid as the company id. For example, a siteid of C1/S2 gives a
                // companyid of C1. With no slash, nPos is -1 and companyid stays "".
                if ((global::SysDA.GetSettingValue("appcompanylevel", this.Application) == "true")) {
                    @__w.Write("\r\n            if(nPos != -1){companyid = siteid.substring(0,nPos);}\r\n        ");
                }
                // This must come after the company extraction. When both settings are "true",
                // siteid C1/S2 becomes S2, and trimming it first would lose the C1 prefix.
                if (((global::SysDA.GetSettingValue("appcompanylevel", this.Application) == "true") 
                            && (global::SysDA.GetSettingValue("appdispcompanyseperately", this.Application) == "true"))) {
                    @__w.Write("\r\n            if(nPos != -1){siteid = siteid.substring(nPos +1);}\r\n        ");
                }
                // In the emitted script, getclientid returning -1 means the form has no such
                // field. Otherwise, both the visible field found through arrClientID and its
                // server hidden twin receive the value.
                @__w.Write("\r\n\r\n    nindex = getclientid(\'sys_siteid\'); if(nindex != -1){document.get" +
                        "ElementById(arrClientID[nindex]).value = siteid; document.getElementById(\'");
                @__w.Write(this.sys_siteidH.ClientID);
                @__w.Write("\').value = siteid;}nindex = getclientid(\'sys_company_id\'); if(nindex != -1){d" +
                        "ocument.getElementById(arrClientID[nindex]).value = companyid; document.get" +
                        "ElementById(\'");
                @__w.Write(this.sys_company_idH.ClientID);
                @__w.Write("\').value = companyid;}\r\n    ");
            }
            // The asset id is copied only when the appawlastreqasset setting is "true" and the
            // htCtrl flag for sys_asset_id is "true". Either one alone emits nothing.
            if (((global::SysDA.GetSettingValue("appawlastreqasset", this.Application) == "true") 
                        && ((this.htCtrl != null) 
                        && ((this.htCtrl["sys_asset_id"] != null) 
                        && (this.htCtrl["sys_asset_id"].ToString() == "true"))))) {
                @__w.Write(@"
    nindex = getclientid('sys_asset_id'); if(nindex != -1)
    {document.getElementById(arrClientID[nindex]).value = assetid; document.getElementById('");
                @__w.Write(this.sys_asset_idH.ClientID);
                @__w.Write("\').value = assetid;}\r\n    ");
            }
            // Location copying needs both the appawautolocation setting and the sys_asset_location
            // flag. This follows the same pattern as the asset id block above.
            if (((global::SysDA.GetSettingValue("appawautolocation", this.Application) == "true") 
                        && ((this.htCtrl != null) 
                        && ((this.htCtrl["sys_asset_location"] != null) 
                        && (this.htCtrl["sys_asset_location"].ToString() == "true"))))) {
                @__w.Write(@"
    nindex = getclientid('sys_asset_location'); if(nindex != -1)
    { document.getElementById(arrClientID[nindex]).value = assetloc; document.getElementById('");
                @__w.Write(this.sys_asset_locationH.ClientID);
                @__w.Write("\').value = assetloc;}\r\n    ");
            }
            // verify_enduser reads the typed end-user value along with the hidden end-user field.
            // The resource span that follows continues the function body.
            @__w.Write("\r\n    }\r\n    function verify_enduser(element,reqclass, lnktype) { var euser" +
                    " = document.getElementById(element).value; var euserh = document.getElementByI" +
                    "d(\'");
            @__w.Write(this.sys_eusernameH.ClientID);
            this.WriteUTF8ResourceString(@__w, 7398, 481, true);
            // This repeats the company and site split, but here it depends only on the settings
            // and not on any htCtrl flag. As a result, the emitted code always writes siteid into
            // the passed element and into the hidden site field.
            if ((global::SysDA.GetSettingValue("appcompanylevel", this.Application) == "true")) {
                @__w.Write("\r\n            if(nPos != -1){companyid = siteid.substring(0,nPos);}\r\n        ");
            }
            if (((global::SysDA.GetSettingValue("appcompanylevel", this.Application) == "true") 
                        && (global::SysDA.GetSettingValue("appdispcompanyseperately", this.Application) == "true"))) {
                @__w.Write("\r\n            if(nPos != -1){siteid = siteid.substring(nPos +1);}\r\n        ");
            }
            @__w.Write("\r\n    document.getElementById(element).value = siteid; document.getElement" +
                    "ById(\'");
            @__w.Write(this.sys_siteidH.ClientID);
            @__w.Write("\').value = siteid;nindex = getclientid(\'sys_company_id\'); if(nindex != -1){docume" +
                    "nt.getElementById(arrClientID[nindex]).value = companyid; document.getElementB" +
                    "yId(\'");
            @__w.Write(this.sys_company_idH.ClientID);
            // selectuser starts all four lookup values as empty strings. Each block below fills
            // one of them from its hidden field only when the matching htCtrl flag is "true";
            // otherwise that value stays "".
            @__w.Write("\').value = companyid;}}\r\n    function selectuser(element,suggestuser) { var vs" +
                    "ite = \"\"; var veuser = \"\"; var vgrp = \"\"; var vreqtype = \"\"; ");
            if (((this.htCtrl != null) 
                        && ((this.htCtrl["sys_siteid"] != null) 
                        && (this.htCtrl["sys_siteid"].ToString() == "true")))) {
                @__w.Write(@"
    nindex = getclientid('sys_siteid'); if(nindex != -1)
    { vsite = document.getElementById('");
                @__w.Write(this.sys_siteidH.ClientID);
                @__w.Write("\').value;}\r\n    ");
            }
            if (((this.htCtrl != null) 
                        && ((this.htCtrl["sys_eusername"] != null) 
                        && (this.htCtrl["sys_eusername"].ToString() == "true")))) {
                @__w.Write(@"
    nindex = getclientid('sys_eusername'); if(nindex != -1)
    { veuser = document.getElementById('");
                @__w.Write(this.sys_eusernameH.ClientID);
                @__w.Write("\').value;}\r\n    ");
            }
            if (((this.htCtrl != null) 
                        && ((this.htCtrl["sys_assignedtoanalgroup"] != null) 
                        && (this.htCtrl["sys_assignedtoanalgroup"].ToString() == "true")))) {
                @__w.Write(@"
    nindex = getclientid('sys_assignedtoanalgroup'); if(nindex != -1)
    { vgrp = document.getElementById('");
                @__w.Write(this.sys_assignedtoanalgroupH.ClientID);
                @__w.Write("\').value;}\r\n    ");
            }
            if (((this.htCtrl != null) 
                        && ((this.htCtrl["sys_requesttype_id"] != null) 
                        && (this.htCtrl["sys_requesttype_id"].ToString() == "true")))) {
                @__w.Write(@"
    nindex = getclientid('sys_requesttype_id'); if(nindex != -1)
    { vreqtype = document.getElementById('");
                @__w.Write(this.sys_requesttype_idH.ClientID);
                @__w.Write("\').value;}\r\n    ");
            }
            this.WriteUTF8ResourceString(@__w, 7879, 501, true);
            @__w.Write(this.sys_ownedbyH.ClientID);
            // When the changed element is the sys_assignedto field, the hidden assigned-to field
            // is updated. The analyst group is then set from groupvalue, but only when a group
            // field is present.
            @__w.Write("\').value = value;}\r\n    }\r\n    nindex = getclientid(\'sys_assignedto\'); if(" +
                    "nindex != -1)\r\n    { if(element == arrClientID[nindex])\r\n    { document.getEle" +
                    "mentById(\'");
            @__w.Write(this.sys_assignedtoH.ClientID);
            @__w.Write("\').value = value; var nindex = getclientid(\'sys_assignedtoanalgroup\'); if(ni" +
                    "ndex != -1)\r\n    { document.getElementById(arrClientID[nindex]).value = groupva" +
                    "lue; document.getElementById(\'");
            @__w.Write(this.sys_assignedtoanalgroupH.ClientID);
            @__w.Write("\').value = groupvalue;}\r\n    }\r\n    }\r\n    }\r\n    function selectanalgroup(" +
                    "element)\r\n    { vuser = document.getElementById(\'");
            @__w.Write(this.sys_assignedtoH.ClientID);
            @__w.Write("\').value; vreqtype = document.getElementById(\'");
            @__w.Write(this.sys_requesttype_idH.ClientID);
            this.WriteUTF8ResourceString(@__w, 8380, 339, true);
            @__w.Write(this.sys_assignedtoanalgroupH.ClientID);
            @__w.Write("\').value = value; \r\n        ");
            // The assigned-to update is emitted when appforceassignedtoingroup is missing or set
            // to anything other than exactly "false". Only the literal "false" turns it off. This
            // check reads Application directly instead of going through SysDA.GetSettingValue.
            if (((this.Application["appforceassignedtoingroup"] == null) 
                        || (this.Application["appforceassignedtoingroup"].ToString() != "false"))) {
                @__w.Write(@"
        var nindex = getclientid('sys_assignedto'); 
        if(nindex != -1)
        { 
            document.getElementById(arrClientID[nindex]).value = assignedtovalue; 
            document.getElementById('");
                @__w.Write(this.sys_assignedtoH.ClientID);
                @__w.Write("\').value = assignedtovalue;\r\n        }\r\n        ");
            }
            this.WriteUTF8ResourceString(@__w, 8719, 532, true);
            @__w.Write(this.sys_asset_idH.ClientID);
            @__w.Write("\').value = value; ");
            // With appawautolocation set to "true", the selected asset's location is pushed into
            // the location field and its hidden twin. The doubled quotes inside the verbatim text
            // become "" in the script, so the visible field is written only when a location field
            // id was found.
            if ((global::SysDA.GetSettingValue("appawautolocation", this.Application) == "true")) {
                @__w.Write(@"
    var nIndex = getclientid('sys_asset_location'); if(nIndex != -1)
    { assetlocId = arrClientID[nIndex];}
    if(assetlocId != """")
    { document.getElementById(assetlocId).value = locationvalue;}
    document.getElementById('");
                @__w.Write(this.sys_asset_locationH.ClientID);
                @__w.Write("\').value = locationvalue; ");
            }
            this.WriteUTF8ResourceString(@__w, 9251, 651, true);
            @__w.Write(this.sys_requestparent_idH.ClientID);
            this.WriteUTF8ResourceString(@__w, 9902, 314, true);
            @__w.Write(this.sys_asset_locationH.ClientID);
            @__w.Write("\').value = value;}\r\n    function selectrequesttype(element){var vsite = \"\"" +
                    ";var veuser = \"\"; ");
            if (((this.htCtrl != null) 
                        && ((this.htCtrl["sys_siteid"] != null) 
                        && (this.htCtrl["sys_siteid"].ToString() == "true")))) {
                @__w.Write(@"
    nindex = getclientid('sys_siteid'); if(nindex != -1)
    {vsite = document.getElementById('");
                @__w.Write(this.sys_siteidH.ClientID);
                @__w.Write("\').value;}\r\n    ");
            }
            if (((this.htCtrl != null) 
                        && ((this.htCtrl["sys_eusername"] != null) 
                        && (this.htCtrl["sys_eusername"].ToString() == "true")))) {
                @__w.Write(@"
    nindex = getclientid('sys_eusername'); if(nindex != -1)
    {veuser = document.getElementById('");
                @__w.Write(this.sys_eusernameH.ClientID);
                @__w.Write("\').value;}\r\n    ");
            }
            // The 'false' default is always emitted, and the 'true' assignment after it is emitted
            // only when the flag is set. Because the later assignment wins in the browser,
            // vsolutionidelement ends up 'true' exactly when sys_solution_id is flagged.
            @__w.Write("\r\n    vsolutionidelement = \'false\'; ");
            if (((this.htCtrl != null) 
                        && ((this.htCtrl["sys_solution_id"] != null) 
                        && (this.htCtrl["sys_solution_id"].ToString() == "true")))) {
                @__w.Write("\r\n    vsolutionidelement = \'true\'; ");
            }
            @__w.Write("\r\n    vsolutiondescelement = \'false\'; ");
            if (((this.htCtrl != null) 
                        && ((this.htCtrl["sys_solutiondesc"] != null) 
                        && (this.htCtrl["sys_solutiondesc"].ToString() == "true")))) {
                @__w.Write("\r\n    vsolutiondescelement = \'true\'; ");
            }
            // strReqClass is written directly into the query string of the SelReqType.aspx popup
            // URL.
            @__w.Write("\r\n    wguide=window.open(\"SelReqType.aspx?reqclass=");
            @__w.Write(this.strReqClass);
            this.WriteUTF8ResourceString(@__w, 10216, 478, true);
            @__w.Write(this.sys_requesttype_idH.ClientID);
            @__w.Write("\').value = value;}");
            // Priority syncing from the chosen request type is emitted only when the
            // sys_requestpriority flag is "true". The nested auto-assign code is emitted only
            // inside this branch.
            if (((this.htCtrl != null) 
                        && ((this.htCtrl["sys_requestpriority"] != null) 
                        && (this.htCtrl["sys_requestpriority"].ToString() == "true")))) {
                this.WriteUTF8ResourceString(@__w, 10694, 377, true);
                @__w.Write(this.hfpriority.ClientID);
                @__w.Write("\').value= priority; break;}\r\n    }\r\n    }\r\n    ");
                // The length check prevents Substring from throwing on setting values shorter than
                // two characters. The prefix test ignores case, so "AP..." and "ap..." both
                // qualify, while "a" is skipped before Substring is reached.
                if (((global::SysDA.GetSettingValue("appautoassignrequest", this.Application).Length >= 2) 
                            && (global::SysDA.GetSettingValue("appautoassignrequest", this.Application).Substring(0, 2).ToLower() == "ap"))) {
                    if (((this.htCtrl != null) 
                                && ((this.htCtrl["sys_assignedtoanalgroup"] != null) 
                                && (this.htCtrl["sys_assignedtoanalgroup"].ToString() == "true")))) {
                        // The group is filled from apassignedtogroup only when the group field is
                        // flagged. The assignee copy after this block is emitted whenever the
                        // auto-assign prefix matches, whatever the htCtrl flags say.
                        @__w.Write(@"
    nindex = getclientid('sys_assignedtoanalgroup'); if(nindex != -1)
    { document.getElementById(arrClientID[nindex]).value = apassignedtogroup; document.getElementById('");
                        @__w.Write(this.sys_assignedtoanalgroupH.ClientID);
                        @__w.Write("\').value = apassignedtogroup;}\r\n    ");
                    }
                    @__w.Write("\r\n    nindex = getclientid(\'sys_assignedto\'); if(nindex != -1)\r\n    { docume" +
                            "nt.getElementById(arrClientID[nindex]).value = apassignedto; document.getEl" +
                            "ementById(\'");
                    @__w.Write(this.sys_assignedtoH.ClientID);
                    @__w.Write("\').value = apassignedto;}\r\n    ");
                }
            }
            this.WriteUTF8ResourceString(@__w, 11071, 412, true);
            @__w.Write(this.sys_requesttype_idH.ClientID);
            // The solution popup URL carries the request type, the request id, strReqClass and
            // strReqLinkType. The summary and both description values are read through getval by
            // field name.
            @__w.Write("\').value; var summary = getval(\'sys_problemsummary\');var problemdesc = getval(\'" +
                    "sys_problemdesc\'); var soludesc = getval(\'sys_solutiondesc\'); \r\n     wguide=windo" +
                    "w.open(\"SelSolu.aspx?reqtype=\"+reqtype+\"&sys_request_id=\" + request+\"&reqclass=");
            @__w.Write(this.strReqClass);
            @__w.Write("&reqlinktype=");
            @__w.Write(this.strReqLinkType);
            this.WriteUTF8ResourceString(@__w, 11483, 572, true);
            @__w.Write(this.sys_solution_idH.ClientID);
            this.WriteUTF8ResourceString(@__w, 12055, 412, true);
            // The configured end-user and site terms become part of a prompt shown when the needed
            // value is missing.
            @__w.Write(this.Application["appenduserterm"]);
            this.WriteUTF8ResourceString(@__w, 12467, 302, true);
            @__w.Write(this.Application["appsiteterm"]);
            @__w.Write(" to display quick info for\');}\r\n    else { \r\n    \r\n        ");
            if (((global::SysDA.GetSettingValue("appcompanylevel", this.Application) == "true") 
                        && (global::SysDA.GetSettingValue("appdispcompanyseperately", this.Application) == "true"))) {
                // This extra span is written only when the company level and the separate company
                // display are both "true", which matches the site splitting done above.
                this.WriteUTF8ResourceString(@__w, 12769, 346, true);
            }
            this.WriteUTF8ResourceString(@__w, 13115, 296, true);
            @__w.Write(this.Application["apprequestterm"]);
            this.WriteUTF8ResourceString(@__w, 13411, 402, true);
            @__w.Write(this.strReqClass);
            // The emitted loop walks elementsarray and valuesarray in parallel. Each known field
            // name copies its value into that field's hidden twin, and names with no matching
            // branch change no hidden field here.
            this.WriteUTF8ResourceString(@__w, 13813, 877, true);
            @__w.Write(this.sys_eusernameH.ClientID);
            @__w.Write("\').value = valuesarray[n];}\r\n    else if(elementsarray[n] == \'sys_asset_id\')" +
                    "\r\n    { document.getElementById(\'");
            @__w.Write(this.sys_asset_idH.ClientID);
            @__w.Write("\').value = valuesarray[n];}\r\n    else if(elementsarray[n] == \'sys_asset_locati" +
                    "on\')\r\n    { document.getElementById(\'");
            @__w.Write(this.sys_asset_locationH.ClientID);
            @__w.Write("\').value = valuesarray[n];}\r\n    else if(elementsarray[n] == \'sys_siteid\')\r\n" +
                    "    { document.getElementById(\'");
            @__w.Write(this.sys_siteidH.ClientID);
            @__w.Write("\').value = valuesarray[n];}\r\n    else if(elementsarray[n] == \'sys_solution_id\'" +
                    ")\r\n    { document.getElementById(\'");
            @__w.Write(this.sys_solution_idH.ClientID);
            @__w.Write("\').value = valuesarray[n];}\r\n    else if(elementsarray[n] == \'sys_requesttype_" +
                    "id\')\r\n    { document.getElementById(\'");
            @__w.Write(this.sys_requesttype_idH.ClientID);
            @__w.Write("\').value = valuesarray[n];}\r\n    else if(elementsarray[n] == \'sys_assignedto\')" +
                    "\r\n    { document.getElementById(\'");
            @__w.Write(this.sys_assignedtoH.ClientID);
            @__w.Write("\').value = valuesarray[n];}\r\n    else if(elementsarray[n] == \'sys_assignedtoana" +
                    "lgroup\')\r\n    { document.getElementById(\'");
            @__w.Write(this.sys_assignedtoanalgroupH.ClientID);
            @__w.Write("\').value = valuesarray[n];}\r\n    else if(elementsarray[n] == \'sys_requestparent_" +
                    "id\')\r\n    { document.getElementById(\'");
            @__w.Write(this.sys_requestparent_idH.ClientID);
            this.WriteUTF8ResourceString(@__w, 14690, 717, true);
            // With more than one request type control (nReqTypeCtrlCnt above 1), the script marks
            // the multiple-type hidden field with '1' and posts back with the chosen request type
            // as the argument. With 0 or 1 such controls, no postback code is emitted.
            if ((this.nReqTypeCtrlCnt > 1)) {
                @__w.Write("\r\n    \r\n        document.getElementById(\'");
                @__w.Write(this.tbApplyMulitipleRequestTypeH.ClientID);
                @__w.Write("\').value = \'1\';\r\n        __doPostBack(\'Javascript\', document.getElementById(" +
                        "\'");
                @__w.Write(this.sys_requesttype_idH.ClientID);
                @__w.Write("\').value);\r\n\r\n    ");
            }
            this.WriteUTF8ResourceString(@__w, 15407, 740, true);
            // strTabHeight is written as a bare number followed by -40, so the browser evaluates
            // it. For example, a value of 500 yields 460. A non-numeric value would break the
            // emitted expression.
            @__w.Write(this.strTabHeight);
            @__w.Write("-40);}\r\n    function myResizeFnc(sender, args) { document.getElementById(\'");
            // myResizeFnc stores "width,height" in ele_tabsize and then posts back through
            // UpdatePanel1, so the server receives the new tab size.
            @__w.Write(this.ele_tabsize.ClientID);
            @__w.Write("\').value = args.getWidth() + \',\' + args.getHeight(); __doPostBack(\'UpdatePan" +
                    "el1\', \'\');}\r\n    function myResizingFnc(sender, args) { var nHeight = args.ge" +
                    "tHeight(); ");
            // Resize code for each editor is emitted only when its field is non-null. Both blocks
            // declare the same script variable, and the script language allows that redeclaration.
            if (((System.Web.UI.Control)(this.edtProblem) != null)) {
                @__w.Write("\r\n    var editor = $find(\"");
                @__w.Write(((System.Web.UI.Control)(this.edtProblem)).ClientID);
                @__w.Write("\"); SetEditorSize(editor,nHeight-40); ");
            }
            if (((System.Web.UI.Control)(this.edtSolution) != null)) {
                @__w.Write("\r\n    var editor = $find(\"");
                @__w.Write(((System.Web.UI.Control)(this.edtSolution)).ClientID);
                @__w.Write("\"); SetEditorSize(editor,nHeight-40); ");
            }
            // If no component is registered under the resized element's id, the tab id stored in
            // textTabCIdH is tried instead. The function returns early when neither lookup finds a
            // tab with setSize.
            @__w.Write("\r\n    var id = sender.getTargetElement().id; var tab = $find(id); if(!tab" +
                    ")\r\n    { var tabid = document.getElementById(\'");
            @__w.Write(this.textTabCIdH.ClientID);
            @__w.Write("\').value; tab = $find(tabid);}\r\n    if(!tab || !tab.setSize)\r\n    return; " +
                    "tab.setSize(args.getWidth() + \'px\', args.getHeight() + \'px\');}\r\n    function OnC" +
                    "lientLoad(editor) {   \r\n    LimitCharacters(editor);\r\n    SetEditorSize(edit" +
                    "or,");
            // The editor's initial size is based on the tab height. This is the same strTabHeight
            // value that is written again after the next resource span.
            @__w.Write(this.strTabHeight);
            this.WriteUTF8ResourceString(@__w, 16147, 355, true);
            @__w.Write(this.strTabHeight);
            this.WriteUTF8ResourceString(@__w, 16502, 1066, true);
            // The delete prompt records the item and the sender's alt text in hidden fields before
            // showing dialogDelConfirm at 100px, 100px. This lets a later postback know which
            // entry was chosen.
            @__w.Write(this.textItemH.ClientID);
            @__w.Write("\').value = item; document.getElementById(\'");
            @__w.Write(this.textIdH.ClientID);
            @__w.Write("\').value = sender.alt; var msg = document.getElementById(\'");
            @__w.Write(this.lbDelMSG.ClientID);
            @__w.Write("\'); msg.innerHTML = \"Do you wish to delete this item?\"; var dialog = $find(\"");
            @__w.Write(((System.Web.UI.Control)(this.dialogDelConfirm)).ClientID);
            @__w.Write("\"); if(dialog != null)\r\n    { dialog.Top = \'100px\'; dialog.Left = \'100px\'; dial" +
                    "og.show();}\r\n    }\r\n    function btnCompletePre_Clicked(sender) { document.getEl" +
                    "e" +
                    "mentById(\'");
            // The completion prompt stores sender.alt in the same textIdH field that the delete
            // prompt uses. Its message combines the configured action term with that alt text.
            @__w.Write(this.textIdH.ClientID);
            @__w.Write("\').value = sender.alt; var msg = document.getElementById(\'");
            @__w.Write(this.lbComplt.ClientID);
            @__w.Write("\'); msg.innerHTML = \"Do you wish to Complete \" + \'");
            @__w.Write(this.Application["appactionterm"]);
            @__w.Write("\' + \" \'\" + sender.alt + \"\'?\"; var dialog = $find(\"");
            @__w.Write(((System.Web.UI.Control)(this.dialogComComfirm)).ClientID);
            // This final resource span finishes the completion handler and the rest of the script
            // block.
            this.WriteUTF8ResourceString(@__w, 17568, 591, true);
        }
        
        /// <summary>
        /// Creates the hidden priority field and stores it in hfpriority, so the render method can
        /// embed its ClientID. The type attribute is set explicitly on the input.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlInputHidden @__BuildControlhfpriority() {
            System.Web.UI.HtmlControls.HtmlInputHidden @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlInputHidden();
            this.hfpriority = @__ctrl;
            @__ctrl.ID = "hfpriority";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("type", "hidden");
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates ScriptManager1. The emitted script calls $find, which comes from the ASP.NET
        /// AJAX client library that the script manager brings onto the page.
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
        /// Creates the phCtrls placeholder with no children. Anything it displays has to be added
        /// to it elsewhere at run time.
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
        /// Sets the tooltip text of the dialog's maximize button.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control4(Infragistics.Web.UI.LayoutControls.RestoreDialogButton @__ctrl) {
            @__ctrl.AltText = "Maximize";
        }
        
        /// <summary>
        /// Sets the tooltip text of the dialog's minimize button.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control5(Infragistics.Web.UI.LayoutControls.RestoreDialogButton @__ctrl) {
            @__ctrl.AltText = "Minimize";
        }
        
        /// <summary>
        /// Sets the tooltip text of the dialog's close button.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control6(Infragistics.Web.UI.LayoutControls.DialogButton @__ctrl) {
            @__ctrl.AltText = "Close";
        }
        
        /// <summary>
        /// Configures the header that the dialog already owns rather than creating a new one. It
        /// sets the caption and passes each existing header button to its own setter.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control3(Infragistics.Web.UI.LayoutControls.DialogWindowHeader @__ctrl) {
            @__ctrl.CaptionText = "Information";
            this.@__BuildControl__control4(@__ctrl.MaximizeBox);
            this.@__BuildControl__control5(@__ctrl.MinimizeBox);
            this.@__BuildControl__control6(@__ctrl.CloseBox);
        }
        
        /// <summary>
        /// Creates the lbMsg label and applies the page's skin to it. The field is reassigned every
        /// time the dialog template is instantiated.
        /// </summary>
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
        
        /// <summary>
        /// Adds lbMsg as the only child and sets a render delegate, so __Render__control8 finds the
        /// label at index 0 and lays it out inside its own table markup.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control8(System.Web.UI.Control @__ctrl) {
            System.Web.UI.WebControls.Label @__ctrl1;
            @__ctrl1 = this.@__BuildControllbMsg();
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            @__ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.@__Render__control8));
        }
        
        /// <summary>
        /// Wraps the message label in a table and writes a cancel image next to it. The markup
        /// after the resource span embeds dialogMsg's ClientID so that clicking the image finds
        /// that dialog and hides it.
        /// </summary>
        private void @__Render__control8(System.Web.UI.HtmlTextWriter @__w, System.Web.UI.Control parameterContainer) {
            @__w.Write("\r\n                        <table>\r\n                            <tr>\r\n         " +
                    "                       <td width=\"10px\">\r\n                                " +
                    "</td>\r\n                                <td>\r\n                               " +
                    "     ");
            parameterContainer.Controls[0].RenderControl(@__w);
            this.WriteUTF8ResourceString(@__w, 18159, 335, true);
            @__w.Write(((System.Web.UI.Control)(this.dialogMsg)).ClientID);
            @__w.Write("\');dialog.hide();\"\r\n                                        src=\"Application" +
                    "_Images/24x24/cancel_icon_24px.png\" />\r\n                                </td>\r\n     " +
                    "                       </tr>\r\n                        </table>\r\n               " +
                    "     ");
        }
        
        /// <summary>
        /// The content is built through a template. Each time the pane instantiates it,
        /// __BuildControl__control8 runs and creates a fresh label in the lbMsg field.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control7(Infragistics.Web.UI.LayoutControls.DialogWindowContentPane @__ctrl) {
            @__ctrl.Template = new System.Web.UI.CompiledTemplateBuilder(this.@__BuildControl__control8);
        }
        
        /// <summary>
        /// Creates a modal 361 by 118 pixel message dialog positioned at 150, 150 and stores it in
        /// dialogMsg. The header and content pane are configured after creation through the
        /// dialog's own sub-objects.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Infragistics.Web.UI.LayoutControls.WebDialogWindow @__BuildControldialogMsg() {
            Infragistics.Web.UI.LayoutControls.WebDialogWindow @__ctrl;
            @__ctrl = new Infragistics.Web.UI.LayoutControls.WebDialogWindow();
            this.dialogMsg = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "dialogMsg";
            @__ctrl.Height = new System.Web.UI.WebControls.Unit(118, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(361, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.Modal = true;
            @__ctrl.Left = new System.Web.UI.WebControls.Unit(150, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.Top = new System.Web.UI.WebControls.Unit(150, System.Web.UI.WebControls.UnitType.Pixel);
            this.@__BuildControl__control3(@__ctrl.Header);
            this.@__BuildControl__control7(@__ctrl.ContentPane);
            return @__ctrl;
        }
        
        /// <summary>
        /// Sets the maximize tooltip for the second dialog header.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control10(Infragistics.Web.UI.LayoutControls.RestoreDialogButton @__ctrl) {
            @__ctrl.AltText = "Maximize";
        }
        
        /// <summary>
        /// Sets the minimize tooltip for the second dialog header.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control11(Infragistics.Web.UI.LayoutControls.RestoreDialogButton @__ctrl) {
            @__ctrl.AltText = "Minimize";
        }
        
        /// <summary>
        /// Sets the close tooltip for the second dialog header.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control12(Infragistics.Web.UI.LayoutControls.DialogButton @__ctrl) {
            @__ctrl.AltText = "Close";
        }
        
        /// <summary>
        /// Configures the second dialog's header with the same caption and button tooltips as the
        /// message dialog.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control9(Infragistics.Web.UI.LayoutControls.DialogWindowHeader @__ctrl) {
            @__ctrl.CaptionText = "Information";
            this.@__BuildControl__control10(@__ctrl.MaximizeBox);
            this.@__BuildControl__control11(@__ctrl.MinimizeBox);
            this.@__BuildControl__control12(@__ctrl.CloseBox);
        }
        
        /// <summary>
        /// Creates the task template message label with the page skin applied and stores it in
        /// lbTaskTemplateMsg.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControllbTaskTemplateMsg() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lbTaskTemplateMsg = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lbTaskTemplateMsg";
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the hlNoTaskTemplate hyperlink, shown as a cancel icon through its ImageUrl.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HyperLink @__BuildControlhlNoTaskTemplate() {
            System.Web.UI.WebControls.HyperLink @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HyperLink();
            this.hlNoTaskTemplate = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "hlNoTaskTemplate";
            @__ctrl.ImageUrl = "Application_Images/24x24/cancel_icon_24px.png";
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the OK image button. Clicking it posts back and raises Click, which is handled
        /// by btnApplyTaskTemplate_Click.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ImageButton @__BuildControlbtnApplyTaskTemplate() {
            System.Web.UI.WebControls.ImageButton @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ImageButton();
            this.btnApplyTaskTemplate = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "btnApplyTaskTemplate";
            @__ctrl.ImageUrl = "Application_Images/24x24/ok_icon_24px.png";
            @__ctrl.AlternateText = "OK";
            @__ctrl.Click += new System.Web.UI.ImageClickEventHandler(this.@btnApplyTaskTemplate_Click);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the task template content as ordered children: table markup, the message label, a
        /// resource-based literal, the cancel link, more markup, the OK button, and closing markup.
        /// No render delegate is set here, so the children render in the order they were added.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control14(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor __parser;
            __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        <table>\r\n                            <tr>\r\n         " +
                        "                       <td width=\"10px\">\r\n                                " +
                        "</td>\r\n                                <td colspan=\"2\">\r\n                       " +
                        "             "));
            System.Web.UI.WebControls.Label @__ctrl1;
            @__ctrl1 = this.@__BuildControllbTaskTemplateMsg();
            __parser.AddParsedSubObject(@__ctrl1);
            // This literal comes from the string resource at offset 18494 with length 287, between
            // the label and the cancel link.
            __parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(18494, 287, true));
            System.Web.UI.WebControls.HyperLink @__ctrl2;
            @__ctrl2 = this.@__BuildControlhlNoTaskTemplate();
            __parser.AddParsedSubObject(@__ctrl2);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                </td>\r\n                                <td align=\"right\">\r\n                                    "));
            System.Web.UI.WebControls.ImageButton @__ctrl3;
            @__ctrl3 = this.@__BuildControlbtnApplyTaskTemplate();
            __parser.AddParsedSubObject(@__ctrl3);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                </td>\r\n                            </tr>\r\n      " +
                        "                  </table>\r\n                    "));
        }
        
        /// <summary>
        /// Assigns the task template content as a compiled template, so __BuildControl__control14
        /// runs each time the pane instantiates it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control13(Infragistics.Web.UI.LayoutControls.DialogWindowContentPane @__ctrl) {
            @__ctrl.Template = new System.Web.UI.CompiledTemplateBuilder(this.@__BuildControl__control14);
        }
    }
}
#pragma warning restore 1591
