using System.Text;
using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Xml;

namespace ASP {
    
    
    public class formdesignersrch_aspx : global::Admin_FormDesignerSrch, System.Web.IHttpHandler {
        
        private static bool initialized;
        
        private static object stringResource;
        
        private static object fileDependencies;
        
        public formdesignersrch_aspx() {
            this.AppRelativeVirtualPath = "~/FormDesignerSrch.aspx";
            if (!initialized) {
                stringResource = this.ReadStringResource();
                string[] dependencies = new string[] {
                    "~/FormDesignerSrch.aspx",
                    "~/Admin.master",
                    "~/Admin.master.cs",
                    "~/FormDesignerSrch.aspx.cs"
                };
                fileDependencies = GetWrappedFileDependencies(dependencies);
                initialized = true;
            }
        }
        
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.SetStringResourcePointer(stringResource, 0);
            BuildControlTree(this);
            AddWrappedFileDependencies(fileDependencies);
        }
        
        public override int GetTypeHashCode() {
            return -2068329842;
        }
        
        public override void ProcessRequest(HttpContext context) {
            base.ProcessRequest(context);
        }
        
        private void BuildControlTree(formdesignersrch_aspx page) {
            page.Title = "";
            page.MasterPageFile = "~/Admin.master";
            InitializeCulture();
            AddContentTemplate("head", new CompiledTemplateBuilder(new BuildTemplateMethod(BuildHeadContent)));
            AddContentTemplate("ContentPlaceHolder1", new CompiledTemplateBuilder(new BuildTemplateMethod(BuildPageContent)));
            IParserAccessor parser = page;
            parser.AddParsedSubObject(new LiteralControl("\r\n"));
            parser.AddParsedSubObject(new LiteralControl("\r\n\r\n"));
        }
        
        // Query string value made safe for use inside script strings and HTML attributes.
        private string EncodedQuery(string key) {
            string value = Request.QueryString[key];
            if (value == null) {
                return null;
            }
            StringBuilder builder = new StringBuilder(value.Length);
            foreach (char c in value) {
                if (char.IsLetterOrDigit(c) || c == '_' || c == '-' || c == '.' || c == ' ') {
                    builder.Append(c);
                } else {
                    builder.Append("\\u").Append(((int)c).ToString("x4"));
                }
            }
            return builder.ToString();
        }
        
        private static bool HasPrefix(string name, string prefix) {
            return name.Length >= prefix.Length && name.Substring(0, prefix.Length).ToLower() == prefix;
        }
        
        private void BuildHeadContent(Control container) {
            container.SetRenderMethodDelegate(new RenderMethod(RenderHeadContent));
        }
        
        private void RenderHeadContent(HtmlTextWriter writer, Control container) {
            this.WriteUTF8ResourceString(writer, 2711, 999, true);
            WriteSnapScript(writer);
            this.WriteUTF8ResourceString(writer, 3710, 350, true);
            WriteSnapScript(writer);
            this.WriteUTF8ResourceString(writer, 4060, 587, true);
            foreach (XmlNode node in xmlForm.DocumentElement.ChildNodes) {
                writer.Write("\r\n        document.aspnetForm.ele_");
                writer.Write(node.Name);
                writer.Write(".value = document.getElementById(\"ele_");
                writer.Write(node.Name);
                writer.Write("\").style.top + ',' + document.getElementById(\"ele_");
                writer.Write(node.Name);
                writer.Write("\").style.left;\r\n        ");
            }
            writer.Write("\r\n        document.aspnetForm.ele_toolbox.value = document.getElementById(\"ele_toolbox\").style.top + ',' + \r\n        document.getElementById(\"ele_toolbox\").style.left;\r\n        }\r\n        else{\r\n        ");
            foreach (XmlNode node in xmlForm.DocumentElement.ChildNodes) {
                writer.Write("\r\n        document.aspnetForm.ele_");
                writer.Write(node.Name);
                writer.Write(".value = document.getElementById(\"ele_");
                writer.Write(node.Name);
                writer.Write("\").style.getAttribute(\"pixeltop\") + ',' + document.getElementById(\"ele_");
                writer.Write(node.Name);
                writer.Write("\").style.getAttribute(\"pixelleft\");\r\n        ");
            }
            this.WriteUTF8ResourceString(writer, 4647, 372, true);
            writer.Write(EncodedQuery("searchform"));
            this.WriteUTF8ResourceString(writer, 5019, 332, true);
        }
        
