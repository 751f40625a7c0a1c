/*
 * Builds the control tree and markup for a page that manages IT services. A master-page content
 * area holds a form with a script manager and an update panel. The panel contains a title label,
 * an add button, a three-column grid of services and three modal dialogs: a name/description form,
 * a delete confirmation, and a hidden one holding client-side values. Build methods create each
 * control, store it in its page field where there is one, and add it to its parent in a fixed
 * order; render methods then write static HTML around those children, reaching each by position.
 * Head script writes each control's ClientID into its code to link the add and delete buttons to
 * the dialogs, whose server buttons post back to btnUpdate_Click and btnDel_Click.
 */
using System;
using System.Web;
using System.Web.Caching;
using System.Web.SessionState;
using System.Web.Security;
using System.Web.Profile;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Xml.Xsl;
using System.Xml.XPath;
using Infragistics.WebUI.UltraWebChart;
using AjaxControlToolkit;
using Infragistics.Web.UI.ListControls;
using Infragistics.Web.UI.GridControls;
using Infragistics.Web.UI.NavigationControls;
using Infragistics.Web.UI.LayoutControls;
using Infragistics.Web.UI.EditorControls;

namespace ASP
{
    public partial class libitservice_aspx : global::Admin_LibITService, System.Web.IHttpHandler
    {

