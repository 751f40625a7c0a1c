namespace ASP {
    
    
    /// <summary>
    /// probleminfo_aspx class.
    /// </summary>
    /// <remarks>
    /// Auto-generated class.
    /// </remarks>
    public partial class probleminfo_aspx {
        
        /// <summary>
        /// __BuildControl__control14 method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control14(System.Web.UI.Control __ctrl) {

System.Web.UI.WebControls.Label @__ctrl1;
@__ctrl1 = this.__BuildControllbDelMSG();
System.Web.UI.IParserAccessor @__parser1 = ((System.Web.UI.IParserAccessor)(__ctrl));
@__parser1.AddParsedSubObject(@__ctrl1);

System.Web.UI.WebControls.ImageButton @__ctrl2;
@__ctrl2 = this.__BuildControlbtnDel();
@__parser1.AddParsedSubObject(@__ctrl2);

   
__ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.__Render__control14));
        }
        
        /// <summary>
        /// __Render__control14 method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        private void __Render__control14(System.Web.UI.HtmlTextWriter __w, System.Web.UI.Control parameterContainer) {
__w.Write(@"
                <table id=\""Table5\"" cellspacing=\""1\"" cellpadding=\""1\"" width=\""100%\"" border=\""0\"">
                    <tr>
                        <td nowrap align=\""right\"">
                            "); parameterContainer.Controls[0].RenderControl(__w); 
__w.Write(@"
                        </td>
                        <td nowrap>
                            <input id=\""hideOperatorDel\"" type=\""hidden\"" value=\""N\"" name=\""hideOperatorDel\"" runat=\""server\"">
                        </td>
                    </tr>
                    <tr>
                        <td colspan=\""2\"" align=\""center\"" nowrap>
                            <asp:ImageButton ID=\""btnOKDelete\"" runat=\""server\"" ImageUrl=\""Images/Button/OK_ICON.png\""
                                OnClientClick=\""SelClick(this,'");
__w.Write(((System.Web.UI.Control)(this.dialogDelConfirm)).ClientID);
__w.Write(@"','Y');return false;\"" />
                        </td>
                    </tr>
                    <tr>
                        <td colspan=\""2\"">
                            "); parameterContainer.Controls[1].RenderControl(__w); 
__w.Write("\r\n                            </td>\r\n                        </tr>\r\n                " +
"    </tr>\r\n                 </table>\r\n            ");

        }
        
        /// <summary>
        /// __BuildControl__control13 method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control13(Infragistics.Web.UI.LayoutControls.DialogWindowContentPane __ctrl) {
__ctrl.Template = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control14));
        }
        
        /// <summary>
        /// __BuildControldialogDelConfirm method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Infragistics.Web.UI.LayoutControls.WebDialogWindow __BuildControldialogDelConfirm() {
Infragistics.Web.UI.LayoutControls.WebDialogWindow @__ctrl;
@__ctrl = new Infragistics.Web.UI.LayoutControls.WebDialogWindow();
this.dialogDelConfirm = @__ctrl;
@__ctrl.TemplateControl = this;

@__ctrl.ApplyStyleSheetSkin(this);
   @__ctrl.ID = "dialogDelConfirm";

@__ctrl.Height = System.Web.UI.WebControls.Unit.Parse("150px", global::System.Globalization.CultureInfo.InvariantCulture);

@__ctrl.Width = System.Web.UI.WebControls.Unit.Parse("360px", global::System.Globalization.CultureInfo.InvariantCulture);

@__ctrl.Modal = true;

@__ctrl.Left = System.Web.UI.WebControls.Unit.Parse("500px", global::System.Globalization.CultureInfo.InvariantCulture);

@__ctrl.Top = System.Web.UI.WebControls.Unit.Parse("150px", global::System.Globalization.CultureInfo.InvariantCulture);

this.__BuildControl__control9(@__ctrl.Header);

this.__BuildControl__control13(@__ctrl.ContentPane);


return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControl__control15 method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control15(Infragistics.Web.UI.LayoutControls.DialogWindowHeader __ctrl) {
__ctrl.CaptionText = "Information";
        }
        
        /// <summary>
        /// __BuildControltextChgAllowed method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox __BuildControltextChgAllowed() {