        private void WriteSnapScript(HtmlTextWriter writer) {
            if (Session["SnapGrid"] == null || Session["SnapGrid"].ToString() == "false") {
                writer.Write("\r\n                xt = xt - xt % ");
                writer.Write(LayUtil.GetSnapPixel(Application));
                writer.Write(";\r\n                yt = yt - yt % ");
                writer.Write(LayUtil.GetSnapPixel(Application));
                writer.Write(";\r\n                ");
            }
        }
        
        private PlaceHolder BuildPlaceHolder(string id) {
            PlaceHolder placeHolder = new PlaceHolder();
            placeHolder.TemplateControl = this;
            placeHolder.ID = id;
            return placeHolder;
        }
        
        private HtmlForm BuildForm() {
            HtmlForm form = new HtmlForm();
            aspnetForm = form;
            form.TemplateControl = this;
            form.Name = "aspnetForm";
            form.ID = "aspnetForm";
            ImageButton gridSwitch = new ImageButton();
            imgGridSwitch4 = gridSwitch;
            gridSwitch.ApplyStyleSheetSkin(this);
            gridSwitch.ID = "imgGridSwitch4";
            IParserAccessor parser = form;
            parser.AddParsedSubObject(gridSwitch);
            form.SetRenderMethodDelegate(new RenderMethod(RenderForm));
            return form;
        }
        
        private void RenderForm(HtmlTextWriter writer, Control container) {
            string searchForm = EncodedQuery("searchform");
            writer.Write(" \r\n\r\n");
            writer.Write("\r\n<div id=\"ele_toolbox\" style=\"position:absolute;left:");
            writer.Write(LayUtil.GetAttribute(xmlForm.DocumentElement, "toolboxleft"));
            writer.Write("px;top:");
            writer.Write(LayUtil.GetAttribute(xmlForm.DocumentElement, "toolboxtop"));
            this.WriteUTF8ResourceString(writer, 5351, 430, true);
            writer.Write(searchForm);
            writer.Write("','');\"><img src=\"Application_Images/32x32/Tb_label_32px.png\" border=\"0\" title=\"Add Label\" height=\"32\" width=\"32\"></a></td>\r\n    <td width=\"15\"></td>\r\n    <td width=\"32\"><a href=\"javascript:saveredirect('hyperlink','");
            writer.Write(searchForm);
            this.WriteUTF8ResourceString(writer, 5781, 289, true);
            writer.Write(searchForm);
            writer.Write("','');\"><img src=\"Application_Images/32x32/Tb_field_32px.png\" border=\"0\" title=\"Add User Field\" height=\"32\" width=\"32\"></a></td>\r\n  </tr>\r\n  <tr>\r\n    <td width=\"15\"></td>\r\n    <td width=\"32\"><a href=\"javascript:saveredirect('fieldcombo','");
            writer.Write(searchForm);
            writer.Write("','');\"><img src=\"Application_Images/32x32/Tb_combo_32px.png\" border=\"0\" title=\"Add Field Combo\" height=\"32\" width=\"32\"></a></td>\r\n    <td width=\"15\"></td>\r\n    <td width=\"32\"><a href=\"javascript:saveredirect('sysfield','");
            writer.Write(searchForm);
            writer.Write("','');\"><img src=\"Application_Images/32x32/Tb_systemfield_32px.png\" border=\"0\" title=\"Add System Field\" height=\"32\" width=\"32\"></a></td>\r\n  </tr>\r\n  <tr>\r\n    <td width=\"15\"></td>\r\n    <td width=\"32\"><a href=\"javascript:saveredirect('image','");
            writer.Write(searchForm);
            writer.Write("','');\"><img src=\"Application_Images/32x32/Tb_image_32px.png\" border=\"0\" title=\"Add Image\" height=\"32\" width=\"32\"></a></td>\r\n    <td width=\"15\"></td>\r\n    <td width=\"32\"><a href=\"javascript:saveredirect('page','");
            writer.Write(searchForm);
            writer.Write("','');\"><img src=\"Application_Images/32x32/Tb_page_32px.png\" border=\"0\" title=\"Page Properties\" height=\"32\" width=\"32\"></a></td>\r\n  </tr>\r\n  <tr>\r\n    <td width=\"15\"></td>\r\n    <td width=\"32\"><a href=\"javascript:saveredirect('preview','");
            writer.Write(searchForm);
            writer.Write("','');\"><img src=\"Application_Images/32x32/Tb_preview_32px.png\" border=\"0\" title=\"Preview Mode\" height=\"32\" width=\"32\"></a></td>\r\n    <td width=\"15\"></td>\r\n    <td width=\"32px\">");
            container.Controls[0].RenderControl(writer);
            writer.Write("</td>\r\n  </tr>\r\n</table>\r\n\r\n</td>\r\n</tr>\r\n<tr>\r\n<td height=\"14\" width=\"109\" background=\"Application_Images/Custom/Bottom_Toolbar.png\"></td>\r\n</tr>\r\n</table>\r\n</div>\r\n");
            foreach (XmlNode node in xmlForm.DocumentElement.ChildNodes) {
                writer.Write("\r\n<input type=\"hidden\" name=\"ele_");
                writer.Write(node.Name);
                writer.Write("\" id=\"Hidden1\"/>\r\n");
            }
            writer.Write("\r\n<input type=\"hidden\" name=\"ele_toolbox\" />\r\n");
        }
        
