#pragma warning disable 1591

namespace ASP {
    
    
    /// <summary>
    /// custompager_ascx class.
    /// </summary>
    /// <remarks>
    /// Auto-generated class.
    /// </remarks>
    public class custompager_ascx : global::CustomPager {
        #region Web Form Designer generated code
        /// <summary>
        /// __BuildControlPageControl builds the instance of ASPnetControls.PagerV2_8 type.
        /// </summary>
        /// <returns>
        /// An instance of ASPnetControls.PagerV2_8 type.
        /// </returns>
        [System.Diagnostics.DebuggerNonUserCode()]
        private ASPnetControls.PagerV2_8 __BuildControlPageControl() {
            ASPnetControls.PagerV2_8 @__ctrl;
            @__ctrl = new ASPnetControls.PagerV2_8();
            
            #line 7 "/Analyst/CustomPager.ascx"
            // Code behind works with the pager through this field, so it is set before the handler
            // is wired.
            this.PageControl = @__ctrl;
            
            #line default
            #line hidden
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "PageControl";
            // Pager commands reach PageControl_Command only if this subscription runs while the
            // control is built, before postback events are raised.
            @__ctrl.Command += new System.Web.UI.WebControls.CommandEventHandler(this.PageControl_Command);
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControl__control3 builds the instance of System.Web.UI.WebControls.ListItem type.
        /// </summary>
        /// <returns>
        /// An instance of System.Web.UI.WebControls.ListItem type.
        /// </returns>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.ListItem __BuildControl__control3() {
            // The first item has value "0" and empty text, so the list first shows a blank choice;
            // a handler reading the value must treat 0 as no selection rather than as a page size.
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Value = "0";
            @__ctrl.Text = "";
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControl__control4 builds the instance of System.Web.UI.WebControls.ListItem type.
        /// </summary>
        /// <returns>
        /// An instance of System.Web.UI.WebControls.ListItem type.
        /// </returns>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.ListItem __BuildControl__control4() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            // Value and Text match, so the selected value parses directly as the rows per page.
            @__ctrl.Value = "10";
            @__ctrl.Text = "10";
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControl__control5 builds the instance of System.Web.UI.WebControls.ListItem type.
        /// </summary>
        /// <returns>
        /// An instance of System.Web.UI.WebControls.ListItem type.
        /// </returns>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.ListItem __BuildControl__control5() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Value = "20";
            @__ctrl.Text = "20";
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControl__control6 builds the instance of System.Web.UI.WebControls.ListItem type.
        /// </summary>
        /// <returns>
        /// An instance of System.Web.UI.WebControls.ListItem type.
        /// </returns>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.ListItem __BuildControl__control6() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Value = "30";
            @__ctrl.Text = "30";
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControl__control7 builds the instance of System.Web.UI.WebControls.ListItem type.
        /// </summary>
        /// <returns>
        /// An instance of System.Web.UI.WebControls.ListItem type.
        /// </returns>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.ListItem __BuildControl__control7() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Value = "40";
            @__ctrl.Text = "40";
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControl__control8 builds the instance of System.Web.UI.WebControls.ListItem type.
        /// </summary>
        /// <returns>
        /// An instance of System.Web.UI.WebControls.ListItem type.
        /// </returns>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.ListItem __BuildControl__control8() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Value = "50";
            @__ctrl.Text = "50";
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControl__control9 builds the instance of System.Web.UI.WebControls.ListItem type.
        /// </summary>
        /// <returns>
        /// An instance of System.Web.UI.WebControls.ListItem type.
        /// </returns>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.ListItem __BuildControl__control9() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Value = "100";
            @__ctrl.Text = "100";
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControl__control10 builds the instance of System.Web.UI.WebControls.ListItem type.
        /// </summary>
        /// <returns>
        /// An instance of System.Web.UI.WebControls.ListItem type.
        /// </returns>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.ListItem __BuildControl__control10() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Value = "200";
            @__ctrl.Text = "200";
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControl__control2 fills the System.Web.UI.WebControls.ListItemCollection with the page size items.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control2(System.Web.UI.WebControls.ListItemCollection @__ctrl) {
            // Items are added in this order, which fixes their indexes: 0 is the blank entry and 1
            // to 7 are 10, 20, 30, 40, 50, 100 and 200.
            System.Web.UI.WebControls.ListItem __ctrl3 = this.__BuildControl__control3();
            @__ctrl.Add(__ctrl3);
            System.Web.UI.WebControls.ListItem __ctrl4 = this.__BuildControl__control4();
            @__ctrl.Add(__ctrl4);
            System.Web.UI.WebControls.ListItem __ctrl5 = this.__BuildControl__control5();
            @__ctrl.Add(__ctrl5);
            System.Web.UI.WebControls.ListItem __ctrl6 = this.__BuildControl__control6();
            @__ctrl.Add(__ctrl6);
            System.Web.UI.WebControls.ListItem __ctrl7 = this.__BuildControl__control7();
            @__ctrl.Add(__ctrl7);
            System.Web.UI.WebControls.ListItem __ctrl8 = this.__BuildControl__control8();
            @__ctrl.Add(__ctrl8);
            System.Web.UI.WebControls.ListItem __ctrl9 = this.__BuildControl__control9();
            @__ctrl.Add(__ctrl9);
            System.Web.UI.WebControls.ListItem __ctrl10 = this.__BuildControl__control10();
            @__ctrl.Add(__ctrl10);
        }
        
        /// <summary>
        /// __BuildControlddlPageSize builds the instance of System.Web.UI.WebControls.DropDownList type.
        /// </summary>
        /// <returns>
        /// An instance of System.Web.UI.WebControls.DropDownList type.
        /// </returns>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.DropDownList __BuildControlddlPageSize() {
            System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.DropDownList();
            
            #line 27 "/Analyst/CustomPager.ascx"
            this.ddlPageSize = @__ctrl;
            
            #line default
            #line hidden
            // The skin is applied first so the settings below take precedence over it.
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "ddlPageSize";
            // AutoPostBack posts the form as soon as the choice changes, so
            // ddlPageSize_SelectedIndexChanged runs with no extra button.
            @__ctrl.AutoPostBack = true;
            // The items are filled before the handler is attached, so adding them raises no change
            // event.
            this.__BuildControl__control2(@__ctrl.Items);
            @__ctrl.SelectedIndexChanged += new System.EventHandler(this.ddlPageSize_SelectedIndexChanged);
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControlTree builds the control tree for all the controls defined in the current page markup.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControlTree(global::ASP.custompager_ascx @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            // The pager sits in a 77% cell and the size list in a right-aligned 20% cell, with a
            // 3% gap between them.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n<table width=\"100%\">\r\n    <tr>\r\n        <td  width=\"77%\" >\r\n          " +
                        "  <div>\r\n                "));
            ASPnetControls.PagerV2_8 __ctrl2 = this.__BuildControlPageControl();
            @__parser.AddParsedSubObject(__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            </div>\r\n        </td>\r\n        <td width=\"3%\"></td>\r\n      " +
                        "  <td width=\"20%\" style=\"text-align:right\">\r\n        \r\n        <div >\r\n        " +
                        "\r\n        Rows Per Page :\r\n                "));
            System.Web.UI.WebControls.DropDownList __ctrl10 = this.__BuildControlddlPageSize();
            @__parser.AddParsedSubObject(__ctrl10);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                  \r\n            </div>\r\n         \r\n        </" +
                        "td>\r\n    </tr>\r\n</table>\r\n"));
        }
        
        /// <summary>
        /// FrameworkInitialize method. This method is called by the runtime, as appropriate while processing a
        /// request for the ASP.NET page this class represents.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        protected override void FrameworkInitialize() {
            // No file dependencies are added here, unlike the pages; a user control is tracked
            // through the page that hosts it.
            base.FrameworkInitialize();
            this.__BuildControlTree(this);
        }

        #endregion

        #region Runtime construction of the page class
        static bool __initialized;

        /// <summary>
        /// Initializes new instance of ASP.custompager_ascx class.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        public custompager_ascx() {
            this.AppRelativeVirtualPath = "~/CustomPager.ascx";
            // This flag guards nothing but itself, since the control has no dependency list to
            // build.
            if ((global::ASP.custompager_ascx.__initialized == false)) {
                global::ASP.custompager_ascx.__initialized = true;
            }
        }
        #endregion
    }
}

#pragma warning restore 1591