System.Web.UI.WebControls.TextBox @__ctrl;
@__ctrl = new System.Web.UI.WebControls.TextBox();
this.textChgAllowed = @__ctrl;
@__ctrl.TemplateControl = this;

@__ctrl.ApplyStyleSheetSkin(this);
@__ctrl.ID = "textChgAllowed";
return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControlsys_asset_idH method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox __BuildControlsys_asset_idH() {
System.Web.UI.WebControls.TextBox @__ctrl;
@__ctrl = new System.Web.UI.WebControls.TextBox();
this.sys_asset_idH = @__ctrl;
@__ctrl.TemplateControl = this;

@__ctrl.ApplyStyleSheetSkin(this);
@__ctrl.ID = "sys_asset_idH";
return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControlsys_siteidH method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox __BuildControlsys_siteidH() {
System.Web.UI.WebControls.TextBox @__ctrl;
@__ctrl = new System.Web.UI.WebControls.TextBox();
this.sys_siteidH = @__ctrl;
@__ctrl.TemplateControl = this;

@__ctrl.ApplyStyleSheetSkin(this);
@__ctrl.ID = "sys_siteidH";
return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControlsys_solution_idH method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox __BuildControlsys_solution_idH() {
System.Web.UI.WebControls.TextBox @__ctrl;
@__ctrl = new System.Web.UI.WebControls.TextBox();
this.sys_solution_idH = @__ctrl;
@__ctrl.TemplateControl = this;

@__ctrl.ApplyStyleSheetSkin(this);
@__ctrl.ID = "sys_solution_idH";
return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControlsys_requesttype_idH method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox __BuildControlsys_requesttype_idH() {
System.Web.UI.WebControls.TextBox @__ctrl;
@__ctrl = new System.Web.UI.WebControls.TextBox();
this.sys_requesttype_idH = @__ctrl;
@__ctrl.TemplateControl = this;

@__ctrl.ApplyStyleSheetSkin(this);
@__ctrl.ID = "sys_requesttype_idH";
return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControlsys_assignedtoH method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox __BuildControlsys_assignedtoH() {
System.Web.UI.WebControls.TextBox @__ctrl;
@__ctrl = new System.Web.UI.WebControls.TextBox();
this.sys_assignedtoH = @__ctrl;
@__ctrl.TemplateControl = this;

@__ctrl.ApplyStyleSheetSkin(this);
@__ctrl.ID = "sys_assignedtoH";
return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControlsys_assignedtoanalgroupH method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox __BuildControlsys_assignedtoanalgroupH() {
System.Web.UI.WebControls.TextBox @__ctrl;
@__ctrl = new System.Web.UI.WebControls.TextBox();
this.sys_assignedtoanalgroupH = @__ctrl;
@__ctrl.TemplateControl = this;

@__ctrl.ApplyStyleSheetSkin(this);
@__ctrl.ID = "sys_assignedtoanalgroupH";
return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControlsys_loggedbyH method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox __BuildControlsys_loggedbyH() {
System.Web.UI.WebControls.TextBox @__ctrl;
@__ctrl = new System.Web.UI.WebControls.TextBox();
this.sys_loggedbyH = @__ctrl;
@__ctrl.TemplateControl = this;

@__ctrl.ApplyStyleSheetSkin(this);
@__ctrl.ID = "sys_loggedbyH";
return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControlele_tabsize method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox __BuildControlele_tabsize() {
System.Web.UI.WebControls.TextBox @__ctrl;
@__ctrl = new System.Web.UI.WebControls.TextBox();
this.ele_tabsize = @__ctrl;
@__ctrl.TemplateControl = this;

@__ctrl.ApplyStyleSheetSkin(this);
@__ctrl.ID = "ele_tabsize";
return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControltextItemH method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox __BuildControltextItemH() {
System.Web.UI.WebControls.TextBox @__ctrl;
@__ctrl = new System.Web.UI.WebControls.TextBox();
this.textItemH = @__ctrl;
@__ctrl.TemplateControl = this;

@__ctrl.ApplyStyleSheetSkin(this);
@__ctrl.ID = "textItemH";
return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControltextIdH method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox __BuildControltextIdH() {
System.Web.UI.WebControls.TextBox @__ctrl;
@__ctrl = new System.Web.UI.WebControls.TextBox();
this.textIdH = @__ctrl;
@__ctrl.TemplateControl = this;

@__ctrl.ApplyStyleSheetSkin(this);
@__ctrl.ID = "textIdH";
return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControltextTabCIdH method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox __BuildControltextTabCIdH() {
System.Web.UI.WebControls.TextBox @__ctrl;
@__ctrl = new System.Web.UI.WebControls.TextBox();
this.textTabCIdH = @__ctrl;
@__ctrl.TemplateControl = this;

@__ctrl.ApplyStyleSheetSkin(this);
@__ctrl.ID = "textTabCIdH";
return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControl__control17 method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control17(System.Web.UI.Control __ctrl) {

System.Web.UI.IParserAccessor @__parser1 = ((System.Web.UI.IParserAccessor)(__ctrl));
@__parser1.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));

System.Web.UI.WebControls.TextBox @__ctrl1;
@__ctrl1 = this.__BuildControltextChgAllowed();
@__parser1.AddParsedSubObject(@__ctrl1);
@__parser1.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                \r\n                "));

System.Web.UI.WebControls.TextBox @__ctrl2;
@__ctrl2 = this.__BuildControlsys_asset_idH();
@__parser1.AddParsedSubObject(@__ctrl2);
@__parser1.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));

System.Web.UI.WebControls.TextBox @__ctrl3;
@__ctrl3 = this.__BuildControlsys_siteidH();
@__parser1.AddParsedSubObject(@__ctrl3);
@__parser1.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));

System.Web.UI.WebControls.TextBox @__ctrl4;
@__ctrl4 = this.__BuildControlsys_solution_idH();
@__parser1.AddParsedSubObject(@__ctrl4);
@__parser1.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));

System.Web.UI.WebControls.TextBox @__ctrl5;
@__ctrl5 = this.__BuildControlsys_requesttype_idH();
@__parser1.AddParsedSubObject(@__ctrl5);
@__parser1.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));

System.Web.UI.WebControls.TextBox @__ctrl6;
@__ctrl6 = this.__BuildControlsys_assignedtoH();
@__parser1.AddParsedSubObject(@__ctrl6);
@__parser1.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));

