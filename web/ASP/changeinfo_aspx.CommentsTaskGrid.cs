namespace ASP
{
    using System.Web;
    using System.Web.Security;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using System;

    public partial class changeinfo_aspx : global::ChangeInfo, global::System.Web.IHttpHandler
    {
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Infragistics.Web.UI.DataSourceControls.WebHierarchicalDataSource __BuildControlhdsCommnt()
        {
            global::Infragistics.Web.UI.DataSourceControls.WebHierarchicalDataSource @__ctrl;
            @__ctrl = new global::Infragistics.Web.UI.DataSourceControls.WebHierarchicalDataSource();
            this.hdsCommnt = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "hdsCommnt";
            this.__BuildControl__control228(@__ctrl.DataRelations);
            this.__BuildControl__control230(@__ctrl.DataViews);
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControl__control232()
        {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "LabelNoRecordTask";
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control232);
            return @__ctrl;
        }

        public void __DataBinding__control232(object sender, System.EventArgs e)
        {
            System.Web.UI.WebControls.Label Container = ((System.Web.UI.WebControls.Label)(sender));
            System.Web.UI.Control BindingContainer = ((System.Web.UI.Control)(Container.BindingContainer));
            Container.Text = System.Convert.ToString(this.GetNoTaskText(), System.Globalization.CultureInfo.CurrentCulture);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control231(global::System.Web.UI.Control __ctrl)
        {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));

            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));

            global::System.Web.UI.WebControls.Label LabelNoRecordTask;
            LabelNoRecordTask = this.__BuildControl__control232();
            __parser.AddParsedSubObject(LabelNoRecordTask);

            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            "));
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Infragistics.Web.UI.GridControls.ColumnResizing __BuildControl__control234()
        {
            global::Infragistics.Web.UI.GridControls.ColumnResizing @__ctrl;
            @__ctrl = new global::Infragistics.Web.UI.GridControls.ColumnResizing();
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Infragistics.Web.UI.GridControls.ColumnMoving __BuildControl__control235()
        {
            global::Infragistics.Web.UI.GridControls.ColumnMoving @__ctrl;
            @__ctrl = new global::Infragistics.Web.UI.GridControls.ColumnMoving();
            @__ctrl.DragMarkupCssClass = "";
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control233(global::Infragistics.Web.UI.GridControls.Behaviors __ctrl)
        {
            global::Infragistics.Web.UI.GridControls.ColumnResizing @__ctrl1;
            @__ctrl1 = this.__BuildControl__control234();
            __ctrl.Add(@__ctrl1);
            global::Infragistics.Web.UI.GridControls.ColumnMoving @__ctrl2;
            @__ctrl2 = this.__BuildControl__control235();
            __ctrl.Add(@__ctrl2);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.DataBoundLiteralControl __BuildControl__control240()
        {
            global::System.Web.UI.DataBoundLiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.DataBoundLiteralControl(1, 1);
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBind__control240);
            return @__ctrl;
        }

        public void __DataBind__control240(object sender, System.EventArgs e)
        {
            System.Web.UI.DataBoundLiteralControl Container;
            Container = ((System.Web.UI.DataBoundLiteralControl)(sender));
            System.Web.UI.Control BindingContainer = ((System.Web.UI.Control)(Container.BindingContainer));
            Container.SetDataBoundString(0, System.Convert.ToString(this.Eval("sys_action_id"), System.Globalization.CultureInfo.CurrentCulture));
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.HyperLink __BuildControl__control239()
        {
            global::System.Web.UI.WebControls.HyperLink @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.HyperLink();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "hlTaskId";
            global::System.Web.UI.DataBoundLiteralControl @__ctrl1;
            @__ctrl1 = this.__BuildControl__control240();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control239);
            return @__ctrl;
        }

        public void __DataBinding__control239(object sender, System.EventArgs e)
        {
            System.Web.UI.WebControls.HyperLink Container = ((System.Web.UI.WebControls.HyperLink)(sender));
            System.Web.UI.Control BindingContainer = ((System.Web.UI.Control)(Container.BindingContainer));
            Container.NavigateUrl = System.Convert.ToString(this.GetTaskUrl(System.Web.UI.DataBinder.Eval(BindingContainer, "DataItem.sys_action_id")), System.Globalization.CultureInfo.CurrentCulture);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control238(global::System.Web.UI.Control __ctrl)
        {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));

            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));

            global::System.Web.UI.WebControls.HyperLink hlTaskId;
            hlTaskId = this.__BuildControl__control239();
            __parser.AddParsedSubObject(hlTaskId);

            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control241(global::Infragistics.Web.UI.GridControls.GridFieldCaption __ctrl)
        {
            __ctrl.Text = "ID";
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Infragistics.Web.UI.GridControls.TemplateDataField __BuildControl__control237()
        {
            global::Infragistics.Web.UI.GridControls.TemplateDataField @__ctrl;
            @__ctrl = new global::Infragistics.Web.UI.GridControls.TemplateDataField();
            @__ctrl.ItemTemplate = new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.__BuildControl__control238));
            @__ctrl.Key = "ID";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(5, System.Web.UI.WebControls.UnitType.Percentage);
            this.__BuildControl__control241(@__ctrl.Header);
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.DataBoundLiteralControl __BuildControl__control245()
        {
            global::System.Web.UI.DataBoundLiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.DataBoundLiteralControl(1, 1);
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBind__control245);
            return @__ctrl;
        }

        public void __DataBind__control245(object sender, System.EventArgs e)
        {
            System.Web.UI.DataBoundLiteralControl Container;
            Container = ((System.Web.UI.DataBoundLiteralControl)(sender));
            System.Web.UI.Control BindingContainer = ((System.Web.UI.Control)(Container.BindingContainer));
            Container.SetDataBoundString(0, System.Convert.ToString(this.Eval("sys_actiondate"), System.Globalization.CultureInfo.CurrentCulture));
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.HyperLink __BuildControl__control244()
        {
            global::System.Web.UI.WebControls.HyperLink @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.HyperLink();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "hlTaskDate";
            global::System.Web.UI.DataBoundLiteralControl @__ctrl1;
            @__ctrl1 = this.__BuildControl__control245();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control244);
            return @__ctrl;
        }

        public void __DataBinding__control244(object sender, System.EventArgs e)
        {
            System.Web.UI.WebControls.HyperLink Container = ((System.Web.UI.WebControls.HyperLink)(sender));
            System.Web.UI.Control BindingContainer = ((System.Web.UI.Control)(Container.BindingContainer));
            Container.NavigateUrl = System.Convert.ToString(this.GetTaskUrl(System.Web.UI.DataBinder.Eval(BindingContainer, "DataItem.sys_action_id")), System.Globalization.CultureInfo.CurrentCulture);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control243(global::System.Web.UI.Control __ctrl)
        {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));

            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));

            global::System.Web.UI.WebControls.HyperLink hlTaskDate;
            hlTaskDate = this.__BuildControl__control244();
            __parser.AddParsedSubObject(hlTaskDate);

            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control246(global::Infragistics.Web.UI.GridControls.GridFieldCaption __ctrl)
        {
            __ctrl.Text = "Date Placed";
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Infragistics.Web.UI.GridControls.TemplateDataField __BuildControl__control242()
        {
            global::Infragistics.Web.UI.GridControls.TemplateDataField @__ctrl;
            @__ctrl = new global::Infragistics.Web.UI.GridControls.TemplateDataField();
            @__ctrl.ItemTemplate = new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.__BuildControl__control243));
            @__ctrl.Key = "Date";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(20, System.Web.UI.WebControls.UnitType.Percentage);
            this.__BuildControl__control246(@__ctrl.Header);
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.DataBoundLiteralControl __BuildControl__control250()
        {
            global::System.Web.UI.DataBoundLiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.DataBoundLiteralControl(1, 1);
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBind__control250);
            return @__ctrl;
        }

        public void __DataBind__control250(object sender, System.EventArgs e)
        {
            System.Web.UI.DataBoundLiteralControl Container;
            Container = ((System.Web.UI.DataBoundLiteralControl)(sender));
            System.Web.UI.Control BindingContainer = ((System.Web.UI.Control)(Container.BindingContainer));
            Container.SetDataBoundString(0, System.Convert.ToString(this.Eval("sys_actiontype_id"), System.Globalization.CultureInfo.CurrentCulture));
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.HyperLink __BuildControl__control249()
        {
            global::System.Web.UI.WebControls.HyperLink @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.HyperLink();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "hlTaskType";
            global::System.Web.UI.DataBoundLiteralControl @__ctrl1;
            @__ctrl1 = this.__BuildControl__control250();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control249);
            return @__ctrl;
        }

        public void __DataBinding__control249(object sender, System.EventArgs e)
        {
            System.Web.UI.WebControls.HyperLink Container = ((System.Web.UI.WebControls.HyperLink)(sender));
            System.Web.UI.Control BindingContainer = ((System.Web.UI.Control)(Container.BindingContainer));
            Container.NavigateUrl = System.Convert.ToString(this.GetTaskUrl(System.Web.UI.DataBinder.Eval(BindingContainer, "DataItem.sys_action_id")), System.Globalization.CultureInfo.CurrentCulture);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control248(global::System.Web.UI.Control __ctrl)
        {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));

            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));

            global::System.Web.UI.WebControls.HyperLink hlTaskType;
            hlTaskType = this.__BuildControl__control249();
            __parser.AddParsedSubObject(hlTaskType);

            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control251(global::Infragistics.Web.UI.GridControls.GridFieldCaption __ctrl)
        {
            __ctrl.Text = "Task Type";
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Infragistics.Web.UI.GridControls.TemplateDataField __BuildControl__control247()
        {
            global::Infragistics.Web.UI.GridControls.TemplateDataField @__ctrl;
            @__ctrl = new global::Infragistics.Web.UI.GridControls.TemplateDataField();
            @__ctrl.ItemTemplate = new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.__BuildControl__control248));
            @__ctrl.Key = "TaskType";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(30, System.Web.UI.WebControls.UnitType.Percentage);
            this.__BuildControl__control251(@__ctrl.Header);
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.DataBoundLiteralControl __BuildControl__control255()
        {
            global::System.Web.UI.DataBoundLiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.DataBoundLiteralControl(1, 1);
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBind__control255);
            return @__ctrl;
        }

        public void __DataBind__control255(object sender, System.EventArgs e)
        {
            System.Web.UI.DataBoundLiteralControl Container;
            Container = ((System.Web.UI.DataBoundLiteralControl)(sender));
            System.Web.UI.Control BindingContainer = ((System.Web.UI.Control)(Container.BindingContainer));
            Container.SetDataBoundString(0, System.Convert.ToString(this.Eval("sys_username"), System.Globalization.CultureInfo.CurrentCulture));
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.HyperLink __BuildControl__control254()
        {
            global::System.Web.UI.WebControls.HyperLink @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.HyperLink();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "hlTasksys_username";
            global::System.Web.UI.DataBoundLiteralControl @__ctrl1;
            @__ctrl1 = this.__BuildControl__control255();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control254);
            return @__ctrl;
        }

        public void __DataBinding__control254(object sender, System.EventArgs e)
        {
            System.Web.UI.WebControls.HyperLink Container = ((System.Web.UI.WebControls.HyperLink)(sender));
            System.Web.UI.Control BindingContainer = ((System.Web.UI.Control)(Container.BindingContainer));
            Container.NavigateUrl = System.Convert.ToString(this.GetTaskUrl(System.Web.UI.DataBinder.Eval(BindingContainer, "DataItem.sys_action_id")), System.Globalization.CultureInfo.CurrentCulture);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control253(global::System.Web.UI.Control __ctrl)
        {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));

            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));

            global::System.Web.UI.WebControls.HyperLink hlTasksys_username;
            hlTasksys_username = this.__BuildControl__control254();
            __parser.AddParsedSubObject(hlTasksys_username);

            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control256(global::Infragistics.Web.UI.GridControls.GridFieldCaption __ctrl)
        {
            __ctrl.Text = "User";
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Infragistics.Web.UI.GridControls.TemplateDataField __BuildControl__control252()
        {
            global::Infragistics.Web.UI.GridControls.TemplateDataField @__ctrl;
            @__ctrl = new global::Infragistics.Web.UI.GridControls.TemplateDataField();
            @__ctrl.ItemTemplate = new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.__BuildControl__control253));
            @__ctrl.Key = "sys_username";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(10, System.Web.UI.WebControls.UnitType.Percentage);
            this.__BuildControl__control256(@__ctrl.Header);
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.DataBoundLiteralControl __BuildControl__control260()
        {
            global::System.Web.UI.DataBoundLiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.DataBoundLiteralControl(1, 1);
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBind__control260);
            return @__ctrl;
        }

        public void __DataBind__control260(object sender, System.EventArgs e)
        {
            System.Web.UI.DataBoundLiteralControl Container;
            Container = ((System.Web.UI.DataBoundLiteralControl)(sender));
            System.Web.UI.Control BindingContainer = ((System.Web.UI.Control)(Container.BindingContainer));
            Container.SetDataBoundString(0, System.Convert.ToString(this.GetTaskStatus(System.Web.UI.DataBinder.Eval(BindingContainer, "DataItem.sys_actionstatus")), System.Globalization.CultureInfo.CurrentCulture));
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.HyperLink __BuildControl__control259()
        {
            global::System.Web.UI.WebControls.HyperLink @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.HyperLink();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "hlTasksys_actionstatus";
            global::System.Web.UI.DataBoundLiteralControl @__ctrl1;
            @__ctrl1 = this.__BuildControl__control260();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control259);
            return @__ctrl;
        }

        public void __DataBinding__control259(object sender, System.EventArgs e)
        {
            System.Web.UI.WebControls.HyperLink Container = ((System.Web.UI.WebControls.HyperLink)(sender));
            System.Web.UI.Control BindingContainer = ((System.Web.UI.Control)(Container.BindingContainer));
            Container.NavigateUrl = System.Convert.ToString(this.GetTaskUrl(System.Web.UI.DataBinder.Eval(BindingContainer, "DataItem.sys_action_id")), System.Globalization.CultureInfo.CurrentCulture);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control258(global::System.Web.UI.Control __ctrl)
        {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));

            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));

            global::System.Web.UI.WebControls.HyperLink hlTasksys_actionstatus;
            hlTasksys_actionstatus = this.__BuildControl__control259();
            __parser.AddParsedSubObject(hlTasksys_actionstatus);

            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control261(global::Infragistics.Web.UI.GridControls.GridFieldCaption __ctrl)
        {
            __ctrl.Text = "Status";
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Infragistics.Web.UI.GridControls.TemplateDataField __BuildControl__control257()
        {
            global::Infragistics.Web.UI.GridControls.TemplateDataField @__ctrl;
            @__ctrl = new global::Infragistics.Web.UI.GridControls.TemplateDataField();
            @__ctrl.ItemTemplate = new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.__BuildControl__control258));
            @__ctrl.Key = "Status";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(10, System.Web.UI.WebControls.UnitType.Percentage);
            this.__BuildControl__control261(@__ctrl.Header);
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.ImageButton __BuildControl__control264()
        {
            global::System.Web.UI.WebControls.ImageButton @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.ImageButton();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "btnCompletePre";
            @__ctrl.ImageUrl = "Application_Images/16x16/task_complete.png";
            @__ctrl.OnClientClick = "btnCompletePre_Clicked(this,\'attach\');return false;";
            @__ctrl.ToolTip = "Complete";
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control264);
            return @__ctrl;
        }

        public void __DataBinding__control264(object sender, System.EventArgs e)
        {
            System.Web.UI.WebControls.ImageButton Container;
            Container = ((System.Web.UI.WebControls.ImageButton)(sender));
            System.Web.UI.Control BindingContainer = ((System.Web.UI.Control)(Container.BindingContainer));
            Container.AlternateText = System.Convert.ToString(this.Eval("sys_action_id"), System.Globalization.CultureInfo.CurrentCulture);
            Container.CommandArgument = System.Convert.ToString(this.Eval("sys_action_id"), System.Globalization.CultureInfo.CurrentCulture);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control263(global::System.Web.UI.Control __ctrl)
        {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));

            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));

            global::System.Web.UI.WebControls.ImageButton btnCompletePre;
            btnCompletePre = this.__BuildControl__control264();
            __parser.AddParsedSubObject(btnCompletePre);

            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control265(global::Infragistics.Web.UI.GridControls.GridFieldCaption __ctrl)
        {
            __ctrl.Text = "";
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Infragistics.Web.UI.GridControls.TemplateDataField __BuildControl__control262()
        {
            global::Infragistics.Web.UI.GridControls.TemplateDataField @__ctrl;
            @__ctrl = new global::Infragistics.Web.UI.GridControls.TemplateDataField();
            @__ctrl.ItemTemplate = new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.__BuildControl__control263));
            @__ctrl.Key = "Complete";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(5, System.Web.UI.WebControls.UnitType.Percentage);
            this.__BuildControl__control265(@__ctrl.Header);
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.ImageButton __BuildControl__control268()
        {
            global::System.Web.UI.WebControls.ImageButton @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.ImageButton();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "btnDelTaskPre";
            @__ctrl.ImageUrl = "Application_Images/16x16/delete_icon_16px.png";
            @__ctrl.OnClientClick = "btnDelPre_Clicked(this,\'task\');return false;";
            @__ctrl.ToolTip = "Delete";
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control268);
            return @__ctrl;
        }

        public void __DataBinding__control268(object sender, System.EventArgs e)
        {
            System.Web.UI.WebControls.ImageButton Container;
            Container = ((System.Web.UI.WebControls.ImageButton)(sender));
            System.Web.UI.Control BindingContainer = ((System.Web.UI.Control)(Container.BindingContainer));
            Container.AlternateText = System.Convert.ToString(this.Eval("sys_action_id"), System.Globalization.CultureInfo.CurrentCulture);
            Container.CommandArgument = System.Convert.ToString(this.Eval("sys_action_id"), System.Globalization.CultureInfo.CurrentCulture);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control267(global::System.Web.UI.Control __ctrl)
        {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));

            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));

            global::System.Web.UI.WebControls.ImageButton btnDelTaskPre;
            btnDelTaskPre = this.__BuildControl__control268();
            __parser.AddParsedSubObject(btnDelTaskPre);

            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control269(global::Infragistics.Web.UI.GridControls.GridFieldCaption __ctrl)
        {
            __ctrl.Text = "";
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Infragistics.Web.UI.GridControls.TemplateDataField __BuildControl__control266()
        {
            global::Infragistics.Web.UI.GridControls.TemplateDataField @__ctrl;
            @__ctrl = new global::Infragistics.Web.UI.GridControls.TemplateDataField();
            @__ctrl.ItemTemplate = new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.__BuildControl__control267));
            @__ctrl.Key = "Delete";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(5, System.Web.UI.WebControls.UnitType.Percentage);
            this.__BuildControl__control269(@__ctrl.Header);
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control236(global::Infragistics.Web.UI.GridControls.GridFieldCollection __ctrl)
        {
            global::Infragistics.Web.UI.GridControls.TemplateDataField @__ctrl1;
            @__ctrl1 = this.__BuildControl__control237();
            __ctrl.Add(@__ctrl1);
            global::Infragistics.Web.UI.GridControls.TemplateDataField @__ctrl2;
            @__ctrl2 = this.__BuildControl__control242();
            __ctrl.Add(@__ctrl2);
            global::Infragistics.Web.UI.GridControls.TemplateDataField @__ctrl3;
            @__ctrl3 = this.__BuildControl__control247();
            __ctrl.Add(@__ctrl3);
            global::Infragistics.Web.UI.GridControls.TemplateDataField @__ctrl4;
            @__ctrl4 = this.__BuildControl__control252();
            __ctrl.Add(@__ctrl4);
            global::Infragistics.Web.UI.GridControls.TemplateDataField @__ctrl5;
            @__ctrl5 = this.__BuildControl__control257();
            __ctrl.Add(@__ctrl5);
            global::Infragistics.Web.UI.GridControls.TemplateDataField @__ctrl6;
            @__ctrl6 = this.__BuildControl__control262();
            __ctrl.Add(@__ctrl6);
            global::Infragistics.Web.UI.GridControls.TemplateDataField @__ctrl7;
            @__ctrl7 = this.__BuildControl__control266();
            __ctrl.Add(@__ctrl7);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Infragistics.Web.UI.GridControls.WebDataGrid __BuildControldgTask()
        {
            global::Infragistics.Web.UI.GridControls.WebDataGrid @__ctrl;
            @__ctrl = new global::Infragistics.Web.UI.GridControls.WebDataGrid();
            this.dgTask = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.EmptyRowsTemplate = new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.__BuildControl__control231));
            @__ctrl.ID = "dgTask";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(100, System.Web.UI.WebControls.UnitType.Percentage);
            this.__BuildControl__control233(@__ctrl.Behaviors);
            @__ctrl.AutoGenerateColumns = false;
            @__ctrl.Visible = false;
            @__ctrl.EnableDataViewState = false;
            @__ctrl.EnableViewState = false;
            this.__BuildControl__control236(@__ctrl.Columns);
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.PlaceHolder __BuildControlphDG()
        {
            global::System.Web.UI.WebControls.PlaceHolder @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.PlaceHolder();
            this.phDG = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "phDG";
            global::Infragistics.Web.UI.GridControls.WebDataGrid @__ctrl1;
            @__ctrl1 = this.__BuildControldgAttach();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            global::Infragistics.Web.UI.GridControls.WebDataGrid @__ctrl2;
            @__ctrl2 = this.__BuildControldgCallback();
            @__parser.AddParsedSubObject(@__ctrl2);
            global::Infragistics.Web.UI.GridControls.WebDataGrid @__ctrl3;
            @__ctrl3 = this.__BuildControldgCost();
            @__parser.AddParsedSubObject(@__ctrl3);
            global::Infragistics.Web.UI.GridControls.WebDataGrid @__ctrl4;
            @__ctrl4 = this.__BuildControldgHistory();
            @__parser.AddParsedSubObject(@__ctrl4);
            global::Infragistics.Web.UI.LayoutControls.WebTab @__ctrl5;
            @__ctrl5 = this.__BuildControltabLink();
            @__parser.AddParsedSubObject(@__ctrl5);
            global::Infragistics.Web.UI.GridControls.WebDataGrid @__ctrl6;
            @__ctrl6 = this.__BuildControldgReq();
            @__parser.AddParsedSubObject(@__ctrl6);
            global::Infragistics.Web.UI.GridControls.WebDataGrid @__ctrl7;
            @__ctrl7 = this.__BuildControldgProblem();
            @__parser.AddParsedSubObject(@__ctrl7);
            global::Infragistics.Web.UI.GridControls.WebHierarchicalDataGrid @__ctrl8;
            @__ctrl8 = this.__BuildControlhdgCommntData();
            @__parser.AddParsedSubObject(@__ctrl8);
            global::Infragistics.Web.UI.DataSourceControls.WebHierarchicalDataSource @__ctrl9;
            @__ctrl9 = this.__BuildControlhdsCommnt();
            @__parser.AddParsedSubObject(@__ctrl9);
            global::Infragistics.Web.UI.GridControls.WebDataGrid @__ctrl10;
            @__ctrl10 = this.__BuildControldgTask();
            @__parser.AddParsedSubObject(@__ctrl10);
            return @__ctrl;
        }
    }
}
