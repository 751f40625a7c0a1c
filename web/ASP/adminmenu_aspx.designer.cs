namespace ASP {
    
    
    public class adminmenu_aspx : global::Admin_AdminMenu, System.Web.IHttpHandler {
        
        private static bool @__initialized;
        
        private static object @__stringResource;

        private static object @__fileDependencies;

        #region Control Tree 

        [System.Diagnostics.DebuggerNonUserCode] 
        private System.Web.UI.HtmlControls.HtmlTitle __BuildControl__control3() {
            System.Web.UI.HtmlControls.HtmlTitle @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTitle();
            @__ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.@__Render__control3));
            return @__ctrl;
        }
        
        private void @__Render__control3(System.Web.UI.HtmlTextWriter @__w, System.Web.UI.Control parameterContainer) {
            __w.Write(Application["apptitle"]);
        }
        
        [System.Diagnostics.DebuggerNonUserCode()] 
        private System.Web.UI.HtmlControls.HtmlHead __BuildControl__control2() {
            System.Web.UI.HtmlControls.HtmlHead @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlHead("head");
            System.Web.UI.HtmlControls.HtmlTitle __ctrl1 = this.__BuildControl__control3();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(__ctrl1);
            return @__ctrl;
        } 
        
        [System.Diagnostics.DebuggerNonUserCode()] 
        private System.Web.UI.ScriptManager __BuildControlScriptManager1() {
            System.Web.UI.ScriptManager @__ctrl;
            @__ctrl = new System.Web.UI.ScriptManager();
            this.ScriptManager1 = @__ctrl;
            @__ctrl.ID = "ScriptManager1";
            return @__ctrl;
        } 
        
        [System.Diagnostics.DebuggerNonUserCode()] 
        private void __BuildControl__control4(Infragistics.Web.UI.NavigationControls.DataMenuGroupSettings __ctrl) {
            __ctrl.Orientation = Infragistics.Web.UI.NavigationControls.Orientation.Horizontal;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()] 
        private Infragistics.Web.UI.NavigationControls.DataMenuItem __BuildControl__control6() {
            Infragistics.Web.UI.NavigationControls.DataMenuItem @__ctrl;
            @__ctrl = new Infragistics.Web.UI.NavigationControls.DataMenuItem();
            @__ctrl.Text = "Main Menu";
            @__ctrl.NavigateUrl = "AnalystIFrames.htm";
            @__ctrl.Target = "_top";
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()] 
        private Infragistics.Web.UI.NavigationControls.DataMenuItem __BuildControl__control11() {
            Infragistics.Web.UI.NavigationControls.DataMenuItem @__ctrl;
            @__ctrl = new Infragistics.Web.UI.NavigationControls.DataMenuItem();
            @__ctrl.Text = "Request Class A";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()] 
        private Infragistics.Web.UI.NavigationControls.DataMenuItem __BuildControl__control12() {
            Infragistics.Web.UI.NavigationControls.DataMenuItem @__ctrl;
            @__ctrl = new Infragistics.Web.UI.NavigationControls.DataMenuItem();
            @__ctrl.Text = "Request Class B";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()] 
        private Infragistics.Web.UI.NavigationControls.DataMenuItem __BuildControl__control13() {
            Infragistics.Web.UI.NavigationControls.DataMenuItem @__ctrl;
            @__ctrl = new Infragistics.Web.UI.NavigationControls.DataMenuItem();
            @__ctrl.Text = "Request Class C";
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()] 
        private void __BuildControl__control10(Infragistics.Web.UI.NavigationControls.DataMenuItemCollection __ctrl) {
            Infragistics.Web.UI.NavigationControls.DataMenuItem __ctrl1 = this.__BuildControl__control11();
            __ctrl.Add(__ctrl1);
            Infragistics.Web.UI.NavigationControls.DataMenuItem __ctrl2 = this.__BuildControl__control12();
            __ctrl.Add(__ctrl2);
            Infragistics.Web.UI.NavigationControls.DataMenuItem __ctrl3 = this.__BuildControl__control13();
            __ctrl.Add(__ctrl3);
        } 
        
        [System.Diagnostics.DebuggerNonUserCode()] 
        private Infragistics.Web.UI.NavigationControls.DataMenuItem __BuildControl__control9() {
            Infragistics.Web.UI.NavigationControls.DataMenuItem @__ctrl;
            @__ctrl = new Infragistics.Web.UI.NavigationControls.DataMenuItem();
            @__ctrl.Text = "End User Request";
            this.__BuildControl__control10(@__ctrl.Items);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()] 
        private Infragistics.Web.UI.NavigationControls.DataMenuItem __BuildControl__control16() {
            Infragistics.Web.UI.NavigationControls.DataMenuItem @__ctrl;
            @__ctrl = new Infragistics.Web.UI.NavigationControls.DataMenuItem();
            @__ctrl.Text = "Request Class A";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()] 
        private Infragistics.Web.UI.NavigationControls.DataMenuItem __BuildControl__control17() {
            Infragistics.Web.UI.NavigationControls.DataMenuItem @__ctrl;
            @__ctrl = new Infragistics.Web.UI.NavigationControls.DataMenuItem();
            @__ctrl.Text = "Request Class B";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()] 
        private Infragistics.Web.UI.NavigationControls.DataMenuItem __BuildControl__control18() {
            Infragistics.Web.UI.NavigationControls.DataMenuItem @__ctrl;
            @__ctrl = new Infragistics.Web.UI.NavigationControls.DataMenuItem();
            @__ctrl.Text = "Request Class C";
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()] 
        private void __BuildControl__control15(Infragistics.Web.UI.NavigationControls.DataMenuItemCollection __ctrl) {
            Infragistics.Web.UI.NavigationControls.DataMenuItem __ctrl1 = this.__BuildControl__control16();
            __ctrl.Add(__ctrl1);
            Infragistics.Web.UI.NavigationControls.DataMenuItem __ctrl2 = this.__BuildControl__control17();
            __ctrl.Add(__ctrl2);
            Infragistics.Web.UI.NavigationControls.DataMenuItem __ctrl3 = this.__BuildControl__control18();
            __ctrl.Add(__ctrl3);
        } 
        
        [System.Diagnostics.DebuggerNonUserCode()] 
        private Infragistics.Web.UI.NavigationControls.DataMenuItem __BuildControl__control14() {
            Infragistics.Web.UI.NavigationControls.DataMenuItem @__ctrl;
            @__ctrl = new Infragistics.Web.UI.NavigationControls.DataMenuItem();
            @__ctrl.Text = "Analyst Request";
            this.__BuildControl__control15(@__ctrl.Items);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()] 
        private Infragistics.Web.UI.NavigationControls.DataMenuItem __BuildControl__control21() {
            Infragistics.Web.UI.NavigationControls.DataMenuItem @__ctrl;
            @__ctrl = new Infragistics.Web.UI.NavigationControls.DataMenuItem();
            @__ctrl.Text = "Request Class A";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()] 
        private Infragistics.Web.UI.NavigationControls.DataMenuItem __BuildControl__control22() {
            Infragistics.Web.UI.NavigationControls.DataMenuItem @__ctrl;
            @__ctrl = new Infragistics.Web.UI.NavigationControls.DataMenuItem();
            @__ctrl.Text = "Request Class B";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()] 
        private Infragistics.Web.UI.NavigationControls.DataMenuItem __BuildControl__control23() {
            Infragistics.Web.UI.NavigationControls.DataMenuItem @__ctrl;
            @__ctrl = new Infragistics.Web.UI.NavigationControls.DataMenuItem();
            @__ctrl.Text = "Request Class C";
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()] 
        private void __BuildControl__control20(Infragistics.Web.UI.NavigationControls.DataMenuItemCollection __ctrl) {
            Infragistics.Web.UI.NavigationControls.DataMenuItem __ctrl1 = this.__BuildControl__control21();
            __ctrl.Add(__ctrl1);
            Infragistics.Web.UI.NavigationControls.DataMenuItem __ctrl2 = this.__BuildControl__control22();
            __ctrl.Add(__ctrl2);
            Infragistics.Web.UI.NavigationControls.DataMenuItem __ctrl3 = this.__BuildControl__control23();
            __ctrl.Add(__ctrl3);
        } 
        
        [System.Diagnostics.DebuggerNonUserCode()] 
        private Infragistics.Web.UI.NavigationControls.DataMenuItem __BuildControl__control19() {
            Infragistics.Web.UI.NavigationControls.DataMenuItem @__ctrl;
            @__ctrl = new Infragistics.Web.UI.NavigationControls.DataMenuItem();
            @__ctrl.Text = "Spawn Request";
            this.__BuildControl__control20(@__ctrl.Items);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()] 
        private Infragistics.Web.UI.NavigationControls.DataMenuItem __BuildControl__control24() {
            Infragistics.Web.UI.NavigationControls.DataMenuItem @__ctrl;
            @__ctrl = new Infragistics.Web.UI.NavigationControls.DataMenuItem();
            @__ctrl.Text = "Copy Request Forms";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()] 
        private void __BuildControl__control26(Infragistics.Web.UI.NavigationControls.DataMenuGroupSettings __ctrl) {
            __ctrl.Orientation = Infragistics.Web.UI.NavigationControls.Orientation.Horizontal;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()] 
        private Infragistics.Web.UI.NavigationControls.DataMenuItem __BuildControl__control25() {
            Infragistics.Web.UI.NavigationControls.DataMenuItem @__ctrl;
            @__ctrl = new Infragistics.Web.UI.NavigationControls.DataMenuItem();
            @__ctrl.Text = "Problem";
            this.__BuildControl__control26(@__ctrl.GroupSettings);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()] 
        private void __BuildControl__control28(Infragistics.Web.UI.NavigationControls.DataMenuGroupSettings __ctrl) {
            __ctrl.Orientation = Infragistics.Web.UI.NavigationControls.Orientation.Horizontal;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()] 
        private Infragistics.Web.UI.NavigationControls.DataMenuItem __BuildControl__control27() {
            Infragistics.Web.UI.NavigationControls.DataMenuItem @__ctrl;
            @__ctrl = new Infragistics.Web.UI.NavigationControls.DataMenuItem();
            @__ctrl.Text = "Change request";
            this.__BuildControl__control28(@__ctrl.GroupSettings);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()] 
        private void __BuildControl__control30(Infragistics.Web.UI.NavigationControls.DataMenuGroupSettings __ctrl) {
            __ctrl.Orientation = Infragistics.Web.UI.NavigationControls.Orientation.Horizontal;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()] 
        private Infragistics.Web.UI.NavigationControls.DataMenuItem __BuildControl__control29() {
            Infragistics.Web.UI.NavigationControls.DataMenuItem @__ctrl;
            @__ctrl = new Infragistics.Web.UI.NavigationControls.DataMenuItem();
            @__ctrl.Text = "Task";
            this.__BuildControl__control30(@__ctrl.GroupSettings);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()] 
        private void __BuildControl__control32(Infragistics.Web.UI.NavigationControls.DataMenuGroupSettings __ctrl) {
            __ctrl.Orientation = Infragistics.Web.UI.NavigationControls.Orientation.Horizontal;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()] 
        private Infragistics.Web.UI.NavigationControls.DataMenuItem __BuildControl__control31() {
            Infragistics.Web.UI.NavigationControls.DataMenuItem @__ctrl;
            @__ctrl = new Infragistics.Web.UI.NavigationControls.DataMenuItem();
            @__ctrl.Text = "Analyst";
            this.__BuildControl__control32(@__ctrl.GroupSettings);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()] 
        private Infragistics.Web.UI.NavigationControls.DataMenuItem __BuildControl__control33() {
            Infragistics.Web.UI.NavigationControls.DataMenuItem @__ctrl;
            @__ctrl = new Infragistics.Web.UI.NavigationControls.DataMenuItem();
            @__ctrl.Text = "End User";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()] 
        private Infragistics.Web.UI.NavigationControls.DataMenuItem __BuildControl__control34() {
            Infragistics.Web.UI.NavigationControls.DataMenuItem @__ctrl;
            @__ctrl = new Infragistics.Web.UI.NavigationControls.DataMenuItem();
            @__ctrl.Text = "End User Quick Info";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()] 
        private void __BuildControl__control36(Infragistics.Web.UI.NavigationControls.DataMenuGroupSettings __ctrl) {
            __ctrl.Orientation = Infragistics.Web.UI.NavigationControls.Orientation.Horizontal;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()] 
        private Infragistics.Web.UI.NavigationControls.DataMenuItem __BuildControl__control35() {
            Infragistics.Web.UI.NavigationControls.DataMenuItem @__ctrl;
            @__ctrl = new Infragistics.Web.UI.NavigationControls.DataMenuItem();
            @__ctrl.Text = "Company";
            this.__BuildControl__control36(@__ctrl.GroupSettings);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()] 
        private void __BuildControl__control38(Infragistics.Web.UI.NavigationControls.DataMenuGroupSettings __ctrl) {
            __ctrl.Orientation = Infragistics.Web.UI.NavigationControls.Orientation.Horizontal;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()] 
        private Infragistics.Web.UI.NavigationControls.DataMenuItem __BuildControl__control37() {
            Infragistics.Web.UI.NavigationControls.DataMenuItem @__ctrl;
            @__ctrl = new Infragistics.Web.UI.NavigationControls.DataMenuItem();
            @__ctrl.Text = "Site";
            @__ctrl.NavigateUrl = "FormDesigner.aspx?form=site";
            @__ctrl.Target = "inner";
            this.__BuildControl__control38(@__ctrl.GroupSettings);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()] 
        private void __BuildControl__control40(Infragistics.Web.UI.NavigationControls.DataMenuGroupSettings __ctrl) {
            __ctrl.Orientation = Infragistics.Web.UI.NavigationControls.Orientation.Horizontal;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()] 
        private Infragistics.Web.UI.NavigationControls.DataMenuItem __BuildControl__control39() {
            Infragistics.Web.UI.NavigationControls.DataMenuItem @__ctrl;
            @__ctrl = new Infragistics.Web.UI.NavigationControls.DataMenuItem();
            @__ctrl.Text = "Site Quick Info";
            this.__BuildControl__control40(@__ctrl.GroupSettings);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()] 
        private void __BuildControl__control42(Infragistics.Web.UI.NavigationControls.DataMenuGroupSettings __ctrl) {
            __ctrl.Orientation = Infragistics.Web.UI.NavigationControls.Orientation.Horizontal;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()] 
        private Infragistics.Web.UI.NavigationControls.DataMenuItem __BuildControl__control41() {
            Infragistics.Web.UI.NavigationControls.DataMenuItem @__ctrl;
            @__ctrl = new Infragistics.Web.UI.NavigationControls.DataMenuItem();
            @__ctrl.Text = "Department";
            @__ctrl.NavigateUrl = "FormDesigner.aspx?form=client";
            @__ctrl.Target = "inner";
            this.__BuildControl__control42(@__ctrl.GroupSettings);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()] 
        private void __BuildControl__control44(Infragistics.Web.UI.NavigationControls.DataMenuGroupSettings __ctrl) {
            __ctrl.Orientation = Infragistics.Web.UI.NavigationControls.Orientation.Horizontal;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()] 
        private Infragistics.Web.UI.NavigationControls.DataMenuItem __BuildControl__control43() {
            Infragistics.Web.UI.NavigationControls.DataMenuItem @__ctrl;
            @__ctrl = new Infragistics.Web.UI.NavigationControls.DataMenuItem();
            @__ctrl.Text = "Priority";
            @__ctrl.NavigateUrl = "FormDesigner.aspx?form=priority";
            @__ctrl.Target = "inner";
            this.__BuildControl__control44(@__ctrl.GroupSettings);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()] 
        private void __BuildControl__control46(Infragistics.Web.UI.NavigationControls.DataMenuGroupSettings __ctrl) {
            __ctrl.Orientation = Infragistics.Web.UI.NavigationControls.Orientation.Horizontal;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()] 
        private Infragistics.Web.UI.NavigationControls.DataMenuItem __BuildControl__control45() {
            Infragistics.Web.UI.NavigationControls.DataMenuItem @__ctrl;
            @__ctrl = new Infragistics.Web.UI.NavigationControls.DataMenuItem();
            @__ctrl.Text = "Solution";
            @__ctrl.NavigateUrl = "FormDesigner.aspx?form=solution";
            @__ctrl.Target = "inner";
            this.__BuildControl__control46(@__ctrl.GroupSettings);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()] 
        private void __BuildControl__control48(Infragistics.Web.UI.NavigationControls.DataMenuGroupSettings __ctrl) {
            __ctrl.Orientation = Infragistics.Web.UI.NavigationControls.Orientation.Horizontal;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()] 
        private Infragistics.Web.UI.NavigationControls.DataMenuItem __BuildControl__control47() {
            Infragistics.Web.UI.NavigationControls.DataMenuItem @__ctrl;
            @__ctrl = new Infragistics.Web.UI.NavigationControls.DataMenuItem();
            @__ctrl.Text = "Login";
            @__ctrl.NavigateUrl = "FormDesigner.aspx?form=loginuser";
            @__ctrl.Target = "inner";
            this.__BuildControl__control48(@__ctrl.GroupSettings);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()] 
        private Infragistics.Web.UI.NavigationControls.DataMenuItem __BuildControl__control49() {
            Infragistics.Web.UI.NavigationControls.DataMenuItem @__ctrl;
            @__ctrl = new Infragistics.Web.UI.NavigationControls.DataMenuItem();
            @__ctrl.Text = "Login Analyst";
            @__ctrl.NavigateUrl = "FormDesigner.aspx?form=standaloneloginuser";
            @__ctrl.Target = "inner";
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private Infragistics.Web.UI.NavigationControls.DataMenuItem __BuildControl__control50() {
            Infragistics.Web.UI.NavigationControls.DataMenuItem @__ctrl;
            @__ctrl = new Infragistics.Web.UI.NavigationControls.DataMenuItem();
            @__ctrl.Text = "Login End User";
            @__ctrl.NavigateUrl = "FormDesigner.aspx?form=standaloneloginenduser";
            @__ctrl.Target = "inner";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()] 
        private void __BuildControl__control52(Infragistics.Web.UI.NavigationControls.DataMenuGroupSettings __ctrl) {
            __ctrl.Orientation = Infragistics.Web.UI.NavigationControls.Orientation.Horizontal;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()] 
        private Infragistics.Web.UI.NavigationControls.DataMenuItem __BuildControl__control51() {
            Infragistics.Web.UI.NavigationControls.DataMenuItem @__ctrl;
            @__ctrl = new Infragistics.Web.UI.NavigationControls.DataMenuItem();
            @__ctrl.Text = "Register End User";
            @__ctrl.NavigateUrl = "FormDesigner.aspx?form=registerenduser";
            @__ctrl.Target = "inner";
            this.__BuildControl__control52(@__ctrl.GroupSettings);
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()] 
        private Infragistics.Web.UI.NavigationControls.DataMenuItem __BuildControl__control55() {
            Infragistics.Web.UI.NavigationControls.DataMenuItem @__ctrl;
            @__ctrl = new Infragistics.Web.UI.NavigationControls.DataMenuItem();
            @__ctrl.Text = "Request";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()] 
        private Infragistics.Web.UI.NavigationControls.DataMenuItem __BuildControl__control56() {
            Infragistics.Web.UI.NavigationControls.DataMenuItem @__ctrl;
            @__ctrl = new Infragistics.Web.UI.NavigationControls.DataMenuItem();
            @__ctrl.Text = "Task";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()] 
        private Infragistics.Web.UI.NavigationControls.DataMenuItem __BuildControl__control57() {
            Infragistics.Web.UI.NavigationControls.DataMenuItem @__ctrl;
            @__ctrl = new Infragistics.Web.UI.NavigationControls.DataMenuItem();
            @__ctrl.Text = "Problem";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()] 
        private Infragistics.Web.UI.NavigationControls.DataMenuItem __BuildControl__control58() {
            Infragistics.Web.UI.NavigationControls.DataMenuItem @__ctrl;
            @__ctrl = new Infragistics.Web.UI.NavigationControls.DataMenuItem();
            @__ctrl.Text = "Change";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()] 
        private Infragistics.Web.UI.NavigationControls.DataMenuItem __BuildControl__control59() {
            Infragistics.Web.UI.NavigationControls.DataMenuItem @__ctrl;
            @__ctrl = new Infragistics.Web.UI.NavigationControls.DataMenuItem();
            @__ctrl.Text = "Survey";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()] 
        private Infragistics.Web.UI.NavigationControls.DataMenuItem __BuildControl__control60() {
            Infragistics.Web.UI.NavigationControls.DataMenuItem @__ctrl;
            @__ctrl = new Infragistics.Web.UI.NavigationControls.DataMenuItem();
            @__ctrl.Text = "End User";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()] 
        private Infragistics.Web.UI.NavigationControls.DataMenuItem __BuildControl__control61() {
            Infragistics.Web.UI.NavigationControls.DataMenuItem @__ctrl;
            @__ctrl = new Infragistics.Web.UI.NavigationControls.DataMenuItem();
            @__ctrl.Text = "End User Request";
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()] 
        private void __BuildControl__control54(Infragistics.Web.UI.NavigationControls.DataMenuItemCollection __ctrl) {
            Infragistics.Web.UI.NavigationControls.DataMenuItem __ctrl1 = this.__BuildControl__control55();
            __ctrl.Add(__ctrl1);
            Infragistics.Web.UI.NavigationControls.DataMenuItem __ctrl2 = this.__BuildControl__control56();
            __ctrl.Add(__ctrl2);
            Infragistics.Web.UI.NavigationControls.DataMenuItem __ctrl3 = this.__BuildControl__control57();
            __ctrl.Add(__ctrl3);
            Infragistics.Web.UI.NavigationControls.DataMenuItem __ctrl4 = this.__BuildControl__control58();
            __ctrl.Add(__ctrl4);
            Infragistics.Web.UI.NavigationControls.DataMenuItem __ctrl5 = this.__BuildControl__control59();
            __ctrl.Add(__ctrl5);
            Infragistics.Web.UI.NavigationControls.DataMenuItem __ctrl6 = this.__BuildControl__control60();
            __ctrl.Add(__ctrl6);
            Infragistics.Web.UI.NavigationControls.DataMenuItem __ctrl7 = this.__BuildControl__control61();
            __ctrl.Add(__ctrl7);
        } 
        
        [System.Diagnostics.DebuggerNonUserCode()] 
        private Infragistics.Web.UI.NavigationControls.DataMenuItem __BuildControl__control53() {
            Infragistics.Web.UI.NavigationControls.DataMenuItem @__ctrl;
            @__ctrl = new Infragistics.Web.UI.NavigationControls.DataMenuItem();
            @__ctrl.Text = "Search Request";
            this.__BuildControl__control54(@__ctrl.Items);
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()] 
        private void __BuildControl__control8(Infragistics.Web.UI.NavigationControls.DataMenuItemCollection __ctrl) {
            Infragistics.Web.UI.NavigationControls.DataMenuItem __ctrl1 = this.__BuildControl__control9();
            __ctrl.Add(__ctrl1);
            Infragistics.Web.UI.NavigationControls.DataMenuItem __ctrl2 = this.__BuildControl__control14();
            __ctrl.Add(__ctrl2);
            Infragistics.Web.UI.NavigationControls.DataMenuItem __ctrl3 = this.__BuildControl__control19();
            __ctrl.Add(__ctrl3);
            Infragistics.Web.UI.NavigationControls.DataMenuItem __ctrl4 = this.__BuildControl__control24();
            __ctrl.Add(__ctrl4);
            Infragistics.Web.UI.NavigationControls.DataMenuItem __ctrl5 = this.__BuildControl__control25();
            __ctrl.Add(__ctrl5);
            Infragistics.Web.UI.NavigationControls.DataMenuItem __ctrl6 = this.__BuildControl__control27();
            __ctrl.Add(__ctrl6);
            Infragistics.Web.UI.NavigationControls.DataMenuItem __ctrl7 = this.__BuildControl__control29();
            __ctrl.Add(__ctrl7);
            Infragistics.Web.UI.NavigationControls.DataMenuItem __ctrl8 = this.__BuildControl__control31();
            __ctrl.Add(__ctrl8);
            Infragistics.Web.UI.NavigationControls.DataMenuItem __ctrl9 = this.__BuildControl__control33();
            __ctrl.Add(__ctrl9);
            Infragistics.Web.UI.NavigationControls.DataMenuItem __ctrl10 = this.__BuildControl__control34();
            __ctrl.Add(__ctrl10);
            Infragistics.Web.UI.NavigationControls.DataMenuItem __ctrl11 = this.__BuildControl__control35();
            __ctrl.Add(__ctrl11);
            Infragistics.Web.UI.NavigationControls.DataMenuItem __ctrl12 = this.__BuildControl__control37();
            __ctrl.Add(__ctrl12);
            Infragistics.Web.UI.NavigationControls.DataMenuItem __ctrl13 = this.__BuildControl__control39();
            __ctrl.Add(__ctrl13);
            Infragistics.Web.UI.NavigationControls.DataMenuItem __ctrl14 = this.__BuildControl__control41();
            __ctrl.Add(__ctrl14);
            Infragistics.Web.UI.NavigationControls.DataMenuItem __ctrl15 = this.__BuildControl__control43();
            __ctrl.Add(__ctrl15);
            Infragistics.Web.UI.NavigationControls.DataMenuItem __ctrl16 = this.__BuildControl__control45();
            __ctrl.Add(__ctrl16);
            Infragistics.Web.UI.NavigationControls.DataMenuItem __ctrl17 = this.__BuildControl__control47();
            __ctrl.Add(__ctrl17);
            Infragistics.Web.UI.NavigationControls.DataMenuItem __ctrl18 = this.__BuildControl__control49();
            __ctrl.Add(__ctrl18);
            Infragistics.Web.UI.NavigationControls.DataMenuItem __ctrl19 = this.__BuildControl__control50();
            __ctrl.Add(__ctrl19);
            Infragistics.Web.UI.NavigationControls.DataMenuItem __ctrl20 = this.__BuildControl__control51();
            __ctrl.Add(__ctrl20);
            Infragistics.Web.UI.NavigationControls.DataMenuItem __ctrl21 = this.__BuildControl__control53();
            __ctrl.Add(__ctrl21);
        } 
        
        [System.Diagnostics.DebuggerNonUserCode()] 
        private Infragistics.Web.UI.NavigationControls.DataMenuItem __BuildControl__control7() {
            Infragistics.Web.UI.NavigationControls.DataMenuItem @__ctrl;
            @__ctrl = new Infragistics.Web.UI.NavigationControls.DataMenuItem();
            @__ctrl.Text = "Form Design";
            @__ctrl.ToolTip = "Cofigurate forms";
            this.__BuildControl__control8(@__ctrl.Items);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()] 
        private void __BuildControl__control65(Infragistics.Web.UI.NavigationControls.DataMenuGroupSettings __ctrl) {
            __ctrl.Orientation = Infragistics.Web.UI.NavigationControls.Orientation.Horizontal;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()] 
        private Infragistics.Web.UI.NavigationControls.DataMenuItem __BuildControl__control64() {
            Infragistics.Web.UI.NavigationControls.DataMenuItem @__ctrl;
            @__ctrl = new Infragistics.Web.UI.NavigationControls.DataMenuItem();
            @__ctrl.Text = "Request";
            this.__BuildControl__control65(@__ctrl.GroupSettings);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()] 
        private void __BuildControl__control67(Infragistics.Web.UI.NavigationControls.DataMenuGroupSettings __ctrl) {
            __ctrl.Orientation = Infragistics.Web.UI.NavigationControls.Orientation.Horizontal;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()] 
        private Infragistics.Web.UI.NavigationControls.DataMenuItem __BuildControl__control66() {
            Infragistics.Web.UI.NavigationControls.DataMenuItem @__ctrl;
            @__ctrl = new Infragistics.Web.UI.NavigationControls.DataMenuItem();
            @__ctrl.Text = "Task";
            this.__BuildControl__control67(@__ctrl.GroupSettings);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()] 
        private void __BuildControl__control69(Infragistics.Web.UI.NavigationControls.DataMenuGroupSettings __ctrl) {
            __ctrl.Orientation = Infragistics.Web.UI.NavigationControls.Orientation.Horizontal;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()] 
        private Infragistics.Web.UI.NavigationControls.DataMenuItem __BuildControl__control68() {
            Infragistics.Web.UI.NavigationControls.DataMenuItem @__ctrl;
            @__ctrl = new Infragistics.Web.UI.NavigationControls.DataMenuItem();
            @__ctrl.Text = "Problem";
            this.__BuildControl__control69(@__ctrl.GroupSettings);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()] 
        private void __BuildControl__control71(Infragistics.Web.UI.NavigationControls.DataMenuGroupSettings __ctrl) {
            __ctrl.Orientation = Infragistics.Web.UI.NavigationControls.Orientation.Horizontal;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()] 
        private Infragistics.Web.UI.NavigationControls.DataMenuItem __BuildControl__control70() {
            Infragistics.Web.UI.NavigationControls.DataMenuItem @__ctrl;
            @__ctrl = new Infragistics.Web.UI.NavigationControls.DataMenuItem();
            @__ctrl.Text = "Changes";
            this.__BuildControl__control71(@__ctrl.GroupSettings);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()] 
        private void __BuildControl__control73(Infragistics.Web.UI.NavigationControls.DataMenuGroupSettings __ctrl) {
            __ctrl.Orientation = Infragistics.Web.UI.NavigationControls.Orientation.Horizontal;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()] 
        private Infragistics.Web.UI.NavigationControls.DataMenuItem __BuildControl__control72() {
            Infragistics.Web.UI.NavigationControls.DataMenuItem @__ctrl;
            @__ctrl = new Infragistics.Web.UI.NavigationControls.DataMenuItem();
            @__ctrl.Text = "Select End User";
            this.__BuildControl__control73(@__ctrl.GroupSettings);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()] 
        private void __BuildControl__control75(Infragistics.Web.UI.NavigationControls.DataMenuGroupSettings __ctrl) {
            __ctrl.Orientation = Infragistics.Web.UI.NavigationControls.Orientation.Horizontal;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()] 
        private Infragistics.Web.UI.NavigationControls.DataMenuItem __BuildControl__control74() {
            Infragistics.Web.UI.NavigationControls.DataMenuItem @__ctrl;
            @__ctrl = new Infragistics.Web.UI.NavigationControls.DataMenuItem();
            @__ctrl.Text = "End User Request";
            this.__BuildControl__control75(@__ctrl.GroupSettings);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()] 
        private void __BuildControl__control77(Infragistics.Web.UI.NavigationControls.DataMenuGroupSettings __ctrl) {
            __ctrl.Orientation = Infragistics.Web.UI.NavigationControls.Orientation.Horizontal;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()] 
        private Infragistics.Web.UI.NavigationControls.DataMenuItem __BuildControl__control76() {
            Infragistics.Web.UI.NavigationControls.DataMenuItem @__ctrl;
            @__ctrl = new Infragistics.Web.UI.NavigationControls.DataMenuItem();
            @__ctrl.Text = "End User Task";
            this.__BuildControl__control77(@__ctrl.GroupSettings);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()] 
        private void __BuildControl__control79(Infragistics.Web.UI.NavigationControls.DataMenuGroupSettings __ctrl) {
            __ctrl.Orientation = Infragistics.Web.UI.NavigationControls.Orientation.Horizontal;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()] 
        private Infragistics.Web.UI.NavigationControls.DataMenuItem __BuildControl__control78() {
            Infragistics.Web.UI.NavigationControls.DataMenuItem @__ctrl;
            @__ctrl = new Infragistics.Web.UI.NavigationControls.DataMenuItem();
            @__ctrl.Text = "End User List View";
            this.__BuildControl__control79(@__ctrl.GroupSettings);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()] 
        private void __BuildControl__control81(Infragistics.Web.UI.NavigationControls.DataMenuGroupSettings __ctrl) {
            __ctrl.Orientation = Infragistics.Web.UI.NavigationControls.Orientation.Horizontal;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()] 
        private Infragistics.Web.UI.NavigationControls.DataMenuItem __BuildControl__control80() {
            Infragistics.Web.UI.NavigationControls.DataMenuItem @__ctrl;
            @__ctrl = new Infragistics.Web.UI.NavigationControls.DataMenuItem();
            @__ctrl.Text = "Company List View";
            this.__BuildControl__control81(@__ctrl.GroupSettings);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()] 
        private void __BuildControl__control83(Infragistics.Web.UI.NavigationControls.DataMenuGroupSettings __ctrl) {
            __ctrl.Orientation = Infragistics.Web.UI.NavigationControls.Orientation.Horizontal;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()] 
        private Infragistics.Web.UI.NavigationControls.DataMenuItem __BuildControl__control82() {
            Infragistics.Web.UI.NavigationControls.DataMenuItem @__ctrl;
            @__ctrl = new Infragistics.Web.UI.NavigationControls.DataMenuItem();
            @__ctrl.Text = "Site List View";
            this.__BuildControl__control83(@__ctrl.GroupSettings);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()] 
        private void __BuildControl__control85(Infragistics.Web.UI.NavigationControls.DataMenuGroupSettings __ctrl) {
            __ctrl.Orientation = Infragistics.Web.UI.NavigationControls.Orientation.Horizontal;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()] 
        private Infragistics.Web.UI.NavigationControls.DataMenuItem __BuildControl__control84() {
            Infragistics.Web.UI.NavigationControls.DataMenuItem @__ctrl;
            @__ctrl = new Infragistics.Web.UI.NavigationControls.DataMenuItem();
            @__ctrl.Text = "Copy List Views From Default";
            this.__BuildControl__control85(@__ctrl.GroupSettings);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()] 
        private void __BuildControl__control87(Infragistics.Web.UI.NavigationControls.DataMenuGroupSettings __ctrl) {
            __ctrl.Orientation = Infragistics.Web.UI.NavigationControls.Orientation.Horizontal;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()] 
        private Infragistics.Web.UI.NavigationControls.DataMenuItem __BuildControl__control86() {
            Infragistics.Web.UI.NavigationControls.DataMenuItem @__ctrl;
            @__ctrl = new Infragistics.Web.UI.NavigationControls.DataMenuItem();
            @__ctrl.Text = "Copy List Views to Default";
            this.__BuildControl__control87(@__ctrl.GroupSettings);
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()] 
        private void __BuildControl__control63(Infragistics.Web.UI.NavigationControls.DataMenuItemCollection __ctrl) {
            Infragistics.Web.UI.NavigationControls.DataMenuItem __ctrl1 = this.__BuildControl__control64();
            __ctrl.Add(__ctrl1);
            Infragistics.Web.UI.NavigationControls.DataMenuItem __ctrl2 = this.__BuildControl__control66();
            __ctrl.Add(__ctrl2);
            Infragistics.Web.UI.NavigationControls.DataMenuItem __ctrl3 = this.__BuildControl__control68();
            __ctrl.Add(__ctrl3);
            Infragistics.Web.UI.NavigationControls.DataMenuItem __ctrl4 = this.__BuildControl__control70();
            __ctrl.Add(__ctrl4);
            Infragistics.Web.UI.NavigationControls.DataMenuItem __ctrl5 = this.__BuildControl__control72();
            __ctrl.Add(__ctrl5);
            Infragistics.Web.UI.NavigationControls.DataMenuItem __ctrl6 = this.__BuildControl__control74();
            __ctrl.Add(__ctrl6);
            Infragistics.Web.UI.NavigationControls.DataMenuItem __ctrl7 = this.__BuildControl__control76();
            __ctrl.Add(__ctrl7);
            Infragistics.Web.UI.NavigationControls.DataMenuItem __ctrl8 = this.__BuildControl__control78();
            __ctrl.Add(__ctrl8);
            Infragistics.Web.UI.NavigationControls.DataMenuItem __ctrl9 = this.__BuildControl__control80();
            __ctrl.Add(__ctrl9);
            Infragistics.Web.UI.NavigationControls.DataMenuItem __ctrl10 = this.__BuildControl__control82();
            __ctrl.Add(__ctrl10);
            Infragistics.Web.UI.NavigationControls.DataMenuItem __ctrl11 = this.__BuildControl__control84();
            __ctrl.Add(__ctrl11);
            Infragistics.Web.UI.NavigationControls.DataMenuItem __ctrl12 = this.__BuildControl__control86();
            __ctrl.Add(__ctrl12);
        } 
        
        [System.Diagnostics.DebuggerNonUserCode()] 
        private Infragistics.Web.UI.NavigationControls.DataMenuItem __BuildControl__control62() {
            Infragistics.Web.UI.NavigationControls.DataMenuItem @__ctrl;
            @__ctrl = new Infragistics.Web.UI.NavigationControls.DataMenuItem();
            @__ctrl.Text = "Global List View";
            this.__BuildControl__control63(@__ctrl.Items);
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private Infragistics.Web.UI.NavigationControls.DataMenuItem __BuildControl__control90() {
            Infragistics.Web.UI.NavigationControls.DataMenuItem @__ctrl;
            @__ctrl = new Infragistics.Web.UI.NavigationControls.DataMenuItem();
            @__ctrl.Text = "Request Class";
            @__ctrl.NavigateUrl = "LibReqClass.aspx";
            @__ctrl.Target = "inner";
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private Infragistics.Web.UI.NavigationControls.DataMenuItem __BuildControl__control91() {
            Infragistics.Web.UI.NavigationControls.DataMenuItem @__ctrl;
            @__ctrl = new Infragistics.Web.UI.NavigationControls.DataMenuItem();
            @__ctrl.Text = "Request Types";
            @__ctrl.NavigateUrl = "LibReqType.aspx";
            @__ctrl.Target = "inner";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()] 
        private Infragistics.Web.UI.NavigationControls.DataMenuItem __BuildControl__control92() {
            Infragistics.Web.UI.NavigationControls.DataMenuItem @__ctrl;
            @__ctrl = new Infragistics.Web.UI.NavigationControls.DataMenuItem();
            @__ctrl.Text = "Request Statuses";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()] 
        private Infragistics.Web.UI.NavigationControls.DataMenuItem __BuildControl__control93() {
            Infragistics.Web.UI.NavigationControls.DataMenuItem @__ctrl;
            @__ctrl = new Infragistics.Web.UI.NavigationControls.DataMenuItem();
            @__ctrl.Text = "Request Templates";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()] 
        private Infragistics.Web.UI.NavigationControls.DataMenuItem __BuildControl__control94() {
            Infragistics.Web.UI.NavigationControls.DataMenuItem @__ctrl;
            @__ctrl = new Infragistics.Web.UI.NavigationControls.DataMenuItem();
            @__ctrl.Text = "Recurring Requests";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()] 
        private Infragistics.Web.UI.NavigationControls.DataMenuItem __BuildControl__control95() {
            Infragistics.Web.UI.NavigationControls.DataMenuItem @__ctrl;
            @__ctrl = new Infragistics.Web.UI.NavigationControls.DataMenuItem();
            @__ctrl.Text = "Task Types";
            @__ctrl.NavigateUrl = "LibTaskType.aspx";
            @__ctrl.Target = "inner";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()] 
        private Infragistics.Web.UI.NavigationControls.DataMenuItem __BuildControl__control96() {
            Infragistics.Web.UI.NavigationControls.DataMenuItem @__ctrl;
            @__ctrl = new Infragistics.Web.UI.NavigationControls.DataMenuItem();
            @__ctrl.Text = "Recurring Tasks";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()] 
        private Infragistics.Web.UI.NavigationControls.DataMenuItem __BuildControl__control97() {
            Infragistics.Web.UI.NavigationControls.DataMenuItem @__ctrl;
            @__ctrl = new Infragistics.Web.UI.NavigationControls.DataMenuItem();
            @__ctrl.Text = "Change Types";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()] 
        private Infragistics.Web.UI.NavigationControls.DataMenuItem __BuildControl__control98() {
            Infragistics.Web.UI.NavigationControls.DataMenuItem @__ctrl;
            @__ctrl = new Infragistics.Web.UI.NavigationControls.DataMenuItem();
            @__ctrl.Text = "Change Statuses";
            @__ctrl.NavigateUrl = "Admin_LibChgStatus.aspx";
            @__ctrl.Target = "inner";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()] 
        private Infragistics.Web.UI.NavigationControls.DataMenuItem __BuildControl__control99() {
            Infragistics.Web.UI.NavigationControls.DataMenuItem @__ctrl;
            @__ctrl = new Infragistics.Web.UI.NavigationControls.DataMenuItem();
            @__ctrl.Text = "Priority/SLA";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()] 
        private Infragistics.Web.UI.NavigationControls.DataMenuItem __BuildControl__control100() {
            Infragistics.Web.UI.NavigationControls.DataMenuItem @__ctrl;
            @__ctrl = new Infragistics.Web.UI.NavigationControls.DataMenuItem();
            @__ctrl.Text = "IT Services";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()] 
        private Infragistics.Web.UI.NavigationControls.DataMenuItem __BuildControl__control101() {
            Infragistics.Web.UI.NavigationControls.DataMenuItem @__ctrl;
            @__ctrl = new Infragistics.Web.UI.NavigationControls.DataMenuItem();
            @__ctrl.Text = "Impact";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()] 
        private Infragistics.Web.UI.NavigationControls.DataMenuItem __BuildControl__control102() {
            Infragistics.Web.UI.NavigationControls.DataMenuItem @__ctrl;
            @__ctrl = new Infragistics.Web.UI.NavigationControls.DataMenuItem();
            @__ctrl.Text = "Urgency";
            @__ctrl.NavigateUrl = "LibUrgency.aspx";
            @__ctrl.Target = "inner";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()] 
        private Infragistics.Web.UI.NavigationControls.DataMenuItem __BuildControl__control103() {
            Infragistics.Web.UI.NavigationControls.DataMenuItem @__ctrl;
            @__ctrl = new Infragistics.Web.UI.NavigationControls.DataMenuItem();
            @__ctrl.Text = "Email Notification";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()] 
        private Infragistics.Web.UI.NavigationControls.DataMenuItem __BuildControl__control104() {
            Infragistics.Web.UI.NavigationControls.DataMenuItem @__ctrl;
            @__ctrl = new Infragistics.Web.UI.NavigationControls.DataMenuItem();
            @__ctrl.Text = "Email Keywords";
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private Infragistics.Web.UI.NavigationControls.DataMenuItem __BuildControl__control105() {
            Infragistics.Web.UI.NavigationControls.DataMenuItem @__ctrl;
            @__ctrl = new Infragistics.Web.UI.NavigationControls.DataMenuItem();
            @__ctrl.Text = "Combination Drop Down Lists";
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()] 
        private void __BuildControl__control89(Infragistics.Web.UI.NavigationControls.DataMenuItemCollection __ctrl) {
            Infragistics.Web.UI.NavigationControls.DataMenuItem __ctrl1 = this.__BuildControl__control90();
            __ctrl.Add(__ctrl1);
            Infragistics.Web.UI.NavigationControls.DataMenuItem __ctrl2 = this.__BuildControl__control91();
            __ctrl.Add(__ctrl2);
            Infragistics.Web.UI.NavigationControls.DataMenuItem __ctrl3 = this.__BuildControl__control92();
            __ctrl.Add(__ctrl3);
            Infragistics.Web.UI.NavigationControls.DataMenuItem __ctrl4 = this.__BuildControl__control93();
            __ctrl.Add(__ctrl4);
            Infragistics.Web.UI.NavigationControls.DataMenuItem __ctrl5 = this.__BuildControl__control94();
            __ctrl.Add(__ctrl5);
            Infragistics.Web.UI.NavigationControls.DataMenuItem __ctrl6 = this.__BuildControl__control95();
            __ctrl.Add(__ctrl6);
            Infragistics.Web.UI.NavigationControls.DataMenuItem __ctrl7 = this.__BuildControl__control96();
            __ctrl.Add(__ctrl7);
            Infragistics.Web.UI.NavigationControls.DataMenuItem __ctrl8 = this.__BuildControl__control97();
            __ctrl.Add(__ctrl8);
            Infragistics.Web.UI.NavigationControls.DataMenuItem __ctrl9 = this.__BuildControl__control98();
            __ctrl.Add(__ctrl9);
            Infragistics.Web.UI.NavigationControls.DataMenuItem __ctrl10 = this.__BuildControl__control99();
            __ctrl.Add(__ctrl10);
            Infragistics.Web.UI.NavigationControls.DataMenuItem __ctrl11 = this.__BuildControl__control100();
            __ctrl.Add(__ctrl11);
            Infragistics.Web.UI.NavigationControls.DataMenuItem __ctrl12 = this.__BuildControl__control101();
            __ctrl.Add(__ctrl12);
            Infragistics.Web.UI.NavigationControls.DataMenuItem __ctrl13 = this.__BuildControl__control102();
            __ctrl.Add(__ctrl13);
            Infragistics.Web.UI.NavigationControls.DataMenuItem __ctrl14 = this.__BuildControl__control103();
            __ctrl.Add(__ctrl14);
            Infragistics.Web.UI.NavigationControls.DataMenuItem __ctrl15 = this.__BuildControl__control104();
            __ctrl.Add(__ctrl15);
            Infragistics.Web.UI.NavigationControls.DataMenuItem __ctrl16 = this.__BuildControl__control105();
            __ctrl.Add(__ctrl16);
        } 
        
        [System.Diagnostics.DebuggerNonUserCode()] 
        private Infragistics.Web.UI.NavigationControls.DataMenuItem __BuildControl__control88() {
            Infragistics.Web.UI.NavigationControls.DataMenuItem @__ctrl;
            @__ctrl = new Infragistics.Web.UI.NavigationControls.DataMenuItem();
            @__ctrl.Text = "Libraries";
            this.__BuildControl__control89(@__ctrl.Items);
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private Infragistics.Web.UI.NavigationControls.DataMenuItem __BuildControl__control108() {
            Infragistics.Web.UI.NavigationControls.DataMenuItem @__ctrl;
            @__ctrl = new Infragistics.Web.UI.NavigationControls.DataMenuItem();
            @__ctrl.NavigateUrl = "DataDesign.aspx?table=action";
            @__ctrl.Text = "Task Data";
            @__ctrl.Target = "inner";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()] 
        private Infragistics.Web.UI.NavigationControls.DataMenuItem __BuildControl__control109() {
            Infragistics.Web.UI.NavigationControls.DataMenuItem @__ctrl;
            @__ctrl = new Infragistics.Web.UI.NavigationControls.DataMenuItem();
            @__ctrl.NavigateUrl = "DataDesign.aspx?table=request";
            @__ctrl.Text = "Request Data";
            @__ctrl.Target = "inner";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()] 
        private Infragistics.Web.UI.NavigationControls.DataMenuItem __BuildControl__control110() {
            Infragistics.Web.UI.NavigationControls.DataMenuItem @__ctrl;
            @__ctrl = new Infragistics.Web.UI.NavigationControls.DataMenuItem();
            @__ctrl.NavigateUrl = "DataDesign.aspx?table=problem";
            @__ctrl.Text = "Problem Data";
            @__ctrl.Target = "inner";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()] 
        private Infragistics.Web.UI.NavigationControls.DataMenuItem __BuildControl__control111() {
            Infragistics.Web.UI.NavigationControls.DataMenuItem @__ctrl;
            @__ctrl = new Infragistics.Web.UI.NavigationControls.DataMenuItem();
            @__ctrl.NavigateUrl = "DataDesign.aspx?table=change";
            @__ctrl.Text = "Change Data";
            @__ctrl.Target = "inner";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()] 
        private Infragistics.Web.UI.NavigationControls.DataMenuItem __BuildControl__control112() {
            Infragistics.Web.UI.NavigationControls.DataMenuItem @__ctrl;
            @__ctrl = new Infragistics.Web.UI.NavigationControls.DataMenuItem();
            @__ctrl.NavigateUrl = "DataDesign.aspx?table=user";
            @__ctrl.Text = "Analyst Data";
            @__ctrl.Target = "inner";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()] 
        private Infragistics.Web.UI.NavigationControls.DataMenuItem __BuildControl__control113() {
            Infragistics.Web.UI.NavigationControls.DataMenuItem @__ctrl;
            @__ctrl = new Infragistics.Web.UI.NavigationControls.DataMenuItem();
            @__ctrl.NavigateUrl = "DataDesign.aspx?table=euser";
            @__ctrl.Text = "End User Data";
            @__ctrl.Target = "inner";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()] 
        private Infragistics.Web.UI.NavigationControls.DataMenuItem __BuildControl__control114() {
            Infragistics.Web.UI.NavigationControls.DataMenuItem @__ctrl;
            @__ctrl = new Infragistics.Web.UI.NavigationControls.DataMenuItem();
            @__ctrl.NavigateUrl = "DataDesign.aspx?table=eclient";
            @__ctrl.Text = "Department Data";
            @__ctrl.Target = "inner";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()] 
        private Infragistics.Web.UI.NavigationControls.DataMenuItem __BuildControl__control115() {
            Infragistics.Web.UI.NavigationControls.DataMenuItem @__ctrl;
            @__ctrl = new Infragistics.Web.UI.NavigationControls.DataMenuItem();
            @__ctrl.NavigateUrl = "DataDesign.aspx?table=site";
            @__ctrl.Text = "Site Data";
            @__ctrl.Target = "inner";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()] 
        private Infragistics.Web.UI.NavigationControls.DataMenuItem __BuildControl__control116() {
            Infragistics.Web.UI.NavigationControls.DataMenuItem @__ctrl;
            @__ctrl = new Infragistics.Web.UI.NavigationControls.DataMenuItem();
            @__ctrl.NavigateUrl = "DataDesign.aspx?table=solution";
            @__ctrl.Text = "Solution Data";
            @__ctrl.Target = "inner";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()] 
        private Infragistics.Web.UI.NavigationControls.DataMenuItem __BuildControl__control117() {
            Infragistics.Web.UI.NavigationControls.DataMenuItem @__ctrl;
            @__ctrl = new Infragistics.Web.UI.NavigationControls.DataMenuItem();
            @__ctrl.NavigateUrl = "DataDesign.aspx?table=priority";
            @__ctrl.Text = "Priority Data";
            @__ctrl.Target = "inner";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()] 
        private Infragistics.Web.UI.NavigationControls.DataMenuItem __BuildControl__control118() {
            Infragistics.Web.UI.NavigationControls.DataMenuItem @__ctrl;
            @__ctrl = new Infragistics.Web.UI.NavigationControls.DataMenuItem();
            @__ctrl.NavigateUrl = "DataDesign.aspx?table=survey";
            @__ctrl.Text = "Survey Data";
            @__ctrl.Target = "inner";
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()] 
        private void __BuildControl__control107(Infragistics.Web.UI.NavigationControls.DataMenuItemCollection __ctrl) {
            Infragistics.Web.UI.NavigationControls.DataMenuItem __ctrl1 = this.__BuildControl__control108();
            __ctrl.Add(__ctrl1);
            Infragistics.Web.UI.NavigationControls.DataMenuItem __ctrl2 = this.__BuildControl__control109();
            __ctrl.Add(__ctrl2);
            Infragistics.Web.UI.NavigationControls.DataMenuItem __ctrl3 = this.__BuildControl__control110();
            __ctrl.Add(__ctrl3);
            Infragistics.Web.UI.NavigationControls.DataMenuItem __ctrl4 = this.__BuildControl__control111();
            __ctrl.Add(__ctrl4);
            Infragistics.Web.UI.NavigationControls.DataMenuItem __ctrl5 = this.__BuildControl__control112();
            __ctrl.Add(__ctrl5);
            Infragistics.Web.UI.NavigationControls.DataMenuItem __ctrl6 = this.__BuildControl__control113();
            __ctrl.Add(__ctrl6);
            Infragistics.Web.UI.NavigationControls.DataMenuItem __ctrl7 = this.__BuildControl__control114();
            __ctrl.Add(__ctrl7);
            Infragistics.Web.UI.NavigationControls.DataMenuItem __ctrl8 = this.__BuildControl__control115();
            __ctrl.Add(__ctrl8);
            Infragistics.Web.UI.NavigationControls.DataMenuItem __ctrl9 = this.__BuildControl__control116();
            __ctrl.Add(__ctrl9);
            Infragistics.Web.UI.NavigationControls.DataMenuItem __ctrl10 = this.__BuildControl__control117();
            __ctrl.Add(__ctrl10);
            Infragistics.Web.UI.NavigationControls.DataMenuItem __ctrl11 = this.__BuildControl__control118();
            __ctrl.Add(__ctrl11);
        } 
        
        [System.Diagnostics.DebuggerNonUserCode()] 
        private Infragistics.Web.UI.NavigationControls.DataMenuItem __BuildControl__control106() {
            Infragistics.Web.UI.NavigationControls.DataMenuItem @__ctrl;
            @__ctrl = new Infragistics.Web.UI.NavigationControls.DataMenuItem();
            @__ctrl.Text = "Data Design";
            this.__BuildControl__control107(@__ctrl.Items);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()] 
        private void __BuildControl__control124(Infragistics.Web.UI.NavigationControls.DataMenuGroupSettings __ctrl) {
            __ctrl.Orientation = Infragistics.Web.UI.NavigationControls.Orientation.Horizontal;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()] 
        private Infragistics.Web.UI.NavigationControls.DataMenuItem __BuildControl__control123() {
            Infragistics.Web.UI.NavigationControls.DataMenuItem @__ctrl;
            @__ctrl = new Infragistics.Web.UI.NavigationControls.DataMenuItem();
            @__ctrl.Text = "Auto Suggest Assignment";
            this.__BuildControl__control124(@__ctrl.GroupSettings);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()] 
        private void __BuildControl__control126(Infragistics.Web.UI.NavigationControls.DataMenuGroupSettings __ctrl) {
            __ctrl.Orientation = Infragistics.Web.UI.NavigationControls.Orientation.Horizontal;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()] 
        private Infragistics.Web.UI.NavigationControls.DataMenuItem __BuildControl__control125() {
            Infragistics.Web.UI.NavigationControls.DataMenuItem @__ctrl;
            @__ctrl = new Infragistics.Web.UI.NavigationControls.DataMenuItem();
            @__ctrl.Text = "Auto Assign End User Request";
            this.__BuildControl__control126(@__ctrl.GroupSettings);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()] 
        private void __BuildControl__control128(Infragistics.Web.UI.NavigationControls.DataMenuGroupSettings __ctrl) {
            __ctrl.Orientation = Infragistics.Web.UI.NavigationControls.Orientation.Horizontal;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()] 
        private Infragistics.Web.UI.NavigationControls.DataMenuItem __BuildControl__control127() {
            Infragistics.Web.UI.NavigationControls.DataMenuItem @__ctrl;
            @__ctrl = new Infragistics.Web.UI.NavigationControls.DataMenuItem();
            @__ctrl.Text = "Constrain Auto Assign/Suggest to Site";
            this.__BuildControl__control128(@__ctrl.GroupSettings);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()] 
        private void __BuildControl__control130(Infragistics.Web.UI.NavigationControls.DataMenuGroupSettings __ctrl) {
            __ctrl.Orientation = Infragistics.Web.UI.NavigationControls.Orientation.Horizontal;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()] 
        private Infragistics.Web.UI.NavigationControls.DataMenuItem __BuildControl__control129() {
            Infragistics.Web.UI.NavigationControls.DataMenuItem @__ctrl;
            @__ctrl = new Infragistics.Web.UI.NavigationControls.DataMenuItem();
            @__ctrl.Text = "Constrain Auto Assign to Skill";
            this.__BuildControl__control130(@__ctrl.GroupSettings);
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()] 
        private void __BuildControl__control122(Infragistics.Web.UI.NavigationControls.DataMenuItemCollection __ctrl) {
            Infragistics.Web.UI.NavigationControls.DataMenuItem __ctrl1 = this.__BuildControl__control123();
            __ctrl.Add(__ctrl1);
            Infragistics.Web.UI.NavigationControls.DataMenuItem __ctrl2 = this.__BuildControl__control125();
            __ctrl.Add(__ctrl2);
            Infragistics.Web.UI.NavigationControls.DataMenuItem __ctrl3 = this.__BuildControl__control127();
            __ctrl.Add(__ctrl3);
            Infragistics.Web.UI.NavigationControls.DataMenuItem __ctrl4 = this.__BuildControl__control129();
            __ctrl.Add(__ctrl4);
        } 
        
        [System.Diagnostics.DebuggerNonUserCode()] 
        private Infragistics.Web.UI.NavigationControls.DataMenuItem __BuildControl__control121() {
            Infragistics.Web.UI.NavigationControls.DataMenuItem @__ctrl;
            @__ctrl = new Infragistics.Web.UI.NavigationControls.DataMenuItem();
            @__ctrl.Text = "General Auto Assignment Options";
            this.__BuildControl__control122(@__ctrl.Items);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()] 
        private void __BuildControl__control132(Infragistics.Web.UI.NavigationControls.DataMenuGroupSettings __ctrl) {
            __ctrl.Orientation = Infragistics.Web.UI.NavigationControls.Orientation.Horizontal;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()] 
        private Infragistics.Web.UI.NavigationControls.DataMenuItem __BuildControl__control131() {
            Infragistics.Web.UI.NavigationControls.DataMenuItem @__ctrl;
            @__ctrl = new Infragistics.Web.UI.NavigationControls.DataMenuItem();
            @__ctrl.Text = "Assign Analyst Skills";
            this.__BuildControl__control132(@__ctrl.GroupSettings);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()] 
        private void __BuildControl__control134(Infragistics.Web.UI.NavigationControls.DataMenuGroupSettings __ctrl) {
            __ctrl.Orientation = Infragistics.Web.UI.NavigationControls.Orientation.Horizontal;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()] 
        private Infragistics.Web.UI.NavigationControls.DataMenuItem __BuildControl__control133() {
            Infragistics.Web.UI.NavigationControls.DataMenuItem @__ctrl;
            @__ctrl = new Infragistics.Web.UI.NavigationControls.DataMenuItem();
            @__ctrl.Text = "Assign Analyst Group Skills";
            this.__BuildControl__control134(@__ctrl.GroupSettings);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()] 
        private Infragistics.Web.UI.NavigationControls.DataMenuItem __BuildControl__control135() {
            Infragistics.Web.UI.NavigationControls.DataMenuItem @__ctrl;
            @__ctrl = new Infragistics.Web.UI.NavigationControls.DataMenuItem();
            @__ctrl.Text = "Business Rules";
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()] 
        private void __BuildControl__control120(Infragistics.Web.UI.NavigationControls.DataMenuItemCollection __ctrl) {
            Infragistics.Web.UI.NavigationControls.DataMenuItem __ctrl1 = this.__BuildControl__control121();
            __ctrl.Add(__ctrl1);
            Infragistics.Web.UI.NavigationControls.DataMenuItem __ctrl2 = this.__BuildControl__control131();
            __ctrl.Add(__ctrl2);
            Infragistics.Web.UI.NavigationControls.DataMenuItem __ctrl3 = this.__BuildControl__control133();
            __ctrl.Add(__ctrl3);
            Infragistics.Web.UI.NavigationControls.DataMenuItem __ctrl4 = this.__BuildControl__control135();
            __ctrl.Add(__ctrl4);
        } 
        
        [System.Diagnostics.DebuggerNonUserCode()] 
        private Infragistics.Web.UI.NavigationControls.DataMenuItem __BuildControl__control119() {
            Infragistics.Web.UI.NavigationControls.DataMenuItem @__ctrl;
            @__ctrl = new Infragistics.Web.UI.NavigationControls.DataMenuItem();
            @__ctrl.Text = "Assignment & Ownership";
            this.__BuildControl__control120(@__ctrl.Items);
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private Infragistics.Web.UI.NavigationControls.DataMenuItem __BuildControl__control138() {
            Infragistics.Web.UI.NavigationControls.DataMenuItem @__ctrl;
            @__ctrl = new Infragistics.Web.UI.NavigationControls.DataMenuItem();
            @__ctrl.Text = "Organisation Details";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()] 
        private Infragistics.Web.UI.NavigationControls.DataMenuItem __BuildControl__control139() {
            Infragistics.Web.UI.NavigationControls.DataMenuItem @__ctrl;
            @__ctrl = new Infragistics.Web.UI.NavigationControls.DataMenuItem();
            @__ctrl.Text = "Companies";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()] 
        private Infragistics.Web.UI.NavigationControls.DataMenuItem __BuildControl__control140() {
            Infragistics.Web.UI.NavigationControls.DataMenuItem @__ctrl;
            @__ctrl = new Infragistics.Web.UI.NavigationControls.DataMenuItem();
            @__ctrl.Text = "Sites";
            @__ctrl.NavigateUrl = "UGSite.aspx";
            @__ctrl.Target = "inner";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()] 
        private Infragistics.Web.UI.NavigationControls.DataMenuItem __BuildControl__control141() {
            Infragistics.Web.UI.NavigationControls.DataMenuItem @__ctrl;
            @__ctrl = new Infragistics.Web.UI.NavigationControls.DataMenuItem();
            @__ctrl.Text = "Departments";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()] 
        private Infragistics.Web.UI.NavigationControls.DataMenuItem __BuildControl__control142() {
            Infragistics.Web.UI.NavigationControls.DataMenuItem @__ctrl;
            @__ctrl = new Infragistics.Web.UI.NavigationControls.DataMenuItem();
            @__ctrl.Text = "Manage Analyst";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()] 
        private Infragistics.Web.UI.NavigationControls.DataMenuItem __BuildControl__control143() {
            Infragistics.Web.UI.NavigationControls.DataMenuItem @__ctrl;
            @__ctrl = new Infragistics.Web.UI.NavigationControls.DataMenuItem();
            @__ctrl.Text = "Manage Analyst Group";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()] 
        private Infragistics.Web.UI.NavigationControls.DataMenuItem __BuildControl__control144() {
            Infragistics.Web.UI.NavigationControls.DataMenuItem @__ctrl;
            @__ctrl = new Infragistics.Web.UI.NavigationControls.DataMenuItem();
            @__ctrl.Text = "Manage (CAB) Change Advisory Board";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()] 
        private Infragistics.Web.UI.NavigationControls.DataMenuItem __BuildControl__control145() {
            Infragistics.Web.UI.NavigationControls.DataMenuItem @__ctrl;
            @__ctrl = new Infragistics.Web.UI.NavigationControls.DataMenuItem();
            @__ctrl.Text = "Working Hours";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()] 
        private Infragistics.Web.UI.NavigationControls.DataMenuItem __BuildControl__control146() {
            Infragistics.Web.UI.NavigationControls.DataMenuItem @__ctrl;
            @__ctrl = new Infragistics.Web.UI.NavigationControls.DataMenuItem();
            @__ctrl.Text = "Closed Periods";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()] 
        private Infragistics.Web.UI.NavigationControls.DataMenuItem __BuildControl__control147() {
            Infragistics.Web.UI.NavigationControls.DataMenuItem @__ctrl;
            @__ctrl = new Infragistics.Web.UI.NavigationControls.DataMenuItem();
            @__ctrl.Text = "Absence Types";
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()] 
        private void __BuildControl__control137(Infragistics.Web.UI.NavigationControls.DataMenuItemCollection __ctrl) {
            Infragistics.Web.UI.NavigationControls.DataMenuItem __ctrl1 = this.__BuildControl__control138();
            __ctrl.Add(__ctrl1);
            Infragistics.Web.UI.NavigationControls.DataMenuItem __ctrl2 = this.__BuildControl__control139();
            __ctrl.Add(__ctrl2);
            Infragistics.Web.UI.NavigationControls.DataMenuItem __ctrl3 = this.__BuildControl__control140();
            __ctrl.Add(__ctrl3);
            Infragistics.Web.UI.NavigationControls.DataMenuItem __ctrl4 = this.__BuildControl__control141();
            __ctrl.Add(__ctrl4);
            Infragistics.Web.UI.NavigationControls.DataMenuItem __ctrl5 = this.__BuildControl__control142();
            __ctrl.Add(__ctrl5);
            Infragistics.Web.UI.NavigationControls.DataMenuItem __ctrl6 = this.__BuildControl__control143();
            __ctrl.Add(__ctrl6);
            Infragistics.Web.UI.NavigationControls.DataMenuItem __ctrl7 = this.__BuildControl__control144();
            __ctrl.Add(__ctrl7);
            Infragistics.Web.UI.NavigationControls.DataMenuItem __ctrl8 = this.__BuildControl__control145();
            __ctrl.Add(__ctrl8);
            Infragistics.Web.UI.NavigationControls.DataMenuItem __ctrl9 = this.__BuildControl__control146();
            __ctrl.Add(__ctrl9);
            Infragistics.Web.UI.NavigationControls.DataMenuItem __ctrl10 = this.__BuildControl__control147();
            __ctrl.Add(__ctrl10);
        } 
        
        [System.Diagnostics.DebuggerNonUserCode()] 
        private Infragistics.Web.UI.NavigationControls.DataMenuItem __BuildControl__control136() {
            Infragistics.Web.UI.NavigationControls.DataMenuItem @__ctrl;
            @__ctrl = new Infragistics.Web.UI.NavigationControls.DataMenuItem();
            @__ctrl.Text = "Organisational Structure";
            this.__BuildControl__control137(@__ctrl.Items);
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private Infragistics.Web.UI.NavigationControls.DataMenuItem __BuildControl__control150() {
            Infragistics.Web.UI.NavigationControls.DataMenuItem @__ctrl;
            @__ctrl = new Infragistics.Web.UI.NavigationControls.DataMenuItem();
            @__ctrl.Text = "Manage Reports";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()] 
        private Infragistics.Web.UI.NavigationControls.DataMenuItem __BuildControl__control151() {
            Infragistics.Web.UI.NavigationControls.DataMenuItem @__ctrl;
            @__ctrl = new Infragistics.Web.UI.NavigationControls.DataMenuItem();
            @__ctrl.Text = "Schedule Reports";
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()] 
        private void __BuildControl__control149(Infragistics.Web.UI.NavigationControls.DataMenuItemCollection __ctrl) {
            Infragistics.Web.UI.NavigationControls.DataMenuItem __ctrl1 = this.__BuildControl__control150();
            __ctrl.Add(__ctrl1);
            Infragistics.Web.UI.NavigationControls.DataMenuItem __ctrl2 = this.__BuildControl__control151();
            __ctrl.Add(__ctrl2);
        } 
        
        [System.Diagnostics.DebuggerNonUserCode()] 
        private Infragistics.Web.UI.NavigationControls.DataMenuItem __BuildControl__control148() {
            Infragistics.Web.UI.NavigationControls.DataMenuItem @__ctrl;
            @__ctrl = new Infragistics.Web.UI.NavigationControls.DataMenuItem();
            @__ctrl.Text = "Reports";
            this.__BuildControl__control149(@__ctrl.Items);
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private Infragistics.Web.UI.NavigationControls.DataMenuItem __BuildControl__control154() {
            Infragistics.Web.UI.NavigationControls.DataMenuItem @__ctrl;
            @__ctrl = new Infragistics.Web.UI.NavigationControls.DataMenuItem();
            @__ctrl.Text = "Request Settings";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()] 
        private Infragistics.Web.UI.NavigationControls.DataMenuItem __BuildControl__control155() {
            Infragistics.Web.UI.NavigationControls.DataMenuItem @__ctrl;
            @__ctrl = new Infragistics.Web.UI.NavigationControls.DataMenuItem();
            @__ctrl.Text = "General Security";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()] 
        private Infragistics.Web.UI.NavigationControls.DataMenuItem __BuildControl__control156() {
            Infragistics.Web.UI.NavigationControls.DataMenuItem @__ctrl;
            @__ctrl = new Infragistics.Web.UI.NavigationControls.DataMenuItem();
            @__ctrl.Text = "Global End User Security";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()] 
        private Infragistics.Web.UI.NavigationControls.DataMenuItem __BuildControl__control157() {
            Infragistics.Web.UI.NavigationControls.DataMenuItem @__ctrl;
            @__ctrl = new Infragistics.Web.UI.NavigationControls.DataMenuItem();
            @__ctrl.Text = "Global Analyst Security";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()] 
        private Infragistics.Web.UI.NavigationControls.DataMenuItem __BuildControl__control158() {
            Infragistics.Web.UI.NavigationControls.DataMenuItem @__ctrl;
            @__ctrl = new Infragistics.Web.UI.NavigationControls.DataMenuItem();
            @__ctrl.Text = "Survey";
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()] 
        private void __BuildControl__control153(Infragistics.Web.UI.NavigationControls.DataMenuItemCollection __ctrl) {
            Infragistics.Web.UI.NavigationControls.DataMenuItem __ctrl1 = this.__BuildControl__control154();
            __ctrl.Add(__ctrl1);
            Infragistics.Web.UI.NavigationControls.DataMenuItem __ctrl2 = this.__BuildControl__control155();
            __ctrl.Add(__ctrl2);
            Infragistics.Web.UI.NavigationControls.DataMenuItem __ctrl3 = this.__BuildControl__control156();
            __ctrl.Add(__ctrl3);
            Infragistics.Web.UI.NavigationControls.DataMenuItem __ctrl4 = this.__BuildControl__control157();
            __ctrl.Add(__ctrl4);
            Infragistics.Web.UI.NavigationControls.DataMenuItem __ctrl5 = this.__BuildControl__control158();
            __ctrl.Add(__ctrl5);
        } 
        
        [System.Diagnostics.DebuggerNonUserCode()] 
        private Infragistics.Web.UI.NavigationControls.DataMenuItem __BuildControl__control152() {
            Infragistics.Web.UI.NavigationControls.DataMenuItem @__ctrl;
            @__ctrl = new Infragistics.Web.UI.NavigationControls.DataMenuItem();
            @__ctrl.Text = "General Settings";
            this.__BuildControl__control153(@__ctrl.Items);
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private Infragistics.Web.UI.NavigationControls.DataMenuItem __BuildControl__control161() {
            Infragistics.Web.UI.NavigationControls.DataMenuItem @__ctrl;
            @__ctrl = new Infragistics.Web.UI.NavigationControls.DataMenuItem();
            @__ctrl.Text = "LDAP(Active Directory) Import";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()] 
        private Infragistics.Web.UI.NavigationControls.DataMenuItem __BuildControl__control162() {
            Infragistics.Web.UI.NavigationControls.DataMenuItem @__ctrl;
            @__ctrl = new Infragistics.Web.UI.NavigationControls.DataMenuItem();
            @__ctrl.Text = "Import End User(CSV, TXT)";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()] 
        private Infragistics.Web.UI.NavigationControls.DataMenuItem __BuildControl__control163() {
            Infragistics.Web.UI.NavigationControls.DataMenuItem @__ctrl;
            @__ctrl = new Infragistics.Web.UI.NavigationControls.DataMenuItem();
            @__ctrl.Text = "Import Analyst(CSV, TXT)";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()] 
        private Infragistics.Web.UI.NavigationControls.DataMenuItem __BuildControl__control164() {
            Infragistics.Web.UI.NavigationControls.DataMenuItem @__ctrl;
            @__ctrl = new Infragistics.Web.UI.NavigationControls.DataMenuItem();
            @__ctrl.Text = "Import Solutions";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()] 
        private Infragistics.Web.UI.NavigationControls.DataMenuItem __BuildControl__control165() {
            Infragistics.Web.UI.NavigationControls.DataMenuItem @__ctrl;
            @__ctrl = new Infragistics.Web.UI.NavigationControls.DataMenuItem();
            @__ctrl.Text = "Import Request Types";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()] 
        private Infragistics.Web.UI.NavigationControls.DataMenuItem __BuildControl__control166() {
            Infragistics.Web.UI.NavigationControls.DataMenuItem @__ctrl;
            @__ctrl = new Infragistics.Web.UI.NavigationControls.DataMenuItem();
            @__ctrl.Text = "AuditWizard";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()] 
        private Infragistics.Web.UI.NavigationControls.DataMenuItem __BuildControl__control167() {
            Infragistics.Web.UI.NavigationControls.DataMenuItem @__ctrl;
            @__ctrl = new Infragistics.Web.UI.NavigationControls.DataMenuItem();
            @__ctrl.Text = "Single User";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()] 
        private Infragistics.Web.UI.NavigationControls.DataMenuItem __BuildControl__control168() {
            Infragistics.Web.UI.NavigationControls.DataMenuItem @__ctrl;
            @__ctrl = new Infragistics.Web.UI.NavigationControls.DataMenuItem();
            @__ctrl.Text = "Export Data";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()] 
        private Infragistics.Web.UI.NavigationControls.DataMenuItem __BuildControl__control169() {
            Infragistics.Web.UI.NavigationControls.DataMenuItem @__ctrl;
            @__ctrl = new Infragistics.Web.UI.NavigationControls.DataMenuItem();
            @__ctrl.Text = "Export Bin";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()] 
        private Infragistics.Web.UI.NavigationControls.DataMenuItem __BuildControl__control170() {
            Infragistics.Web.UI.NavigationControls.DataMenuItem @__ctrl;
            @__ctrl = new Infragistics.Web.UI.NavigationControls.DataMenuItem();
            @__ctrl.Text = "Database Backup";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()] 
        private Infragistics.Web.UI.NavigationControls.DataMenuItem __BuildControl__control171() {
            Infragistics.Web.UI.NavigationControls.DataMenuItem @__ctrl;
            @__ctrl = new Infragistics.Web.UI.NavigationControls.DataMenuItem();
            @__ctrl.Text = "Clear Down Database";
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()] 
        private void __BuildControl__control160(Infragistics.Web.UI.NavigationControls.DataMenuItemCollection __ctrl) {
            Infragistics.Web.UI.NavigationControls.DataMenuItem __ctrl1 = this.__BuildControl__control161();
            __ctrl.Add(__ctrl1);
            Infragistics.Web.UI.NavigationControls.DataMenuItem __ctrl2 = this.__BuildControl__control162();
            __ctrl.Add(__ctrl2);
            Infragistics.Web.UI.NavigationControls.DataMenuItem __ctrl3 = this.__BuildControl__control163();
            __ctrl.Add(__ctrl3);
            Infragistics.Web.UI.NavigationControls.DataMenuItem __ctrl4 = this.__BuildControl__control164();
            __ctrl.Add(__ctrl4);
            Infragistics.Web.UI.NavigationControls.DataMenuItem __ctrl5 = this.__BuildControl__control165();
            __ctrl.Add(__ctrl5);
            Infragistics.Web.UI.NavigationControls.DataMenuItem __ctrl6 = this.__BuildControl__control166();
            __ctrl.Add(__ctrl6);
            Infragistics.Web.UI.NavigationControls.DataMenuItem __ctrl7 = this.__BuildControl__control167();
            __ctrl.Add(__ctrl7);
            Infragistics.Web.UI.NavigationControls.DataMenuItem __ctrl8 = this.__BuildControl__control168();
            __ctrl.Add(__ctrl8);
            Infragistics.Web.UI.NavigationControls.DataMenuItem __ctrl9 = this.__BuildControl__control169();
            __ctrl.Add(__ctrl9);
            Infragistics.Web.UI.NavigationControls.DataMenuItem __ctrl10 = this.__BuildControl__control170();
            __ctrl.Add(__ctrl10);
            Infragistics.Web.UI.NavigationControls.DataMenuItem __ctrl11 = this.__BuildControl__control171();
            __ctrl.Add(__ctrl11);
        } 
        
        [System.Diagnostics.DebuggerNonUserCode()] 
        private Infragistics.Web.UI.NavigationControls.DataMenuItem __BuildControl__control159() {
            Infragistics.Web.UI.NavigationControls.DataMenuItem @__ctrl;
            @__ctrl = new Infragistics.Web.UI.NavigationControls.DataMenuItem();
            @__ctrl.Text = "Utilities";
            this.__BuildControl__control160(@__ctrl.Items);
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private Infragistics.Web.UI.NavigationControls.DataMenuItem __BuildControl__control174() {
            Infragistics.Web.UI.NavigationControls.DataMenuItem @__ctrl;
            @__ctrl = new Infragistics.Web.UI.NavigationControls.DataMenuItem();
            @__ctrl.Text = "Application Settings";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()] 
        private Infragistics.Web.UI.NavigationControls.DataMenuItem __BuildControl__control175() {
            Infragistics.Web.UI.NavigationControls.DataMenuItem @__ctrl;
            @__ctrl = new Infragistics.Web.UI.NavigationControls.DataMenuItem();
            @__ctrl.Text = "Application Database Connection";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()] 
        private Infragistics.Web.UI.NavigationControls.DataMenuItem __BuildControl__control176() {
            Infragistics.Web.UI.NavigationControls.DataMenuItem @__ctrl;
            @__ctrl = new Infragistics.Web.UI.NavigationControls.DataMenuItem();
            @__ctrl.Text = "License Information";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()] 
        private Infragistics.Web.UI.NavigationControls.DataMenuItem __BuildControl__control177() {
            Infragistics.Web.UI.NavigationControls.DataMenuItem @__ctrl;
            @__ctrl = new Infragistics.Web.UI.NavigationControls.DataMenuItem();
            @__ctrl.Text = "Email Server Settings";
            @__ctrl.NavigateUrl = "MailSetting.aspx";
            @__ctrl.Target = "inner";
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private Infragistics.Web.UI.NavigationControls.DataMenuItem __BuildControl__control178() {
            Infragistics.Web.UI.NavigationControls.DataMenuItem @__ctrl;
            @__ctrl = new Infragistics.Web.UI.NavigationControls.DataMenuItem();
            @__ctrl.Text = "Application Colour Theme";
            @__ctrl.NavigateUrl = "ThemeManagement.aspx";
            @__ctrl.Target = "inner";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()] 
        private Infragistics.Web.UI.NavigationControls.DataMenuItem __BuildControl__control179() {
            Infragistics.Web.UI.NavigationControls.DataMenuItem @__ctrl;
            @__ctrl = new Infragistics.Web.UI.NavigationControls.DataMenuItem();
            @__ctrl.Text = "Application Terms";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()] 
        private Infragistics.Web.UI.NavigationControls.DataMenuItem __BuildControl__control180() {
            Infragistics.Web.UI.NavigationControls.DataMenuItem @__ctrl;
            @__ctrl = new Infragistics.Web.UI.NavigationControls.DataMenuItem();
            @__ctrl.Text = "Banners";
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()] 
        private void __BuildControl__control173(Infragistics.Web.UI.NavigationControls.DataMenuItemCollection __ctrl) {
            Infragistics.Web.UI.NavigationControls.DataMenuItem __ctrl1 = this.__BuildControl__control174();
            __ctrl.Add(__ctrl1);
            Infragistics.Web.UI.NavigationControls.DataMenuItem __ctrl2 = this.__BuildControl__control175();
            __ctrl.Add(__ctrl2);
            Infragistics.Web.UI.NavigationControls.DataMenuItem __ctrl3 = this.__BuildControl__control176();
            __ctrl.Add(__ctrl3);
            Infragistics.Web.UI.NavigationControls.DataMenuItem __ctrl4 = this.__BuildControl__control177();
            __ctrl.Add(__ctrl4);
            Infragistics.Web.UI.NavigationControls.DataMenuItem __ctrl5 = this.__BuildControl__control178();
            __ctrl.Add(__ctrl5);
            Infragistics.Web.UI.NavigationControls.DataMenuItem __ctrl6 = this.__BuildControl__control179();
            __ctrl.Add(__ctrl6);
            Infragistics.Web.UI.NavigationControls.DataMenuItem __ctrl7 = this.__BuildControl__control180();
            __ctrl.Add(__ctrl7);
        } 
        
        [System.Diagnostics.DebuggerNonUserCode()] 
        private Infragistics.Web.UI.NavigationControls.DataMenuItem __BuildControl__control172() {
            Infragistics.Web.UI.NavigationControls.DataMenuItem @__ctrl;
            @__ctrl = new Infragistics.Web.UI.NavigationControls.DataMenuItem();
            @__ctrl.Text = "System Settings";
            this.__BuildControl__control173(@__ctrl.Items);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()] 
        private void __BuildControl__control5(Infragistics.Web.UI.NavigationControls.DataMenuItemCollection __ctrl) {
            Infragistics.Web.UI.NavigationControls.DataMenuItem __ctrl1 = this.__BuildControl__control6();
            __ctrl.Add(__ctrl1);
            Infragistics.Web.UI.NavigationControls.DataMenuItem __ctrl2 = this.__BuildControl__control7();
            __ctrl.Add(__ctrl2);
            Infragistics.Web.UI.NavigationControls.DataMenuItem __ctrl3 = this.__BuildControl__control62();
            __ctrl.Add(__ctrl3);
            Infragistics.Web.UI.NavigationControls.DataMenuItem __ctrl4 = this.__BuildControl__control88();
            __ctrl.Add(__ctrl4);
            Infragistics.Web.UI.NavigationControls.DataMenuItem __ctrl5 = this.__BuildControl__control106();
            __ctrl.Add(__ctrl5);
            Infragistics.Web.UI.NavigationControls.DataMenuItem __ctrl6 = this.__BuildControl__control119();
            __ctrl.Add(__ctrl6);
            Infragistics.Web.UI.NavigationControls.DataMenuItem __ctrl7 = this.__BuildControl__control136();
            __ctrl.Add(__ctrl7);
            Infragistics.Web.UI.NavigationControls.DataMenuItem __ctrl8 = this.__BuildControl__control148();
            __ctrl.Add(__ctrl8);
            Infragistics.Web.UI.NavigationControls.DataMenuItem __ctrl9 = this.__BuildControl__control152();
            __ctrl.Add(__ctrl9);
            Infragistics.Web.UI.NavigationControls.DataMenuItem __ctrl10 = this.__BuildControl__control159();
            __ctrl.Add(__ctrl10);
            Infragistics.Web.UI.NavigationControls.DataMenuItem __ctrl11 = this.__BuildControl__control172();
            __ctrl.Add(__ctrl11);
        } 
        
        [System.Diagnostics.DebuggerNonUserCode()] 
        private Infragistics.Web.UI.NavigationControls.WebDataMenu __BuildControlWebDataMenu1() {
            Infragistics.Web.UI.NavigationControls.WebDataMenu @__ctrl;
            @__ctrl = new Infragistics.Web.UI.NavigationControls.WebDataMenu();
            this.WebDataMenu1 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "WebDataMenu1";
            @__ctrl.Height = new System.Web.UI.WebControls.Unit(26, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(1200, System.Web.UI.WebControls.UnitType.Pixel);
            this.__BuildControl__control4(@__ctrl.GroupSettings);
            this.__BuildControl__control5(@__ctrl.Items);
            return @__ctrl;
        } 
        
        [System.Diagnostics.DebuggerNonUserCode()] 
        private System.Web.UI.WebControls.HyperLink __BuildControlHL_Help() {
            System.Web.UI.WebControls.HyperLink @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HyperLink();
            this.HL_Help = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "HL_Help";
            @__ctrl.ImageUrl = "Images/Help_LT.gif";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("Help"));
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()] 
        private System.Web.UI.WebControls.HyperLink __BuildControlHL_Logoff() {
            System.Web.UI.WebControls.HyperLink @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HyperLink();
            this.HL_Logoff = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "HL_Logoff";
            @__ctrl.ImageUrl = "Images/Logoff_LT.gif";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("Log Off"));
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()] 
        private System.Web.UI.HtmlControls.HtmlForm __BuildControlform1() {
            System.Web.UI.HtmlControls.HtmlForm @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlForm();
            this.form1 = @__ctrl;
            @__ctrl.ID = "form1";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            System.Web.UI.ScriptManager __ctrl1 = this.__BuildControlScriptManager1();
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    <div>\r\n    <table style=\"width: 100%; height: 100%\" cellpadding=\"0\" cellspacing=\"0\">\r\n        <tr>\r\n            <td>\r\n                "));
            Infragistics.Web.UI.NavigationControls.WebDataMenu __ctrl2 = this.__BuildControlWebDataMenu1();
            @__parser.AddParsedSubObject(__ctrl2);
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(0, 458, true));
            System.Web.UI.WebControls.HyperLink __ctrl3 = this.__BuildControlHL_Help();
            @__parser.AddParsedSubObject(__ctrl3);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            "));
            System.Web.UI.WebControls.HyperLink __ctrl4 = this.__BuildControlHL_Logoff();
            @__parser.AddParsedSubObject(__ctrl4);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        </div>\r\n    </div>    \r\n  "));
            return @__ctrl;
        } 
        
        [System.Diagnostics.DebuggerNonUserCode()] 
        private void __BuildControlTree(adminmenu_aspx __ctrl) {
            this.InitializeCulture();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"

<!DOCTYPE html PUBLIC ""-//W3C//DTD XHTML 1.0 Transitional//EN"" ""http://www.w3.org/TR/xhtml1/DTD/xhtml1-transitional.dtd"">

<html xmlns=""http://www.w3.org/1999/xhtml"">
"));
            System.Web.UI.HtmlControls.HtmlHead __ctrl1 = this.__BuildControl__control2();
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n<body style=\"margin-top:0px;\">\r\n  "));
            System.Web.UI.HtmlControls.HtmlForm __ctrl2 = this.__BuildControlform1();
            @__parser.AddParsedSubObject(__ctrl2);
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(458, 1486, true));
        }

        #endregion
        
        [System.Diagnostics.DebuggerNonUserCode()] 
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.SetStringResourcePointer(@__stringResource, 0);
            this.@__BuildControlTree(this);
            this.AddWrappedFileDependencies(__fileDependencies);
        }
        
        [System.Diagnostics.DebuggerNonUserCode()] 
        public override int GetTypeHashCode() {
            return -2030575843;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()] 
        public override void ProcessRequest(System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
        
        [System.Diagnostics.DebuggerNonUserCode()] 
        public adminmenu_aspx() {
            this.AppRelativeVirtualPath = "~/AdminMenu.aspx";
            if ((global::ASP.adminmenu_aspx.@__initialized == false)) {
                global::ASP.adminmenu_aspx.@__stringResource = this.ReadStringResource();
                string[] @__dependencies = new string[2];
                @__dependencies[0] = "~/AdminMenu.aspx";
                @__dependencies[1] = "~/AdminMenu.aspx.cs";
                global::ASP.adminmenu_aspx.@__fileDependencies = this.GetWrappedFileDependencies(@__dependencies);
                global::ASP.adminmenu_aspx.@__initialized = true;
            }
        }
    }
}
