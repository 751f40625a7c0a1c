/*
 * Renders a read-only preview of a form layout described by the XML document in xmlForm, inside
 * the Admin.master page, drawing each child element of its root as an absolutely positioned div
 * whose id is "ele_" followed by the element name. FrameworkInitialize builds the control tree,
 * which registers two content templates. The "head" template writes a script that copies each
 * element's on-screen top and left into a hidden input of the same ele_ name. The
 * "ContentPlaceHolder1" template writes the body: it walks the XML children and picks markup by
 * name prefix, then draws the HTML, tree, tab and form controls. Render methods reach child
 * controls by position, so the order in which the builders add controls must match the indexes
 * used when rendering.
 */
#pragma warning disable 1591

using System;
using System.Xml;

namespace ASP
{
    /// <summary>
    /// Page handler for ~/FormEditPrv.aspx. It extends Admin_FormEditPrv, whose members xmlForm,
    /// htmlNodes, treeNode, tabNode, bTab, strBackImg and IsDataField are read here only while
    /// rendering. Implementing IHttpHandler lets ASP.NET send requests straight to ProcessRequest.
    /// </summary>
    public class formeditprv_aspx : global::Admin_FormEditPrv, System.Web.IHttpHandler
    {
        /// <summary>
        /// Turns true once the first instance has filled the two shared statics below, so later
        /// instances skip that setup; it is shared by every request for this page type.
        /// </summary>
        private static bool @__initialized;

        /// <summary>
        /// Handle to the page's embedded text block. It is read once, then attached to each
        /// instance in FrameworkInitialize so that WriteUTF8ResourceString can copy slices of it by
        /// offset and length.
        /// </summary>
        private static object @__stringResource;

        /// <summary>
        /// Wrapped list of the files this page depends on, built once and added to every instance
        /// in FrameworkInitialize.
        /// </summary>
        private static object @__fileDependencies;

        /// <summary>
        /// Sets the page's app-relative path and, for the first instance only, loads the shared
        /// resource and dependency list; FrameworkInitialize reads both statics, so they must be
        /// filled before it runs.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public formeditprv_aspx()
        {
            // The path is set on every instance, before the one-time block, so each page object
            // reports the same virtual path.
            this.AppRelativeVirtualPath = "~/FormEditPrv.aspx";
            if ((global::ASP.formeditprv_aspx.@__initialized == false))
            {
                // The resource is read before the dependency list so that both statics are ready
                // before the flag is set below.
                global::ASP.formeditprv_aspx.@__stringResource = this.ReadStringResource();
                // The list holds the page markup, the master page and the two code files, four
                // entries in all.
                string[] @__fileList = new string[4];
                @__fileList[0] = "~/FormEditPrv.aspx";
                @__fileList[1] = "~/Admin.master";
                @__fileList[2] = "~/Admin.master.cs";
                @__fileList[3] = "~/FormEditPrv.aspx.cs";
                global::ASP.formeditprv_aspx.@__fileDependencies = this.GetWrappedFileDependencies(@__fileList);
                // Set last, so the flag only turns true after both statics hold values.
                global::ASP.formeditprv_aspx.@__initialized = true;
            }
        }

        #pragma warning disable 1591