        private void BuildPageContent(Control container) {
            IParserAccessor parser = container;
            phHtml0 = BuildPlaceHolder("phHtml0");
            parser.AddParsedSubObject(phHtml0);
            phHtml1 = BuildPlaceHolder("phHtml1");
            parser.AddParsedSubObject(phHtml1);
            phHtml2 = BuildPlaceHolder("phHtml2");
            parser.AddParsedSubObject(phHtml2);
            phHtml3 = BuildPlaceHolder("phHtml3");
            parser.AddParsedSubObject(phHtml3);
            phHtml4 = BuildPlaceHolder("phHtml4");
            parser.AddParsedSubObject(phHtml4);
            parser.AddParsedSubObject(BuildForm());
            container.SetRenderMethodDelegate(new RenderMethod(RenderPageContent));
        }
        
        private void RenderPageContent(HtmlTextWriter writer, Control container) {
            writer.Write("\r\n<script type=\"text/javascript\" language=\"javascript\">\r\n    document.body.background = \"Application_Images/Custom/BG_Grid.gif\";\r\n    document.body.bgColor = '");
            writer.Write(LayUtil.GetAttribute(xmlForm.DocumentElement, "pagecolor"));
            writer.Write("';\r\n</script>\r\n\r\n");
            foreach (XmlNode node in xmlForm.DocumentElement.ChildNodes) {
                if (LayUtil.GetAttribute(node, "htmleditor") != "true") {
                    writer.Write("\r\n\r\n<div id=\"ele_");
                    writer.Write(node.Name);
                    writer.Write("\" style=\"position:absolute;left:");
                    writer.Write(LayUtil.GetAttribute(node, "left"));
                    writer.Write("px;top:");
                    writer.Write(LayUtil.GetAttribute(node, "top"));
                    writer.Write("px;\">\r\n<table border=\"0\" cellspacing=\"0\" cellpadding=\"0\">\r\n <tr>\r\n  <td valign=\"top\"><img src=\"Application_Images/Custom/handle.gif\" name=\"ele_");
                    writer.Write(node.Name);
                    writer.Write("\" height=\"7\" width=\"8\"></td>\r\n  ");
                    WriteElementCell(writer, node);
                    writer.Write("\r\n </tr>\r\n</table>\r\n</div>\r\n");
                }
            }
            for (int index = 0; index < 5; index++) {
                if (htmlNodes.Count > index) {
                    WriteHtmlEditorElement(writer, (XmlNode)htmlNodes[index.ToString()], container.Controls[index]);
                }
            }
            container.Controls[5].RenderControl(writer);
            writer.Write("\r\n\r\n\r\n<script type=\"text/javascript\" language=\"javascript\">\r\n    UpdateForm();\r\n</script>\r\n\r\n");
        }
        
