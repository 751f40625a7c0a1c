#pragma warning disable 1591

namespace ASP {
    
    
    /// <summary>
    /// formeditcombofield_aspx class.
    /// </summary>
    /// <remarks>
    /// Auto-generated class.
    /// </remarks>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public partial class formeditcombofield_aspx : Admin_FormEditComboField, global::System.Web.IHttpHandler {
        
        /// <summary>
        /// Markup inserted between a field label and its input: closes the label cell and opens the
        /// value cell of the same table row.
        /// </summary>
        private const string CellBreak = "\r\n            </td>\r\n            <td>\r\n                ";
        
        /// <summary>
        /// Markup that closes the current row and opens the first cell of the next one. Each field
        /// row is written as label, CellBreak, input, RowBreak, so removing one of these breaks the
        /// table nesting for every following row.
        /// </summary>
        private const string RowBreak = "\r\n            </td>\r\n        </tr>\r\n        <tr>\r\n            <td>\r\n                ";
        
        /// <summary>
        /// Whitespace placed between sibling controls inside one cell. It affects only the rendered
        /// source, apart from the single space a browser shows between inline elements.
        /// </summary>
        private const string Indent = "\r\n                ";
        
        private static bool initialized;
        
        private static object stringResource;
        
        private static object fileDependencies;
        
        /// <summary>
        /// Control UpdatePanel1.
        /// </summary>
        /// <remarks>
        /// Auto-generated field.
        /// To modify move field declaration from designer file to code-behind file.
        /// </remarks>
        protected global::System.Web.UI.UpdatePanel UpdatePanel1;
        
        /// <summary>
        /// Control form1.
        /// </summary>
        /// <remarks>
        /// Auto-generated field.
        /// To modify move field declaration from designer file to code-behind file.
        /// </remarks>
        protected global::System.Web.UI.HtmlControls.HtmlForm form1;
        
        /// <summary>
        /// Control ScriptManager1.
        /// </summary>
        /// <remarks>
        /// Auto-generated field.
        /// To modify move field declaration from designer file to code-behind file.
        /// </remarks>
        protected global::System.Web.UI.ScriptManager ScriptManager1;
        
        /// <summary>
        /// Control lbTTL.
        /// </summary>
        /// <remarks>
        /// Auto-generated field.
        /// To modify move field declaration from designer file to code-behind file.
        /// </remarks>
        protected global::System.Web.UI.WebControls.Label lbTTL;
        
        /// <summary>
        /// Control Label1.
        /// </summary>
        /// <remarks>
        /// Auto-generated field.
        /// To modify move field declaration from designer file to code-behind file.
        /// </remarks>
        protected global::System.Web.UI.WebControls.Label Label1;
        
        /// <summary>
        /// Control lbFieldName.
        /// </summary>
        /// <remarks>
        /// Auto-generated field.
        /// To modify move field declaration from designer file to code-behind file.
        /// </remarks>
        protected global::System.Web.UI.WebControls.Label lbFieldName;
        
        /// <summary>
        /// Control ddFieldName.
        /// </summary>
        /// <remarks>
        /// Auto-generated field.
        /// To modify move field declaration from designer file to code-behind file.
        /// </remarks>
        protected global::Infragistics.Web.UI.ListControls.WebDropDown ddFieldName;
        
        /// <summary>
        /// Control Label2.
        /// </summary>
        /// <remarks>
        /// Auto-generated field.
        /// To modify move field declaration from designer file to code-behind file.
        /// </remarks>
        protected global::System.Web.UI.WebControls.Label Label2;
        
        /// <summary>
        /// Control ddCombo.
        /// </summary>
        /// <remarks>
        /// Auto-generated field.
        /// To modify move field declaration from designer file to code-behind file.
        /// </remarks>
        protected global::Infragistics.Web.UI.ListControls.WebDropDown ddCombo;
        
        /// <summary>
        /// Control Label14.
        /// </summary>
        /// <remarks>
        /// Auto-generated field.
        /// To modify move field declaration from designer file to code-behind file.
        /// </remarks>
        protected global::System.Web.UI.WebControls.Label Label14;
        
        /// <summary>
        /// Control textCaption.
        /// </summary>
        /// <remarks>
        /// Auto-generated field.
        /// To modify move field declaration from designer file to code-behind file.
        /// </remarks>
        protected global::System.Web.UI.WebControls.TextBox textCaption;
        
        /// <summary>
        /// Control Label3.
        /// </summary>
        /// <remarks>
        /// Auto-generated field.
        /// To modify move field declaration from designer file to code-behind file.
        /// </remarks>
        protected global::System.Web.UI.WebControls.Label Label3;
        
        /// <summary>
        /// Control textLeft.
        /// </summary>
        /// <remarks>
        /// Auto-generated field.
        /// To modify move field declaration from designer file to code-behind file.
        /// </remarks>
        protected global::System.Web.UI.WebControls.TextBox textLeft;
        
        /// <summary>
        /// Control Label8.
        /// </summary>
        /// <remarks>
        /// Auto-generated field.
        /// To modify move field declaration from designer file to code-behind file.
        /// </remarks>
        protected global::System.Web.UI.WebControls.Label Label8;
        
        /// <summary>
        /// Control Label4.
        /// </summary>
        /// <remarks>
        /// Auto-generated field.
        /// To modify move field declaration from designer file to code-behind file.
        /// </remarks>
        protected global::System.Web.UI.WebControls.Label Label4;
        
        /// <summary>
        /// Control textTop.
        /// </summary>
        /// <remarks>
        /// Auto-generated field.
        /// To modify move field declaration from designer file to code-behind file.
        /// </remarks>
        protected global::System.Web.UI.WebControls.TextBox textTop;
        