System.Web.UI.WebControls.TextBox @__ctrl7;
@__ctrl7 = this.__BuildControlsys_assignedtoanalgroupH();
@__parser1.AddParsedSubObject(@__ctrl7);
@__parser1.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));

System.Web.UI.WebControls.TextBox @__ctrl8;
@__ctrl8 = this.__BuildControlsys_loggedbyH();
@__parser1.AddParsedSubObject(@__ctrl8);
@__parser1.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n                "));

System.Web.UI.WebControls.TextBox @__ctrl9;
@__ctrl9 = this.__BuildControlele_tabsize();
@__parser1.AddParsedSubObject(@__ctrl9);
@__parser1.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n                "));

System.Web.UI.WebControls.TextBox @__ctrl10;
@__ctrl10 = this.__BuildControltextItemH();
@__parser1.AddParsedSubObject(@__ctrl10);
@__parser1.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));

System.Web.UI.WebControls.TextBox @__ctrl11;
@__ctrl11 = this.__BuildControltextIdH();
@__parser1.AddParsedSubObject(@__ctrl11);
@__parser1.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n                "));

System.Web.UI.WebControls.TextBox @__ctrl12;
@__ctrl12 = this.__BuildControltextTabCIdH();
@__parser1.AddParsedSubObject(@__ctrl12);
@__parser1.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                \r\n            "));

        }

 
 
        
        /// <summary>
        /// __BuildControl__control16 method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control16(Infragistics.Web.UI.LayoutControls.DialogWindowContentPane __ctrl) {
__ctrl.Template = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control17));
        }
        
        /// <summary>
        /// __BuildControldialogHidden method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Infragistics.Web.UI.LayoutControls.WebDialogWindow __BuildControldialogHidden() {
Infragistics.Web.UI.LayoutControls.WebDialogWindow @__ctrl;
@__ctrl = new Infragistics.Web.UI.LayoutControls.WebDialogWindow();
this.dialogHidden = @__ctrl;
@__ctrl.TemplateControl = this;

@__ctrl.ApplyStyleSheetSkin(this);
   @__ctrl.ID = "dialogHidden";

@__ctrl.Height = System.Web.UI.WebControls.Unit.Parse("118px", global::System.Globalization.CultureInfo.InvariantCulture);

