/*
 * Builds the outer structure of the ProblemInfo page: a modal task-complete dialog, the form that
 * holds the script manager, update panel and that dialog, and the content templates that place the
 * form in the master page. FrameworkInitialize drives the process. After the base initialisation
 * it sets the string resources, builds the control tree, which sets the master page and registers
 * the content templates, and then adds the file dependencies.
 */
using System.Web.UI;
using System.Web.UI.HtmlControls;
using Infragistics.Web.UI.LayoutControls;

namespace ASP
{
    /// <summary>
    /// What 025's seven pieces of ProblemInfo.aspx's precompiled class lack, in the shape of its
    /// complete sibling reqinfo_aspx (026 reqinfo_aspx.TaskGridForm.cs): the task-complete dialog, form1,
    /// the content templates, the control tree and the handler's entry.
    /// </summary>
    public partial class probleminfo_aspx
    {
        private WebDialogWindow __BuildControldialogComComfirm()
        {
            // The dialog is modal and starts hidden, so page code has to change WindowState to
            // show it. Its content is added only when the pane instantiates the template.
            WebDialogWindow dlg = new WebDialogWindow();
            this.dialogComComfirm = dlg;
            dlg.ID = "dialogComComfirm";
            dlg.Modal = true;
            dlg.WindowState = DialogWindowState.Hidden;
            dlg.Width = new System.Web.UI.WebControls.Unit(361, System.Web.UI.WebControls.UnitType.Pixel);
            dlg.Height = new System.Web.UI.WebControls.Unit(118, System.Web.UI.WebControls.UnitType.Pixel);
            this.__BuildControl__control252(dlg.Header);
            dlg.ContentPane.Template = new CompiledTemplateBuilder(c =>
            {
                c.Controls.Add(this.__BuildControllbComplt());
                c.Controls.Add(this.__BuildControlbtnCompltTask());
            });
            return dlg;
        }

        private HtmlForm __BuildControlform1()
        {
            HtmlForm form = new HtmlForm();
            this.form1 = form;
            form.ID = "form1";
            IParserAccessor parser = form;
            // Children are added in this order, so ScriptManager1 comes before the UpdatePanel
            // that relies on it.
            parser.AddParsedSubObject(this.__BuildControlScriptManager1());
            parser.AddParsedSubObject(this.__BuildControlUpdatePanel1());
            parser.AddParsedSubObject(this.__BuildControldialogComComfirm());
            return form;
        }

        private void __BuildControlContent2(Control ctl)
        {
            ((IParserAccessor)ctl).AddParsedSubObject(this.__BuildControlform1());
        }

        private void __BuildControlTree(probleminfo_aspx ctl)
        {
            // The master page is set here, inside FrameworkInitialize, which is early enough for
            // ASP.NET to accept a MasterPageFile change.
            ctl.MasterPageFile = "~/Analyst.master";
            this.InitializeCulture();
            // Each template is keyed by the ID of a content placeholder in the master page, and
            // the form goes into ContentPlaceHolder1.
            this.AddContentTemplate("head", new CompiledTemplateBuilder(this.__BuildControlContent1));
            this.AddContentTemplate("ContentPlaceHolder1", new CompiledTemplateBuilder(this.__BuildControlContent2));
        }

        protected override void FrameworkInitialize()
        {
            base.FrameworkInitialize();
            this.SetStringResourcePointer(__stringResource, 0);
            this.__BuildControlTree(this);
            this.AddWrappedFileDependencies(__fileDependencies);
        }

        public override int GetTypeHashCode()
        {
            // The page type's hash is taken from its virtual path string.
            return "~/ProblemInfo.aspx".GetHashCode();
        }

        public override void ProcessRequest(System.Web.HttpContext context)
        {
            base.ProcessRequest(context);
        }
    }
}