        /// <summary>
        /// Control Label9.
        /// </summary>
        /// <remarks>
        /// Auto-generated field.
        /// To modify move field declaration from designer file to code-behind file.
        /// </remarks>
        protected global::System.Web.UI.WebControls.Label Label9;
        
        /// <summary>
        /// Control Label16.
        /// </summary>
        /// <remarks>
        /// Auto-generated field.
        /// To modify move field declaration from designer file to code-behind file.
        /// </remarks>
        protected global::System.Web.UI.WebControls.Label Label16;
        
        /// <summary>
        /// Control textWidth.
        /// </summary>
        /// <remarks>
        /// Auto-generated field.
        /// To modify move field declaration from designer file to code-behind file.
        /// </remarks>
        protected global::System.Web.UI.WebControls.TextBox textWidth;
        
        /// <summary>
        /// Control Label17.
        /// </summary>
        /// <remarks>
        /// Auto-generated field.
        /// To modify move field declaration from designer file to code-behind file.
        /// </remarks>
        protected global::System.Web.UI.WebControls.Label Label17;
        
        /// <summary>
        /// Control Label5.
        /// </summary>
        /// <remarks>
        /// Auto-generated field.
        /// To modify move field declaration from designer file to code-behind file.
        /// </remarks>
        protected global::System.Web.UI.WebControls.Label Label5;
        
        /// <summary>
        /// Control ddFont.
        /// </summary>
        /// <remarks>
        /// Auto-generated field.
        /// To modify move field declaration from designer file to code-behind file.
        /// </remarks>
        protected global::Infragistics.Web.UI.ListControls.WebDropDown ddFont;
        
        /// <summary>
        /// Control Label6.
        /// </summary>
        /// <remarks>
        /// Auto-generated field.
        /// To modify move field declaration from designer file to code-behind file.
        /// </remarks>
        protected global::System.Web.UI.WebControls.Label Label6;
        
        /// <summary>
        /// Control ddFontSize.
        /// </summary>
        /// <remarks>
        /// Auto-generated field.
        /// To modify move field declaration from designer file to code-behind file.
        /// </remarks>
        protected global::Infragistics.Web.UI.ListControls.WebDropDown ddFontSize;
        
        /// <summary>
        /// Control Label7.
        /// </summary>
        /// <remarks>
        /// Auto-generated field.
        /// To modify move field declaration from designer file to code-behind file.
        /// </remarks>
        protected global::System.Web.UI.WebControls.Label Label7;
        
        /// <summary>
        /// Control textFieldColor.
        /// </summary>
        /// <remarks>
        /// Auto-generated field.
        /// To modify move field declaration from designer file to code-behind file.
        /// </remarks>
        protected global::System.Web.UI.WebControls.TextBox textFieldColor;
        
        /// <summary>
        /// Control cpField.
        /// </summary>
        /// <remarks>
        /// Auto-generated field.
        /// To modify move field declaration from designer file to code-behind file.
        /// </remarks>
        protected global::Telerik.Web.UI.RadColorPicker cpField;
        
        /// <summary>
        /// Control Label12.
        /// </summary>
        /// <remarks>
        /// Auto-generated field.
        /// To modify move field declaration from designer file to code-behind file.
        /// </remarks>
        protected global::System.Web.UI.WebControls.Label Label12;
        
        /// <summary>
        /// Control textTabInd.
        /// </summary>
        /// <remarks>
        /// Auto-generated field.
        /// To modify move field declaration from designer file to code-behind file.
        /// </remarks>
        protected global::System.Web.UI.WebControls.TextBox textTabInd;
        
        /// <summary>
        /// Control Label13.
        /// </summary>
        /// <remarks>
        /// Auto-generated field.
        /// To modify move field declaration from designer file to code-behind file.
        /// </remarks>
        protected global::System.Web.UI.WebControls.Label Label13;
        
        /// <summary>
        /// Control chkRequired.
        /// </summary>
        /// <remarks>
        /// Auto-generated field.
        /// To modify move field declaration from designer file to code-behind file.
        /// </remarks>
        protected global::System.Web.UI.WebControls.CheckBox chkRequired;
        
        /// <summary>
        /// Control lbRngSrch.
        /// </summary>
        /// <remarks>
        /// Auto-generated field.
        /// To modify move field declaration from designer file to code-behind file.
        /// </remarks>
        protected global::System.Web.UI.WebControls.Label lbRngSrch;
        
        /// <summary>
        /// Control ddRgnSrch.
        /// </summary>
        /// <remarks>
        /// Auto-generated field.
        /// To modify move field declaration from designer file to code-behind file.
        /// </remarks>
        protected global::Infragistics.Web.UI.ListControls.WebDropDown ddRgnSrch;
        
        /// <summary>
        /// Control lbReqClose.
        /// </summary>
        /// <remarks>
        /// Auto-generated field.
        /// To modify move field declaration from designer file to code-behind file.
        /// </remarks>
        protected global::System.Web.UI.WebControls.Label lbReqClose;
        
        /// <summary>
        /// Control chkReqClose.
        /// </summary>
        /// <remarks>
        /// Auto-generated field.
        /// To modify move field declaration from designer file to code-behind file.
        /// </remarks>
        protected global::System.Web.UI.WebControls.CheckBox chkReqClose;
        
        /// <summary>
        /// Control lbReadOnly.
        /// </summary>
        /// <remarks>
        /// Auto-generated field.
        /// To modify move field declaration from designer file to code-behind file.
        /// </remarks>
        protected global::System.Web.UI.WebControls.Label lbReadOnly;
        
        /// <summary>
        /// Control chkReadOnly.
        /// </summary>
        /// <remarks>
        /// Auto-generated field.
        /// To modify move field declaration from designer file to code-behind file.
        /// </remarks>
        protected global::System.Web.UI.WebControls.CheckBox chkReadOnly;
        