@__ctrl.Width = System.Web.UI.WebControls.Unit.Parse("361px", global::System.Globalization.CultureInfo.InvariantCulture);

@__ctrl.Modal = true;

@__ctrl.Left = System.Web.UI.WebControls.Unit.Parse("150px", global::System.Globalization.CultureInfo.InvariantCulture);

@__ctrl.Top = System.Web.UI.WebControls.Unit.Parse("150px", global::System.Globalization.CultureInfo.InvariantCulture);

@__ctrl.WindowState = Infragistics.Web.UI.LayoutControls.DialogWindowState.Hidden;


this.__BuildControl__control15(@__ctrl.Header);

this.__BuildControl__control16(@__ctrl.ContentPane);


return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControlStyleArea method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlGenericControl __BuildControlStyleArea() {
System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
@__ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl("div");
this.StyleArea = @__ctrl;
@__ctrl.TemplateControl = this;
@__ctrl.ID = "StyleArea";
return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControl__control19 method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControl__control19() {
System.Web.UI.WebControls.Label @__ctrl;
@__ctrl = new System.Web.UI.WebControls.Label();

@__ctrl.TemplateControl = this;

@__ctrl.ApplyStyleSheetSkin(this);
@__ctrl.ID = "LabelNoRecord";

@__ctrl.Text = "No Attachments";

return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControl__control18 method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control18(System.Web.UI.Control __ctrl) {

System.Web.UI.IParserAccessor @__parser1 = ((System.Web.UI.IParserAccessor)(__ctrl));
@__parser1.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));

System.Web.UI.WebControls.Label @__ctrl1;
@__ctrl1 = this.__BuildControl__control19();
@__parser1.AddParsedSubObject(@__ctrl1);
@__parser1.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            "));

        }
        
        /// <summary>
        /// __BuildControl__control21 method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Infragistics.Web.UI.GridControls.ColumnResizing __BuildControl__control21() {
Infragistics.Web.UI.GridControls.ColumnResizing @__ctrl;
@__ctrl = new Infragistics.Web.UI.GridControls.ColumnResizing();
return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControl__control22 method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Infragistics.Web.UI.GridControls.ColumnMoving __BuildControl__control22() {
Infragistics.Web.UI.GridControls.ColumnMoving @__ctrl;
@__ctrl = new Infragistics.Web.UI.GridControls.ColumnMoving();
@__ctrl.DragMarkupCssClass = "";

return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControl__control20 method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control20(Infragistics.Web.UI.GridControls.Behaviors __ctrl) {

Infragistics.Web.UI.GridControls.ColumnResizing @__ctrl1;
@__ctrl1 = this.__BuildControl__control21();
__ctrl.Add(@__ctrl1);

Infragistics.Web.UI.GridControls.ColumnMoving @__ctrl2;
@__ctrl2 = this.__BuildControl__control22();
__ctrl.Add(@__ctrl2);

        }
        
        /// <summary>
        /// __BuildControl__control27 method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.DataBoundLiteralControl __BuildControl__control27() {
System.Web.UI.DataBoundLiteralControl @__ctrl;
@__ctrl = new System.Web.UI.DataBoundLiteralControl(1, 1);

@__ctrl.DataBinding += new System.EventHandler(this.__DataBind__control27);

return @__ctrl;
        }
        
        /// <summary>
        /// __DataBind__control27 method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        public void __DataBind__control27(object sender, System.EventArgs e) {


System.Web.UI.DataBoundLiteralControl @__ctrl = ((System.Web.UI.DataBoundLiteralControl)(sender));

System.Web.UI.Control Container = ((System.Web.UI.Control)(@__ctrl.BindingContainer));


@__ctrl.SetDataBoundString(0, System.Convert.ToString(this.Eval("AttachDate"), global::System.Globalization.CultureInfo.CurrentCulture));

        }
        
        /// <summary>
        /// __BuildControl__control26 method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HyperLink __BuildControl__control26() {
System.Web.UI.WebControls.HyperLink @__ctrl;
@__ctrl = new System.Web.UI.WebControls.HyperLink();

@__ctrl.TemplateControl = this;

@__ctrl.ApplyStyleSheetSkin(this);
@__ctrl.ID = "hlAttachDateattach";

@__ctrl.Target = "_blank";