        /// <summary>
        /// Builds the "head" content. It adds no child controls and only installs __RenderContent1
        /// as the render delegate, so that method writes the whole content itself and never uses
        /// its parameterContainer.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlContent1(global::System.Web.UI.Control @__ctrl)
        {
            @__ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.@__RenderContent1));
        }

        /// <summary>
        /// Writes the head script that copies each positioned element's top and left into its
        /// hidden input as "top,left". Resource slices supply the surrounding script, and the two
        /// loops fill both arms of a test whose else arm opens in the literal after the first loop.
        /// For a child named label1 the script sets document.aspnetForm.ele_label1.value from the
        /// div with id ele_label1; the hidden input with that name is written by
        /// __RenderaspnetForm.
        /// </summary>
        private void @__RenderContent1(global::System.Web.UI.HtmlTextWriter @__w, global::System.Web.UI.Control parameterContainer)
        {
            // Copies 1926 bytes of the page resource starting at offset 5798; the offset and
            // length are tied to that resource text, so they can only change together with it.
            this.WriteUTF8ResourceString(@__w, 5798, 1926, true);

            // One script block per XML child. The obj != null test lets the script skip children
            // that got no div on the page, such as nodes filtered out in __RenderContent2.
            foreach (XmlNode ptrNode in xmlForm.DocumentElement.ChildNodes) {
                // The element name is written into the script as it is, so the div id, the form
                // field name and this lookup all share the ele_<name> form.
                @__w.Write("\r\n         var obj = document.getElementById(\"ele_");
                @__w.Write(ptrNode.Name);
                @__w.Write("\");\r\n         if(obj != null)\r\n         {\r\n            document.aspnetForm.ele_");
                @__w.Write(ptrNode.Name);
                @__w.Write(".value = obj.style.top + \',\' + obj.style.left;\r\n        }\r\n        ");
            }

            // The toolbox div is not an XML child, so its position is copied separately. The
            // literal then closes the first arm and opens the else arm.
            @__w.Write("\r\n        document.aspnetForm.ele_toolbox.value = document.getElementById(\"ele_" +
"toolbox\").style.top + \',\' + \r\n        document.getElementById(\"ele_toolbox\")" +
".style.left;\r\n        }\r\n        else{\r\n        ");

            // Same per-child blocks for the else arm, which read the position through
            // style.getAttribute("pixeltop") and ("pixelleft") instead of style.top and
            // style.left.
            foreach (XmlNode ptrNode in xmlForm.DocumentElement.ChildNodes) {
                @__w.Write("\r\n         var obj = document.getElementById(\"ele_");
                @__w.Write(ptrNode.Name);
                @__w.Write("\");\r\n         if(obj != null)\r\n         {\r\n            document.aspnetForm.e" +
"le_");
                @__w.Write(ptrNode.Name);
                @__w.Write(".value = obj.style.getAttribute(\"pixeltop\") + \',\' + obj.style.getAttribu" +
"te(\"pixelleft\");\r\n         }\r\n        ");
            }

            // The next resource slice ends just before the form value. That value, a &reqclass=
            // pair and a &brand= pair follow it, each passed through EncodeQueryValue before the
            // final slice closes the markup.
            this.WriteUTF8ResourceString(@__w, 7724, 356, true);
            // Request.QueryString returns null for an absent key; EncodeQueryValue turns that into
            // an empty value rather than failing.
            @__w.Write(EncodeQueryValue(Request.QueryString["form"]));
            @__w.Write("&reqclass=");
            @__w.Write(EncodeQueryValue(Request.QueryString["reqclass"]));
            @__w.Write("&brand=");
            @__w.Write(EncodeQueryValue(Request.QueryString["brand"]));
            this.WriteUTF8ResourceString(@__w, 8080, 747, true);
        }

        /// <summary>
        /// URL-encodes a request value before it is written into the emitted query string. Null
        /// becomes an empty string, so a missing parameter adds nothing. After encoding, any
        /// apostrophe is forced to %27 so the value cannot end a single-quoted string around it.
        /// Example: a'b c becomes a%27b+c, because UrlEncode writes a space as +.
        /// </summary>
        private static string EncodeQueryValue(string value)
        {
            return global::System.Web.HttpUtility.UrlEncode(value ?? "").Replace("'", "%27");
        }

        /// <summary>
        /// Creates the first of five HTML placeholders and stores it in the phHtml0 field, where
        /// other members of the page can reach it. It sets this page as the placeholder's
        /// TemplateControl. __RenderContent2 draws it as Controls[0] of the body content, for the
        /// htmlNodes entry with key "0".
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.PlaceHolder @__BuildControlphHtml0()
        {
            global::System.Web.UI.WebControls.PlaceHolder @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.PlaceHolder();
            // The field is assigned before the ID and returned to __BuildControlContent2, which
            // adds it to the body content first.
            this.phHtml0 = @__ctrl;
            @__ctrl.TemplateControl = ((System.Web.UI.TemplateControl)(this));
            @__ctrl.ID = "phHtml0";
            return @__ctrl;
        }

        /// <summary>
        /// Same pattern for phHtml1, added second and drawn as Controls[1] for htmlNodes key "1".
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.PlaceHolder @__BuildControlphHtml1()
        {
            global::System.Web.UI.WebControls.PlaceHolder @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.PlaceHolder();
            this.phHtml1 = @__ctrl;
            @__ctrl.TemplateControl = ((System.Web.UI.TemplateControl)(this));
            @__ctrl.ID = "phHtml1";
            return @__ctrl;
        }

        /// <summary>
        /// Same pattern for phHtml2, drawn as Controls[2] for htmlNodes key "2".
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.PlaceHolder @__BuildControlphHtml2()
        {
            global::System.Web.UI.WebControls.PlaceHolder @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.PlaceHolder();
            this.phHtml2 = @__ctrl;
            @__ctrl.TemplateControl = ((System.Web.UI.TemplateControl)(this));
            @__ctrl.ID = "phHtml2";
            return @__ctrl;
        }

        /// <summary>
        /// Same pattern for phHtml3, drawn as Controls[3] for htmlNodes key "3".
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.PlaceHolder @__BuildControlphHtml3()
        {
            global::System.Web.UI.WebControls.PlaceHolder @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.PlaceHolder();
            this.phHtml3 = @__ctrl;
            @__ctrl.TemplateControl = ((System.Web.UI.TemplateControl)(this));
            @__ctrl.ID = "phHtml3";
            return @__ctrl;
        }

        /// <summary>
        /// Same pattern for phHtml4, drawn as Controls[4] for htmlNodes key "4", the last HTML
        /// entry the body draws.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.PlaceHolder @__BuildControlphHtml4()
        {
            global::System.Web.UI.WebControls.PlaceHolder @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.PlaceHolder();
            this.phHtml4 = @__ctrl;
            @__ctrl.TemplateControl = ((System.Web.UI.TemplateControl)(this));
            @__ctrl.ID = "phHtml4";
            return @__ctrl;
        }

        /// <summary>
        /// Builds the tree placeholder. It is added sixth to the body content and drawn as
        /// Controls[5], only when treeNode is set.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.PlaceHolder @__BuildControlphTree()
        {
            global::System.Web.UI.WebControls.PlaceHolder @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.PlaceHolder();
            this.phTree = @__ctrl;
            @__ctrl.TemplateControl = ((System.Web.UI.TemplateControl)(this));
            @__ctrl.ID = "phTree";
            return @__ctrl;
        }

        /// <summary>
        /// Builds the tab placeholder, added first to aspnetForm so that __RenderaspnetForm reaches
        /// it as Controls[0]. Unlike the other placeholders it is given no TemplateControl here.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.PlaceHolder @__BuildControlphTab()
        {
            global::System.Web.UI.WebControls.PlaceHolder @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.PlaceHolder();
            this.phTab = @__ctrl;
            @__ctrl.ID = "phTab";
            return @__ctrl;
        }

        /// <summary>
        /// Builds the image button that is added second to the form and drawn inside the toolbox as
        /// Controls[1] of the form.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.ImageButton @__BuildControlimgBack()
        {
            global::System.Web.UI.WebControls.ImageButton @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.ImageButton();
            this.imgBack = @__ctrl;
            // ApplyStyleSheetSkin runs before the properties below are set, so the ID, alternate
            // text and image path written next replace any matching values from a theme skin.
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "imgBack";
            @__ctrl.AlternateText = "Design Mode";
            @__ctrl.ImageUrl = "Application_Images/32x32/Tb_exit_32px.png";
            return @__ctrl;
        }

        /// <summary>
        /// Builds the ScriptManager that is added third to the form and drawn last inside it as
        /// Controls[2].
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.ScriptManager @__BuildControlScriptManager1()
        {
            global::System.Web.UI.ScriptManager @__ctrl;
            @__ctrl = new global::System.Web.UI.ScriptManager();
            this.ScriptManager1 = @__ctrl;
            @__ctrl.ID = "ScriptManager1";
            return @__ctrl;
        }

        /// <summary>
        /// Builds the server form named aspnetForm, which the head script addresses as
        /// document.aspnetForm. Its three children are added in the order phTab, imgBack,
        /// ScriptManager1, and __RenderaspnetForm reads them at positions 0, 1 and 2. Reordering
        /// the AddParsedSubObject calls would draw the wrong control in each slot.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlForm @__BuildControlaspnetForm()
        {
            global::System.Web.UI.HtmlControls.HtmlForm @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlForm();
            this.aspnetForm = @__ctrl;
            @__ctrl.TemplateControl = ((System.Web.UI.TemplateControl)(this));
            // Name and ID are both aspnetForm; the head script's document.aspnetForm lookups
            // depend on this name.
            @__ctrl.Name = "aspnetForm";
            @__ctrl.ID = "aspnetForm";
            global::System.Web.UI.WebControls.PlaceHolder @__ctrl1;
            @__ctrl1 = this.@__BuildControlphTab();
            // Children are added through IParserAccessor so that they join the form's Controls
            // collection in the order added.
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            global::System.Web.UI.WebControls.ImageButton @__ctrl2;
            @__ctrl2 = this.@__BuildControlimgBack();
            @__parser.AddParsedSubObject(@__ctrl2);
            global::System.Web.UI.ScriptManager @__ctrl3;
            @__ctrl3 = this.@__BuildControlScriptManager1();
            @__parser.AddParsedSubObject(@__ctrl3);
            // With a render delegate set, the form's inside is written by __RenderaspnetForm
            // instead of its children being drawn in sequence.
            @__ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.@__RenderaspnetForm));
            return @__ctrl;
        }

        /// <summary>
        /// Writes the inside of the form: the tab element when present, the toolbox holding the
        /// back button, one hidden input per XML child, the toolbox hidden input and finally the
        /// ScriptManager. The hidden inputs named ele_&lt;name&gt; are where the head script stores
        /// positions, so every XML child gets one even if the body skipped its div.
        /// </summary>
        private void @__RenderaspnetForm(global::System.Web.UI.HtmlTextWriter @__w, global::System.Web.UI.Control parameterContainer)
        {
            @__w.Write(" \r\n\r\n");

            // The tab is drawn only when bTab is set and tabNode exists; phTab's content is then
            // wrapped in a div placed at the node's left and top.
            if(bTab && tabNode != null)
            {
                XmlNode ptrNode = tabNode;
                @__w.Write("\r\n<div id=\"ele_");
                @__w.Write(ptrNode.Name);
                @__w.Write("\" style=\"position:absolute;left:");
                // Attribute values are written as given: left="120" and top="40" give
                // style="position:absolute;left:120px;top:40px;".
                @__w.Write(LayUtil.GetAttribute(ptrNode, "left"));
                @__w.Write("px;top:");
                @__w.Write(LayUtil.GetAttribute(ptrNode, "top"));
                @__w.Write("px;\">\r\n<table border=\"0\" cellspacing=\"0\" cellpadding=\"0\">\r\n <tr>\r\n  <td valig" +
"n=\"top\">\r\n        ");
                // Controls[0] of the form is phTab; its content is drawn inside the single table
                // cell.
                parameterContainer.Controls[0].RenderControl(@__w);
                @__w.Write("\r\n  </td>\r\n </tr>\r\n</table>\r\n</div>\r\n");
            }

            @__w.Write("\r\n<div id=\"ele_toolbox\" style=\"position:absolute;left:");
            // The toolbox position comes from the toolboxleft and toolboxtop attributes on the
            // root element, not from a child node.
            @__w.Write(LayUtil.GetAttribute(xmlForm.DocumentElement, "toolboxleft"));
            @__w.Write("px;top:");
            @__w.Write(LayUtil.GetAttribute(xmlForm.DocumentElement, "toolboxtop"));
            // A 400-byte resource slice from offset 8827 finishes the toolbox's opening markup,
            // and the back button is then written into it.
            this.WriteUTF8ResourceString(@__w, 8827, 400, true);
            // Controls[1] of the form is imgBack.
            parameterContainer.Controls[1].RenderControl(@__w);
            @__w.Write("</td>\r\n        <td width=\"15\"></td>\r\n      </tr>\r\n    </table>\r\n\r\n  </td>" +
"\r\n</tr>\r\n<tr>\r\n<td height=\"7\" width=\"62\" background=\"Application_Images/Custom/sm" +
"all_bottom.png\"></td>\r\n</tr>\r\n</table>\r\n\r\n</div>\r\n\r\n");

            // Each child yields a hidden input whatever __RenderContent2 did with it, so the head
            // script's block for that child has a field to write to.
            foreach(XmlNode ptrNode in xmlForm.DocumentElement.ChildNodes){
                @__w.Write("\r\n<input type=\"hidden\" name=\"ele_");
                @__w.Write(ptrNode.Name);
                // The name attribute is what the posted value is keyed by; the head script writes
                // to it through document.aspnetForm.ele_<name>.
                @__w.Write("\" id=\"Hidden1\"/>\r\n");
            }

            // This input name matches the ele_toolbox assignment in the head script.
            @__w.Write("\r\n<input type=\"hidden\" name=\"ele_toolbox\" />\r\n    ");
            // Controls[2] of the form is ScriptManager1, drawn after all of the form's markup.
            parameterContainer.Controls[2].RenderControl(@__w);
            @__w.Write("\r\n");
        }

        /// <summary>
        /// Builds the body content: the five HTML placeholders, the tree placeholder and then the
        /// form, in that order. __RenderContent2 depends on these positions: Controls[0] to [4] are
        /// phHtml0 to phHtml4, [5] is phTree and [6] is aspnetForm. Inserting a control anywhere
        /// but at the end shifts every index after it.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlContent2(global::System.Web.UI.Control @__ctrl)
        {
            global::System.Web.UI.WebControls.PlaceHolder @__ctrl1;
            @__ctrl1 = this.@__BuildControlphHtml0();
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            global::System.Web.UI.WebControls.PlaceHolder @__ctrl2;
            @__ctrl2 = this.@__BuildControlphHtml1();
            @__parser.AddParsedSubObject(@__ctrl2);
            global::System.Web.UI.WebControls.PlaceHolder @__ctrl3;
            @__ctrl3 = this.@__BuildControlphHtml2();
            @__parser.AddParsedSubObject(@__ctrl3);
            global::System.Web.UI.WebControls.PlaceHolder @__ctrl4;
            @__ctrl4 = this.@__BuildControlphHtml3();
            @__parser.AddParsedSubObject(@__ctrl4);
            global::System.Web.UI.WebControls.PlaceHolder @__ctrl5;
            @__ctrl5 = this.@__BuildControlphHtml4();
            @__parser.AddParsedSubObject(@__ctrl5);
            global::System.Web.UI.WebControls.PlaceHolder @__ctrl6;
            @__ctrl6 = this.@__BuildControlphTree();
            @__parser.AddParsedSubObject(@__ctrl6);
            global::System.Web.UI.HtmlControls.HtmlForm @__ctrl7;
            @__ctrl7 = this.@__BuildControlaspnetForm();
            @__parser.AddParsedSubObject(@__ctrl7);
            // The render delegate makes __RenderContent2 decide where, and whether, each of the
            // seven controls appears.
            @__ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.@__RenderContent2));
        }

        /// <summary>
        /// Writes the body. A script first sets the page background image and colour. Then a
        /// positioned div is written for each XML child that passes the filters, followed by the
        /// HTML, tree and form controls. The form is always drawn last, and after it comes a call
        /// to UpdateForm().
        /// </summary>
        private void @__RenderContent2(global::System.Web.UI.HtmlTextWriter @__w, global::System.Web.UI.Control parameterContainer)
        {
            @__w.Write("\r\n<script type=\"text/javascript\" language=\"javascript\">\r\n    document.bo" +
"dy.background = \'");
            // The background image comes from the page's strBackImg, and the colour from the
            // root's pagecolor attribute.
            @__w.Write(strBackImg);
            @__w.Write("\';\r\n    document.body.bgColor = \'");
            @__w.Write(LayUtil.GetAttribute(xmlForm.DocumentElement, "pagecolor"));
            @__w.Write("\';\r\n</script>\r\n\r\n");

            foreach(XmlNode ptrNode in xmlForm.DocumentElement.ChildNodes){
                // When the quickinfo query value is empty every child passes; otherwise children
                // whose names begin with sys_b, in any case, are dropped. Example: with
                // quickinfo=1, SYS_Button3 is skipped while label1 and sys_date are kept. Names
                // shorter than five characters always pass, and the length test keeps Substring
                // from throwing on them.
                if(LayUtil.GetQueryString(Request,"quickinfo") == "" ||
                    (ptrNode.Name.Length < 5 || (ptrNode.Name.Length >= 5 && ptrNode.Name.Substring(0, 5).ToLower() != "sys_b")))   {

                    // Nodes named exactly tab or tree, and any node with htmleditor="true", are
                    // left out of this loop. Tree and HTML nodes are drawn after the loop through
                    // placeholders. Because the names are matched exactly, a node named tree2
                    // falls through to the prefix tests.
                    if(ptrNode.Name != "tab" && ptrNode.Name != "tree" && LayUtil.GetAttribute(ptrNode, "htmleditor") != "true")
                    {
                        string strXY;
                        // Nodes flagged ontab="true" get no div. sys_button14 is also hidden
                        // unless the apprpclevel application setting is exactly "true".
                        strXY = LayUtil.GetAttribute(ptrNode, "ontab");
                        if(strXY == "true" || (ptrNode.Name == "sys_button14" && SysDA.GetSettingValue("apprpclevel", Application) != "true")){
                            continue;
                        }

                        @__w.Write("\r\n\r\n<div id=\"ele_");
                        // Every div that is drawn has id ele_<name>, the id the head script looks
                        // up to read its position.
                        @__w.Write(ptrNode.Name);
                        @__w.Write("\" style=\"position:absolute;left:");
                        @__w.Write(LayUtil.GetAttribute(ptrNode, "left"));
                        @__w.Write("px;top:");
                        @__w.Write(LayUtil.GetAttribute(ptrNode, "top"));
                        // Each drawn node is a div at its left and top holding a one-row table.
                        // The prefix branches below write the row's single cell, and a name that
                        // matches none of them leaves the row empty.
                        @__w.Write("px;\">\r\n<table border=\"0\" cellspacing=\"0\" cellpadding=\"0\">\r\n <tr>\r\n  ");

                        // Prefixes are tested in this order on a leading slice, compared after
                        // ToLower, and each test checks the length first so short names never
                        // reach Substring. The sys_b test must stay ahead of the sys_ test, which
                        // would otherwise claim every button.
                        if(ptrNode.Name.Length >= 5 && ptrNode.Name.Substring(0, 5).ToLower() == "label")
                        {
                            @__w.Write("\r\n  <td><font style=\"font-family:");
                            @__w.Write(LayUtil.GetAttribute(ptrNode, "font-family"));
                            @__w.Write(";font-size:");
                            @__w.Write(LayUtil.GetAttribute(ptrNode, "font-size"));
                            @__w.Write("px;");
                            // Bold is added only for the exact value "true"; any other value
                            // leaves the normal weight.
                            if( LayUtil.GetAttribute(ptrNode, "font-bold") == "true"){
                                @__w.Write(" font-weight:bold;");
                            }
                            @__w.Write("color:");
                            @__w.Write(LayUtil.GetAttribute(ptrNode, "color"));
                            @__w.Write("\">");
                            // Label text goes through RplTm with the application state. When the
                            // result is empty the cell shows (Blank), so an empty label still
                            // shows some text. RplTm is called a second time to write the text.
                            if(LayUtil.RplTm(Application, ptrNode.InnerText).Length > 0){
                                @__w.Write(LayUtil.RplTm(Application,ptrNode.InnerText));
                            }else{
                                @__w.Write("(Blank)");
                            }
                            @__w.Write("</font></td>\r\n  ");
                        }
                        else if(ptrNode.Name.Length >= 9 && ptrNode.Name.Substring(0, 9).ToLower() == "hyperlink")
                        {
                            // A hyperlink with no image attribute shows its RplTm text on a grey
                            // cell. With an image it shows the image, using imagealt as the title,
                            // and its text is not shown.
                            if(LayUtil.GetAttribute(ptrNode, "image").Length == 0)
                            {
                                @__w.Write("\r\n      <td bgcolor=\"#aaaaaa\"><font style=\"font-family:");
                                @__w.Write(LayUtil.GetAttribute(ptrNode, "font-family"));
                                @__w.Write(";font-size:");
                                @__w.Write(LayUtil.GetAttribute(ptrNode, "font-size"));
                                @__w.Write("px;color:");
                                @__w.Write(LayUtil.GetAttribute(ptrNode, "color"));
                                @__w.Write("\">");
                                @__w.Write(LayUtil.RplTm(Application,ptrNode.InnerText));
                                @__w.Write("</font></td>\r\n    ");
                            }
                            else
                            {
                                @__w.Write("\r\n      <td bgcolor=\"#aaaaaa\"><img src=\"");
                                @__w.Write(LayUtil.GetAttribute(ptrNode, "image"));
                                @__w.Write("\" border=\"0\" title=\"");
                                @__w.Write(LayUtil.GetAttribute(ptrNode, "imagealt"));
                                @__w.Write("\"></td>\r\n    ");
                            }
                        }
                        else if(ptrNode.Name.Length >= 5 && ptrNode.Name.Substring(0, 5).ToLower() == "field")
                        {
                            // Names starting fieldc are checked before the other field cases and
                            // drawn as a one-option drop-down holding the inner text. A width that
                            // is not numeric falls back to LayUtil.DDDefWidth, so width="abc"
                            // writes width:<DDDefWidth>px.
                            if(ptrNode.Name.Length >= 6 && ptrNode.Name.Substring(0, 6).ToLower() == "fieldc")
                            {
                                @__w.Write("\r\n      <td><select style=\"");
                                if(LayUtil.IsNumeric(LayUtil.GetAttribute(ptrNode, "width"))){
                                    @__w.Write(" width:");
                                    @__w.Write(LayUtil.GetAttribute(ptrNode, "width"));
                                    @__w.Write("px; ");
                                }else{
                                    @__w.Write("width:");
                                    @__w.Write(LayUtil.DDDefWidth);
                                    @__w.Write("px; ");
                                }
                                @__w.Write(" font-family:");
                                @__w.Write(LayUtil.GetAttribute(ptrNode, "font-family"));
                                @__w.Write(";font-size:");
                                @__w.Write(LayUtil.GetAttribute(ptrNode, "font-size"));
                                @__w.Write("px;color:");
                                @__w.Write(LayUtil.GetAttribute(ptrNode, "color"));
                                @__w.Write(";\"><option>");
                                @__w.Write(ptrNode.InnerText);
                                @__w.Write("</option></select></td>\r\n    ");
                            }
                            else if(IsDataField(ptrNode.InnerText))
                            {
                                // With range="1", two read-only inputs are drawn side by side,
                                // separated by " - ". Both share the node's width, height, font
                                // and inner-text value.
                                if(LayUtil.GetAttribute(ptrNode, "range") == "1"){
                                    @__w.Write("\r\n    \r\n            <td><input readonly style=\"cursor:hand;");
                                    // A width that is not numeric falls back to
                                    // LayUtil.TextDefWidth. Height is written only when numeric;
                                    // otherwise no height is set.
                                    if(LayUtil.IsNumeric(LayUtil.GetAttribute(ptrNode, "width"))){
                                        @__w.Write(" width:");
                                        @__w.Write(LayUtil.GetAttribute(ptrNode, "width"));
                                        @__w.Write("px;  ");
                                    }else{
                                        @__w.Write("width:");
                                        @__w.Write(LayUtil.TextDefWidth);
                                        @__w.Write("px; ");
                                    }
                                    if(LayUtil.IsNumeric(LayUtil.GetAttribute(ptrNode, "height"))){
                                        @__w.Write(" height:");
                                        @__w.Write(LayUtil.GetAttribute(ptrNode, "height"));
                                        @__w.Write("px; ");
                                    }
                                    @__w.Write("\" style=\"font-family:");
                                    @__w.Write(LayUtil.GetAttribute(ptrNode, "font-family"));
                                    @__w.Write(";font-size:");
                                    @__w.Write(LayUtil.GetAttribute(ptrNode, "font-size"));
                                    @__w.Write("px;color:");
                                    @__w.Write(LayUtil.GetAttribute(ptrNode, "color"));
                                    @__w.Write("\" value=\"");
                                    @__w.Write(ptrNode.InnerText);
                                    // The second input repeats the same width and height tests, so
                                    // both halves of the pair always have the same size.
                                    @__w.Write("\"> - <input readonly style=\"cursor:hand;");
                                    if(LayUtil.IsNumeric(LayUtil.GetAttribute(ptrNode, "width"))){
                                        @__w.Write(" width:");
                                        @__w.Write(LayUtil.GetAttribute(ptrNode, "width"));
                                        @__w.Write("px;  ");
                                    }else{
                                        @__w.Write("width:");
                                        @__w.Write(LayUtil.TextDefWidth);
                                        @__w.Write("px; ");
                                    }
                                    if(LayUtil.IsNumeric(LayUtil.GetAttribute(ptrNode, "height"))){
                                        @__w.Write(" height:");
                                        @__w.Write(LayUtil.GetAttribute(ptrNode, "height"));
                                        @__w.Write("px; ");
                                    }
                                    @__w.Write("\" style=\"font-family:");
                                    @__w.Write(LayUtil.GetAttribute(ptrNode, "font-family"));
                                    @__w.Write(";font-size:");
                                    @__w.Write(LayUtil.GetAttribute(ptrNode, "font-size"));
                                    @__w.Write("px;color:");
                                    @__w.Write(LayUtil.GetAttribute(ptrNode, "color"));
                                    @__w.Write("\" value=\"");
                                    @__w.Write(ptrNode.InnerText);
                                    @__w.Write("\"></td>\r\n        ");
                                }else
                                  if(LayUtil.GetAttribute(ptrNode, "range") == "2"){
                                    @__w.Write("\r\n            <td><input readonly style=\"cursor:hand;");
                                    if(LayUtil.IsNumeric(LayUtil.GetAttribute(ptrNode, "width"))){
                                        @__w.Write(" width:");
                                        @__w.Write(LayUtil.GetAttribute(ptrNode, "width"));
                                        @__w.Write("px;  ");
                                    }else{
                                        @__w.Write("width:");
                                        @__w.Write(LayUtil.TextDefWidth);
                                        @__w.Write("px; ");
                                    }
                                    if(LayUtil.IsNumeric(LayUtil.GetAttribute(ptrNode, "height"))){
                                        @__w.Write(" height:");
                                        @__w.Write(LayUtil.GetAttribute(ptrNode, "height"));
                                        @__w.Write("px; ");
                                    }
                                    @__w.Write("\" style=\"font-family:");
                                    @__w.Write(LayUtil.GetAttribute(ptrNode, "font-family"));
                                    @__w.Write(";font-size:");
                                    @__w.Write(LayUtil.GetAttribute(ptrNode, "font-size"));
                                    @__w.Write("px;color:");
                                    @__w.Write(LayUtil.GetAttribute(ptrNode, "color"));
                                    @__w.Write("\" value=\"");
                                    @__w.Write(ptrNode.InnerText);
                                    @__w.Write("\" ><br><input readonly style=\"cursor:hand;");
                                    if(LayUtil.IsNumeric(LayUtil.GetAttribute(ptrNode, "width"))){
                                        @__w.Write(" width:");
                                        @__w.Write(LayUtil.GetAttribute(ptrNode, "width"));
                                        @__w.Write("px;  ");
                                    }else{
                                        @__w.Write("width:");
                                        @__w.Write(LayUtil.TextDefWidth);
                                        @__w.Write("px; ");
                                    }
                                    if(LayUtil.IsNumeric(LayUtil.GetAttribute(ptrNode, "height"))){
                                        @__w.Write(" height:");
                                        @__w.Write(LayUtil.GetAttribute(ptrNode, "height"));
                                        @__w.Write("px; ");
                                    }
                                    @__w.Write("\" style=\"font-family:");
                                    @__w.Write(LayUtil.GetAttribute(ptrNode, "font-family"));
                                    @__w.Write(";font-size:");
                                    @__w.Write(LayUtil.GetAttribute(ptrNode, "font-size"));
                                    @__w.Write("px;color:");
                                    @__w.Write(LayUtil.GetAttribute(ptrNode, "color"));
                                    @__w.Write("\" value=\"");
                                    @__w.Write(ptrNode.InnerText);
                                    @__w.Write("\"></td>\r\n        ");
                                  }else{
                                    @__w.Write("    \r\n            <td><input readonly style=\"cursor:hand;");
                                    if(LayUtil.IsNumeric(LayUtil.GetAttribute(ptrNode, "width"))){
                                        @__w.Write(" width:");
                                        @__w.Write(LayUtil.GetAttribute(ptrNode, "width"));
                                        @__w.Write("px;  ");
                                    }else{
                                        @__w.Write("width:");
                                        @__w.Write(LayUtil.TextDefWidth);
                                        @__w.Write("px; ");
                                    }
                                    if(LayUtil.IsNumeric(LayUtil.GetAttribute(ptrNode, "height"))){
                                        @__w.Write(" height:");
                                        @__w.Write(LayUtil.GetAttribute(ptrNode, "height"));
                                        @__w.Write("px; ");
                                    }
                                    @__w.Write("\" style=\"font-family:");
                                    @__w.Write(LayUtil.GetAttribute(ptrNode, "font-family"));
                                    @__w.Write(";font-size:");
                                    @__w.Write(LayUtil.GetAttribute(ptrNode, "font-size"));
                                    @__w.Write("px;color:");
                                    @__w.Write(LayUtil.GetAttribute(ptrNode, "color"));
                                    @__w.Write("\" value=\"");
                                    @__w.Write(ptrNode.InnerText);
                                    @__w.Write("\" ></td>\r\n        ");
                                  }
                            }
                            else
                            {
                                // Not a data field: the same single read-only input, showing the
                                // inner text as its value.
                                @__w.Write("\r\n            <td><input readonly style=\"cursor:hand;");
                                if(LayUtil.IsNumeric(LayUtil.GetAttribute(ptrNode, "width"))){
                                    @__w.Write(" width:");
                                    @__w.Write(LayUtil.GetAttribute(ptrNode, "width"));
                                    @__w.Write("px;  ");
                                }else{
                                    @__w.Write("width:");
                                    @__w.Write(LayUtil.TextDefWidth);
                                    @__w.Write("px; ");
                                }
                                if(LayUtil.IsNumeric(LayUtil.GetAttribute(ptrNode, "height"))){
                                    @__w.Write(" height:");
                                    @__w.Write(LayUtil.GetAttribute(ptrNode, "height"));
                                    @__w.Write("px; ");
                                }
                                @__w.Write("\" style=\"font-family:");
                                @__w.Write(LayUtil.GetAttribute(ptrNode, "font-family"));
                                @__w.Write(";font-size:");
                                @__w.Write(LayUtil.GetAttribute(ptrNode, "font-size"));
                                @__w.Write("px;color:");
                                @__w.Write(LayUtil.GetAttribute(ptrNode, "color"));
                                @__w.Write("\" value=\"");
                                @__w.Write(ptrNode.InnerText);
                                @__w.Write("\"></td>\r\n    \r\n         ");
                            }
                        }
                        else if(ptrNode.Name.Length >= 5 && ptrNode.Name.Substring(0, 5).ToLower() == "image")
                        {
                            // An empty inner text is replaced by hb_blankimg.gif so the img tag
                            // still has a source. Width and height are written as HTML attributes
                            // only when numeric.
                            String imgsrc = "";
                            if(ptrNode.InnerText.Length == 0)
                                imgsrc = "hb_blankimg.gif";
                            else
                                imgsrc = ptrNode.InnerText;
                            @__w.Write("\r\n    <td><img src=\"");
                            @__w.Write(imgsrc);
                            @__w.Write("\" border=\"0\" ");
                            if(LayUtil.IsNumeric(LayUtil.GetAttribute(ptrNode, "width"))){
                                @__w.Write("width=\"");
                                @__w.Write(LayUtil.GetAttribute(ptrNode, "width"));
                                @__w.Write("\" ");
                            }
                            if(LayUtil.IsNumeric(LayUtil.GetAttribute(ptrNode, "height"))){
                                @__w.Write("height=\"");
                                @__w.Write(LayUtil.GetAttribute(ptrNode, "height"));
                                @__w.Write("\" ");
                            }
                            @__w.Write("></td>\r\n  ");
                        }
                        else if(ptrNode.Name.Length >= 13 && ptrNode.Name.Substring(0, 13).ToLower() == "readonlyfield")
                        {
                            @__w.Write("\r\n    <td><font style=\"font-family:");
                            @__w.Write(LayUtil.GetAttribute(ptrNode, "font-family"));
                            @__w.Write(";font-size:");
                            @__w.Write(LayUtil.GetAttribute(ptrNode, "font-size"));
                            @__w.Write("px;color:");
                            @__w.Write(LayUtil.GetAttribute(ptrNode, "color"));
                            @__w.Write("\">");
                            @__w.Write(LayUtil.RplTm(Application,ptrNode.InnerText));
                            @__w.Write("</font></td>\r\n  ");
                        }
                        else if(ptrNode.Name.Length >= 12 && ptrNode.Name.Substring(0, 12).ToLower() == "displayfield")
                        {
                            @__w.Write("\r\n    <td><font style=\"font-family:");
                            @__w.Write(LayUtil.GetAttribute(ptrNode, "font-family"));
                            @__w.Write(";font-size:");
                            @__w.Write(LayUtil.GetAttribute(ptrNode, "font-size"));
                            @__w.Write("px;color:");
                            @__w.Write(LayUtil.GetAttribute(ptrNode, "color"));
                            @__w.Write("\">");
                            @__w.Write(LayUtil.RplTm(Application,ptrNode.InnerText));
                            @__w.Write("</font></td>\r\n  ");
                        }
                        else if(ptrNode.Name.Length >= 5 && ptrNode.Name.Substring(0, 5).ToLower() == "sys_b")
                        {
                            // The 11-character prefix test also matches longer names such as
                            // sys_button70. The box text joins the appcommentterm application
                            // value with "s Frame"; a value of Note gives <Inline Notes Frame>.
                            // ToString throws if that application entry is absent.
                            if(ptrNode.Name.Length >= 11 && ptrNode.Name.Substring(0, 11).ToLower() == "sys_button7" && LayUtil.GetAttribute(xmlForm.DocumentElement, "commentsinline") == "true"){
                                @__w.Write("\r\n    <td bgcolor=\"#aaaaaa\"><div style=\"cursor:hand;");
                                if(LayUtil.IsNumeric(LayUtil.GetAttribute(ptrNode, "width"))){
                                    @__w.Write(" width:");
                                    @__w.Write(LayUtil.GetAttribute(ptrNode, "width"));
                                    @__w.Write("px; ");
                                }
                                if(LayUtil.IsNumeric(LayUtil.GetAttribute(ptrNode, "height"))){
                                    @__w.Write(" height:");
                                    @__w.Write(LayUtil.GetAttribute(ptrNode, "height"));
                                    @__w.Write("px; ");
                                }
                                @__w.Write("\" ><font style=\"font-family:");
                                @__w.Write(LayUtil.GetAttribute(ptrNode, "font-family"));
                                @__w.Write(";font-size:");
                                @__w.Write(LayUtil.GetAttribute(ptrNode, "font-size"));
                                @__w.Write("px;color:");
                                @__w.Write(LayUtil.GetAttribute(ptrNode, "color"));
                                @__w.Write("\">&lt;Inline ");
                                @__w.Write(Application["appcommentterm"].ToString());
                                @__w.Write("s Frame&gt;</font></div></td>\r\n\t");
                            }
                            else if(LayUtil.GetAttribute(ptrNode, "image").Length > 0)
                            {
                                @__w.Write("\r\n    <td><input style=\"cursor:hand\" type=\"image\" src=\"");
                                @__w.Write(LayUtil.GetAttribute(ptrNode, "image"));
                                @__w.Write("\" title=\"");
                                @__w.Write(LayUtil.RplTm(Application, LayUtil.GetAttribute(ptrNode, "imagealt")));
                                @__w.Write("\"></td>\r\n      ");
                            }
                            else
                            {
                                @__w.Write("\r\n    <td><input style=\"cursor:hand\" type=\"submit\" value=\"");
                                @__w.Write(ptrNode.InnerText);
                                @__w.Write("\" style=\"font-family:");
                                @__w.Write(LayUtil.GetAttribute(ptrNode, "font-family"));
                                @__w.Write(";font-size:");
                                @__w.Write(LayUtil.GetAttribute(ptrNode, "font-size"));
                                @__w.Write("px;color:");
                                @__w.Write(LayUtil.GetAttribute(ptrNode, "color"));
                                @__w.Write("\"></td>\r\n      ");
                            }
                        }
                        else if(ptrNode.Name.Length >= 4 && ptrNode.Name.Substring(0, 4).ToLower() == "sys_")
                        {
                            if(IsDataField(ptrNode.InnerText))
                            {
                                if(LayUtil.GetAttribute(ptrNode, "range") == "1"){
                                    @__w.Write("\r\n    \r\n            <td><input readonly style=\"cursor:hand;");
                                    if(LayUtil.IsNumeric(LayUtil.GetAttribute(ptrNode, "width"))){
                                        @__w.Write(" width:");
                                        @__w.Write(LayUtil.GetAttribute(ptrNode, "width"));
                                        @__w.Write("px; ");
                                    }else{
                                        @__w.Write("width:");
                                        @__w.Write(LayUtil.TextDefWidth);
                                        @__w.Write("px; ");
                                    }
                                    if(LayUtil.IsNumeric(LayUtil.GetAttribute(ptrNode, "height"))){
                                        @__w.Write(" height:");
                                        @__w.Write(LayUtil.GetAttribute(ptrNode, "height"));
                                        @__w.Write("px; ");
                                    }
                                    // The name attribute repeats the inner text, which is also
                                    // written as the value below.
                                    @__w.Write("\" name=\"");
                                    @__w.Write(ptrNode.InnerText);
                                    @__w.Write("\" tabindex=\"");
                                    @__w.Write(LayUtil.GetAttribute(ptrNode, "tabindex"));
                                    @__w.Write("\" style=\"font-family:");
                                    @__w.Write(LayUtil.GetAttribute(ptrNode, "font-family"));
                                    @__w.Write(";font-size:");
                                    @__w.Write(LayUtil.GetAttribute(ptrNode, "font-size"));
                                    @__w.Write("px;color:");
                                    @__w.Write(LayUtil.GetAttribute(ptrNode, "color"));
                                    @__w.Write("\" value=\"");
                                    @__w.Write(ptrNode.InnerText);
                                    @__w.Write("\" > - <input readonly style=\"cursor:hand;");
                                    if(LayUtil.IsNumeric(LayUtil.GetAttribute(ptrNode, "width"))){
                                        @__w.Write(" width:");
                                        @__w.Write(LayUtil.GetAttribute(ptrNode, "width"));
                                        @__w.Write("px;  ");
                                    }else{
                                        @__w.Write("width:");
                                        @__w.Write(LayUtil.TextDefWidth);
                                        @__w.Write("px; ");
                                    }
                                    if(LayUtil.IsNumeric(LayUtil.GetAttribute(ptrNode, "height"))){
                                        @__w.Write(" height:");
                                        @__w.Write(LayUtil.GetAttribute(ptrNode, "height"));
                                        @__w.Write("px; ");
                                    }
                                    @__w.Write("\" style=\"font-family:");
                                    @__w.Write(LayUtil.GetAttribute(ptrNode, "font-family"));
                                    @__w.Write(";font-size:");
                                    @__w.Write(LayUtil.GetAttribute(ptrNode, "font-size"));
                                    @__w.Write("px;color:");
                                    @__w.Write(LayUtil.GetAttribute(ptrNode, "color"));
                                    @__w.Write("\" value=\"");
                                    @__w.Write(ptrNode.InnerText);
                                    @__w.Write("\"></td>\r\n        ");
                                }
                                else if(LayUtil.GetAttribute(ptrNode, "range") == "2"){
                                    @__w.Write("\r\n            <td><input readonly style=\"cursor:hand;");
                                    if(LayUtil.IsNumeric(LayUtil.GetAttribute(ptrNode, "width"))){
                                        @__w.Write(" width:");
                                        @__w.Write(LayUtil.GetAttribute(ptrNode, "width"));
                                        @__w.Write("px; ");
                                    }else{
                                        @__w.Write("width:");
                                        @__w.Write(LayUtil.TextDefWidth);
                                        @__w.Write("px; ");
                                    }
                                    if(LayUtil.IsNumeric(LayUtil.GetAttribute(ptrNode, "height"))){
                                        @__w.Write(" height:");
                                        @__w.Write(LayUtil.GetAttribute(ptrNode, "height"));
                                        @__w.Write("px; ");
                                    }
                                    @__w.Write("\" name=\"");
                                    @__w.Write(ptrNode.InnerText);
                                    @__w.Write("\" tabindex=\"");
                                    @__w.Write(LayUtil.GetAttribute(ptrNode, "tabindex"));
                                    @__w.Write("\" style=\"font-family:");
                                    @__w.Write(LayUtil.GetAttribute(ptrNode, "font-family"));
                                    @__w.Write(";font-size:");
                                    @__w.Write(LayUtil.GetAttribute(ptrNode, "font-size"));
                                    @__w.Write("px;color:");
                                    @__w.Write(LayUtil.GetAttribute(ptrNode, "color"));
                                    @__w.Write("\" value=\"");
                                    @__w.Write(ptrNode.InnerText);
                                    @__w.Write("\" ><br><input readonly style=\"cursor:hand;");
                                    if(LayUtil.IsNumeric(LayUtil.GetAttribute(ptrNode, "width"))){
                                        @__w.Write(" width:");
                                        @__w.Write(LayUtil.GetAttribute(ptrNode, "width"));
                                        @__w.Write("px;  ");
                                    }else{
                                        @__w.Write("width:");
                                        @__w.Write(LayUtil.TextDefWidth);
                                        @__w.Write("px; ");
                                    }
                                    if(LayUtil.IsNumeric(LayUtil.GetAttribute(ptrNode, "height"))){
                                        @__w.Write(" height:");
                                        @__w.Write(LayUtil.GetAttribute(ptrNode, "height"));
                                        @__w.Write("px; ");
                                    }
                                    @__w.Write("\" style=\"font-family:");
                                    @__w.Write(LayUtil.GetAttribute(ptrNode, "font-family"));
                                    @__w.Write(";font-size:");
                                    @__w.Write(LayUtil.GetAttribute(ptrNode, "font-size"));
                                    @__w.Write("px;color:");
                                    @__w.Write(LayUtil.GetAttribute(ptrNode, "color"));
                                    @__w.Write("\" value=\"");
                                    @__w.Write(ptrNode.InnerText);
                                    @__w.Write("\"></td>\r\n        ");
                                }
                                else
                                {
                                    @__w.Write("    \r\n            <td><input readonly style=\"cursor:hand;");
                                    if(LayUtil.IsNumeric(LayUtil.GetAttribute(ptrNode, "width"))){
                                        @__w.Write(" width:");
                                        @__w.Write(LayUtil.GetAttribute(ptrNode, "width"));
                                        @__w.Write("px; ");
                                    }else{
                                        @__w.Write("width:");
                                        @__w.Write(LayUtil.TextDefWidth);
                                        @__w.Write("px; ");
                                    }
                                    if(LayUtil.IsNumeric(LayUtil.GetAttribute(ptrNode, "height"))){
                                        @__w.Write(" height:");
                                        @__w.Write(LayUtil.GetAttribute(ptrNode, "height"));
                                        @__w.Write("px; ");
                                    }
                                    @__w.Write("\" name=\"");
                                    @__w.Write(ptrNode.InnerText);
                                    @__w.Write("\" tabindex=\"");
                                    @__w.Write(LayUtil.GetAttribute(ptrNode, "tabindex"));
                                    @__w.Write("\" style=\"font-family:");
                                    @__w.Write(LayUtil.GetAttribute(ptrNode, "font-family"));
                                    @__w.Write(";font-size:");
                                    @__w.Write(LayUtil.GetAttribute(ptrNode, "font-size"));
                                    @__w.Write("px;color:");
                                    @__w.Write(LayUtil.GetAttribute(ptrNode, "color"));
                                    @__w.Write("\" value=\"");
                                    @__w.Write(ptrNode.InnerText);
                                    @__w.Write("\" ></td>\r\n        ");
                                }
                            }
                            else
                            {
                                // A sys_ node that is not a data field gets a single input with
                                // name and tabindex.
                                @__w.Write("\r\n            <td><input readonly style=\"cursor:hand;");
                                if(LayUtil.IsNumeric(LayUtil.GetAttribute(ptrNode, "width"))){
                                    @__w.Write(" width:");
                                    @__w.Write(LayUtil.GetAttribute(ptrNode, "width"));
                                    @__w.Write("px; ");
                                }else{
                                    @__w.Write("width:");
                                    @__w.Write(LayUtil.TextDefWidth);
                                    @__w.Write("px; ");
                                }
                                if(LayUtil.IsNumeric(LayUtil.GetAttribute(ptrNode, "height"))){
                                    @__w.Write(" height:");
                                    @__w.Write(LayUtil.GetAttribute(ptrNode, "height"));
                                    @__w.Write("px; ");
                                }
                                @__w.Write("\" name=\"");
                                @__w.Write(ptrNode.InnerText);
                                @__w.Write("\" tabindex=\"");
                                @__w.Write(LayUtil.GetAttribute(ptrNode, "tabindex"));
                                @__w.Write("\" style=\"font-family:");
                                @__w.Write(LayUtil.GetAttribute(ptrNode, "font-family"));
                                @__w.Write(";font-size:");
                                @__w.Write(LayUtil.GetAttribute(ptrNode, "font-size"));
                                @__w.Write("px;color:");
                                @__w.Write(LayUtil.GetAttribute(ptrNode, "color"));
                                @__w.Write("\" value=\"");
                                @__w.Write(ptrNode.InnerText);
                                @__w.Write("\" ></td>\r\n    \r\n         ");
                            }
                        }

                        // Closes the row, table and div opened for every node that passed the
                        // filters, whichever branch ran or if none matched.
                        @__w.Write("\r\n </tr>\r\n</table>\r\n</div>\r\n");
                    }
                }
            }

            // htmlNodes is looked up with the string keys "0" to "4". Entry i is drawn at its
            // node's left and top around placeholder phHtml i, which is Controls[i]. Example: with
            // Count 2, only keys "0" and "1" are drawn; entries past the fifth are never drawn.
            if(htmlNodes.Count > 0) {
                // The looked-up entry is cast to XmlNode; its name supplies the ele_ id that the
                // head script uses to read its position.
                XmlNode ptrNode = (XmlNode)htmlNodes["0"];
                @__w.Write("\r\n<div id=\"ele_");
                @__w.Write(ptrNode.Name);
                @__w.Write("\" style=\"position:absolute;left:");
                @__w.Write(LayUtil.GetAttribute(ptrNode, "left"));
                @__w.Write("px;top:");
                @__w.Write(LayUtil.GetAttribute(ptrNode, "top"));
                @__w.Write("px;\">\r\n<table border=\"0\" cellspacing=\"0\" cellpadding=\"0\">\r\n <tr>\r\n    <td>" +
"\r\n        ");
                // Controls[0] of the body content is phHtml0.
                parameterContainer.Controls[0].RenderControl(@__w);
                @__w.Write("\r\n    </td>\r\n </tr>\r\n</table>\r\n</div>\r\n");
            }
            if(htmlNodes.Count > 1) {
                XmlNode ptrNode = (XmlNode)htmlNodes["1"];
                @__w.Write("\r\n<div id=\"ele_");
                @__w.Write(ptrNode.Name);
                @__w.Write("\" style=\"position:absolute;left:");
                @__w.Write(LayUtil.GetAttribute(ptrNode, "left"));
                @__w.Write("px;top:");
                @__w.Write(LayUtil.GetAttribute(ptrNode, "top"));
                @__w.Write("px;\">\r\n<table border=\"0\" cellspacing=\"0\" cellpadding=\"0\">\r\n <tr>\r\n    <td>" +
"\r\n        ");
                parameterContainer.Controls[1].RenderControl(@__w);
                @__w.Write("\r\n    </td>\r\n </tr>\r\n</table>\r\n</div>\r\n");
            }
            if(htmlNodes.Count > 2) {
                XmlNode ptrNode = (XmlNode)htmlNodes["2"];
                @__w.Write("\r\n<div id=\"ele_");
                @__w.Write(ptrNode.Name);
                @__w.Write("\" style=\"position:absolute;left:");
                @__w.Write(LayUtil.GetAttribute(ptrNode, "left"));
                @__w.Write("px;top:");
                @__w.Write(LayUtil.GetAttribute(ptrNode, "top"));
                @__w.Write("px;\">\r\n<table border=\"0\" cellspacing=\"0\" cellpadding=\"0\">\r\n <tr>\r\n    <td>" +
"\r\n        ");
                // For the third to fifth entries, the node's inner text and a literal </a> are
                // written before the placeholder; the first two entries write only the
                // placeholder.
                @__w.Write(ptrNode.InnerText);
                @__w.Write("</a>");
                parameterContainer.Controls[2].RenderControl(@__w);
                @__w.Write("\r\n    </td>\r\n </tr>\r\n</table>\r\n</div>\r\n");
            }
            if(htmlNodes.Count > 3) {
                XmlNode ptrNode = (XmlNode)htmlNodes["3"];
                @__w.Write("\r\n<div id=\"ele_");
                @__w.Write(ptrNode.Name);
                @__w.Write("\" style=\"position:absolute;left:");
                @__w.Write(LayUtil.GetAttribute(ptrNode, "left"));
                @__w.Write("px;top:");
                @__w.Write(LayUtil.GetAttribute(ptrNode, "top"));
                @__w.Write("px;\">\r\n<table border=\"0\" cellspacing=\"0\" cellpadding=\"0\">\r\n <tr>\r\n    <td>" +
"\r\n        ");
                @__w.Write(ptrNode.InnerText);
                @__w.Write("</a>");
                parameterContainer.Controls[3].RenderControl(@__w);
                @__w.Write("\r\n    </td>\r\n </tr>\r\n</table>\r\n</div>\r\n");
            }
            if(htmlNodes.Count > 4) {
                XmlNode ptrNode = (XmlNode)htmlNodes["4"];
                @__w.Write("\r\n<div id=\"ele_");
                @__w.Write(ptrNode.Name);
                @__w.Write("\" style=\"position:absolute;left:");
                @__w.Write(LayUtil.GetAttribute(ptrNode, "left"));
                @__w.Write("px;top:");
                @__w.Write(LayUtil.GetAttribute(ptrNode, "top"));
                @__w.Write("px;\">\r\n<table border=\"0\" cellspacing=\"0\" cellpadding=\"0\">\r\n <tr>\r\n    <td>" +
"\r\n        ");
                @__w.Write(ptrNode.InnerText);
                @__w.Write("</a>");
                parameterContainer.Controls[4].RenderControl(@__w);
                @__w.Write("\r\n    </td>\r\n </tr>\r\n</table>\r\n</div>\r\n");
            }
            // The tree placeholder, Controls[5], is drawn only when treeNode is set, at that
            // node's left and top.
            if(treeNode != null) {
                XmlNode ptrNode = treeNode;
                @__w.Write("\r\n<div id=\"ele_");
                @__w.Write(ptrNode.Name);
                @__w.Write("\" style=\"position:absolute;left:");
                @__w.Write(LayUtil.GetAttribute(ptrNode, "left"));
                @__w.Write("px;top:");
                @__w.Write(LayUtil.GetAttribute(ptrNode, "top"));
                @__w.Write("px;\">\r\n<table border=\"0\" cellspacing=\"0\" cellpadding=\"0\">\r\n <tr>\r\n    <td>" +
"\r\n        ");
                parameterContainer.Controls[5].RenderControl(@__w);
                @__w.Write("\r\n    </td>\r\n </tr>\r\n</table>\r\n</div>\r\n");
            }

            // The form, Controls[6], is always drawn. The script after it calls UpdateForm() once
            // the elements above it are already in the page.
            parameterContainer.Controls[6].RenderControl(@__w);
            @__w.Write("\r\n\r\n\r\n<script type=\"text/javascript\" language=\"javascript\">\r\n    UpdateForm();" +
"\r\n</script>\r\n\r\n");
        }

        #pragma warning restore 1591

        /// <summary>
        /// Sets the master page and registers the two content templates by placeholder name. Each
        /// CompiledTemplateBuilder wraps a builder method that runs only when the master page
        /// creates that content. The two literal controls hold whitespace only.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(global::ASP.formeditprv_aspx @__ctrl)
        {
            @__ctrl.Title = ""; @__ctrl.MasterPageFile = "~/Admin.master";
            // InitializeCulture runs before any content template is added, so content built later
            // sees the request's culture.
            @__ctrl.InitializeCulture();
            @__ctrl.AddContentTemplate("head", new System.Web.UI.CompiledTemplateBuilder(this.@__BuildControlContent1));
            // The key must match a ContentPlaceHolder ID in Admin.master; the body content is
            // added under ContentPlaceHolder1.
            @__ctrl.AddContentTemplate("ContentPlaceHolder1", new System.Web.UI.CompiledTemplateBuilder(this.@__BuildControlContent2));
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n"));
        }

        /// <summary>
        /// Per-instance setup called by the page framework. It attaches the shared resource before
        /// building the tree, because the render methods read slices of it, and then adds the
        /// shared file dependencies. It depends on the constructor having filled both statics.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize()
        {
            base.FrameworkInitialize();
            this.SetStringResourcePointer(global::ASP.formeditprv_aspx.@__stringResource, 0);
            this.@__BuildControlTree(this);
            this.AddWrappedFileDependencies(global::ASP.formeditprv_aspx.@__fileDependencies);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override int GetTypeHashCode()
        {
            // Returns a fixed value for this page type.
            return 1258571704;
        }

        /// <summary>
        /// Hands the request to the base page, whose lifecycle calls FrameworkInitialize and then
        /// the render delegates above.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override void ProcessRequest(global::System.Web.HttpContext context)
        {
            base.ProcessRequest(context);
        }
    }
}

#pragma warning restore 1591