        /// <summary>
        /// Control lbEditUser.
        /// </summary>
        /// <remarks>
        /// Auto-generated field.
        /// To modify move field declaration from designer file to code-behind file.
        /// </remarks>
        protected global::System.Web.UI.WebControls.LinkButton lbEditUser;
        
        /// <summary>
        /// Control lbUserMSG.
        /// </summary>
        /// <remarks>
        /// Auto-generated field.
        /// To modify move field declaration from designer file to code-behind file.
        /// </remarks>
        protected global::System.Web.UI.WebControls.Label lbUserMSG;
        
        /// <summary>
        /// Control lbIgnoreBRNew.
        /// </summary>
        /// <remarks>
        /// Auto-generated field.
        /// To modify move field declaration from designer file to code-behind file.
        /// </remarks>
        protected global::System.Web.UI.WebControls.Label lbIgnoreBRNew;
        
        /// <summary>
        /// Control chkIgnoreBRNew.
        /// </summary>
        /// <remarks>
        /// Auto-generated field.
        /// To modify move field declaration from designer file to code-behind file.
        /// </remarks>
        protected global::System.Web.UI.WebControls.CheckBox chkIgnoreBRNew;
        
        /// <summary>
        /// Control chkIgnoreBRUpd.
        /// </summary>
        /// <remarks>
        /// Auto-generated field.
        /// To modify move field declaration from designer file to code-behind file.
        /// </remarks>
        protected global::System.Web.UI.WebControls.CheckBox chkIgnoreBRUpd;
        
        /// <summary>
        /// Control Label10.
        /// </summary>
        /// <remarks>
        /// Auto-generated field.
        /// To modify move field declaration from designer file to code-behind file.
        /// </remarks>
        protected global::System.Web.UI.WebControls.Label Label10;
        
        /// <summary>
        /// Control radioMTLayer.
        /// </summary>
        /// <remarks>
        /// Auto-generated field.
        /// To modify move field declaration from designer file to code-behind file.
        /// </remarks>
        protected global::System.Web.UI.WebControls.RadioButton radioMTLayer;
        
        /// <summary>
        /// Control Label11.
        /// </summary>
        /// <remarks>
        /// Auto-generated field.
        /// To modify move field declaration from designer file to code-behind file.
        /// </remarks>
        protected global::System.Web.UI.WebControls.Label Label11;
        
        /// <summary>
        /// Control radioBRFront.
        /// </summary>
        /// <remarks>
        /// Auto-generated field.
        /// To modify move field declaration from designer file to code-behind file.
        /// </remarks>
        protected global::System.Web.UI.WebControls.RadioButton radioBRFront;
        
        /// <summary>
        /// Control Label15.
        /// </summary>
        /// <remarks>
        /// Auto-generated field.
        /// To modify move field declaration from designer file to code-behind file.
        /// </remarks>
        protected global::System.Web.UI.WebControls.Label Label15;
        
        /// <summary>
        /// Control radioSDBack.
        /// </summary>
        /// <remarks>
        /// Auto-generated field.
        /// To modify move field declaration from designer file to code-behind file.
        /// </remarks>
        protected global::System.Web.UI.WebControls.RadioButton radioSDBack;
        
        /// <summary>
        /// Control lbMSG.
        /// </summary>
        /// <remarks>
        /// Auto-generated field.
        /// To modify move field declaration from designer file to code-behind file.
        /// </remarks>
        protected global::System.Web.UI.WebControls.Label lbMSG;
        
        /// <summary>
        /// Control imgBack.
        /// </summary>
        /// <remarks>
        /// Auto-generated field.
        /// To modify move field declaration from designer file to code-behind file.
        /// </remarks>
        protected global::System.Web.UI.WebControls.ImageButton imgBack;
        
        /// <summary>
        /// Control imgDel.
        /// </summary>
        /// <remarks>
        /// Auto-generated field.
        /// To modify move field declaration from designer file to code-behind file.
        /// </remarks>
        protected global::System.Web.UI.WebControls.ImageButton imgDel;
        
        /// <summary>
        /// Control imgSave.
        /// </summary>
        /// <remarks>
        /// Auto-generated field.
        /// To modify move field declaration from designer file to code-behind file.
        /// </remarks>
        protected global::System.Web.UI.WebControls.ImageButton imgSave;
        
        /// <summary>
        /// Control dialogSelUser.
        /// </summary>
        /// <remarks>
        /// Auto-generated field.
        /// To modify move field declaration from designer file to code-behind file.
        /// </remarks>
        protected global::Infragistics.Web.UI.LayoutControls.WebDialogWindow dialogSelUser;
        
        /// <summary>
        /// Control dgUserList.
        /// </summary>
        /// <remarks>
        /// Auto-generated field.
        /// To modify move field declaration from designer file to code-behind file.
        /// </remarks>
        protected global::Infragistics.Web.UI.GridControls.WebDataGrid dgUserList;
        
        /// <summary>
        /// Control dialogInfo.
        /// </summary>
        /// <remarks>
        /// Auto-generated field.
        /// To modify move field declaration from designer file to code-behind file.
        /// </remarks>
        protected global::Infragistics.Web.UI.LayoutControls.WebDialogWindow dialogInfo;
        
        /// <summary>
        /// Control lbInfo.
        /// </summary>
        /// <remarks>
        /// Auto-generated field.
        /// To modify move field declaration from designer file to code-behind file.
        /// </remarks>
        protected global::System.Web.UI.WebControls.Label lbInfo;
        
        /// <summary>
        /// Control dialogHidden.
        /// </summary>
        /// <remarks>
        /// Auto-generated field.
        /// To modify move field declaration from designer file to code-behind file.
        /// </remarks>
        protected global::Infragistics.Web.UI.LayoutControls.WebDialogWindow dialogHidden;
        