System.Web.UI.DataBoundLiteralControl @__ctrl1;
@__ctrl1 = this.__BuildControl__control27();
System.Web.UI.IParserAccessor @__parser1 = ((System.Web.UI.IParserAccessor)(@__ctrl));
@__parser1.AddParsedSubObject(@__ctrl1);

@__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control26);

return @__ctrl;
        }
        
        /// <summary>
        /// __DataBinding__control26 method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        public void __DataBinding__control26(object sender, System.EventArgs e) {

System.Web.UI.WebControls.HyperLink @__ctrl = ((System.Web.UI.WebControls.HyperLink)(sender));

System.Web.UI.Control Container = ((System.Web.UI.Control)(@__ctrl.BindingContainer));


@__ctrl.NavigateUrl = System.Convert.ToString(GetAttachUrl(System.Web.UI.DataBinder.Eval(Container, "DataItem.FileName")), global::System.Globalization.CultureInfo.CurrentCulture);

        }
        
        /// <summary>
        /// __BuildControl__control25 method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control25(System.Web.UI.Control __ctrl) {

System.Web.UI.IParserAccessor @__parser1 = ((System.Web.UI.IParserAccessor)(__ctrl));
@__parser1.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));

System.Web.UI.WebControls.HyperLink @__ctrl1;
@__ctrl1 = this.__BuildControl__control26();
@__parser1.AddParsedSubObject(@__ctrl1);
@__parser1.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));

        }
        
        /// <summary>
        /// __BuildControl__control28 method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control28(Infragistics.Web.UI.GridControls.GridFieldCaption __ctrl) {
__ctrl.Text = "Date/Time";
        }
        
        /// <summary>
        /// __BuildControl__control24 method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Infragistics.Web.UI.GridControls.TemplateDataField __BuildControl__control24() {
Infragistics.Web.UI.GridControls.TemplateDataField @__ctrl;
@__ctrl = new Infragistics.Web.UI.GridControls.TemplateDataField();
@__ctrl.ItemTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control25));
@__ctrl.Key = "AttachDate";

@__ctrl.Width = System.Web.UI.WebControls.Unit.Parse("40%", global::System.Globalization.CultureInfo.InvariantCulture);

this.__BuildControl__control28(@__ctrl.Header);

return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControl__control32 method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.DataBoundLiteralControl __BuildControl__control32() {
System.Web.UI.DataBoundLiteralControl @__ctrl;
@__ctrl = new System.Web.UI.DataBoundLiteralControl(1, 1);

@__ctrl.DataBinding += new System.EventHandler(this.__DataBind__control32);

return @__ctrl;
        }
        
        /// <summary>
        /// __DataBind__control32 method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        public void __DataBind__control32(object sender, System.EventArgs e) {


System.Web.UI.DataBoundLiteralControl @__ctrl = ((System.Web.UI.DataBoundLiteralControl)(sender));

System.Web.UI.Control Container = ((System.Web.UI.Control)(@__ctrl.BindingContainer));


@__ctrl.SetDataBoundString(0, System.Convert.ToString(this.Eval("FileName"), global::System.Globalization.CultureInfo.CurrentCulture));

        }
        
        /// <summary>
        /// __BuildControl__control31 method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HyperLink __BuildControl__control31() {
System.Web.UI.WebControls.HyperLink @__ctrl;
@__ctrl = new System.Web.UI.WebControls.HyperLink();

@__ctrl.TemplateControl = this;

@__ctrl.ApplyStyleSheetSkin(this);
@__ctrl.ID = "hlFileNameattach";

@__ctrl.Target = "_blank";

System.Web.UI.DataBoundLiteralControl @__ctrl1;
@__ctrl1 = this.__BuildControl__control32();
System.Web.UI.IParserAccessor @__parser1 = ((System.Web.UI.IParserAccessor)(@__ctrl));
@__parser1.AddParsedSubObject(@__ctrl1);

@__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control31);

return @__ctrl;
        }
        
        /// <summary>
        /// __DataBinding__control31 method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        public void __DataBinding__control31(object sender, System.EventArgs e) {

System.Web.UI.WebControls.HyperLink @__ctrl = ((System.Web.UI.WebControls.HyperLink)(sender));

System.Web.UI.Control Container = ((System.Web.UI.Control)(@__ctrl.BindingContainer));