        private void WriteHtmlEditorElement(HtmlTextWriter writer, XmlNode node, Control editor) {
            writer.Write("\r\n<div id=\"ele_");
            writer.Write(node.Name);
            writer.Write("\" style=\"position:absolute;left:");
            writer.Write(LayUtil.GetAttribute(node, "left"));
            writer.Write("px;top:");
            writer.Write(LayUtil.GetAttribute(node, "top"));
            writer.Write("px;\">\r\n<table border=\"0\" cellspacing=\"0\" cellpadding=\"0\">\r\n <tr>\r\n  <td valign=\"top\"><img src=\"Application_Images/Custom/handle.gif\" name=\"ele_");
            writer.Write(node.Name);
            writer.Write("\" height=\"7\" width=\"8\">\r\n    ");
            string action = "field";
            if (HasPrefix(node.Name, "sys_")) {
                action = "sys_field";
            }
            writer.Write("\r\n        <a style='color:");
            writer.Write(LayUtil.GetAttribute(node, "color"));
            writer.Write("' href=\"javascript:");
            WriteRedirect(writer, action, node.Name);
            writer.Write("\">");
            writer.Write(node.InnerText);
            writer.Write("</a>\r\n        ");
            editor.RenderControl(writer);
            writer.Write("\r\n    </td>\r\n </tr>\r\n</table>\r\n</div>\r\n");
        }
        
        private void WriteRedirect(HtmlTextWriter writer, string action, string name) {
            writer.Write("saveredirect('");
            writer.Write(action);
            writer.Write("','");
            writer.Write(EncodedQuery("searchform"));
            writer.Write("','");
            writer.Write(name);
            writer.Write("');");
        }
        
        private static void WriteFontStyle(HtmlTextWriter writer, XmlNode node) {
            writer.Write("font-family:");
            writer.Write(LayUtil.GetAttribute(node, "font-family"));
            writer.Write(";font-size:");
            writer.Write(LayUtil.GetAttribute(node, "font-size"));
            writer.Write("px;color:");
            writer.Write(LayUtil.GetAttribute(node, "color"));
        }
        