        /// <summary>
        /// Control textSrchFormH.
        /// </summary>
        /// <remarks>
        /// Auto-generated field.
        /// To modify move field declaration from designer file to code-behind file.
        /// </remarks>
        protected global::System.Web.UI.WebControls.TextBox textSrchFormH;
        
        /// <summary>
        /// Control textFormH.
        /// </summary>
        /// <remarks>
        /// Auto-generated field.
        /// To modify move field declaration from designer file to code-behind file.
        /// </remarks>
        protected global::System.Web.UI.WebControls.TextBox textFormH;
        
        /// <summary>
        /// Control textReqClassH.
        /// </summary>
        /// <remarks>
        /// Auto-generated field.
        /// To modify move field declaration from designer file to code-behind file.
        /// </remarks>
        protected global::System.Web.UI.WebControls.TextBox textReqClassH;
        
        /// <summary>
        /// Control textEleH.
        /// </summary>
        /// <remarks>
        /// Auto-generated field.
        /// To modify move field declaration from designer file to code-behind file.
        /// </remarks>
        protected global::System.Web.UI.WebControls.TextBox textEleH;
        
        /// <summary>
        /// Control textFieldH.
        /// </summary>
        /// <remarks>
        /// Auto-generated field.
        /// To modify move field declaration from designer file to code-behind file.
        /// </remarks>
        protected global::System.Web.UI.WebControls.TextBox textFieldH;
        
        /// <summary>
        /// Control textQukInfoH.
        /// </summary>
        /// <remarks>
        /// Auto-generated field.
        /// To modify move field declaration from designer file to code-behind file.
        /// </remarks>
        protected global::System.Web.UI.WebControls.TextBox textQukInfoH;
        
        /// <summary>
        /// Control textRessetH.
        /// </summary>
        /// <remarks>
        /// Auto-generated field.
        /// To modify move field declaration from designer file to code-behind file.
        /// </remarks>
        protected global::System.Web.UI.WebControls.TextBox textRessetH;
        
        public formeditcombofield_aspx() {
            // The virtual path is relative to the application root and must match the first entry
            // in the dependency list below.
            this.AppRelativeVirtualPath = "~/FormEditComboField.aspx";
            // The resource string and file dependency list are loaded once per application domain
            // and shared by every instance; the static flag is set only after both are assigned,
            // so a constructor that throws part way retries on the next request.
            if (!initialized) {
                stringResource = this.ReadStringResource();
                // Any change to these four files invalidates the compiled page, so the page is
                // recompiled on the next request.
                fileDependencies = this.GetWrappedFileDependencies(new string[] {
                    "~/FormEditComboField.aspx",
                    "~/Admin.master",
                    "~/Admin.master.cs",
                    "~/FormEditComboField.aspx.cs" });
                initialized = true;
            }
        }
        
        /// <summary>
        /// Shared setup for every control built in code. TemplateControl is set before the skin is
        /// applied so that theme resolution runs against this page. The ID is assigned last and
        /// must be unique among controls sharing a naming container.
        /// </summary>
        private T PrepareControl<T>(T control, string id) where T : global::System.Web.UI.Control {
            control.TemplateControl = this;
            control.ApplyStyleSheetSkin(this);
            control.ID = id;
            return control;
        }
        
        private global::System.Web.UI.WebControls.Label CreateLabel(string id, string text) {
            global::System.Web.UI.WebControls.Label label = PrepareControl(new global::System.Web.UI.WebControls.Label(), id);
            label.Text = text;
            return label;
        }
        
        private global::System.Web.UI.WebControls.TextBox CreateTextBox(string id) {
            return PrepareControl(new global::System.Web.UI.WebControls.TextBox(), id);
        }
        
        private global::System.Web.UI.WebControls.CheckBox CreateCheckBox(string id) {
            return PrepareControl(new global::System.Web.UI.WebControls.CheckBox(), id);
        }
        
        /// <summary>
        /// The box is created hidden. A control with Visible set to false renders nothing at all,
        /// so the client never receives it until server code sets Visible to true.
        /// </summary>
        private global::System.Web.UI.WebControls.CheckBox CreateHiddenCheckBox(string id, string text) {
            global::System.Web.UI.WebControls.CheckBox box = CreateCheckBox(id);
            box.Text = text;
            box.Visible = false;
            return box;
        }
        
        /// <summary>
        /// All three layer buttons share the group name "Layer", so the browser lets only one of
        /// them be checked. Only the "maintain layer" button is created checked, which makes it the
        /// default.
        /// </summary>
        private global::System.Web.UI.WebControls.RadioButton CreateLayerRadio(string id, bool isChecked) {
            global::System.Web.UI.WebControls.RadioButton radio = PrepareControl(new global::System.Web.UI.WebControls.RadioButton(), id);
            radio.GroupName = "Layer";
            if (isChecked) {
                radio.Checked = true;
            }
            return radio;
        }
        
        private global::System.Web.UI.WebControls.ImageButton CreateImageButton(string id, string imageUrl) {
            global::System.Web.UI.WebControls.ImageButton button = PrepareControl(new global::System.Web.UI.WebControls.ImageButton(), id);
            button.ImageUrl = imageUrl;
            return button;
        }
        
        /// <summary>
        /// Every drop-down is given a fixed width of 160 pixels. When collapseContainer is true the
        /// list container height is set to zero pixels; only ddRgnSrch is created without it.
        /// </summary>
        private global::Infragistics.Web.UI.ListControls.WebDropDown CreateDropDown(string id, bool collapseContainer) {
            global::Infragistics.Web.UI.ListControls.WebDropDown dropDown = PrepareControl(new global::Infragistics.Web.UI.ListControls.WebDropDown(), id);
            dropDown.Width = global::System.Web.UI.WebControls.Unit.Pixel(160);
            dropDown.DisplayMode = global::Infragistics.Web.UI.ListControls.DropDownDisplayMode.DropDown;
            if (collapseContainer) {
                dropDown.DropDownContainerHeight = global::System.Web.UI.WebControls.Unit.Pixel(0);
            }
            return dropDown;
        }
        