@__ctrl.NavigateUrl = System.Convert.ToString(GetAttachUrl(System.Web.UI.DataBinder.Eval(Container, "DataItem.FileName")), global::System.Globalization.CultureInfo.CurrentCulture);

        }
        
        /// <summary>
        /// __BuildControl__control30 method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control30(System.Web.UI.Control __ctrl) {

System.Web.UI.IParserAccessor @__parser1 = ((System.Web.UI.IParserAccessor)(__ctrl));
@__parser1.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));

System.Web.UI.WebControls.HyperLink @__ctrl1;
@__ctrl1 = this.__BuildControl__control31();
@__parser1.AddParsedSubObject(@__ctrl1);
@__parser1.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));

        }
        
        /// <summary>
        /// __BuildControl__control33 method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control33(Infragistics.Web.UI.GridControls.GridFieldCaption __ctrl) {
__ctrl.Text = "File";
        }
        
        /// <summary>
        /// __BuildControl__control29 method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Infragistics.Web.UI.GridControls.TemplateDataField __BuildControl__control29() {
Infragistics.Web.UI.GridControls.TemplateDataField @__ctrl;
@__ctrl = new Infragistics.Web.UI.GridControls.TemplateDataField();
@__ctrl.ItemTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control30));
@__ctrl.Key = "FileName";

@__ctrl.Width = System.Web.UI.WebControls.Unit.Parse("50%", global::System.Globalization.CultureInfo.InvariantCulture);

this.__BuildControl__control33(@__ctrl.Header);

return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControl__control36 method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ImageButton __BuildControl__control36() {
System.Web.UI.WebControls.ImageButton @__ctrl;
@__ctrl = new System.Web.UI.WebControls.ImageButton();

@__ctrl.TemplateControl = this;

@__ctrl.ApplyStyleSheetSkin(this);
@__ctrl.ID = "btnDelPre";

@__ctrl.ImageUrl = "Application_Images/16x16/delete_icon_16px.png";

@__ctrl.OnClientClick = "btnDelPre_Clicked(this,\'attach\');return false;";

@__ctrl.ToolTip = "Delete";

@__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control36);

return @__ctrl;
        }
        
        /// <summary>
        /// __DataBinding__control36 method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        public void __DataBinding__control36(object sender, System.EventArgs e) {

System.Web.UI.WebControls.ImageButton @__ctrl = ((System.Web.UI.WebControls.ImageButton)(sender));

System.Web.UI.Control Container = ((System.Web.UI.Control)(@__ctrl.BindingContainer));


@__ctrl.AlternateText = System.Convert.ToString(this.Eval("FileName"), global::System.Globalization.CultureInfo.CurrentCulture);


@__ctrl.CommandArgument = System.Convert.ToString(this.Eval("FileName"), global::System.Globalization.CultureInfo.CurrentCulture);

        }
        
        /// <summary>
        /// __BuildControl__control35 method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control35(System.Web.UI.Control __ctrl) {

System.Web.UI.IParserAccessor @__parser1 = ((System.Web.UI.IParserAccessor)(__ctrl));
@__parser1.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));

System.Web.UI.WebControls.ImageButton @__ctrl1;
@__ctrl1 = this.__BuildControl__control36();
@__parser1.AddParsedSubObject(@__ctrl1);
@__parser1.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));

        }
        
        /// <summary>
        /// __BuildControl__control37 method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control37(Infragistics.Web.UI.GridControls.GridFieldCaption __ctrl) {
__ctrl.Text = "";
        }
        
        /// <summary>
        /// __BuildControl__control34 method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Infragistics.Web.UI.GridControls.TemplateDataField __BuildControl__control34() {
Infragistics.Web.UI.GridControls.TemplateDataField @__ctrl;
@__ctrl = new Infragistics.Web.UI.GridControls.TemplateDataField();
@__ctrl.ItemTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control35));
@__ctrl.Key = "Delete";

@__ctrl.Width = System.Web.UI.WebControls.Unit.Parse("10%", global::System.Globalization.CultureInfo.InvariantCulture);

this.__BuildControl__control37(@__ctrl.Header);

