/*
 * Renders an admin designer page that draws each child element of the root of xmlForm as an
 * absolutely positioned, draggable preview on a grid, next to a toolbox of buttons that call
 * saveredirect. FrameworkInitialize attaches two content templates to the master page. The head
 * template writes a script that copies each element's position into a hidden input. The main
 * template draws the designer surface and a server form that holds the toolbox and those hidden
 * inputs. The string "ele_" plus the element name links the div id, the hidden input name and the
 * script lookup. Child controls are rendered by their position index, so the order in which they
 * are added matters.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Xml;

namespace ASP
{
    /// <summary>
    /// Page class for ~/FormDesigner.aspx. Its rendering reads xmlForm, bTab, tabNode, treeNode and
    /// htmlNodes, and the query string values form, reqclass and brand.
    /// </summary>
    public class formdesigner_aspx : global::Admin_FormDesigner, System.Web.IHttpHandler
    {
        // Forms whose toolbox offers a read-only field
        private static readonly string[] readonlyFieldForms = { "priority", "action", "user", "solution", "endusersolution", "site", "client", "enduser", "survey", "userrequest", "userspawnedrequest", "enduserrequest", "problem", "change" };

        /// <summary>
        /// Static, so the resource is loaded by the first instance and shared by all later requests
        /// in the application.
        /// </summary>
        private static bool initialized;
        /// <summary>
        /// Handle to the page's string resource. The WriteUTF8ResourceString calls read slices of
        /// it by offset and length.
        /// </summary>
        private static object stringResource;

        public formdesigner_aspx()
        {
            AppRelativeVirtualPath = "~/FormDesigner.aspx";
            // Only the first constructed instance reads the resource. Every later instance skips
            // the read and reuses the stored handle.
            if (!initialized)
            {
                stringResource = ReadStringResource();
                initialized = true;
            }
        }

        //
        //	Page layout: master page and its two content areas
        protected override void FrameworkInitialize()
        {
            base.FrameworkInitialize();
            // Must run before any WriteUTF8ResourceString call. Every render method below writes
            // slices of this resource.
            SetStringResourcePointer(stringResource, 0);
            Title = "";
            // Set here, inside framework initialization, because ASP.NET accepts a master page
            // change only up to PreInit.
            MasterPageFile = "~/Admin.master";
            InitializeCulture();
            // The keys "head" and "ContentPlaceHolder1" must match the content placeholder ids in
            // Admin.master, or the templates have nowhere to go.
            AddContentTemplate("head", new CompiledTemplateBuilder(new BuildTemplateMethod(BuildHeadContent)));
            AddContentTemplate("ContentPlaceHolder1", new CompiledTemplateBuilder(new BuildTemplateMethod(BuildMainContent)));
        }

        //
        //	Head: drag and position saving scripts
        private void BuildHeadContent(Control container)
        {
            // The head writes only raw markup, so it uses a render delegate instead of child
            // controls.
            container.SetRenderMethodDelegate(new RenderMethod(RenderHeadContent));
        }

        private void RenderHeadContent(HtmlTextWriter writer, Control container)
        {
            // The script is assembled from resource slices joined by generated text.
            // WriteSnapToGrid is called twice so that both drag handlers in the script get the
            // same rounding lines.
            WriteUTF8ResourceString(writer, 2788, 1001, true);
            WriteSnapToGrid(writer);
            WriteUTF8ResourceString(writer, 3789, 350, true);
            WriteSnapToGrid(writer);
            WriteUTF8ResourceString(writer, 4139, 603, true);
            // For each element, emits script that copies the element's style.top and style.left
            // into the hidden input named "ele_" plus its name. The null check skips elements that
            // have no div, for example sys_button14 when it is hidden.
            foreach (XmlNode node in xmlForm.DocumentElement.ChildNodes)
            {
                writer.Write("\r\n         var obj = document.getElementById(\"ele_" + node.Name + "\");\r\n         if(obj != null)\r\n         {\r\n            document.aspnetForm.ele_" + node.Name + ".value = obj.style.top + ',' + obj.style.left;\r\n        }\r\n        ");
            }
            // The toolbox position is saved the same way. The emitted "else" opens a second script
            // branch, and the loop after it fills that branch.
            writer.Write("\r\n        document.aspnetForm.ele_toolbox.value = document.getElementById(\"ele_toolbox\").style.top + ',' + \r\n        document.getElementById(\"ele_toolbox\").style.left;\r\n        }\r\n        else{\r\n        ");
            // Same copy as above, but it reads the pixeltop and pixelleft style attributes instead
            // of top and left.
            foreach (XmlNode node in xmlForm.DocumentElement.ChildNodes)
            {
                writer.Write("\r\n         var obj = document.getElementById(\"ele_" + node.Name + "\");\r\n         if(obj != null)\r\n         {\r\n            document.aspnetForm.ele_" + node.Name + ".value = obj.style.getAttribute(\"pixeltop\") + ',' + obj.style.getAttribute(\"pixelleft\");\r\n         }\r\n        ");
            }
            WriteUTF8ResourceString(writer, 4742, 356, true);
            // Each query value is URL-encoded before it goes into the script text, so "&" or
            // quotes in a value cannot split the parameters. Empty or missing values produce empty
            // parameters.
            writer.Write(HttpUtility.UrlEncode(Request.QueryString["form"]) + "&reqclass=" + HttpUtility.UrlEncode(Request.QueryString["reqclass"]) + "&brand=" + HttpUtility.UrlEncode(Request.QueryString["brand"]));
            WriteUTF8ResourceString(writer, 5098, 944, true);
        }

        // Round dragged coordinates to the grid
        private void WriteSnapToGrid(HtmlTextWriter writer)
        {
            // Rounding lines are written only when the session value is missing or exactly
            // "false". Any other value writes nothing.
            if (Session["SnapGrid"] == null || Session["SnapGrid"].ToString() == "false")
            {
                // Rounds toward zero. With a snap of 10 and xt = 37, xt becomes 37 - 7 = 30.
                writer.Write("\r\n                xt = xt - xt % " + LayUtil.GetSnapPixel(Application) + ";\r\n                yt = yt - yt % " + LayUtil.GetSnapPixel(Application) + ";\r\n                ");
            }
        }

        //
        //	Main content: placeholders, form and the designer surface
        private void BuildMainContent(Control container)
        {
            // The add order fixes the indexes RenderMainContent uses: phHtml0 to phHtml4 are 0 to
            // 4, phTree is 5 and the form is 6.
            phHtml0 = CreatePlaceHolder("phHtml0");
            container.Controls.Add(phHtml0);
            phHtml1 = CreatePlaceHolder("phHtml1");
            container.Controls.Add(phHtml1);
            phHtml2 = CreatePlaceHolder("phHtml2");
            container.Controls.Add(phHtml2);
            phHtml3 = CreatePlaceHolder("phHtml3");
            container.Controls.Add(phHtml3);
            phHtml4 = CreatePlaceHolder("phHtml4");
            container.Controls.Add(phHtml4);
            phTree = CreatePlaceHolder("phTree");
            container.Controls.Add(phTree);
            // The form is added last, so it becomes Controls[6].
            container.Controls.Add(BuildForm());
            // With a render delegate, children are drawn only when the delegate calls
            // RenderControl on them by index.
            container.SetRenderMethodDelegate(new RenderMethod(RenderMainContent));
        }

        private PlaceHolder CreatePlaceHolder(string id)
        {
            PlaceHolder holder = new PlaceHolder();
            holder.ID = id;
            return holder;
        }

        /// <summary>
        /// Each switch gets the page's theme skin. RenderForm renders only one of the four, chosen
        /// by the form type.
        /// </summary>
        private ImageButton CreateGridSwitch(string id)
        {
            ImageButton button = new ImageButton();
            button.ApplyStyleSheetSkin(this);
            button.ID = id;
            return button;
        }

        /// <summary>
        /// The add order fixes RenderForm's indexes: phTab is 0, imgGridSwitch1 to imgGridSwitch4
        /// are 1 to 4, and ScriptManager1 is 5.
        /// </summary>
        private HtmlForm BuildForm()
        {
            aspnetForm = new HtmlForm();
            aspnetForm.Name = "aspnetForm";
            aspnetForm.ID = "aspnetForm";
            phTab = CreatePlaceHolder("phTab");
            aspnetForm.Controls.Add(phTab);
            imgGridSwitch1 = CreateGridSwitch("imgGridSwitch1");
            aspnetForm.Controls.Add(imgGridSwitch1);
            imgGridSwitch2 = CreateGridSwitch("imgGridSwitch2");
            aspnetForm.Controls.Add(imgGridSwitch2);
            imgGridSwitch3 = CreateGridSwitch("imgGridSwitch3");
            aspnetForm.Controls.Add(imgGridSwitch3);
            imgGridSwitch4 = CreateGridSwitch("imgGridSwitch4");
            aspnetForm.Controls.Add(imgGridSwitch4);
            // ScriptManager1 is placed inside the server form and is rendered as Controls[5] after
            // the toolbox.
            ScriptManager1 = new ScriptManager();
            ScriptManager1.ID = "ScriptManager1";
            aspnetForm.Controls.Add(ScriptManager1);
            // Keeps the name and id "aspnetForm", which the head script uses as
            // document.aspnetForm.
            aspnetForm.SetRenderMethodDelegate(new RenderMethod(RenderForm));
            return aspnetForm;
        }

        //
        //	Form: tab element, toolbox and hidden position fields
        private void RenderForm(HtmlTextWriter writer, Control container)
        {
            // The form value feeds every saveredirect call in the toolbox and also chooses which
            // toolbox layout is drawn.
            string form = LayUtil.ScriptArg(Request.QueryString["form"]);
            writer.Write(" \r\n\r\n");
            // The tab and its placeholder phTab (Controls[0]) appear only when tabs are enabled
            // and a tab element exists.
            if (bTab && tabNode != null)
            {
                WriteLinkedElement(writer, tabNode, "tab", container.Controls[0]);
            }
            // The toolbox div starts at the toolboxleft and toolboxtop attributes of the root. The
            // resource slice that follows completes its markup.
            writer.Write("\r\n<div id=\"ele_toolbox\" style=\"position:absolute;left:" + LayUtil.GetAttribute(xmlForm.DocumentElement, "toolboxleft") + "px;top:" + LayUtil.GetAttribute(xmlForm.DocumentElement, "toolboxtop"));
            WriteUTF8ResourceString(writer, 6042, 302, true);

            // Login forms get a short toolbox: label, a hyperlink tool whose markup is split
            // around a resource slice, image, page and preview. imgGridSwitch1 sits in the last
            // cell.
            if (form == "loginuser" || form == "standaloneloginuser" || form == "standaloneloginenduser")
            {
                writer.Write("\r\n<table cellspacing=\"0\" cellpadding=\"0\">\r\n  <tr>\r\n"
                    + Spacer("15px") + ToolButton("32px", "label", form, "Tb_label_32px.png", "Add Label")
                    + Spacer("15px") + "    <td width=\"32px\"><a href=\"javascript:saveredirect('hyperlink','" + form);
                WriteUTF8ResourceString(writer, 6344, 301, true);
                writer.Write(form + "','');\"><img src=\"Application_Images/32x32/Tb_systemfield_32px.png\" border=\"0\" title=\"Add System Field\" height=\"32\" width=\"32\"/></a></td>\r\n  </tr>\r\n  <tr>\r\n"
                    + Spacer("15px") + ToolButton("32px", "image", form, "Tb_image_32px.png", "Add Image")
                    + Spacer("15px") + ToolButton("32px", "page", form, "Tb_page_32px.png", "Page Properties")
                    + "  </tr>\r\n  <tr>\r\n"
                    + Spacer("15px") + ToolButton("32px", "preview", form, "Tb_preview_32px.png", "Preview Mode")
                    + Spacer("15px") + "    <td width=\"32px\">");
                // Controls[1] is imgGridSwitch1.
                container.Controls[1].RenderControl(writer);
                writer.Write("</td>\r\n  </tr>\r\n</table>\r\n\r\n");
            }
            else if (form == "banner" || form == "adminbanner")
            {
                writer.Write("\r\n<table cellspacing=\"0\" cellpadding=\"0\">\r\n  <tr>\r\n"
                    + Spacer("15") + ToolButton("32", "label", form, "Tb_label_32px.png", "Add Label")
                    + Spacer("15") + ToolButton("32", "hyperlink", form, "Tb_link_icon_32px.png", "Add Hyperlink")
                    + "  </tr>\r\n  <tr>\r\n"
                    + Spacer("15") + ToolButton("32", "image", form, "Tb_image_32px.png", "Add Image")
                    + Spacer("15") + ToolButton("32", "page", form, "Tb_page_32px.png", "Page Properties")
                    + "  </tr>\r\n  <tr>\r\n"
                    + Spacer("15") + ToolButton("32", "preview", form, "Tb_preview_32px.png", "Preview Mode")
                    + Spacer("15") + "    <td width=\"32px\">");
                // Banner forms use imgGridSwitch2, which is Controls[2].
                container.Controls[2].RenderControl(writer);
                writer.Write("</td>\r\n  </tr>\r\n</table>\r\n\r\n");
            }
            else if (form == "monitor")
            {
                writer.Write("\r\n<table cellspacing=\"0\" cellpadding=\"0\">\r\n  <tr>\r\n"
                    + Spacer("15") + ToolButton("32", "label", form, "Tb_label_32px.png", "Add Label")
                    + Spacer("15") + "    <td width=\"32\"><a href=\"javascript:saveredirect('hyperlink','" + form);
                WriteUTF8ResourceString(writer, 6645, 292, true);
                writer.Write(form + "','');\"><img src=\"Application_Images/32x32/Tb_systemfield_32px.png\" border=\"0\" title=\"Add System Statistic\" height=\"32\" width=\"32\"/></a></td>\r\n  </tr>\r\n  <tr>\r\n"
                    + Spacer("15") + ToolButton("32", "image", form, "Tb_image_32px.png", "Add Image")
                    + Spacer("15") + ToolButton("32", "page", form, "Tb_page_32px.png", "Page Properties")
                    + "  </tr>\r\n  <tr>\r\n"
                    + Spacer("6") + ToolButton("32", "preview", form, "Tb_preview_32px.png", "Preview Mode")
                    + Spacer("3") + "    <td width=\"32px\">");
                // Monitor forms use imgGridSwitch3, which is Controls[3]. This branch offers "Add
                // System Statistic" instead of fields.
                container.Controls[3].RenderControl(writer);
                writer.Write("</td>\r\n  </tr>\r\n</table>\r\n");
            }
            else
            {
                writer.Write("\r\n<table cellspacing=\"0\" cellpadding=\"0\">\r\n  <tr>\r\n"
                    + Spacer("15") + ToolButton("32", "label", form, "Tb_label_32px.png", "Add Label")
                    + Spacer("15") + ToolButton("32", "hyperlink", form, "Tb_link_icon_32px.png", "Add Hyperlink")
                    + "  </tr>\r\n  <tr>\r\n"
                    + Spacer("15") + "    <td width=\"32\">");
                // The match is exact and case-sensitive against readonlyFieldForms. For any other
                // form the cell stays empty, so the table keeps its two-column grid.
                if (Array.IndexOf(readonlyFieldForms, form) >= 0)
                {
                    writer.Write("<a href=\"javascript:saveredirect('readonlyfield','" + form + "','');\"><img src=\"Application_Images/32x32/Tb_readonlyfield_32px.png\" border=\"0\" title=\"Add Readonly Field\" height=\"32\" width=\"32\"/></a>");
                }
                writer.Write("</td>\r\n"
                    + Spacer("15") + ToolButton("32", "field", form, "Tb_field_32px.png", "Add User Field")
                    + "  </tr>\r\n  <tr>\r\n"
                    + Spacer("15") + ToolButton("32", "fieldcombo", form, "Tb_combo_32px.png", "Add Field Combo")
                    + Spacer("15") + ToolButton("32", "sysfield", form, "Tb_systemfield_32px.png", "Add System Field")
                    + "  </tr>\r\n  <tr>\r\n"
                    + Spacer("15") + ToolButton("32", "image", form, "Tb_image_32px.png", "Add Image")
                    + Spacer("15") + ToolButton("32", "page", form, "Tb_page_32px.png", "Page Properties")
                    + "  </tr>\r\n  <tr>\r\n"
                    + Spacer("15") + ToolButton("32", "preview", form, "Tb_preview_32px.png", "Preview Mode")
                    + Spacer("15") + "    <td width=\"32px\">");
                // Every form not handled above uses imgGridSwitch4, which is Controls[4].
                container.Controls[4].RenderControl(writer);
                writer.Write("</td>\r\n  </tr>\r\n</table>\r\n\r\n");
            }

            // Toolbox bottom bar
            writer.Write("\r\n\r\n</td>\r\n</tr>\r\n<tr>\r\n<td height=\"14\" width=\"109\" background=\"Application_Images/Custom/Bottom_Toolbar.png\"></td>\r\n</tr>\r\n</table>\r\n</div>\r\n    ");
            // Controls[5] is ScriptManager1.
            container.Controls[5].RenderControl(writer);
            writer.Write("\r\n\r\n");

            // Hidden fields receive the element positions on submit
            foreach (XmlNode node in xmlForm.DocumentElement.ChildNodes)
            {
                // One hidden input per root child. The head script fills it with "top,left" before
                // submit, so its name has to match the div id built in ElementStart.
                writer.Write("\r\n<input type=\"hidden\" name=\"ele_" + node.Name + "\" id=\"Hidden1\"/>\r\n");
            }
            // Fixed inputs for the toolbox position and the tab size, filled by script outside
            // these loops.
            writer.Write("\r\n<input type=\"hidden\" name=\"ele_toolbox\" />\r\n<input type=\"hidden\" name=\"ele_tabsize\" />\r\n\r\n");
        }

        /// <summary>
        /// The width is inserted as given. Callers pass either a bare number such as "15" or a
        /// value with units such as "15px".
        /// </summary>
        private static string Spacer(string width)
        {
            return "    <td width=\"" + width + "\"></td>\r\n";
        }

        /// <summary>
        /// Builds one toolbox cell. For example, ("32", "image", "site", "Tb_image_32px.png", "Add
        /// Image") gives a 32-wide cell whose link calls saveredirect('image','site','') around the
        /// 32×32 icon.
        /// </summary>
        private static string ToolButton(string width, string action, string form, string icon, string title)
        {
            return "    <td width=\"" + width + "\"><a href=\"javascript:saveredirect('" + action + "','" + form + "','');\"><img src=\"Application_Images/32x32/" + icon + "\" border=\"0\" title=\"" + title + "\" height=\"32\" width=\"32\"/></a></td>\r\n";
        }

        //
        //	Designer surface: every element not on a tab, then the html editor elements and the tree
        private void RenderMainContent(HtmlTextWriter writer, Control container)
        {
            // Sets the grid background and applies the root's pagecolor attribute to the page body
            // from script.
            writer.Write("\r\n\r\n<script type=\"text/javascript\" language=\"javascript\">\r\n    document.body.background = \"Application_Images/Custom/BG_Grid.gif\";\r\n    document.body.bgColor = '" + LayUtil.GetAttribute(xmlForm.DocumentElement, "pagecolor") + "';\r\n</script>\r\n\r\n");

            foreach (XmlNode node in xmlForm.DocumentElement.ChildNodes)
            {
                // Tab, tree and html-editor elements are skipped here because they are drawn as
                // linked elements: the tab by RenderForm, the rest further down.
                if (node.Name == "tab" || node.Name == "tree" || LayUtil.GetAttribute(node, "htmleditor") == "true")
                {
                    continue;
                }
                // Elements on a tab are drawn by the tab
                if (LayUtil.GetAttribute(node, "ontab") == "true" || (node.Name == "sys_button14" && SysDA.GetSettingValue("apprpclevel", Application) != "true"))
                {
                    // sys_button14 is drawn only when the apprpclevel setting is exactly "true".
                    continue;
                }
                // The handle image is followed by the closing of its own cell. WriteElementCell
                // then adds the preview cell in the same row.
                writer.Write(ElementStart(node, "7") + "</td>\r\n  ");
                WriteElementCell(writer, node, LayUtil.ScriptArg(Request.QueryString["form"]));
                writer.Write("\r\n </tr>\r\n</table>\r\n</div>\r\n");
            }

            // At most five html-editor elements are shown, one for each placeholder phHtml0 to
            // phHtml4. htmlNodes is looked up by the string keys "0" to "4", so the i-th entry
            // pairs with Controls[i].
            for (int i = 0; i < 5 && i < htmlNodes.Count; i++)
            {
                XmlNode node = (XmlNode)htmlNodes[i.ToString()];
                string action = "field";
                // The match is case-insensitive, so "Sys_Notes" also opens the system field
                // editor.
                if (HasPrefix(node.Name, "sys_"))
                {
                    action = "sys_field";
                }
                WriteLinkedElement(writer, node, action, container.Controls[i]);
            }

            // Controls[5] is phTree. It is rendered only when a tree element exists.
            if (treeNode != null)
            {
                WriteLinkedElement(writer, treeNode, "tree", container.Controls[5]);
            }
            // Controls[6] is the server form. It is written before the UpdateForm call so the form
            // and its hidden inputs already exist in the markup when the script runs.
            container.Controls[6].RenderControl(writer);
            writer.Write("\r\n\r\n\r\n<script type=\"text/javascript\" language=\"javascript\">\r\n    UpdateForm();\r\n</script>\r\n\r\n");
        }

        // Positioned container with drag handle, id always "ele_elementname"
        private static string ElementStart(XmlNode node, string handleHeight)
        {
            // Opens a positioned div at the element's left and top attributes. Callers close the
            // div, table and row. The handle image carries the same "ele_" name so the drag script
            // can find it.
            return "\r\n<div id=\"ele_" + node.Name + "\" style=\"position:absolute;left:" + LayUtil.GetAttribute(node, "left") + "px;top:" + LayUtil.GetAttribute(node, "top") + "px;\">\r\n<table border=\"0\" cellspacing=\"0\" cellpadding=\"0\">\r\n <tr>\r\n  <td valign=\"top\"><img src=\"Application_Images/Custom/handle.gif\" name=\"ele_" + node.Name + "\" height=\"" + handleHeight + "\" width=\"8px\">";
        }

        // Element shown as a link followed by its own control
        private void WriteLinkedElement(HtmlTextWriter writer, XmlNode node, string action, Control inner)
        {
            // Draws the element's text as a link colored by its color attribute. The link opens
            // the editor for the given action, then the paired placeholder is rendered inside the
            // same cell.
            writer.Write(ElementStart(node, "7px") + "\r\n        <a style='color:" + LayUtil.GetAttribute(node, "color") + "' href=\"javascript:saveredirect('" + action + "','" + LayUtil.ScriptArg(Request.QueryString["form"]) + "','" + node.Name + "');\">" + node.InnerText + "</a>\r\n        ");
            inner.RenderControl(writer);
            writer.Write("\r\n    </td>\r\n </tr>\r\n</table>\r\n</div>\r\n");
        }

        private static bool HasPrefix(string name, string prefix)
        {
            // Only the name is lowercased, so the prefix must be passed in lowercase. The length
            // check stops Substring from throwing on names shorter than the prefix.
            return name.Length >= prefix.Length && name.Substring(0, prefix.Length).ToLower() == prefix;
        }

        private static string FontStyle(XmlNode node)
        {
            // Attributes are inserted as read, so an empty font-size produces "font-size:px".
            return "font-family:" + LayUtil.GetAttribute(node, "font-family") + ";font-size:" + LayUtil.GetAttribute(node, "font-size") + "px;color:" + LayUtil.GetAttribute(node, "color");
        }

        private static string WidthStyle(XmlNode node, object defaultWidth)
        {
            // A numeric width attribute wins. Otherwise the default is used, for example a width
            // of "120" gives " width:120px; " and an empty width gives the default in pixels.
            if (LayUtil.IsNumeric(LayUtil.GetAttribute(node, "width")))
            {
                return " width:" + LayUtil.GetAttribute(node, "width") + "px; ";
            }
            return "width:" + defaultWidth + "px; ";
        }

        private static string HeightStyle(XmlNode node)
        {
            // When the height is not numeric, no height is written and the browser sizes the
            // element.
            if (LayUtil.IsNumeric(LayUtil.GetAttribute(node, "height")))
            {
                return " height:" + LayUtil.GetAttribute(node, "height") + "px; ";
            }
            return "";
        }

        // Element preview by kind, clicking it opens its properties
        private void WriteElementCell(HtmlTextWriter writer, XmlNode node, string form)
        {
            string name = node.Name;
            // The prefix tests run in order and the first match wins. "fieldc" is tested inside
            // "field", and "sys_b" and "sys_stat" come before the general "sys_". A name that
            // matches none leaves the row without a preview cell.
            if (HasPrefix(name, "label"))
            {
                // An empty result after RplTm is shown as "(Blank)" so the label still has
                // something to click.
                string text = LayUtil.RplTm(Application, node.InnerText);
                writer.Write("\r\n  <td bgcolor=\"#aaaaa\"><a href=\"javascript:saveredirect('label','" + form + "','" + name + "');\"><font style=\"font-family:" + LayUtil.GetAttribute(node, "font-family") + ";font-size:" + LayUtil.GetAttribute(node, "font-size") + "px;"
                    + (LayUtil.GetAttribute(node, "font-bold") == "true" ? " font-weight:bold;" : "")
                    + "color:" + LayUtil.GetAttribute(node, "color") + "\">" + (text.Length > 0 ? text : "(Blank)") + "</font></a></td>\r\n  ");
            }
            else if (HasPrefix(name, "hyperlink"))
            {
                // Hyperlink is presented by image if specified
                if (LayUtil.GetAttribute(node, "image").Length == 0)
                {
                    writer.Write("\r\n      <td bgcolor=\"#aaaaaa\"><a href=\"javascript:saveredirect('hyperlink','" + form + "','" + name + "');\"><font style=\"" + FontStyle(node) + "\">" + LayUtil.RplTm(Application, node.InnerText) + "</font></a></td>\r\n    ");
                }
                else
                {
                    writer.Write("\r\n      <td bgcolor=\"#aaaaaa\"><a href=\"javascript:saveredirect('hyperlink','" + form + "','" + name + "');\"><img src=\"" + LayUtil.GetAttribute(node, "image") + "\" border=\"0\" title=\"" + LayUtil.GetAttribute(node, "imagealt") + "\"></a></td>\r\n    ");
                }
            }
            else if (HasPrefix(name, "field"))
            {
                // Names starting with "fieldc" are combo fields. They are drawn as a one-option
                // read-only select that uses the dropdown default width.
                if (HasPrefix(name, "fieldc"))
                {
                    writer.Write("\r\n      <td bgcolor=\"#aaaaaa\"><SELECT readonly style=\"cursor:hand; " + WidthStyle(node, LayUtil.DDDefWidth)
                        + " \" onclick=\"javascript:saveredirect('fieldcombo','" + form + "','" + name + "');\" style=\"" + FontStyle(node) + ";\"><OPTION>" + node.InnerText + "</OPTION></SELECT></td>\r\n    ");
                }
                else
                {
                    // The field's inner text is used as both the input name and the value shown,
                    // and its tabindex attribute is carried over.
                    writer.Write("\r\n    <td><input readonly style=\"cursor:hand; " + WidthStyle(node, LayUtil.TextDefWidth) + HeightStyle(node)
                        + "\" onclick=\"javascript:saveredirect('field','" + form + "','" + name + "');\" name=\"" + node.InnerText + "\" tabindex=\"" + LayUtil.GetAttribute(node, "tabindex") + "\" style=\"" + FontStyle(node) + "\" value=\"" + node.InnerText + "\"></td>\r\n    ");
                }
            }
            else if (HasPrefix(name, "image"))
            {
                // Blank image
                string image = node.InnerText.Length == 0 ? "hb_blankimg.gif" : node.InnerText;
                writer.Write("\r\n    <td bgcolor=\"#aaaaaa\"><a href=\"javascript:saveredirect('image','" + form + "','" + name + "');\"><img src=\"" + image + "\" border=\"0\" "
                    + (LayUtil.IsNumeric(LayUtil.GetAttribute(node, "width")) ? "width=\"" + LayUtil.GetAttribute(node, "width") + "px\" " : "")
                    + (LayUtil.IsNumeric(LayUtil.GetAttribute(node, "height")) ? "height=\"" + LayUtil.GetAttribute(node, "height") + "px\" " : "")
                    + "></a></td>\r\n  ");
            }
            else if (HasPrefix(name, "sys_b"))
            {
                // sys_button7 becomes a placeholder frame sized by its width and height attributes
                // only when the root's commentsinline attribute is "true". Otherwise it falls
                // through to the image or submit button cases.
                if (HasPrefix(name, "sys_button7") && LayUtil.GetAttribute(xmlForm.DocumentElement, "commentsinline") == "true")
                {
                    // Inline comments frame
                    writer.Write("\r\n    <td bgcolor=\"#aaaaaa\"><div style=\"cursor:hand;height:" + LayUtil.GetAttribute(node, "height") + "px;width:" + LayUtil.GetAttribute(node, "width")
                        + "px\" onclick=\"javascript:saveredirect('sys_button_inlinecomments','" + form + "','" + name + "');\"><font style=\"" + FontStyle(node) + "\">&lt;Inline " + Application["appcommentterm"].ToString() + "s Frame&gt;</font></div></td>\r\n\t");
                }
                else if (LayUtil.GetAttribute(node, "image").Length > 0)
                {
                    // A button with an image attribute is drawn as an image input whose title is
                    // imagealt passed through RplTm. Otherwise it is a submit input labelled with
                    // its text.
                    writer.Write("\r\n    <td bgcolor=\"#aaaaaa\"><input style=\"cursor:hand\" type=\"image\" src=\"" + LayUtil.GetAttribute(node, "image") + "\" title=\"" + LayUtil.RplTm(Application, LayUtil.GetAttribute(node, "imagealt"))
                        + "\" onclick=\"javascript:saveredirect('sys_button','" + form + "','" + name + "');\"></td>\r\n      ");
                }
                else
                {
                    writer.Write("\r\n    <td bgcolor=\"#aaaaaa\"><input style=\"cursor:hand\" type=\"submit\" value=\"" + node.InnerText
                        + "\" onclick=\"javascript:saveredirect('sys_button','" + form + "','" + name + "');\" style=\"" + FontStyle(node) + "\"></td>\r\n      ");
                }
            }
            else if (HasPrefix(name, "sys_stat"))
            {
                // The statistic name is wrapped in escaped angle brackets before RplTm, so it
                // shows as "<name>".
                writer.Write("\r\n    <td bgcolor=\"#aaaaaa\"><a href=\"javascript:saveredirect('sysstat','" + form + "','" + name + "');\"><font style=\"" + FontStyle(node) + "\">" + LayUtil.RplTm(Application, "&lt;" + node.InnerText + "&gt;") + "</font></a></td>\r\n  ");
            }
            else if (HasPrefix(name, "readonlyfield"))
            {
                // Same "(Blank)" fallback as labels, with width and height applied to the link.
                string text = LayUtil.RplTm(Application, node.InnerText);
                writer.Write("\r\n    <td bgcolor=\"#aaaaaa\"><a href=\"javascript:saveredirect('readonlyfield','" + form + "','" + name + "');\" style=\"" + WidthStyle(node, LayUtil.TextDefWidth) + HeightStyle(node)
                    + "\"><font style=\"" + FontStyle(node) + "\">\r\n        " + (text.Length > 0 ? text : "(Blank)") + "</font></a></td>\r\n  ");
            }
            else if (HasPrefix(name, "sys_"))
            {
                // System field
                writer.Write("\r\n    <td><input readonly style=\"cursor:hand; " + WidthStyle(node, LayUtil.TextDefWidth) + HeightStyle(node)
                    + " \" onclick=\"javascript:saveredirect('sys_field','" + form + "','" + name + "');\" name=\"" + node.InnerText + "\" tabindex=\"" + LayUtil.GetAttribute(node, "tabindex") + "\" style=\"" + FontStyle(node) + "\" value=\"" + node.InnerText + "\"></td>\r\n   ");
            }
        }
    }
}