        /// <summary>
        /// Fills the update panel's content template. It creates the title label, add button, grid
        /// and three dialogs and adds them in this exact order, with no literal controls between
        /// them, then hands rendering to __Render__control2. That render method reaches the
        /// children as Controls[0] through Controls[5], so inserting, removing or reordering any
        /// AddParsedSubObject call here shifts every later index and renders the wrong control in
        /// each slot.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control2(System.Web.UI.Control @__ctrl)
        {
            System.Web.UI.WebControls.Label @__ctrl1;
            System.Web.UI.WebControls.ImageButton @__ctrl2;
            Infragistics.Web.UI.GridControls.WebDataGrid @__ctrl3;
            Infragistics.Web.UI.LayoutControls.WebDialogWindow @__ctrl4;
            Infragistics.Web.UI.LayoutControls.WebDialogWindow @__ctrl5;
            Infragistics.Web.UI.LayoutControls.WebDialogWindow @__ctrl6;
            @__ctrl1 = this.@__BuildControllbTTL();
            // AddParsedSubObject appends to the container's Controls collection, so the order of
            // the calls below becomes the index order the render method depends on.
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            @__ctrl2 = this.@__BuildControlbtnAddPre();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__ctrl3 = this.@__BuildControldg();
            @__parser.AddParsedSubObject(@__ctrl3);
            @__ctrl4 = this.@__BuildControldialogInfo();
            @__parser.AddParsedSubObject(@__ctrl4);
            @__ctrl5 = this.@__BuildControldialogDelConfirm();
            @__parser.AddParsedSubObject(@__ctrl5);
            @__ctrl6 = this.@__BuildControldialogHidden();
            @__parser.AddParsedSubObject(@__ctrl6);
            // With a render method delegate set, the container no longer renders its children
            // itself; a child appears only where the delegate calls RenderControl on it, so a
            // child added above but never rendered there is left out of the output.
            @__ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.@__Render__control2));
        }
        
        /// <summary>
        /// Writes a layout table with the title label in the first row, a spacer row styled from
        /// application state, the add button right-aligned in the third row and the grid in the
        /// fourth, and then the three dialogs after the table. parameterContainer is the update
        /// panel's template container, whose Controls collection holds exactly the six children
        /// added in __BuildControl__control2.
        /// </summary>
        private void @__Render__control2(System.Web.UI.HtmlTextWriter @__w, System.Web.UI.Control parameterContainer)
        {
            @__w.Write("\r\n      <table>\r\n        <tr>\r\n            <td>\r\n                ");
            parameterContainer.Controls[0].RenderControl(@__w);
            @__w.Write("\r\n            </td>\r\n        </tr>\r\n        <tr>\r\n            <td><font style=\"font-fam" +
                    "ily: ");
            // Application["appfont"] and Application["appdeffontpx"] are written as-is into the
            // style attribute. If a key is missing, the writer gets null and writes nothing,
            // producing for example "font-family: ;font-size:px;".
            @__w.Write(this.Application["appfont"]);
            @__w.Write(";font-size:");
            @__w.Write(this.Application["appdeffontpx"]);
            @__w.Write("px;color:#000000\">&nbsp;</font></td>\r\n        </tr>\r\n        <tr>\r\n            <t" +
                    "d align=\"right\">\r\n                ");
            parameterContainer.Controls[1].RenderControl(@__w);
            @__w.Write("\r\n            </td>\r\n        </tr>\r\n        <tr>\r\n            <td>\r\n              " +
                    "");
            parameterContainer.Controls[2].RenderControl(@__w);
            @__w.Write("\r\n            </td>\r\n        </tr>\r\n      </table>\r\n      \r\n            &nbsp" +
                    ";&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;\r\n      \r\n      ");
            // Controls[3] to Controls[5] are dialogInfo, dialogDelConfirm and dialogHidden,
            // written after the closing table tag rather than inside a cell.
            parameterContainer.Controls[3].RenderControl(@__w);
            @__w.Write("\r\n      ");
            parameterContainer.Controls[4].RenderControl(@__w);
            @__w.Write("\r\n    ");
            parameterContainer.Controls[5].RenderControl(@__w);
            @__w.Write("\r\n        ");
        }

        /// <summary>
        /// Creates the title label and stores it in lbTTL for code-behind. TemplateControl is set
        /// to the page and the page's stylesheet skin is applied before ID and Text are assigned;
        /// most controls below follow the same sequence.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControllbTTL()
        {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lbTTL = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lbTTL";
            @__ctrl.Text = "Manage Service";
            return @__ctrl;
        }

        /// <summary>
        /// OnClientClick runs btnAddPre_Clicked from the head script and then returns false, which
        /// cancels the image button's postback. The add dialog opens entirely in the browser, and
        /// this button has no server Click handler.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ImageButton @__BuildControlbtnAddPre()
        {
            System.Web.UI.WebControls.ImageButton @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ImageButton();
            this.btnAddPre = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "btnAddPre";
            @__ctrl.ImageUrl = "Application_Images/24x24/add_icon_24px.png";
            @__ctrl.OnClientClick = "btnAddPre_Clicked(this);return false;";
            @__ctrl.AlternateText = "Add";
            return @__ctrl;
        }

        /// <summary>
        /// Builds the grid in field dg at a fixed 450 px width with AutoGenerateColumns off, so
        /// only the three template columns added by __BuildControl__control5 appear; data source
        /// fields not listed there are not shown.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Infragistics.Web.UI.GridControls.WebDataGrid @__BuildControldg()
        {
            Infragistics.Web.UI.GridControls.WebDataGrid @__ctrl;
            @__ctrl = new Infragistics.Web.UI.GridControls.WebDataGrid();
            this.dg = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            // The grid's EmptyRowsTemplate is built by __BuildControl__control3, which supplies
            // the "No Service" label.
            @__ctrl.EmptyRowsTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control3));
            @__ctrl.ID = "dg";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(450D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.AutoGenerateColumns = false;
            this.@__BuildControl__control5(@__ctrl.Columns);
            return @__ctrl;
        }

        /// <summary>
        /// Instantiates the empty-rows template as the LabelNoRecord label between two whitespace
        /// literals. No render method reads this container by index, so the literals can change
        /// without shifting anything.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control3(System.Web.UI.Control @__ctrl)
        {
            System.Web.UI.WebControls.Label @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control4();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
        }

        /// <summary>
        /// The empty-rows label is kept in no page field, so code-behind can reach it only by
        /// looking up the ID LabelNoRecord in the template's container.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControl__control4()
        {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "LabelNoRecord";
            @__ctrl.Text = "No Service";
            return @__ctrl;
        }

        /// <summary>
        /// Adds the Service, Description and Delete columns in display order. Their widths of 30%,
        /// 50% and 20% sum to 100% of the 450 px grid, roughly 135 px, 225 px and 90 px; changing
        /// one width without the others changes that total.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control5(Infragistics.Web.UI.GridControls.GridFieldCollection @__ctrl)
        {
            Infragistics.Web.UI.GridControls.TemplateDataField @__ctrl1;
            Infragistics.Web.UI.GridControls.TemplateDataField @__ctrl2;
            Infragistics.Web.UI.GridControls.TemplateDataField @__ctrl3;
            @__ctrl1 = this.@__BuildControl__control6();
            @__ctrl.Add(@__ctrl1);
            @__ctrl2 = this.@__BuildControl__control11();
            @__ctrl.Add(@__ctrl2);
            @__ctrl3 = this.@__BuildControl__control16();
            @__ctrl.Add(@__ctrl3);
        }

        /// <summary>
        /// Key "sys_itservice" names the column within the grid. The cell content comes from the
        /// item template, which evaluates the same field name for each row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Infragistics.Web.UI.GridControls.TemplateDataField @__BuildControl__control6()
        {
            Infragistics.Web.UI.GridControls.TemplateDataField @__ctrl;
            @__ctrl = new Infragistics.Web.UI.GridControls.TemplateDataField();
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control7));
            @__ctrl.Key = "sys_itservice";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(30D, System.Web.UI.WebControls.UnitType.Percentage);
            @__ctrl.CssClass = "Col_Left";
            this.@__BuildControl__control10(@__ctrl.Header);
            return @__ctrl;
        }

        /// <summary>
        /// Item template for the Service column, run once per data row, so every row gets its own
        /// link button from __BuildControl__control8 between whitespace literals.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control7(System.Web.UI.Control @__ctrl)
        {
            System.Web.UI.WebControls.LinkButton @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control8();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                "));
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            "));
        }

        /// <summary>
        /// Builds one row's service link, kept in no page field because there is one per row. Its
        /// text comes from a data-bound literal child and its CommandArgument from
        /// __DataBinding__control8, both filled during data binding. A click posts back to
        /// btnEditPre_Clicked, the same handler the description link uses.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.LinkButton @__BuildControl__control8()
        {
            System.Web.UI.WebControls.LinkButton @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.LinkButton();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lbsys_itservice";
            System.Web.UI.DataBoundLiteralControl @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control9();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control8);
            @__ctrl.Click += new System.EventHandler(this.btnEditPre_Clicked);
            return @__ctrl;
        }

        /// <summary>
        /// DataBoundLiteralControl(1, 1) has room for one static string and one data-bound string;
        /// __DataBind__control9 fills data-bound slot 0 when the row is bound.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.DataBoundLiteralControl @__BuildControl__control9()
        {
            System.Web.UI.DataBoundLiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.DataBoundLiteralControl(1, 1);
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBind__control9);
            return @__ctrl;
        }

        /// <summary>
        /// Reads sys_itservice from the row being bound through the page's Eval, converts it with
        /// the current culture and HTML-encodes it before it becomes link text. A null value
        /// converts to an empty string, which leaves the link with no text. Eval needs an active
        /// data-binding context, so this works only while the grid is being data bound.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void @__DataBind__control9(object sender, System.EventArgs e)
        {
            System.Web.UI.DataBoundLiteralControl @__ctrl;
            @__ctrl = ((System.Web.UI.DataBoundLiteralControl)(sender));
            System.Web.UI.Control Container;
            Container = @__ctrl.BindingContainer;
            @__ctrl.SetDataBoundString(0, HttpUtility.HtmlEncode(System.Convert.ToString(this.Eval("sys_itservice"), System.Globalization.CultureInfo.CurrentCulture)));
        }

        /// <summary>
        /// Sets the link's CommandArgument to the row's sys_itservice value, so each row's link
        /// passes that row's key to its Click handler through the sender.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void @__DataBinding__control8(object sender, System.EventArgs e)
        {
            System.Web.UI.WebControls.LinkButton @__ctrl;
            @__ctrl = ((System.Web.UI.WebControls.LinkButton)(sender));
            System.Web.UI.Control Container;
            Container = @__ctrl.BindingContainer;
            @__ctrl.CommandArgument = System.Convert.ToString(this.Eval("sys_itservice"), System.Globalization.CultureInfo.CurrentCulture);
        }

        /// <summary>
        /// Sets the Service header caption; the cast reaches the Text property declared on the
        /// caption's FieldCaption base type.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control10(Infragistics.Web.UI.GridControls.GridFieldCaption @__ctrl)
        {
            ((Infragistics.Web.UI.GridControls.FieldCaption)(@__ctrl)).Text = "Service";
        }

        /// <summary>
        /// Description column, 50% of the grid width, keyed sys_itservice_description and sharing
        /// the Col_Left CSS class with the Service column.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Infragistics.Web.UI.GridControls.TemplateDataField @__BuildControl__control11()
        {
            Infragistics.Web.UI.GridControls.TemplateDataField @__ctrl;
            @__ctrl = new Infragistics.Web.UI.GridControls.TemplateDataField();
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control12));
            @__ctrl.Key = "sys_itservice_description";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(50D, System.Web.UI.WebControls.UnitType.Percentage);
            @__ctrl.CssClass = "Col_Left";
            this.@__BuildControl__control15(@__ctrl.Header);
            return @__ctrl;
        }

        /// <summary>
        /// Per-row item template for the Description column, built the same way as the Service
        /// template around the link from __BuildControl__control13.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control12(System.Web.UI.Control @__ctrl)
        {
            System.Web.UI.WebControls.LinkButton @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control13();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                "));
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            "));
        }

        /// <summary>
        /// Per-row description link, kept in no page field, with encoded text from its data-bound
        /// literal and the same btnEditPre_Clicked click handler as the service link.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.LinkButton @__BuildControl__control13()
        {
            System.Web.UI.WebControls.LinkButton @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.LinkButton();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lbsys_itservice_description";
            System.Web.UI.DataBoundLiteralControl @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control14();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control13);
            @__ctrl.Click += new System.EventHandler(this.btnEditPre_Clicked);
            return @__ctrl;
        }

        /// <summary>
        /// Same one-static, one-bound literal layout as the service link; slot 0 is filled by
        /// __DataBind__control14.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.DataBoundLiteralControl @__BuildControl__control14()
        {
            System.Web.UI.DataBoundLiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.DataBoundLiteralControl(1, 1);
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBind__control14);
            return @__ctrl;
        }

        /// <summary>
        /// Shows the row's sys_itservice_description value as HTML-encoded link text, converted
        /// with the current culture; a null value gives an empty link.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void @__DataBind__control14(object sender, System.EventArgs e)
        {
            System.Web.UI.DataBoundLiteralControl @__ctrl;
            @__ctrl = ((System.Web.UI.DataBoundLiteralControl)(sender));
            System.Web.UI.Control Container;
            Container = @__ctrl.BindingContainer;
            @__ctrl.SetDataBoundString(0, HttpUtility.HtmlEncode(System.Convert.ToString(this.Eval("sys_itservice_description"), System.Globalization.CultureInfo.CurrentCulture)));
        }

        /// <summary>
        /// Unlike the link text, the CommandArgument here is the row's sys_itservice value, not its
        /// description, so both links in one row pass the same key to btnEditPre_Clicked.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void @__DataBinding__control13(object sender, System.EventArgs e)
        {
            System.Web.UI.WebControls.LinkButton @__ctrl;
            @__ctrl = ((System.Web.UI.WebControls.LinkButton)(sender));
            System.Web.UI.Control Container;
            Container = @__ctrl.BindingContainer;
            @__ctrl.CommandArgument = System.Convert.ToString(this.Eval("sys_itservice"), System.Globalization.CultureInfo.CurrentCulture);
        }

        /// <summary>
        /// Sets the Description column's header caption through the FieldCaption base type.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control15(Infragistics.Web.UI.GridControls.GridFieldCaption @__ctrl)
        {
            ((Infragistics.Web.UI.GridControls.FieldCaption)(@__ctrl)).Text = "Description";
        }

        /// <summary>
        /// Delete column, 20% of the grid width, with no CSS class and an empty header caption from
        /// __BuildControl__control19.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Infragistics.Web.UI.GridControls.TemplateDataField @__BuildControl__control16()
        {
            Infragistics.Web.UI.GridControls.TemplateDataField @__ctrl;
            @__ctrl = new Infragistics.Web.UI.GridControls.TemplateDataField();
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control17));
            @__ctrl.Key = "Delete";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(20D, System.Web.UI.WebControls.UnitType.Percentage);
            this.@__BuildControl__control19(@__ctrl.Header);
            return @__ctrl;
        }

        /// <summary>
        /// Per-row item template for the Delete column, wrapping that row's delete image button in
        /// whitespace literals.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control17(System.Web.UI.Control @__ctrl)
        {
            System.Web.UI.WebControls.ImageButton @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control18();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                "));
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            "));
        }

        /// <summary>
        /// Per-row delete button. OnClientClick calls btnDelPre_Clicked and returns false, which
        /// cancels the postback, and there is no server Click handler; the server-side delete
        /// starts later from btnDel in the confirmation dialog.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ImageButton @__BuildControl__control18()
        {
            System.Web.UI.WebControls.ImageButton @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ImageButton();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "btnDelPre";
            @__ctrl.ImageUrl = "Application_Images/16x16/delete_icon_16px.png";
            @__ctrl.OnClientClick = "btnDelPre_Clicked(this);return false;";
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control18);
            return @__ctrl;
        }

        /// <summary>
        /// Copies the row's sys_itservice value into ToolTip, AlternateText and CommandArgument.
        /// The head script's btnDelPre_Clicked reads sender.alt, which is rendered from
        /// AlternateText, so AlternateText must keep holding the key. For example, a row keyed
        /// "Email" renders alt="Email", and clicking it puts "Email" into textNameH and into the
        /// confirmation text.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void @__DataBinding__control18(object sender, System.EventArgs e)
        {
            System.Web.UI.WebControls.ImageButton @__ctrl;
            @__ctrl = ((System.Web.UI.WebControls.ImageButton)(sender));
            System.Web.UI.Control Container;
            Container = @__ctrl.BindingContainer;
            @__ctrl.ToolTip = System.Convert.ToString(this.Eval("sys_itservice"), System.Globalization.CultureInfo.CurrentCulture);
            @__ctrl.AlternateText = System.Convert.ToString(this.Eval("sys_itservice"), System.Globalization.CultureInfo.CurrentCulture);
            @__ctrl.CommandArgument = System.Convert.ToString(this.Eval("sys_itservice"), System.Globalization.CultureInfo.CurrentCulture);
        }

        /// <summary>
        /// Empty caption, so the Delete column header shows no text.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control19(Infragistics.Web.UI.GridControls.GridFieldCaption @__ctrl)
        {
            ((Infragistics.Web.UI.GridControls.FieldCaption)(@__ctrl)).Text = "";
        }

        /// <summary>
        /// First control in the form dialog's content, stored in Label1 and starting with empty
        /// text.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControlLabel1()
        {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.Label1 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "Label1";
            @__ctrl.Text = "";
            return @__ctrl;
        }

        /// <summary>
        /// Caption "IT Service" placed beside the name box in the first row of the form dialog.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControlLabel2()
        {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.Label2 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "Label2";
            @__ctrl.Text = "IT Service";
            return @__ctrl;
        }

        /// <summary>
        /// Name entry box in textName, with initial text "Name". The add script clears it and the
        /// dialog's close script sets it back to "Name". RequiredFieldValidator1 finds it by the
        /// string "textName", so changing this ID requires changing ControlToValidate too.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox @__BuildControltextName()
        {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.textName = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "textName";
            @__ctrl.Text = "Name";
            return @__ctrl;
        }

        /// <summary>
        /// Caption "Description" placed beside the description box in the second row of the form
        /// dialog.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControlLabel3()
        {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.Label3 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "Label3";
            @__ctrl.Text = "Description";
            return @__ctrl;
        }

        /// <summary>
        /// Description box in textDesc, starting empty; no validator targets it, so an empty
        /// description passes.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox @__BuildControltextDesc()
        {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.textDesc = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "textDesc";
            @__ctrl.Text = "";
            return @__ctrl;
        }

        /// <summary>
        /// Rejects an empty textName. ControlToValidate is resolved within the validator's own
        /// naming container, which works because both controls are instantiated in the same dialog
        /// content template. Only an empty trimmed value fails against the default initial value,
        /// so an unchanged "Name" passes. btnUpdate keeps the default CausesValidation, so its
        /// click runs this check.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.RequiredFieldValidator @__BuildControlRequiredFieldValidator1()
        {
            System.Web.UI.WebControls.RequiredFieldValidator @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.RequiredFieldValidator();
            this.RequiredFieldValidator1 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "RequiredFieldValidator1";
            @__ctrl.ControlToValidate = "textName";
            @__ctrl.ErrorMessage = "Cannot be empty";
            return @__ctrl;
        }

        /// <summary>
        /// Message label in lbMSG with no initial text; btnAddPre_Clicked clears its innerHTML on
        /// each open, so text left by an earlier save does not show when the dialog opens again.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControllbMSG()
        {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lbMSG = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lbMSG";
            return @__ctrl;
        }

        /// <summary>
        /// Save button in the form dialog; its postback runs btnUpdate_Click on the server. It has
        /// no OnClientClick, so it posts as soon as validation passes.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ImageButton @__BuildControlbtnUpdate()
        {
            System.Web.UI.WebControls.ImageButton @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ImageButton();
            this.btnUpdate = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "btnUpdate";
            @__ctrl.ImageUrl = "Application_Images/24x24/Save_icon_24px.png";
            @__ctrl.AlternateText = "Save";
            @__ctrl.Click += new System.Web.UI.ImageClickEventHandler(this.btnUpdate_Click);
            return @__ctrl;
        }

        /// <summary>
        /// Operation marker in textOP with initial text "Add"; btnAddPre_Clicked writes "Add" into
        /// it on every open. It sits inside the hidden dialog, so its value is posted with the form
        /// without being visible.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox @__BuildControltextOP()
        {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.textOP = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "textOP";
            @__ctrl.Text = "Add";
            return @__ctrl;
        }

        /// <summary>
        /// Text box in textNameH with initial text "0"; btnDelPre_Clicked overwrites it with the
        /// key of the row whose delete button was clicked.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox @__BuildControltextNameH()
        {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.textNameH = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "textNameH";
            @__ctrl.Text = "0";
            return @__ctrl;
        }

        /// <summary>
        /// Modal 320 by 180 px dialog at left 150 px, top 150 px, holding the name and description
        /// form. No caption is set here; btnAddPre_Clicked sets it to "Add It Service" in the
        /// browser when opening it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Infragistics.Web.UI.LayoutControls.WebDialogWindow @__BuildControldialogInfo()
        {
            Infragistics.Web.UI.LayoutControls.WebDialogWindow @__ctrl;
            @__ctrl = new Infragistics.Web.UI.LayoutControls.WebDialogWindow();
            this.dialogInfo = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "dialogInfo";
            @__ctrl.Height = new System.Web.UI.WebControls.Unit(180D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(320D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.Left = new System.Web.UI.WebControls.Unit(150D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.Top = new System.Web.UI.WebControls.Unit(150D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.Modal = true;
            this.@__BuildControl__control20(@__ctrl.Header);
            this.@__BuildControl__control24(@__ctrl.ContentPane);
            return @__ctrl;
        }

        /// <summary>
        /// Sets alternate texts for the maximize, minimize and close buttons in the form dialog's
        /// header.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control20(Infragistics.Web.UI.LayoutControls.DialogWindowHeader @__ctrl)
        {
            this.@__BuildControl__control21(@__ctrl.MaximizeBox);
            this.@__BuildControl__control22(@__ctrl.MinimizeBox);
            this.@__BuildControl__control23(@__ctrl.CloseBox);
        }

        /// <summary>
        /// The maximize button is typed RestoreDialogButton; its AltText is reached through the
        /// ImageObject base type.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control21(Infragistics.Web.UI.LayoutControls.RestoreDialogButton @__ctrl)
        {
            ((Infragistics.Web.UI.Framework.ImageObject)(@__ctrl)).AltText = "Maximize";
        }

        /// <summary>
        /// Alternate text for the minimize button, set through the same ImageObject base type.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control22(Infragistics.Web.UI.LayoutControls.RestoreDialogButton @__ctrl)
        {
            ((Infragistics.Web.UI.Framework.ImageObject)(@__ctrl)).AltText = "Minimize";
        }

        /// <summary>
        /// Alternate text for the close button, a plain DialogButton, set through ImageObject.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control23(Infragistics.Web.UI.LayoutControls.DialogButton @__ctrl)
        {
            ((Infragistics.Web.UI.Framework.ImageObject)(@__ctrl)).AltText = "Close";
        }

        /// <summary>
        /// The content pane's Template is built by __BuildControl__control25 when the pane
        /// instantiates it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control24(Infragistics.Web.UI.LayoutControls.DialogWindowContentPane @__ctrl)
        {
            ((Infragistics.Web.UI.Framework.ControlObject)(@__ctrl)).Template = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control25));
        }

        /// <summary>
        /// Adds the eight form controls in this order: Label1, Label2, textName, Label3, textDesc,
        /// RequiredFieldValidator1, lbMSG, btnUpdate. __Render__control25 reaches them as
        /// Controls[0] to Controls[7], so reordering these calls reorders the rendered form.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control25(System.Web.UI.Control @__ctrl)
        {
            System.Web.UI.WebControls.Label @__ctrl1;
            System.Web.UI.WebControls.Label @__ctrl2;
            System.Web.UI.WebControls.TextBox @__ctrl3;
            System.Web.UI.WebControls.Label @__ctrl4;
            System.Web.UI.WebControls.TextBox @__ctrl5;
            System.Web.UI.WebControls.RequiredFieldValidator @__ctrl6;
            System.Web.UI.WebControls.Label @__ctrl7;
            System.Web.UI.WebControls.ImageButton @__ctrl8;
            @__ctrl1 = this.@__BuildControlLabel1();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            @__ctrl2 = this.@__BuildControlLabel2();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__ctrl3 = this.@__BuildControltextName();
            @__parser.AddParsedSubObject(@__ctrl3);
            @__ctrl4 = this.@__BuildControlLabel3();
            @__parser.AddParsedSubObject(@__ctrl4);
            @__ctrl5 = this.@__BuildControltextDesc();
            @__parser.AddParsedSubObject(@__ctrl5);
            @__ctrl6 = this.@__BuildControlRequiredFieldValidator1();
            @__parser.AddParsedSubObject(@__ctrl6);
            @__ctrl7 = this.@__BuildControllbMSG();
            @__parser.AddParsedSubObject(@__ctrl7);
            @__ctrl8 = this.@__BuildControlbtnUpdate();
            @__parser.AddParsedSubObject(@__ctrl8);
            @__ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.@__Render__control25));
        }

        /// <summary>
        /// Lays the form out as a table. The first row holds Label1, Label2 and textName, the
        /// second holds Label3 and textDesc with the validator and lbMSG after them, and btnUpdate
        /// sits in a right-aligned cell. Some static markup comes from the page's string resource
        /// by offset and length instead of inline literals.
        /// </summary>
        private void @__Render__control25(System.Web.UI.HtmlTextWriter @__w, System.Web.UI.Control parameterContainer)
        {
            @__w.Write("\r\n                <table>\r\n                    <tr>\r\n                        <td" +
                    " width=\"10px\"></td>\r\n                        <td>\r\n                            ");
            parameterContainer.Controls[0].RenderControl(@__w);
            // Writes a stored slice of the page string resource, given by offset and length,
            // between Controls[0] and Controls[1]; these offsets must stay in step with the
            // resource the constructor read.
            this.WriteUTF8ResourceString(@__w, 23725, 303, true);
            parameterContainer.Controls[1].RenderControl(@__w);
            @__w.Write("\r\n                        </td>\r\n                        <td>\r\n                " +
                    "            ");
            parameterContainer.Controls[2].RenderControl(@__w);
            @__w.Write("\r\n                        </td>\r\n                    </tr>\r\n                    <" +
                    "tr>\r\n                        <td width=\"10px\"></td>\r\n                        <td>" +
                    "\r\n                            ");
            parameterContainer.Controls[3].RenderControl(@__w);
            @__w.Write("\r\n                        </td>\r\n                        <td>\r\n                " +
                    "            ");
            parameterContainer.Controls[4].RenderControl(@__w);
            // Another resource slice, written between textDesc and the validator.
            this.WriteUTF8ResourceString(@__w, 24028, 369, true);
            parameterContainer.Controls[5].RenderControl(@__w);
            @__w.Write("\r\n                            ");
            parameterContainer.Controls[6].RenderControl(@__w);
            // The resource slice is followed by inline script text that looks up dialogInfo by its
            // ClientID, hides it, and sets textName's value back to "Name" before closing the
            // element's markup.
            this.WriteUTF8ResourceString(@__w, 24397, 319, true);
            @__w.Write(this.dialogInfo.ClientID);
            @__w.Write("\');dialog.hide();document.getElementById(\'");
            @__w.Write(this.textName.ClientID);
            @__w.Write("\').value = \'Name\';\" />\r\n                        </td>\r\n                  " +
                    "      <td align=\"right\">\r\n                            ");
            // Controls[7], btnUpdate, goes in the right-aligned cell at the end of the last row.
            parameterContainer.Controls[7].RenderControl(@__w);
            @__w.Write("\r\n                        </td>\r\n                    </tr>\r\n                 " +
                    "</table>\r\n            ");
        }

        /// <summary>
        /// Modal 320 by 120 px delete confirmation dialog at left 150 px, top 150 px. Its caption
        /// "Please Confirm" is set here, and btnDelPre_Clicked replaces it with "Please confirm"
        /// each time it opens the dialog.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Infragistics.Web.UI.LayoutControls.WebDialogWindow @__BuildControldialogDelConfirm()
        {
            Infragistics.Web.UI.LayoutControls.WebDialogWindow @__ctrl;
            @__ctrl = new Infragistics.Web.UI.LayoutControls.WebDialogWindow();
            this.dialogDelConfirm = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "dialogDelConfirm";
            @__ctrl.Height = new System.Web.UI.WebControls.Unit(120D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(320D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.Modal = true;
            @__ctrl.Left = new System.Web.UI.WebControls.Unit(150D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.Top = new System.Web.UI.WebControls.Unit(150D, System.Web.UI.WebControls.UnitType.Pixel);
            this.@__BuildControl__control26(@__ctrl.Header);
            this.@__BuildControl__control30(@__ctrl.ContentPane);
            return @__ctrl;
        }

        /// <summary>
        /// Sets the confirmation dialog's caption through the LayoutHeader base type, then the
        /// alternate texts of its three header buttons.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control26(Infragistics.Web.UI.LayoutControls.DialogWindowHeader @__ctrl)
        {
            ((Infragistics.Web.UI.LayoutControls.LayoutHeader)(@__ctrl)).CaptionText = "Please Confirm";
            this.@__BuildControl__control27(@__ctrl.MaximizeBox);
            this.@__BuildControl__control28(@__ctrl.MinimizeBox);
            this.@__BuildControl__control29(@__ctrl.CloseBox);
        }

        /// <summary>
        /// Alternate text for the confirmation dialog's maximize button, a RestoreDialogButton.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control27(Infragistics.Web.UI.LayoutControls.RestoreDialogButton @__ctrl)
        {
            ((Infragistics.Web.UI.Framework.ImageObject)(@__ctrl)).AltText = "Maximize";
        }

        /// <summary>
        /// Alternate text for the confirmation dialog's minimize button.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control28(Infragistics.Web.UI.LayoutControls.RestoreDialogButton @__ctrl)
        {
            ((Infragistics.Web.UI.Framework.ImageObject)(@__ctrl)).AltText = "Minimize";
        }

        /// <summary>
        /// Alternate text for the confirmation dialog's close button.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control29(Infragistics.Web.UI.LayoutControls.DialogButton @__ctrl)
        {
            ((Infragistics.Web.UI.Framework.ImageObject)(@__ctrl)).AltText = "Close";
        }

        /// <summary>
        /// The confirmation content pane's template is built by __BuildControl__control31.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control30(Infragistics.Web.UI.LayoutControls.DialogWindowContentPane @__ctrl)
        {
            ((Infragistics.Web.UI.Framework.ControlObject)(@__ctrl)).Template = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control31));
        }

        /// <summary>
        /// Confirmation text in lbDelMSG with default "Do you wish to delete?"; btnDelPre_Clicked
        /// replaces it with a message that names the chosen service.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControllbDelMSG()
        {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lbDelMSG = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lbDelMSG";
            @__ctrl.Text = "Do you wish to delete?";
            return @__ctrl;
        }

        /// <summary>
        /// Confirm button; its postback runs btnDel_Click. The button carries no key itself; the
        /// chosen key is held in textNameH, written by btnDelPre_Clicked.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ImageButton @__BuildControlbtnDel()
        {
            System.Web.UI.WebControls.ImageButton @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ImageButton();
            this.btnDel = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "btnDel";
            @__ctrl.ImageUrl = "Application_Images/24x24/ok_icon_24px.png";
            @__ctrl.Click += new System.Web.UI.ImageClickEventHandler(this.btnDel_Click);
            return @__ctrl;
        }

        /// <summary>
        /// Adds lbDelMSG then btnDel, which __Render__control31 reaches as Controls[0] and
        /// Controls[1].
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control31(System.Web.UI.Control @__ctrl)
        {
            System.Web.UI.WebControls.Label @__ctrl1;
            System.Web.UI.WebControls.ImageButton @__ctrl2;
            @__ctrl1 = this.@__BuildControllbDelMSG();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            @__ctrl2 = this.@__BuildControlbtnDel();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.@__Render__control31));
        }

        /// <summary>
        /// Centers lbDelMSG across two columns, then writes a resource slice and script that looks
        /// up dialogDelConfirm by its ClientID and hides it. The closing markup gives that element
        /// the cancel icon and the value "Close", and btnDel renders in a right-aligned cell.
        /// </summary>
        private void @__Render__control31(System.Web.UI.HtmlTextWriter @__w, System.Web.UI.Control parameterContainer)
        {
            @__w.Write("\r\n                <table>\r\n                    <tr>\r\n                        <td" +
                    " width=\"10px\"></td>\r\n                        <td align=\"center\" colspan=\"2\">\r\n    " +
                    "                        ");
            parameterContainer.Controls[0].RenderControl(@__w);
            this.WriteUTF8ResourceString(@__w, 24716, 437, true);
            @__w.Write(this.dialogDelConfirm.ClientID);
            @__w.Write("\');dialog.hide();\" \r\n                                src=\"Application_Images/24x24/" +
                    "cancel_icon_24px.png\" value=\"Close\" />\r\n                        </td>\r\n           " +
                    "             <td align=\"right\">\r\n                                ");
            parameterContainer.Controls[1].RenderControl(@__w);
            @__w.Write("\r\n                        </td>\r\n                    </tr>\r\n                 " +
                    "</table>\r\n            ");
        }

        /// <summary>
        /// Modal 361 by 255 px dialog whose WindowState is Hidden, so it starts hidden. It holds
        /// textOP and textNameH, the values the head script writes before the other dialogs post
        /// back.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Infragistics.Web.UI.LayoutControls.WebDialogWindow @__BuildControldialogHidden()
        {
            Infragistics.Web.UI.LayoutControls.WebDialogWindow @__ctrl;
            @__ctrl = new Infragistics.Web.UI.LayoutControls.WebDialogWindow();
            this.dialogHidden = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "dialogHidden";
            @__ctrl.Height = new System.Web.UI.WebControls.Unit(255D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(361D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.Modal = true;
            @__ctrl.Left = new System.Web.UI.WebControls.Unit(150D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.Top = new System.Web.UI.WebControls.Unit(150D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.WindowState = Infragistics.Web.UI.LayoutControls.DialogWindowState.Hidden;
            this.@__BuildControl__control32(@__ctrl.ContentPane);
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control32(Infragistics.Web.UI.LayoutControls.DialogWindowContentPane @__ctrl)
        {
            ((Infragistics.Web.UI.Framework.ControlObject)(@__ctrl)).Template = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control33));
        }

        /// <summary>
        /// Adds textOP and textNameH between whitespace literals. There is no render delegate here,
        /// so the container renders them in collection order.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control33(System.Web.UI.Control @__ctrl)
        {
            System.Web.UI.WebControls.TextBox @__ctrl1;
            System.Web.UI.WebControls.TextBox @__ctrl2;
            @__ctrl1 = this.@__BuildControltextOP();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
            @__ctrl2 = this.@__BuildControltextNameH();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            "));
        }

        /// <summary>
        /// Runs the base setup, points the page at the shared string resource so the render
        /// methods' WriteUTF8ResourceString calls have data to read, builds the control tree, and
        /// registers file dependencies. Both static values are set by the constructor, so
        /// FrameworkInitialize relies on it having run first.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize()
        {
            base.FrameworkInitialize();
            this.SetStringResourcePointer(global::ASP.libitservice_aspx.@__stringResource, 0);
            this.@__BuildControlTree(this);
            this.AddWrappedFileDependencies(global::ASP.libitservice_aspx.@__fileDependencies);
        }
        
        /// <summary>
        /// Update panel in UpdatePanel1, whose content template is __BuildControl__control2, so the
        /// grid, buttons and dialogs all sit inside the panel.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.UpdatePanel @__BuildControlUpdatePanel1()
        {
            System.Web.UI.UpdatePanel @__ctrl;
            @__ctrl = new System.Web.UI.UpdatePanel();
            this.UpdatePanel1 = @__ctrl;
            @__ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control2));
            @__ctrl.ID = "UpdatePanel1";
            return @__ctrl;
        }
        
        /// <summary>
        /// Sets an empty title and the master page ~/Admin.master, calls InitializeCulture, and
        /// registers two content templates. Their names "head" and "ContentPlaceHolder1" must match
        /// placeholder IDs in that master, or ASP.NET reports that the placeholder cannot be found.
        /// Only whitespace literals are added directly to the page.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(libitservice_aspx @__ctrl)
        {
            @__ctrl.Title = "";
            @__ctrl.MasterPageFile = "~/Admin.master";
            this.InitializeCulture();
            this.AddContentTemplate("head", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControlContent1)));
            this.AddContentTemplate("ContentPlaceHolder1", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControlContent2)));
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n\r\n\r\n\r\n\r\n\r\n"));
        }

        /// <summary>
        /// The head content has no child controls; it renders only through __RenderContent1.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlContent1(System.Web.UI.Control @__ctrl)
        {
            @__ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.@__RenderContent1));
        }
        
        /// <summary>
        /// Emits the head script defining btnAddPre_Clicked and btnDelPre_Clicked. Each control's
        /// ClientID is written into the script so the browser finds elements whose rendered IDs
        /// carry naming-container prefixes. The fields read here are assigned only inside their
        /// build methods, so all must exist before the head renders.
        /// </summary>
        private void @__RenderContent1(System.Web.UI.HtmlTextWriter @__w, System.Web.UI.Control parameterContainer)
        {
            @__w.Write("\r\n    <script type=\"text/javascript\" language=\"javascript\">\r\n    \r\n        f" +
                    "unction btnAddPre_Clicked(sender) {\r\n            //document.getElementById(\"OpT" +
                    "ype\").value = \"Add\";\r\n            document.getElementById(\'");
            // btnAddPre_Clicked sets textOP to "Add", clears textName, textDesc and lbMSG, shows
            // dialogInfo, sets its caption to "Add It Service" and focuses the name box.
            @__w.Write(this.textOP.ClientID);
            @__w.Write("\').value = \"Add\";\r\n\r\n            document.getElementById(\'");
            @__w.Write(this.textName.ClientID);
            @__w.Write("\').value = \'\';\r\n            document.getElementById(\'");
            @__w.Write(this.textDesc.ClientID);
            @__w.Write("\').value = \'\';\r\n\r\n            var msg = document.getElementById(\'");
            @__w.Write(this.lbMSG.ClientID);
            @__w.Write("\');\r\n            msg.innerHTML = \"\";\r\n            var dialog = $find(\'");
            @__w.Write(this.dialogInfo.ClientID);
            @__w.Write("\');\r\n            dialog.show();\r\n\r\n            var header = dialog.get_heade" +
                    "r();\r\n            header.setCaptionText(\"Add It Service\");\r\n\r\n            docume" +
                    "nt.getElementById(\'");
            @__w.Write(this.textName.ClientID);
            @__w.Write("\').focus();\r\n        }\r\n        \r\n        function btnDelPre_Clicked(sender) {\r\n" +
                    "\r\n            document.getElementById(\'");
            // btnDelPre_Clicked copies the clicked button's alt value, the row key, into
            // textNameH. It builds the confirmation message with createTextNode, so the key is
            // inserted as text and not parsed as HTML, then shows dialogDelConfirm.
            @__w.Write(this.textNameH.ClientID);
            @__w.Write("\').value = sender.alt;\r\n            \r\n            var msg = document.getElement" +
                    "ById(\'");
            @__w.Write(this.lbDelMSG.ClientID);
            @__w.Write("\');\r\n            msg.innerHTML = \"\";\r\n            msg.appendChild(document.createTextNode(\"Do you wish to delete IT Service \'\" + sender.a" +
                    "lt + \"\'?\"));\r\n           \r\n            var dialog = $find(\"");
            @__w.Write(this.dialogDelConfirm.ClientID);
            @__w.Write("\");\r\n            dialog.show();\r\n\r\n            var header = dialog.get_header" +
                    "();\r\n            header.setCaptionText(\"Please confirm\");\r\n        }\r\n  </script>\r" +
                    "\n");
        }
        /// <summary>
        /// Fills ContentPlaceHolder1 with form1 between whitespace literals.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlContent2(System.Web.UI.Control @__ctrl)
        {
            System.Web.UI.HtmlControls.HtmlForm @__ctrl1;
            @__ctrl1 = this.@__BuildControlform1();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
        }

        /// <summary>
        /// Builds form1 with ScriptManager1 added before UpdatePanel1; the update panel requires a
        /// script manager on the page, and ASP.NET expects the script manager to come before
        /// controls that use it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlForm @__BuildControlform1()
        {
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
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    \r\n    "));
            System.Web.UI.UpdatePanel @__ctrl2;
            @__ctrl2 = this.@__BuildControlUpdatePanel1();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n "));
            return @__ctrl;
        }

        /// <summary>
        /// Script manager stored in ScriptManager1, with only its ID set.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.ScriptManager @__BuildControlScriptManager1()
        {
            System.Web.UI.ScriptManager @__ctrl;
            @__ctrl = new System.Web.UI.ScriptManager();
            this.ScriptManager1 = @__ctrl;
            @__ctrl.ID = "ScriptManager1";
            return @__ctrl;
        }
        /// <summary>
        /// Returns a fixed value that identifies this page type to the framework.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override int GetTypeHashCode()
        {
            return 1630795498;
        }
        /// <summary>
        /// Delegates the whole request to the base page handler.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override void ProcessRequest(System.Web.HttpContext context)
        {
            base.ProcessRequest(context);
        }
    }
}