return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControl__control23 method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control23(Infragistics.Web.UI.GridControls.GridFieldCollection __ctrl) {

Infragistics.Web.UI.GridControls.TemplateDataField @__ctrl1;
@__ctrl1 = this.__BuildControl__control24();
__ctrl.Add(@__ctrl1);

Infragistics.Web.UI.GridControls.TemplateDataField @__ctrl2;
@__ctrl2 = this.__BuildControl__control29();
__ctrl.Add(@__ctrl2);

Infragistics.Web.UI.GridControls.TemplateDataField @__ctrl3;
@__ctrl3 = this.__BuildControl__control34();
__ctrl.Add(@__ctrl3);

        }
        
        /// <summary>
        /// __BuildControldgAttach method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Infragistics.Web.UI.GridControls.WebDataGrid __BuildControldgAttach() {
Infragistics.Web.UI.GridControls.WebDataGrid @__ctrl;
@__ctrl = new Infragistics.Web.UI.GridControls.WebDataGrid();
this.dgAttach = @__ctrl;
@__ctrl.ApplyStyleSheetSkin(this);
@__ctrl.EmptyRowsTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control18));
@__ctrl.ID = "dgAttach";

@__ctrl.Width = System.Web.UI.WebControls.Unit.Parse("100%", global::System.Globalization.CultureInfo.InvariantCulture);

@__ctrl.AutoGenerateColumns = false;

@__ctrl.Visible = false;

@__ctrl.EnableDataViewState = false;

@__ctrl.EnableViewState = false;

this.__BuildControl__control20(@__ctrl.Behaviors);

this.__BuildControl__control23(@__ctrl.Columns);

return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControl__control39 method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControl__control39() {
System.Web.UI.WebControls.Label @__ctrl;
@__ctrl = new System.Web.UI.WebControls.Label();

@__ctrl.TemplateControl = this;

@__ctrl.ApplyStyleSheetSkin(this);
@__ctrl.ID = "LabelNoRecord";

@__ctrl.Text = "No Callbacks";

return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControl__control38 method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control38(System.Web.UI.Control __ctrl) {

System.Web.UI.IParserAccessor @__parser1 = ((System.Web.UI.IParserAccessor)(__ctrl));
@__parser1.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            "));

System.Web.UI.WebControls.Label @__ctrl1;
@__ctrl1 = this.__BuildControl__control39();
@__parser1.AddParsedSubObject(@__ctrl1);
@__parser1.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));

        }
        
        /// <summary>
        /// __BuildControl__control41 method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Infragistics.Web.UI.GridControls.ColumnResizing __BuildControl__control41() {
Infragistics.Web.UI.GridControls.ColumnResizing @__ctrl;
@__ctrl = new Infragistics.Web.UI.GridControls.ColumnResizing();
return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControl__control42 method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Infragistics.Web.UI.GridControls.ColumnMoving __BuildControl__control42() {
Infragistics.Web.UI.GridControls.ColumnMoving @__ctrl;
@__ctrl = new Infragistics.Web.UI.GridControls.ColumnMoving();
@__ctrl.DragMarkupCssClass = "";

return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControl__control40 method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control40(Infragistics.Web.UI.GridControls.Behaviors __ctrl) {

Infragistics.Web.UI.GridControls.ColumnResizing @__ctrl1;
@__ctrl1 = this.__BuildControl__control41();
__ctrl.Add(@__ctrl1);

Infragistics.Web.UI.GridControls.ColumnMoving @__ctrl2;
@__ctrl2 = this.__BuildControl__control42();
__ctrl.Add(@__ctrl2);

        }
        
        /// <summary>
        /// __BuildControl__control47 method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.DataBoundLiteralControl __BuildControl__control47() {
System.Web.UI.DataBoundLiteralControl @__ctrl;
@__ctrl = new System.Web.UI.DataBoundLiteralControl(1, 1);

@__ctrl.DataBinding += new System.EventHandler(this.__DataBind__control47);

return @__ctrl;
        }
        
        /// <summary>
        /// __DataBind__control47 method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        public void __DataBind__control47(object sender, System.EventArgs e) {


System.Web.UI.DataBoundLiteralControl @__ctrl = ((System.Web.UI.DataBoundLiteralControl)(sender));

System.Web.UI.Control Container = ((System.Web.UI.Control)(@__ctrl.BindingContainer));


@__ctrl.SetDataBoundString(0, System.Convert.ToString(this.Eval("sys_callback_datetime"), global::System.Globalization.CultureInfo.CurrentCulture));

        }
    }
}