        private void WriteElementCell(HtmlTextWriter writer, XmlNode node) {
            string name = node.Name;
            if (HasPrefix(name, "label")) {
                writer.Write("\r\n  <td bgcolor=\"#aaaaaa\"><a href=\"javascript:");
                WriteRedirect(writer, "label", name);
                writer.Write("\"><font style=\"font-family:");
                writer.Write(LayUtil.GetAttribute(node, "font-family"));
                writer.Write(";font-size:");
                writer.Write(LayUtil.GetAttribute(node, "font-size"));
                writer.Write("px;");
                if (LayUtil.GetAttribute(node, "font-bold") == "true") {
                    writer.Write(" font-weight:bold;");
                }
                writer.Write("color:");
                writer.Write(LayUtil.GetAttribute(node, "color"));
                writer.Write("\">");
                WriteTextOrBlank(writer, node);
                writer.Write("</font></a></td>\r\n  ");
            } else if (HasPrefix(name, "hyperlink")) {
                writer.Write("\r\n      <td bgcolor=\"#aaaaaa\"><a href=\"javascript:");
                WriteRedirect(writer, "hyperlink", name);
                if (LayUtil.GetAttribute(node, "image").Length == 0) {
                    writer.Write("\"><font style=\"");
                    WriteFontStyle(writer, node);
                    writer.Write("\">");
                    writer.Write(LayUtil.RplTm(Application, node.InnerText));
                    writer.Write("</font></a></td>\r\n    ");
                } else {
                    writer.Write("\"><img src=\"");
                    writer.Write(LayUtil.GetAttribute(node, "image"));
                    writer.Write("\" border=\"0\" title=\"");
                    writer.Write(LayUtil.GetAttribute(node, "imagealt"));
                    writer.Write("\"></a></td>\r\n    ");
                }
            } else if (HasPrefix(name, "field")) {
                if (HasPrefix(name, "fieldc")) {
                    writer.Write("\r\n      <td bgcolor=\"#aaaaaa\"><SELECT readonly style=\"cursor:hand; ");
                    if (LayUtil.IsNumeric(LayUtil.GetAttribute(node, "width"))) {
                        writer.Write(" width:");
                        writer.Write(LayUtil.GetAttribute(node, "width"));
                        writer.Write("px; ");
                    } else {
                        writer.Write("width:");
                        writer.Write(LayUtil.DDDefWidth);
                        writer.Write("px; ");
                    }
                    writer.Write("\" onclick=\"javascript:");
                    WriteRedirect(writer, "fieldcombo", name);
                    writer.Write("\" style=\"");
                    WriteFontStyle(writer, node);
                    writer.Write(";\"><OPTION>");
                    writer.Write(node.InnerText);
                    writer.Write("</OPTION></SELECT></td>\r\n    ");
                } else {
                    WriteFieldCell(writer, node, "field", false);
                }
            } else if (HasPrefix(name, "image")) {
                string source = node.InnerText.Length == 0 ? "hb_blankimg.gif" : node.InnerText;
                writer.Write("\r\n    <td bgcolor=\"#aaaaaa\"><a href=\"javascript:");
                WriteRedirect(writer, "image", name);
                writer.Write("\"><img src=\"");
                writer.Write(source);
                writer.Write("\" border=\"0\" ");
                if (LayUtil.IsNumeric(LayUtil.GetAttribute(node, "width"))) {
                    writer.Write("width=\"");
                    writer.Write(LayUtil.GetAttribute(node, "width"));
                    writer.Write("\" ");
                }
                if (LayUtil.IsNumeric(LayUtil.GetAttribute(node, "height"))) {
                    writer.Write("height=\"");
                    writer.Write(LayUtil.GetAttribute(node, "height"));
                    writer.Write("\" ");
                }
                writer.Write("></a></td>\r\n  ");
            } else if (HasPrefix(name, "sys_b")) {
                WriteButtonCell(writer, node);
            } else if (HasPrefix(name, "sys_stat")) {
                writer.Write("\r\n    <td bgcolor=\"#aaaaaa\"><a href=\"javascript:");
                WriteRedirect(writer, "sysstat", name);
                writer.Write("\"><font style=\"");
                WriteFontStyle(writer, node);
                writer.Write("\">");
                writer.Write(LayUtil.RplTm(Application, "&lt;" + node.InnerText + "&gt;"));
                writer.Write("</font></a></td>\r\n  ");
            } else if (HasPrefix(name, "readonlyfield")) {
                writer.Write("\r\n    <td bgcolor=\"#aaaaaa\"><a href=\"javascript:");
                WriteRedirect(writer, "readonlyfield", name);
                writer.Write("\"><font style=\"");
                WriteFontStyle(writer, node);
                writer.Write("\">\r\n        ");
                WriteTextOrBlank(writer, node);
                writer.Write("</font></a></td>\r\n  ");
            } else if (HasPrefix(name, "sys_")) {
                WriteFieldCell(writer, node, "sysfield", true);
            }
        }
        
        private void WriteTextOrBlank(HtmlTextWriter writer, XmlNode node) {
            string text = LayUtil.RplTm(Application, node.InnerText);
            if (text.Length > 0) {
                writer.Write(text);
            } else {
                writer.Write("(Blank)");
            }
        }
        