        /// <summary>
        /// The client handler name must match the HandleColorChange function written into the head
        /// by RenderHeadContent; if the two names differ, choosing a colour calls an undefined
        /// function in the browser.
        /// </summary>
        private global::Telerik.Web.UI.RadColorPicker CreateColorPicker() {
            global::Telerik.Web.UI.RadColorPicker picker = new global::Telerik.Web.UI.RadColorPicker();
            picker.TemplateControl = this;
            picker.ApplyStyleSheetSkin(this);
            picker.ShowIcon = true;
            picker.ID = "cpField";
            picker.PaletteModes = global::Telerik.Web.UI.PaletteModes.All;
            picker.OnClientColorChange = "HandleColorChange";
            return picker;
        }
        
        private void BuildHeadContent(global::System.Web.UI.Control container) {
            container.SetRenderMethodDelegate(new global::System.Web.UI.RenderMethod(RenderHeadContent));
        }
        
        /// <summary>
        /// Writes the head script, with client IDs spliced in between literal fragments. Part of
        /// the script comes from the page string resource by offset and length, so the literal
        /// pieces here and the resource text must change together. The client IDs are resolved only
        /// at render time, once naming containers are final.
        /// </summary>
        private void RenderHeadContent(global::System.Web.UI.HtmlTextWriter writer, global::System.Web.UI.Control container) {
            writer.Write("\r\n    <script type=\"text/javascript\" language=\"javascript\">\r\n        function HandleColorChange(sender, eventArgs) {\r\n            obj = document.getElementById('");
            writer.Write(textFieldColor.ClientID);
            this.WriteUTF8ResourceString(writer, 3402, 290, true);
            writer.Write(textEleH.ClientID);
            // When the hidden textEleH box is empty, the script shows the information dialog
            // instead of the user dialog. The message written here is shown in place of lbInfo.
            writer.Write("');\r\n            if (txtEle == null) {\r\n                return;\r\n            }\r\n            if (txtEle.value == \"\") {\r\n                var msg = document.getElementById('");
            writer.Write(lbInfo.ClientID);
            writer.Write("');\r\n                msg.innerHTML = \"Please save the field first\";\r\n                var dialog = $find('");
            writer.Write(dialogInfo.ClientID);
            writer.Write("');\r\n                dialog.show();\r\n            }\r\n            else {\r\n                var dialog = $find('");
            writer.Write(dialogSelUser.ClientID);
            this.WriteUTF8ResourceString(writer, 3692, 380, true);
        }
        
        /// <summary>
        /// Builds the body of the user selection dialog. The grid is given columns explicitly
        /// because auto-generation is turned off; its client initialize handler is initGrid.
        /// </summary>
        private void BuildUserListPane(global::System.Web.UI.Control container) {
            global::System.Web.UI.IParserAccessor parser = container;
            parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl(Indent));
            
            dgUserList = PrepareControl(new global::Infragistics.Web.UI.GridControls.WebDataGrid(), "dgUserList");
            dgUserList.Height = global::System.Web.UI.WebControls.Unit.Pixel(310);
            dgUserList.Width = global::System.Web.UI.WebControls.Unit.Pixel(300);
            dgUserList.AutoGenerateColumns = false;
            dgUserList.ClientEvents.Initialize = "initGrid";
            global::Infragistics.Web.UI.GridControls.Paging paging = new global::Infragistics.Web.UI.GridControls.Paging();
            // Paging at 8 rows keeps the list inside the 310-pixel grid height, so the grid does
            // not scroll.
            paging.PageSize = 8;
            dgUserList.Behaviors.Add(paging);
            parser.AddParsedSubObject(dgUserList);
            
            parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n            "));
        }
        
        /// <summary>
        /// Creates the modal dialog used to pick users. It starts in the Hidden window state; its content
        /// is built from BuildUserListPane when the template is instantiated.
        /// </summary>
        private global::Infragistics.Web.UI.LayoutControls.WebDialogWindow CreateUserDialog() {
            dialogSelUser = PrepareControl(new global::Infragistics.Web.UI.LayoutControls.WebDialogWindow(), "dialogSelUser");
            dialogSelUser.Height = global::System.Web.UI.WebControls.Unit.Pixel(350);
            dialogSelUser.Width = global::System.Web.UI.WebControls.Unit.Pixel(320);
            dialogSelUser.Left = global::System.Web.UI.WebControls.Unit.Pixel(150);
            dialogSelUser.Top = global::System.Web.UI.WebControls.Unit.Pixel(100);
            dialogSelUser.Modal = true;
            dialogSelUser.WindowState = global::Infragistics.Web.UI.LayoutControls.DialogWindowState.Hidden;
            // Content panes are filled from a template, so dgUserList is assigned only when the
            // pane is instantiated, not when this method returns.
            dialogSelUser.ContentPane.Template = new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(BuildUserListPane));
            return dialogSelUser;
        }
        
        /// <summary>
        /// The label is the first and only child of the pane, which RenderInfoPane relies on when
        /// it renders Controls[0].
        /// </summary>
        private void BuildInfoPane(global::System.Web.UI.Control container) {
            lbInfo = CreateLabel("lbInfo", "Label");
            ((global::System.Web.UI.IParserAccessor)container).AddParsedSubObject(lbInfo);
            container.SetRenderMethodDelegate(new global::System.Web.UI.RenderMethod(RenderInfoPane));
        }
        
        /// <summary>
        /// Renders the label inside a table followed by a close image. The image hides the dialog
        /// on the client with $find and never posts back.
        /// </summary>
        private void RenderInfoPane(global::System.Web.UI.HtmlTextWriter writer, global::System.Web.UI.Control container) {
            writer.Write("\r\n                    <table>\r\n                        <tr>\r\n                            <td>\r\n                            \r\n                        ");
            // Index 0 holds only if BuildInfoPane adds lbInfo before anything else; adding another
            // control first would render that control instead.
            container.Controls[0].RenderControl(writer);
            writer.Write("\r\n                            </td>\r\n                        </tr>\r\n                        <tr>\r\n                            <td align=\"center\">\r\n                        <img title=\"Close\" onclick=\"var dialog = $find('");
            writer.Write(dialogInfo.ClientID);
            writer.Write("');dialog.hide();\" \r\n                            src=\"Application_Images/24x24/cancel_icon_24px.png\" alt=\"Close\" />\r\n                            </td>\r\n                        </tr>\r\n                    </table>\r\n                    ");
        }
        
        private global::Infragistics.Web.UI.LayoutControls.WebDialogWindow CreateInfoDialog() {
            dialogInfo = PrepareControl(new global::Infragistics.Web.UI.LayoutControls.WebDialogWindow(), "dialogInfo");
            dialogInfo.Height = global::System.Web.UI.WebControls.Unit.Pixel(120);
            dialogInfo.Width = global::System.Web.UI.WebControls.Unit.Pixel(469);
            dialogInfo.Left = global::System.Web.UI.WebControls.Unit.Pixel(100);
            dialogInfo.Modal = true;
            dialogInfo.WindowState = global::Infragistics.Web.UI.LayoutControls.DialogWindowState.Hidden;
            dialogInfo.Top = global::System.Web.UI.WebControls.Unit.Pixel(100);
            dialogInfo.Header.CaptionText = "Information";
            dialogInfo.Header.MaximizeBox.AltText = "Maximize";
            dialogInfo.Header.MinimizeBox.AltText = "Minimize";
            dialogInfo.Header.CloseBox.AltText = "Close";
            dialogInfo.ContentPane.Template = new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(BuildInfoPane));
            return dialogInfo;
        }
        
        private void BuildHiddenPane(global::System.Web.UI.Control container) {
            global::System.Web.UI.IParserAccessor parser = container;
            textSrchFormH = CreateTextBox("textSrchFormH");
            textFormH = CreateTextBox("textFormH");
            textReqClassH = CreateTextBox("textReqClassH");
            textEleH = CreateTextBox("textEleH");
            textFieldH = CreateTextBox("textFieldH");
            textQukInfoH = CreateTextBox("textQukInfoH");
            textRessetH = CreateTextBox("textRessetH");
            
            // This array gives the order in which the hidden boxes are added to the pane, each
            // preceded by an indent literal.
            global::System.Web.UI.WebControls.TextBox[] boxes = new global::System.Web.UI.WebControls.TextBox[] {
                textSrchFormH, textFormH, textReqClassH, textEleH, textFieldH, textQukInfoH, textRessetH };
            foreach (global::System.Web.UI.WebControls.TextBox box in boxes) {
                parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl(Indent));
                parser.AddParsedSubObject(box);
            }
            parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n            "));
        }
        
        /// <summary>
        /// The dialog starts in the Hidden window state. Its text boxes still take part in the form
        /// and post back, so they hold values that the client script and server code share without
        /// being visible.
        /// </summary>
        private global::Infragistics.Web.UI.LayoutControls.WebDialogWindow CreateHiddenDialog() {
            dialogHidden = PrepareControl(new global::Infragistics.Web.UI.LayoutControls.WebDialogWindow(), "dialogHidden");
            dialogHidden.Height = global::System.Web.UI.WebControls.Unit.Pixel(300);
            dialogHidden.Width = global::System.Web.UI.WebControls.Unit.Pixel(400);
            dialogHidden.WindowState = global::Infragistics.Web.UI.LayoutControls.DialogWindowState.Hidden;
            dialogHidden.ContentPane.Template = new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(BuildHiddenPane));
            return dialogHidden;
        }
        
        private static void AddHtml(global::System.Web.UI.IParserAccessor parser, string html) {
            parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl(html));
        }
        
        /// <summary>
        /// Builds the whole editing table inside the update panel. Literal markup and controls
        /// alternate, and the order of AddParsedSubObject calls is the order of output, so the
        /// table tags stay balanced only while each row keeps the label, CellBreak, input, RowBreak
        /// pattern.
        /// </summary>
        private void BuildPanelContent(global::System.Web.UI.Control container) {
            global::System.Web.UI.IParserAccessor parser = container;
            
            AddHtml(parser, "\r\n        \r\n                ");
            parser.AddParsedSubObject(lbTTL = CreateLabel("lbTTL", "Field Combo Properties"));
            AddHtml(parser, "\r\n                   <br /><br />\r\n <table>\r\n        <tr>\r\n            <td>\r\n            </td>\r\n        </tr>\r\n        <tr>\r\n            <td>\r\n                ");
            
            parser.AddParsedSubObject(Label1 = CreateLabel("Label1", "DB Field"));
            AddHtml(parser, CellBreak);
            parser.AddParsedSubObject(lbFieldName = CreateLabel("lbFieldName", "Label"));
            AddHtml(parser, Indent);
            parser.AddParsedSubObject(ddFieldName = CreateDropDown("ddFieldName", true));
            AddHtml(parser, RowBreak);
            
            parser.AddParsedSubObject(Label2 = CreateLabel("Label2", "Combo List"));
            AddHtml(parser, CellBreak);
            parser.AddParsedSubObject(ddCombo = CreateDropDown("ddCombo", true));
            AddHtml(parser, RowBreak);
            
            parser.AddParsedSubObject(Label14 = CreateLabel("Label14", "Caption"));
            AddHtml(parser, CellBreak);
            parser.AddParsedSubObject(textCaption = CreateTextBox("textCaption"));
            AddHtml(parser, RowBreak);
            
            parser.AddParsedSubObject(Label3 = CreateLabel("Label3", "Position Left"));
            AddHtml(parser, CellBreak);
            parser.AddParsedSubObject(textLeft = CreateTextBox("textLeft"));
            AddHtml(parser, Indent);
            parser.AddParsedSubObject(Label8 = CreateLabel("Label8", "Pixels"));
            AddHtml(parser, RowBreak);
            
            parser.AddParsedSubObject(Label4 = CreateLabel("Label4", "Position Top"));
            AddHtml(parser, CellBreak);
            parser.AddParsedSubObject(textTop = CreateTextBox("textTop"));
            AddHtml(parser, Indent);
            parser.AddParsedSubObject(Label9 = CreateLabel("Label9", "Pixels"));
            AddHtml(parser, RowBreak);
            
            parser.AddParsedSubObject(Label16 = CreateLabel("Label16", "Width"));
            AddHtml(parser, CellBreak);
            parser.AddParsedSubObject(textWidth = CreateTextBox("textWidth"));
            AddHtml(parser, Indent);
            parser.AddParsedSubObject(Label17 = CreateLabel("Label17", "Pixels"));
            AddHtml(parser, RowBreak);
            
            parser.AddParsedSubObject(Label5 = CreateLabel("Label5", "Field Font"));
            AddHtml(parser, CellBreak);
            parser.AddParsedSubObject(ddFont = CreateDropDown("ddFont", true));
            AddHtml(parser, RowBreak);
            
            parser.AddParsedSubObject(Label6 = CreateLabel("Label6", "Field Font Size"));
            AddHtml(parser, CellBreak);
            parser.AddParsedSubObject(ddFontSize = CreateDropDown("ddFontSize", true));
            AddHtml(parser, RowBreak);
            
            parser.AddParsedSubObject(Label7 = CreateLabel("Label7", "Field Color"));
            // The colour row nests a second table so that the text box and the picker sit side by
            // side in one value cell. The markup after the picker closes that inner table before
            // moving on to the next row.
            AddHtml(parser, "\r\n            </td>\r\n            <td>\r\n                <table>\r\n                    <tr>\r\n                        <td>\r\n                            ");
            parser.AddParsedSubObject(textFieldColor = CreateTextBox("textFieldColor"));
            AddHtml(parser, "\r\n                        </td>\r\n                        <td>    \r\n                            ");
            parser.AddParsedSubObject(cpField = CreateColorPicker());
            AddHtml(parser, "\r\n                        </td>\r\n                    </tr>\r\n                </table>" + RowBreak);
            
            parser.AddParsedSubObject(Label12 = CreateLabel("Label12", "Field TabIndex"));
            AddHtml(parser, CellBreak);
            parser.AddParsedSubObject(textTabInd = CreateTextBox("textTabInd"));
            AddHtml(parser, RowBreak);
            
            parser.AddParsedSubObject(Label13 = CreateLabel("Label13", "Field Required"));
            AddHtml(parser, CellBreak);
            parser.AddParsedSubObject(chkRequired = CreateCheckBox("chkRequired"));
            AddHtml(parser, RowBreak);
            
            parser.AddParsedSubObject(lbRngSrch = CreateLabel("lbRngSrch", "Range Search"));
            AddHtml(parser, CellBreak);
            parser.AddParsedSubObject(ddRgnSrch = CreateDropDown("ddRgnSrch", false));
            AddHtml(parser, RowBreak);
            
            parser.AddParsedSubObject(lbReqClose = CreateLabel("lbReqClose", "Field Required at Close"));
            AddHtml(parser, CellBreak);
            parser.AddParsedSubObject(chkReqClose = CreateCheckBox("chkReqClose"));
            AddHtml(parser, RowBreak);
            
            parser.AddParsedSubObject(lbReadOnly = CreateLabel("lbReadOnly", "Edit Only"));
            AddHtml(parser, CellBreak);
            parser.AddParsedSubObject(chkReadOnly = CreateCheckBox("chkReadOnly"));
            AddHtml(parser, Indent);
            // Clicking the link runs ShowUserList on the client and returns false, which cancels
            // the postback the LinkButton would otherwise make.
            lbEditUser = PrepareControl(new global::System.Web.UI.WebControls.LinkButton(), "lbEditUser");
            lbEditUser.OnClientClick = "ShowUserList(this);return false;";
            parser.AddParsedSubObject(lbEditUser);
            AddHtml(parser, Indent);
            parser.AddParsedSubObject(lbUserMSG = CreateLabel("lbUserMSG", ""));
            // This row ends with an extra empty cell before the break, so it has one more cell
            // than most rows.
            AddHtml(parser, "\r\n            </td>\r\n            <td>" + RowBreak);
            
            // The business-rule label and both of its check boxes start hidden. The two check
            // boxes sit in separate rows.
            lbIgnoreBRNew = CreateLabel("lbIgnoreBRNew", "Ignore Business Rule Value");
            lbIgnoreBRNew.Visible = false;
            parser.AddParsedSubObject(lbIgnoreBRNew);
            AddHtml(parser, CellBreak);
            parser.AddParsedSubObject(chkIgnoreBRNew = CreateHiddenCheckBox("chkIgnoreBRNew", "When Creating New"));
            AddHtml(parser, "\r\n            </td>\r\n        </tr>\r\n        <tr>\r\n            <td>" + CellBreak);
            parser.AddParsedSubObject(chkIgnoreBRUpd = CreateHiddenCheckBox("chkIgnoreBRUpd", "When Updating Existing"));
            AddHtml(parser, "\r\n            </td>\r\n        </tr>\r\n        <tr>\r\n            <td>\r\n                <br />" + RowBreak);
            
            parser.AddParsedSubObject(Label10 = CreateLabel("Label10", "Maintain Layer"));
            AddHtml(parser, CellBreak);
            parser.AddParsedSubObject(radioMTLayer = CreateLayerRadio("radioMTLayer", true));
            AddHtml(parser, RowBreak);
            
            parser.AddParsedSubObject(Label11 = CreateLabel("Label11", "Bring To Front"));
            AddHtml(parser, CellBreak);
            parser.AddParsedSubObject(radioBRFront = CreateLayerRadio("radioBRFront", false));
            AddHtml(parser, RowBreak);
            
            parser.AddParsedSubObject(Label15 = CreateLabel("Label15", "Send To Back"));
            AddHtml(parser, CellBreak);
            parser.AddParsedSubObject(radioSDBack = CreateLayerRadio("radioSDBack", false));
            AddHtml(parser, "\r\n            </td>\r\n        </tr>\r\n        <tr>\r\n            <td>\r\n                <br />\r\n            </td>\r\n        </tr>\r\n        <tr>\r\n            <td colspan=\"2\" align=\"center\">\r\n                ");
            
            parser.AddParsedSubObject(lbMSG = CreateLabel("lbMSG", ""));
            AddHtml(parser, " \r\n            </td>\r\n            <td>\r\n            </td>\r\n        </tr>\r\n        <tr>\r\n            <td>\r\n                <br />\r\n            </td>\r\n        </tr>\r\n        <tr>\r\n            <td align=\"left\" >\r\n                ");
            
            parser.AddParsedSubObject(imgBack = CreateImageButton("imgBack", "Application_Images/24x24/cancel_icon_24px.png"));
            AddHtml(parser, "\r\n            </td>\r\n            <td align=\"left\">\r\n                &nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;\r\n                ");
            // Only delete and save are wired to server handlers. The back button has no server
            // click handler attached here.
            imgDel = CreateImageButton("imgDel", "Application_Images/24x24/delete_icon_24px.png");
            imgDel.Click += new global::System.Web.UI.ImageClickEventHandler(imgDel_Click);
            parser.AddParsedSubObject(imgDel);
            AddHtml(parser, "\r\n            </td>\r\n            <td align=\"left\">\r\n                ");
            imgSave = CreateImageButton("imgSave", "Application_Images/24x24/Save_icon_24px.png");
            imgSave.Click += new global::System.Web.UI.ImageClickEventHandler(imgSave_Click);
            parser.AddParsedSubObject(imgSave);
            AddHtml(parser, "\r\n            </td>\r\n        </tr>\r\n    </table>\r\n    ");
            
            // The dialogs are added after the table but still inside the update panel, so an
            // asynchronous postback refreshes them along with the fields.
            parser.AddParsedSubObject(CreateUserDialog());
            AddHtml(parser, "\r\n    ");
            parser.AddParsedSubObject(CreateInfoDialog());
            AddHtml(parser, "\r\n    ");
            parser.AddParsedSubObject(CreateHiddenDialog());
            AddHtml(parser, "\r\n        ");
        }
        
        /// <summary>
        /// Builds the form with the script manager placed before the update panel. The UpdatePanel
        /// needs a ScriptManager on the page before it initialises, so that order must be kept.
        /// </summary>
        private global::System.Web.UI.HtmlControls.HtmlForm CreateForm() {
            form1 = new global::System.Web.UI.HtmlControls.HtmlForm();
            form1.TemplateControl = this;
            form1.ID = "form1";
            global::System.Web.UI.IParserAccessor parser = form1;
            
            AddHtml(parser, "\r\n    ");
            ScriptManager1 = new global::System.Web.UI.ScriptManager();
            ScriptManager1.ID = "ScriptManager1";
            parser.AddParsedSubObject(ScriptManager1);
            
            AddHtml(parser, "\r\n    ");
            UpdatePanel1 = new global::System.Web.UI.UpdatePanel();
            UpdatePanel1.ContentTemplate = new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(BuildPanelContent));
            UpdatePanel1.ID = "UpdatePanel1";
            parser.AddParsedSubObject(UpdatePanel1);
            
            AddHtml(parser, "\r\n");
            return form1;
        }
        
        private void BuildMainContent(global::System.Web.UI.Control container) {
            global::System.Web.UI.IParserAccessor parser = container;
            AddHtml(parser, "\r\n\r\n    ");
            parser.AddParsedSubObject(CreateForm());
            AddHtml(parser, "    \r\n");
        }
        
        /// <summary>
        /// The master page file can only be set during this early initialisation. The two content
        /// templates must match placeholder names "head" and "ContentPlaceHolder1" in Admin.master.
        /// </summary>
        private void BuildControlTree(formeditcombofield_aspx page) {
            page.Title = "";
            page.MasterPageFile = "~/Admin.master";
            // The culture is applied here, before any content is built, so that controls created
            // later pick it up.
            InitializeCulture();
            AddContentTemplate("head", new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(BuildHeadContent)));
            AddContentTemplate("ContentPlaceHolder1", new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(BuildMainContent)));
            global::System.Web.UI.IParserAccessor parser = page;
            AddHtml(parser, "\r\n");
            AddHtml(parser, "\r\n\r\n");
        }
        
        /// <summary>
        /// The string resource pointer must be set before BuildControlTree, because the head
        /// renderer reads resource strings by offset.
        /// </summary>
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.SetStringResourcePointer(stringResource, 0);
            BuildControlTree(this);
            this.AddWrappedFileDependencies(fileDependencies);
        }
        
        /// <summary>
        /// Fixed hash used by the framework to check view state against this page type. Changing
        /// the page structure changes it when the page is regenerated.
        /// </summary>
        public override int GetTypeHashCode() {
            return -385580053;
        }
        
        public override void ProcessRequest(global::System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
    }
}

#pragma warning restore 1591
