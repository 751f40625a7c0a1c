/*
 * Builds the control tree of the page at ~/SelUrgency.aspx, which runs inside the Analyst.master
 * master page. FrameworkInitialize registers builders for the "head" and "ContentPlaceHolder1"
 * placeholders. The main builder adds a form holding a ScriptManager and an UpdatePanel. The
 * panel's template lays out a title label, an Infragistics WebDataGrid and a "Clear" hyperlink in
 * a table, and the grid shows a "No Urgency" label when it has no rows. Each named control except
 * that label is also stored in a page field, so the SelUrgency code can reach it.
 */
#pragma warning disable 1591

namespace ASP {
    
    
    /// <summary>
    /// selurgency_aspx class.
    /// </summary>
    public class selurgency_aspx : global::SelUrgency, global::System.Web.IHttpHandler {
        
        public selurgency_aspx() {
            // Records the page's app-relative virtual path, from which the ~-prefixed paths of the
            // page are resolved.
            this.AppRelativeVirtualPath = "~/SelUrgency.aspx";
        }
        
        protected override void FrameworkInitialize() {
            // The base setup runs first. The master page is set before the content templates are
            // registered.
            base.FrameworkInitialize();
            this.MasterPageFile = "~/Analyst.master";
            this.InitializeCulture();
            // Each template is keyed by a ContentPlaceHolder ID, which must match a placeholder in
            // the master page for its content to be placed.
            this.AddContentTemplate("head", new global::System.Web.UI.CompiledTemplateBuilder(this.BuildHeadContent));
            this.AddContentTemplate("ContentPlaceHolder1", new global::System.Web.UI.CompiledTemplateBuilder(this.BuildMainContent));
        }
        
        private void BuildHeadContent(global::System.Web.UI.Control container) {
            // The head placeholder receives only a line break.
            container.Controls.Add(new global::System.Web.UI.LiteralControl("\r\n"));
        }
        
        private void BuildMainContent(global::System.Web.UI.Control container) {
            container.Controls.Add(new global::System.Web.UI.LiteralControl("\r\n    "));
            container.Controls.Add(this.CreateForm());
            container.Controls.Add(new global::System.Web.UI.LiteralControl("\r\n"));
        }
        
        private global::System.Web.UI.HtmlControls.HtmlForm CreateForm() {
            global::System.Web.UI.HtmlControls.HtmlForm form = new global::System.Web.UI.HtmlControls.HtmlForm();
            // The form is stored in its page field before its children are built, so the field is
            // set even while the form is still being filled.
            this.form1 = form;
            form.TemplateControl = this;
            form.ID = "form1";
            
            global::System.Web.UI.ScriptManager scriptManager = new global::System.Web.UI.ScriptManager();
            this.ScriptManager1 = scriptManager;
            scriptManager.ID = "ScriptManager1";
            
            global::System.Web.UI.UpdatePanel updatePanel = new global::System.Web.UI.UpdatePanel();
            this.UpdatePanel1 = updatePanel;
            // The panel runs this builder itself when it instantiates its content, so the panel's
            // controls are created inside it rather than directly in the form.
            updatePanel.ContentTemplate = new global::System.Web.UI.CompiledTemplateBuilder(this.BuildPanelContent);
            updatePanel.ID = "UpdatePanel1";
            
            form.Controls.Add(new global::System.Web.UI.LiteralControl("\r\n    "));
            // The ScriptManager is added ahead of the UpdatePanel, which needs one on the page to
            // do partial updates.
            form.Controls.Add(scriptManager);
            form.Controls.Add(new global::System.Web.UI.LiteralControl("\r\n    \r\n    "));
            form.Controls.Add(updatePanel);
            form.Controls.Add(new global::System.Web.UI.LiteralControl("\r\n "));
            return form;
        }
        
        private void BuildPanelContent(global::System.Web.UI.Control container) {
            // Controls are created and configured first. They are then added between literal HTML
            // fragments, giving three table rows: title, grid, link.
            global::System.Web.UI.WebControls.Label title = new global::System.Web.UI.WebControls.Label();
            this.lbTTL = title;
            title.TemplateControl = this;
            // Applies the stylesheet theme's skin, if any, before the control's own properties are
            // set.
            title.ApplyStyleSheetSkin(this);
            title.ID = "lbTTL";
            title.Text = "Select";
            
            global::Infragistics.Web.UI.GridControls.WebDataGrid grid = new global::Infragistics.Web.UI.GridControls.WebDataGrid();
            this.dg = grid;
            grid.TemplateControl = this;
            grid.ApplyStyleSheetSkin(this);
            grid.EmptyRowsTemplate = new global::System.Web.UI.CompiledTemplateBuilder(this.BuildEmptyRows);
            grid.ID = "dg";
            grid.Width = global::System.Web.UI.WebControls.Unit.Pixel(200);
            // Columns are not taken from the data source, and this method defines none.
            grid.AutoGenerateColumns = false;
            
            global::System.Web.UI.WebControls.HyperLink clear = new global::System.Web.UI.WebControls.HyperLink();
            this.hlClear = clear;
            clear.TemplateControl = this;
            clear.ApplyStyleSheetSkin(this);
            clear.ID = "hlClear";
            clear.Text = "Clear";
            
            container.Controls.Add(new global::System.Web.UI.LiteralControl("\r\n      <table>\r\n        <tr>\r\n            <td>\r\n                "));
            container.Controls.Add(title);
            container.Controls.Add(new global::System.Web.UI.LiteralControl("\r\n            </td>\r\n            \r\n        </tr>\r\n        <tr>\r\n            <td>\r\n              "));
            container.Controls.Add(grid);
            container.Controls.Add(new global::System.Web.UI.LiteralControl("\r\n            </td>\r\n        </tr>\r\n        <tr>\r\n            <td align=\"left\">\r\n                "));
            container.Controls.Add(clear);
            container.Controls.Add(new global::System.Web.UI.LiteralControl("\r\n            </td>\r\n        </tr>\r\n      </table>\r\n\r\n        "));
        }
        
        private void BuildEmptyRows(global::System.Web.UI.Control container) {
            // Unlike the other controls, this label is not kept in a page field.
            global::System.Web.UI.WebControls.Label noRecord = new global::System.Web.UI.WebControls.Label();
            noRecord.TemplateControl = this;
            noRecord.ApplyStyleSheetSkin(this);
            noRecord.ID = "LabelNoRecord";
            noRecord.Text = "No Urgency";
            
            container.Controls.Add(new global::System.Web.UI.LiteralControl("\r\n                        "));
            container.Controls.Add(noRecord);
            container.Controls.Add(new global::System.Web.UI.LiteralControl("\r\n                    "));
        }
    }
}

#pragma warning restore 1591