        private void WriteButtonCell(HtmlTextWriter writer, XmlNode node) {
            if (HasPrefix(node.Name, "sys_button7") && LayUtil.GetAttribute(xmlForm.DocumentElement, "commentsinline") == "true") {
                writer.Write("\r\n    <td bgcolor=\"#aaaaaa\"><div style=\"cursor:hand;height:");
                writer.Write(LayUtil.GetAttribute(node, "itemheight"));
                writer.Write("px;width:");
                writer.Write(LayUtil.GetAttribute(node, "itemwidth"));
                writer.Write("px\" onclick=\"javascript:");
                WriteRedirect(writer, "sys_button_inlinecomments", node.Name);
                writer.Write("\"><font style=\"");
                WriteFontStyle(writer, node);
                writer.Write("\">&lt;Inline Comments Frame&gt;</font></div></td>\r\n\t");
            } else if (LayUtil.GetAttribute(node, "image").Length > 0) {
                writer.Write("\r\n    <td bgcolor=\"#aaaaaa\"><input style=\"cursor:hand\" type=\"image\" src=\"");
                writer.Write(LayUtil.GetAttribute(node, "image"));
                writer.Write("\" title=\"");
                writer.Write(LayUtil.RplTm(Application, LayUtil.GetAttribute(node, "imagealt")));
                writer.Write("\" onclick=\"javascript:");
                WriteRedirect(writer, "sys_button", node.Name);
                writer.Write("\"></td>\r\n      ");
            } else {
                writer.Write("\r\n    <td bgcolor=\"#aaaaaa\"><input style=\"cursor:hand\" type=\"submit\" value=\"");
                writer.Write(node.InnerText);
                writer.Write("\" onclick=\"javascript:");
                WriteRedirect(writer, "sys_button", node.Name);
                writer.Write("\" style=\"");
                WriteFontStyle(writer, node);
                writer.Write("\"></td>\r\n      ");
            }
        }
        
        private void WriteFieldCell(HtmlTextWriter writer, XmlNode node, string action, bool system) {
            string firstWidthEnd = system ? "px;  " : "px; ";
            if (IsDataField(node.InnerText)) {
                string range = LayUtil.GetAttribute(node, "range");
                if (range == "1") {
                    writer.Write("\r\n    \r\n            <td>");
                    WriteReadOnlyInput(writer, node, action, firstWidthEnd);
                    writer.Write(system ? "\" > - " : "\"> - ");
                    WriteReadOnlyInput(writer, node, action, "px;  ");
                    writer.Write("\"></td>\r\n        ");
                } else if (range == "2") {
                    writer.Write("\r\n            <td>");
                    WriteReadOnlyInput(writer, node, action, firstWidthEnd);
                    writer.Write("\" ><br>");
                    WriteReadOnlyInput(writer, node, action, "px;  ");
                    writer.Write("\"></td>\r\n        ");
                } else {
                    writer.Write("    \r\n            <td>");
                    WriteReadOnlyInput(writer, node, action, firstWidthEnd);
                    writer.Write("\" ></td>\r\n        ");
                }
            } else {
                writer.Write("\r\n            <td>");
                WriteReadOnlyInput(writer, node, action, firstWidthEnd);
                writer.Write(system ? "\" ></td>\r\n    \r\n         " : "\"></td>\r\n    \r\n         ");
            }
        }
        
        private void WriteReadOnlyInput(HtmlTextWriter writer, XmlNode node, string action, string widthEnd) {
            writer.Write("<input readonly style=\"cursor:hand;");
            if (LayUtil.IsNumeric(LayUtil.GetAttribute(node, "width"))) {
                writer.Write(" width:");
                writer.Write(LayUtil.GetAttribute(node, "width"));
                writer.Write(widthEnd);
            } else {
                writer.Write("width:");
                writer.Write(LayUtil.TextDefWidth);
                writer.Write("px; ");
            }
            if (LayUtil.IsNumeric(LayUtil.GetAttribute(node, "height"))) {
                writer.Write(" height:");
                writer.Write(LayUtil.GetAttribute(node, "height"));
                writer.Write("px; ");
            }
            writer.Write("\" onclick=\"javascript:");
            WriteRedirect(writer, action, node.Name);
            writer.Write("\" style=\"");
            WriteFontStyle(writer, node);
            writer.Write("\" value=\"");
            writer.Write(node.InnerText);
        }
    }
}
