/*
 * Builds and renders an administration settings page inside the ~/Admin.master layout: a table of
 * labels, WebDropDown lists, text boxes, RadColorPicker pickers and a save image button for
 * request defaults and display options. The constructor fills three static fields once: the shared
 * UTF-8 string resource, the file dependency list and a flag marking the setup as done.
 * FrameworkInitialize then attaches that resource and calls __BuildControlTree, which registers
 * two content templates for the master page's placeholders. The second template builds form1 by
 * adding 64 child controls in a fixed order, and __Renderform1 later renders them by position
 * between literal table markup. The first template emits a head script that embeds the client IDs
 * of several text boxes, and the save handler comes from the inherited SysReq class.
 */
namespace ASP
{
    
    /// <summary>
    /// Inherits SysReq, which declares the control fields assigned below (ScriptManager1, lbTTL,
    /// ddOwnByDef and the rest) and supplies imgSave_Click. This class only constructs, configures,
    /// wires and renders those controls. Each builder stores its new control in the matching
    /// inherited field before returning it, so base-class code reaches the same instance that ends
    /// up in the control tree.
    /// </summary>
    public class sysreq_aspx : global::SysReq, System.Web.IHttpHandler
    {
        /// <summary>
        /// Static, so every instance of the page shares it. It stays false until the first
        /// constructor finishes the one-time setup. While it is false, each new instance repeats
        /// that setup.
        /// </summary>
        private static bool @__initialized;
        
        /// <summary>
        /// Holds the page's UTF-8 string resource block returned by ReadStringResource.
        /// FrameworkInitialize passes it to SetStringResourcePointer with offset 0. Every
        /// WriteUTF8ResourceString call in the two render methods then reads a slice of this block
        /// by absolute offset and length.
        /// </summary>
        private static object @__stringResource;
        
        /// <summary>
        /// Wrapped form of the four paths listed in the constructor. FrameworkInitialize registers
        /// it on each request through AddWrappedFileDependencies, so the markup, the master page
        /// and both code files all count as dependencies of the page.
        /// </summary>
        private static object @__fileDependencies;
        
        /// <summary>
        /// Runs once per request, because each request gets a new page object.
        /// AppRelativeVirtualPath is set on every instance, but the static resource and dependency
        /// setup runs only while __initialized is false. The array size of 4 must grow together
        /// with the list if a dependency is added; otherwise assigning index 4 would throw
        /// IndexOutOfRangeException.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        public sysreq_aspx()
        {
            string[] @__dependencies;
            this.AppRelativeVirtualPath = "~/SysReq.aspx";
            if ((ASP.sysreq_aspx.@__initialized == false))
            {
                // This must run before any render, because every WriteUTF8ResourceString offset in
                // __Renderform1 and __RenderContent1 indexes into the block stored here.
                ASP.sysreq_aspx.@__stringResource = this.ReadStringResource();
                @__dependencies = new string[4];
                @__dependencies[0] = "~/SysReq.aspx";
                @__dependencies[1] = "~/Admin.master";
                @__dependencies[2] = "~/Admin.master.cs";
                @__dependencies[3] = "~/SysReq.aspx.cs";
                ASP.sysreq_aspx.@__fileDependencies = this.GetWrappedFileDependencies(@__dependencies);
                // The flag is set only after both static fields are assigned. If
                // ReadStringResource or GetWrappedFileDependencies throws, the flag stays false
                // and the next construction tries the whole setup again.
                ASP.sysreq_aspx.@__initialized = true;
            }
        }
        
        /// <summary>
        /// Becomes the first child of form1, so it sits at Controls[0] and __Renderform1 renders it
        /// before the layout table opens. Unlike the other builders, it does not call
        /// ApplyStyleSheetSkin; it only gets an ID.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.ScriptManager @__BuildControlScriptManager1()
        {
            System.Web.UI.ScriptManager @__ctrl;
            @__ctrl = new System.Web.UI.ScriptManager();
            this.ScriptManager1 = @__ctrl;
            @__ctrl.ID = "ScriptManager1";
            return @__ctrl;
        }
        
        /// <summary>
        /// Every builder here follows the same order: create the control, store it in the inherited
        /// field, apply the stylesheet skin, then set the ID and other properties. Because
        /// ApplyStyleSheetSkin runs first, any value assigned afterwards overrides what the theme's
        /// skin supplies. Moving the skin call later would let the skin overwrite those values. No
        /// Text is set, so this label renders empty unless Text is assigned at run time. It sits at
        /// Controls[1], the only control in the top cell spanning five columns.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label @__BuildControllbTTL()
        {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lbTTL = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lbTTL";
            return @__ctrl;
        }
        
        /// <summary>
        /// Caption "Owned By Default" at Controls[2]. __Renderform1 writes it directly after the
        /// 408-byte resource slice at offset 2937, just ahead of its drop-down ddOwnByDef.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label @__BuildControlLabel20()
        {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.Label20 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Label20";
            @__ctrl.Text = "Owned By Default";
            return @__ctrl;
        }
        
        /// <summary>
        /// Sets the pattern shared by all 19 WebDropDown builders: skin first, then ID, a 160-pixel
        /// width, DropDown display mode, EnableDropDownAsChild off, a zero-pixel
        /// DropDownContainerHeight, and finally ClientEvents filled by a numbered helper. Only the
        /// field, the ID and the helper differ between builders, so a change meant for every
        /// drop-down must be repeated in each one. This one lands at Controls[3], in the style2
        /// cell beside Label20.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Infragistics.Web.UI.ListControls.WebDropDown @__BuildControlddOwnByDef()
        {
            Infragistics.Web.UI.ListControls.WebDropDown @__ctrl;
            @__ctrl = new Infragistics.Web.UI.ListControls.WebDropDown();
            this.ddOwnByDef = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "ddOwnByDef";
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Pixel(160);
            @__ctrl.DisplayMode = Infragistics.Web.UI.ListControls.DropDownDisplayMode.DropDown;
            @__ctrl.EnableDropDownAsChild = false;
            @__ctrl.DropDownContainerHeight = System.Web.UI.WebControls.Unit.Pixel(0);
            // __BuildControl__control2 receives this drop-down's ClientEvents object and sets its
            // Initialize handler name. Each drop-down gets its own helper, but all of them assign
            // the same name.
            this.@__BuildControl__control2(@__ctrl.ClientEvents);
            return @__ctrl;
        }
        
        /// <summary>
        /// Caption "Assigned To Default" at Controls[4], in the style3 cell of the first settings
        /// row. Its drop-down ddAssgnDef follows at Controls[5] in the style5 cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label @__BuildControlLabel1()
        {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.Label1 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Label1";
            @__ctrl.Text = "Assigned To Default";
            return @__ctrl;
        }
        
        /// <summary>
        /// Same settings as ddOwnByDef, with client events filled by __BuildControl__control3. It
        /// sits at Controls[5], the last cell of the first settings row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Infragistics.Web.UI.ListControls.WebDropDown @__BuildControlddAssgnDef()
        {
            Infragistics.Web.UI.ListControls.WebDropDown @__ctrl;
            @__ctrl = new Infragistics.Web.UI.ListControls.WebDropDown();
            this.ddAssgnDef = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "ddAssgnDef";
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Pixel(160);
            @__ctrl.DisplayMode = Infragistics.Web.UI.ListControls.DropDownDisplayMode.DropDown;
            @__ctrl.EnableDropDownAsChild = false;
            @__ctrl.DropDownContainerHeight = System.Web.UI.WebControls.Unit.Pixel(0);
            this.@__BuildControl__control3(@__ctrl.ClientEvents);
            return @__ctrl;
        }
        
        /// <summary>
        /// Caption at Controls[6]. It opens the second row in the style1 cell, after that row's
        /// empty style4 cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label @__BuildControlLabel2()
        {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.Label2 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Label2";
            @__ctrl.Text = "Owned By Specified";
            return @__ctrl;
        }
        
        /// <summary>
        /// ReadOnly stops the user typing into the box. __Renderform1 places it at Controls[7] and
        /// follows it with a selectuser link. That link passes this box's ClientID together with
        /// the ClientID of the hidden sys_ownedbyH box. The width is 155 pixels, five less than the
        /// 160 used by the drop-downs, leaving room for the link icon in the same cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox @__BuildControltextOwnBySpf()
        {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.textOwnBySpf = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "textOwnBySpf";
            @__ctrl.ReadOnly = true;
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Pixel(155);
            return @__ctrl;
        }
        
        /// <summary>
        /// Caption "Assigned To Specified" at Controls[8], in the style3 cell of the second row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label @__BuildControlLabel3()
        {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.Label3 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Label3";
            @__ctrl.Text = "Assigned To Specified";
            return @__ctrl;
        }
        
        /// <summary>
        /// Mirrors textOwnBySpf: read-only and 155 pixels wide. It sits at Controls[9] and is
        /// followed by a selectuser link that pairs its ClientID with the ClientID of
        /// sys_assignedtoH.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox @__BuildControltextAssgnSpf()
        {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.textAssgnSpf = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "textAssgnSpf";
            @__ctrl.ReadOnly = true;
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Pixel(155);
            return @__ctrl;
        }
        
        /// <summary>
        /// Caption "Default Status" at Controls[10]. It starts the third row, paired with
        /// ddDefStatus at Controls[11].
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label @__BuildControlLabel4()
        {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.Label4 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Label4";
            @__ctrl.Text = "Default Status";
            return @__ctrl;
        }
        
        /// <summary>
        /// Standard drop-down at Controls[11], with client events from __BuildControl__control4.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Infragistics.Web.UI.ListControls.WebDropDown @__BuildControlddDefStatus()
        {
            Infragistics.Web.UI.ListControls.WebDropDown @__ctrl;
            @__ctrl = new Infragistics.Web.UI.ListControls.WebDropDown();
            this.ddDefStatus = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "ddDefStatus";
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Pixel(160);
            @__ctrl.DisplayMode = Infragistics.Web.UI.ListControls.DropDownDisplayMode.DropDown;
            @__ctrl.EnableDropDownAsChild = false;
            @__ctrl.DropDownContainerHeight = System.Web.UI.WebControls.Unit.Pixel(0);
            this.@__BuildControl__control4(@__ctrl.ClientEvents);
            return @__ctrl;
        }
        
        /// <summary>
        /// No Text is set, so it renders empty unless Text is assigned at run time. It sits at
        /// Controls[12], the style3 cell of the third row, beside ddDefPriority at Controls[13].
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label @__BuildControllbDefPriority()
        {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lbDefPriority = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lbDefPriority";
            return @__ctrl;
        }
        
        /// <summary>
        /// Standard drop-down at Controls[13], closing the third row. Client events come from
        /// __BuildControl__control5.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Infragistics.Web.UI.ListControls.WebDropDown @__BuildControlddDefPriority()
        {
            Infragistics.Web.UI.ListControls.WebDropDown @__ctrl;
            @__ctrl = new Infragistics.Web.UI.ListControls.WebDropDown();
            this.ddDefPriority = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "ddDefPriority";
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Pixel(160);
            @__ctrl.DisplayMode = Infragistics.Web.UI.ListControls.DropDownDisplayMode.DropDown;
            @__ctrl.EnableDropDownAsChild = false;
            @__ctrl.DropDownContainerHeight = System.Web.UI.WebControls.Unit.Pixel(0);
            this.@__BuildControl__control5(@__ctrl.ClientEvents);
            return @__ctrl;
        }
        
        /// <summary>
        /// Caption "Default Urgency" at Controls[14]. It opens the fourth row with ddDefUrgency at
        /// Controls[15].
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label @__BuildControlLabel5()
        {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.Label5 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Label5";
            @__ctrl.Text = "Default Urgency";
            return @__ctrl;
        }
        
        /// <summary>
        /// Standard drop-down at Controls[15], with client events from __BuildControl__control6.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Infragistics.Web.UI.ListControls.WebDropDown @__BuildControlddDefUrgency()
        {
            Infragistics.Web.UI.ListControls.WebDropDown @__ctrl;
            @__ctrl = new Infragistics.Web.UI.ListControls.WebDropDown();
            this.ddDefUrgency = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "ddDefUrgency";
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Pixel(160);
            @__ctrl.DisplayMode = Infragistics.Web.UI.ListControls.DropDownDisplayMode.DropDown;
            @__ctrl.EnableDropDownAsChild = false;
            @__ctrl.DropDownContainerHeight = System.Web.UI.WebControls.Unit.Pixel(0);
            this.@__BuildControl__control6(@__ctrl.ClientEvents);
            return @__ctrl;
        }
        
        /// <summary>
        /// Caption "Default Impact" at Controls[16], in the style3 cell of the fourth row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label @__BuildControlLabel21()
        {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.Label21 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Label21";
            @__ctrl.Text = "Default Impact";
            return @__ctrl;
        }
        
        /// <summary>
        /// Standard drop-down at Controls[17], with client events from __BuildControl__control7.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Infragistics.Web.UI.ListControls.WebDropDown @__BuildControlddDefImpact()
        {
            Infragistics.Web.UI.ListControls.WebDropDown @__ctrl;
            @__ctrl = new Infragistics.Web.UI.ListControls.WebDropDown();
            this.ddDefImpact = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "ddDefImpact";
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Pixel(160);
            @__ctrl.DisplayMode = Infragistics.Web.UI.ListControls.DropDownDisplayMode.DropDown;
            @__ctrl.EnableDropDownAsChild = false;
            @__ctrl.DropDownContainerHeight = System.Web.UI.WebControls.Unit.Pixel(0);
            this.@__BuildControl__control7(@__ctrl.ClientEvents);
            return @__ctrl;
        }
        
        /// <summary>
        /// Caption "Default IT Services" at Controls[18]. It opens the fifth row beside
        /// ddDefITServices at Controls[19].
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label @__BuildControlLabel22()
        {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.Label22 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Label22";
            @__ctrl.Text = "Default IT Services";
            return @__ctrl;
        }
        
        /// <summary>
        /// Standard drop-down at Controls[19], with client events from __BuildControl__control8.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Infragistics.Web.UI.ListControls.WebDropDown @__BuildControlddDefITServices()
        {
            Infragistics.Web.UI.ListControls.WebDropDown @__ctrl;
            @__ctrl = new Infragistics.Web.UI.ListControls.WebDropDown();
            this.ddDefITServices = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "ddDefITServices";
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Pixel(160);
            @__ctrl.DisplayMode = Infragistics.Web.UI.ListControls.DropDownDisplayMode.DropDown;
            @__ctrl.EnableDropDownAsChild = false;
            @__ctrl.DropDownContainerHeight = System.Web.UI.WebControls.Unit.Pixel(0);
            this.@__BuildControl__control8(@__ctrl.ClientEvents);
            return @__ctrl;
        }
        
        /// <summary>
        /// Label at Controls[20], in the style3 cell of the fifth row. Its Text is fixed here and
        /// stays as written unless reassigned at run time.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label @__BuildControllbDefReqClass()
        {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lbDefReqClass = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lbDefReqClass";
            @__ctrl.Text = "Default IT Services";
            return @__ctrl;
        }
        
        /// <summary>
        /// Standard drop-down at Controls[21], with client events from __BuildControl__control9.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Infragistics.Web.UI.ListControls.WebDropDown @__BuildControlddDefReqClass()
        {
            Infragistics.Web.UI.ListControls.WebDropDown @__ctrl;
            @__ctrl = new Infragistics.Web.UI.ListControls.WebDropDown();
            this.ddDefReqClass = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "ddDefReqClass";
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Pixel(160);
            @__ctrl.DisplayMode = Infragistics.Web.UI.ListControls.DropDownDisplayMode.DropDown;
            @__ctrl.EnableDropDownAsChild = false;
            @__ctrl.DropDownContainerHeight = System.Web.UI.WebControls.Unit.Pixel(0);
            this.@__BuildControl__control9(@__ctrl.ClientEvents);
            return @__ctrl;
        }
        
        /// <summary>
        /// Caption "Allow Spawning" at Controls[22]. It opens the sixth row with ddAllowSpawning at
        /// Controls[23].
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label @__BuildControlLabel8()
        {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.Label8 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Label8";
            @__ctrl.Text = "Allow Spawning";
            return @__ctrl;
        }
        
        /// <summary>
        /// Standard drop-down at Controls[23], with client events from __BuildControl__control10.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Infragistics.Web.UI.ListControls.WebDropDown @__BuildControlddAllowSpawning()
        {
            Infragistics.Web.UI.ListControls.WebDropDown @__ctrl;
            @__ctrl = new Infragistics.Web.UI.ListControls.WebDropDown();
            this.ddAllowSpawning = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "ddAllowSpawning";
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Pixel(160);
            @__ctrl.DisplayMode = Infragistics.Web.UI.ListControls.DropDownDisplayMode.DropDown;
            @__ctrl.EnableDropDownAsChild = false;
            @__ctrl.DropDownContainerHeight = System.Web.UI.WebControls.Unit.Pixel(0);
            this.@__BuildControl__control10(@__ctrl.ClientEvents);
            return @__ctrl;
        }
        
        /// <summary>
        /// Caption "Spawn Closure" at Controls[24], in the style3 cell of the sixth row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label @__BuildControlLabel24()
        {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.Label24 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Label24";
            @__ctrl.Text = "Spawn Closure";
            return @__ctrl;
        }
        
        /// <summary>
        /// Standard drop-down at Controls[25], with client events from __BuildControl__control11.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Infragistics.Web.UI.ListControls.WebDropDown @__BuildControlddSpawnClosure()
        {
            Infragistics.Web.UI.ListControls.WebDropDown @__ctrl;
            @__ctrl = new Infragistics.Web.UI.ListControls.WebDropDown();
            this.ddSpawnClosure = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "ddSpawnClosure";
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Pixel(160);
            @__ctrl.DisplayMode = Infragistics.Web.UI.ListControls.DropDownDisplayMode.DropDown;
            @__ctrl.EnableDropDownAsChild = false;
            @__ctrl.DropDownContainerHeight = System.Web.UI.WebControls.Unit.Pixel(0);
            this.@__BuildControl__control11(@__ctrl.ClientEvents);
            return @__ctrl;
        }
        
        /// <summary>
        /// Caption "Show Copy Request Button" at Controls[26]. It opens the seventh row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label @__BuildControlLabel23()
        {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.Label23 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Label23";
            @__ctrl.Text = "Show Copy Request Button";
            return @__ctrl;
        }
        
        /// <summary>
        /// Standard drop-down at Controls[27], with client events from __BuildControl__control12.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Infragistics.Web.UI.ListControls.WebDropDown @__BuildControlddShowCPReqBtn()
        {
            Infragistics.Web.UI.ListControls.WebDropDown @__ctrl;
            @__ctrl = new Infragistics.Web.UI.ListControls.WebDropDown();
            this.ddShowCPReqBtn = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "ddShowCPReqBtn";
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Pixel(160);
            @__ctrl.DisplayMode = Infragistics.Web.UI.ListControls.DropDownDisplayMode.DropDown;
            @__ctrl.EnableDropDownAsChild = false;
            @__ctrl.DropDownContainerHeight = System.Web.UI.WebControls.Unit.Pixel(0);
            this.@__BuildControl__control12(@__ctrl.ClientEvents);
            return @__ctrl;
        }
        
        /// <summary>
        /// Caption "Auto Refresh Interval" at Controls[28], in the style3 cell of the seventh row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label @__BuildControllbEUserAutoRefresh()
        {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lbEUserAutoRefresh = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lbEUserAutoRefresh";
            @__ctrl.Text = "Auto Refresh Interval";
            return @__ctrl;
        }
        
        /// <summary>
        /// Standard drop-down at Controls[29], with client events from __BuildControl__control13.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Infragistics.Web.UI.ListControls.WebDropDown @__BuildControlddAutoRefresh()
        {
            Infragistics.Web.UI.ListControls.WebDropDown @__ctrl;
            @__ctrl = new Infragistics.Web.UI.ListControls.WebDropDown();
            this.ddAutoRefresh = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "ddAutoRefresh";
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Pixel(160);
            @__ctrl.DisplayMode = Infragistics.Web.UI.ListControls.DropDownDisplayMode.DropDown;
            @__ctrl.EnableDropDownAsChild = false;
            @__ctrl.DropDownContainerHeight = System.Web.UI.WebControls.Unit.Pixel(0);
            this.@__BuildControl__control13(@__ctrl.ClientEvents);
            return @__ctrl;
        }
        
        /// <summary>
        /// Caption "Statistics Duration Display" at Controls[30]. It opens the eighth row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label @__BuildControlLabel6()
        {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.Label6 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Label6";
            @__ctrl.Text = "Statistics Duration Display";
            return @__ctrl;
        }
        
        /// <summary>
        /// Standard drop-down at Controls[31], with client events from __BuildControl__control14.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Infragistics.Web.UI.ListControls.WebDropDown @__BuildControlddStatDurDisp()
        {
            Infragistics.Web.UI.ListControls.WebDropDown @__ctrl;
            @__ctrl = new Infragistics.Web.UI.ListControls.WebDropDown();
            this.ddStatDurDisp = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "ddStatDurDisp";
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Pixel(160);
            @__ctrl.DisplayMode = Infragistics.Web.UI.ListControls.DropDownDisplayMode.DropDown;
            @__ctrl.EnableDropDownAsChild = false;
            @__ctrl.DropDownContainerHeight = System.Web.UI.WebControls.Unit.Pixel(0);
            this.@__BuildControl__control14(@__ctrl.ClientEvents);
            return @__ctrl;
        }
        
        /// <summary>
        /// Caption "Popup Solution" at Controls[32], in the style3 cell of the eighth row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label @__BuildControlLabel7()
        {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.Label7 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Label7";
            @__ctrl.Text = "Popup Solution";
            return @__ctrl;
        }
        
        /// <summary>
        /// Standard drop-down at Controls[33], with client events from __BuildControl__control15.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Infragistics.Web.UI.ListControls.WebDropDown @__BuildControlddPopupSlt()
        {
            Infragistics.Web.UI.ListControls.WebDropDown @__ctrl;
            @__ctrl = new Infragistics.Web.UI.ListControls.WebDropDown();
            this.ddPopupSlt = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "ddPopupSlt";
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Pixel(160);
            @__ctrl.DisplayMode = Infragistics.Web.UI.ListControls.DropDownDisplayMode.DropDown;
            @__ctrl.EnableDropDownAsChild = false;
            @__ctrl.DropDownContainerHeight = System.Web.UI.WebControls.Unit.Pixel(0);
            this.@__BuildControl__control15(@__ctrl.ClientEvents);
            return @__ctrl;
        }
        
        /// <summary>
        /// No Text is set, so it renders empty unless Text is assigned at run time. It sits at
        /// Controls[34] and opens the ninth row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label @__BuildControllbReqRespns()
        {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lbReqRespns = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lbReqRespns";
            return @__ctrl;
        }
        
        /// <summary>
        /// Standard drop-down at Controls[35], with client events from __BuildControl__control16.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Infragistics.Web.UI.ListControls.WebDropDown @__BuildControlddReqRespns()
        {
            Infragistics.Web.UI.ListControls.WebDropDown @__ctrl;
            @__ctrl = new Infragistics.Web.UI.ListControls.WebDropDown();
            this.ddReqRespns = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "ddReqRespns";
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Pixel(160);
            @__ctrl.DisplayMode = Infragistics.Web.UI.ListControls.DropDownDisplayMode.DropDown;
            @__ctrl.EnableDropDownAsChild = false;
            @__ctrl.DropDownContainerHeight = System.Web.UI.WebControls.Unit.Pixel(0);
            this.@__BuildControl__control16(@__ctrl.ClientEvents);
            return @__ctrl;
        }
        
        /// <summary>
        /// No Text is set; it sits at Controls[36], in the style3 cell of the ninth row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label @__BuildControllbPriorityPopup()
        {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lbPriorityPopup = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lbPriorityPopup";
            return @__ctrl;
        }
        
        /// <summary>
        /// Standard drop-down at Controls[37], with client events from __BuildControl__control17.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Infragistics.Web.UI.ListControls.WebDropDown @__BuildControlddPriorityPopup()
        {
            Infragistics.Web.UI.ListControls.WebDropDown @__ctrl;
            @__ctrl = new Infragistics.Web.UI.ListControls.WebDropDown();
            this.ddPriorityPopup = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "ddPriorityPopup";
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Pixel(160);
            @__ctrl.DisplayMode = Infragistics.Web.UI.ListControls.DropDownDisplayMode.DropDown;
            @__ctrl.EnableDropDownAsChild = false;
            @__ctrl.DropDownContainerHeight = System.Web.UI.WebControls.Unit.Pixel(0);
            this.@__BuildControl__control17(@__ctrl.ClientEvents);
            return @__ctrl;
        }
        
        /// <summary>
        /// Starts the colour settings at Controls[38]. Each colour setting here is a label followed
        /// by a text box and a picker. __Renderform1 places each text box and picker side by side
        /// in a nested one-row table inside a single cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label @__BuildControllbResMissColor()
        {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lbResMissColor = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lbResMissColor";
            return @__ctrl;
        }
        
        /// <summary>
        /// Editable text box at Controls[39]. __RenderContent1 writes its ClientID directly after
        /// the literal opening of HandleColorChangeResMiss, where it completes a
        /// document.getElementById call. The head script therefore finds this box by its rendered
        /// id, which changes if this control's ID changes.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox @__BuildControltextResMissColor()
        {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.textResMissColor = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "textResMissColor";
            return @__ctrl;
        }
        
        /// <summary>
        /// Sets the pattern for the five colour pickers: icon shown, all palette modes offered, and
        /// OnClientColorChange naming a client function. This one names HandleColorChangeResMiss,
        /// whose declaration begins in the literal text written by __RenderContent1. If either name
        /// changes alone, the picker no longer reaches the handler. It sits at Controls[40], beside
        /// textResMissColor.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Telerik.Web.UI.RadColorPicker @__BuildControlcpResMiss()
        {
            Telerik.Web.UI.RadColorPicker @__ctrl;
            @__ctrl = new Telerik.Web.UI.RadColorPicker();
            this.cpResMiss = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ShowIcon = true;
            @__ctrl.ID = "cpResMiss";
            @__ctrl.PaletteModes = Telerik.Web.UI.PaletteModes.All;
            @__ctrl.OnClientColorChange = "HandleColorChangeResMiss";
            return @__ctrl;
        }
        
        /// <summary>
        /// No Text is set. It sits at Controls[41], in the style3 cell of the same row as the first
        /// colour pair.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label @__BuildControllbEsc1ReqColor()
        {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lbEsc1ReqColor = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lbEsc1ReqColor";
            return @__ctrl;
        }
        
        /// <summary>
        /// Text box at Controls[42]. Its ClientID goes into the head script between the resource
        /// slices at offsets 670 and 971.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox @__BuildControltextEsc1ReqColor()
        {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.textEsc1ReqColor = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "textEsc1ReqColor";
            return @__ctrl;
        }
        
        /// <summary>
        /// Picker at Controls[43] whose change event names HandleColorChangeEsc1. After it renders,
        /// the 275-byte slice at offset 3345 is written before lbEsc2ReqColor.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Telerik.Web.UI.RadColorPicker @__BuildControlcpEsc1()
        {
            Telerik.Web.UI.RadColorPicker @__ctrl;
            @__ctrl = new Telerik.Web.UI.RadColorPicker();
            this.cpEsc1 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ShowIcon = true;
            @__ctrl.ID = "cpEsc1";
            @__ctrl.PaletteModes = Telerik.Web.UI.PaletteModes.All;
            @__ctrl.OnClientColorChange = "HandleColorChangeEsc1";
            return @__ctrl;
        }
        
        /// <summary>
        /// No Text is set. It sits at Controls[44], in the style1 cell following that slice.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label @__BuildControllbEsc2ReqColor()
        {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lbEsc2ReqColor = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lbEsc2ReqColor";
            return @__ctrl;
        }
        
        /// <summary>
        /// Text box at Controls[45]. Its ClientID goes into the head script between the slices at
        /// offsets 971 and 1274.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox @__BuildControltextEsc2ReqColor()
        {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.textEsc2ReqColor = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "textEsc2ReqColor";
            return @__ctrl;
        }
        
        /// <summary>
        /// Picker at Controls[46], in the same nested table as textEsc2ReqColor. Its change event
        /// names HandleColorChangeEsc2.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Telerik.Web.UI.RadColorPicker @__BuildControlcpEsc2()
        {
            Telerik.Web.UI.RadColorPicker @__ctrl;
            @__ctrl = new Telerik.Web.UI.RadColorPicker();
            this.cpEsc2 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ShowIcon = true;
            @__ctrl.ID = "cpEsc2";
            @__ctrl.PaletteModes = Telerik.Web.UI.PaletteModes.All;
            @__ctrl.OnClientColorChange = "HandleColorChangeEsc2";
            return @__ctrl;
        }
        
        /// <summary>
        /// No Text is set. It sits at Controls[47], in the style3 cell of the Esc2 row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label @__BuildControllbEsc3ReqColor()
        {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lbEsc3ReqColor = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lbEsc3ReqColor";
            return @__ctrl;
        }
        
        /// <summary>
        /// Text box at Controls[48]. Its ClientID goes into the head script between the slices at
        /// offsets 1274 and 1575.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox @__BuildControltextEsc3ReqColor()
        {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.textEsc3ReqColor = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "textEsc3ReqColor";
            return @__ctrl;
        }
        
        /// <summary>
        /// Picker at Controls[49] whose change event names HandleColorChangeEsc3. The slice at
        /// offset 3620 of 275 bytes follows it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Telerik.Web.UI.RadColorPicker @__BuildControlcpEsc3()
        {
            Telerik.Web.UI.RadColorPicker @__ctrl;
            @__ctrl = new Telerik.Web.UI.RadColorPicker();
            this.cpEsc3 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ShowIcon = true;
            @__ctrl.ID = "cpEsc3";
            @__ctrl.PaletteModes = Telerik.Web.UI.PaletteModes.All;
            @__ctrl.OnClientColorChange = "HandleColorChangeEsc3";
            return @__ctrl;
        }
        
        /// <summary>
        /// No Text is set. It sits at Controls[50], opening the row after that slice.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label @__BuildControllbExpReqColor()
        {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lbExpReqColor = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lbExpReqColor";
            return @__ctrl;
        }
        
        /// <summary>
        /// Text box at Controls[51]. Its ClientID goes into the head script between the slices at
        /// offsets 1575 and 1875.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox @__BuildControltextExpReqColor()
        {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.textExpReqColor = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "textExpReqColor";
            return @__ctrl;
        }
        
        /// <summary>
        /// Last of the five pickers, at Controls[52]. Its change event names HandleColorChangeExp.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Telerik.Web.UI.RadColorPicker @__BuildControlcpExp()
        {
            Telerik.Web.UI.RadColorPicker @__ctrl;
            @__ctrl = new Telerik.Web.UI.RadColorPicker();
            this.cpExp = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ShowIcon = true;
            @__ctrl.ID = "cpExp";
            @__ctrl.PaletteModes = Telerik.Web.UI.PaletteModes.All;
            @__ctrl.OnClientColorChange = "HandleColorChangeExp";
            return @__ctrl;
        }
        
        /// <summary>
        /// Caption "Color Whole Row" at Controls[53], in the style3 cell beside the expiry colour
        /// pair.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label @__BuildControlLabel9()
        {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.Label9 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Label9";
            @__ctrl.Text = "Color Whole Row";
            return @__ctrl;
        }
        
        /// <summary>
        /// Standard drop-down at Controls[54], with client events from __BuildControl__control18.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Infragistics.Web.UI.ListControls.WebDropDown @__BuildControlddColorRow()
        {
            Infragistics.Web.UI.ListControls.WebDropDown @__ctrl;
            @__ctrl = new Infragistics.Web.UI.ListControls.WebDropDown();
            this.ddColorRow = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "ddColorRow";
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Pixel(160);
            @__ctrl.DisplayMode = Infragistics.Web.UI.ListControls.DropDownDisplayMode.DropDown;
            @__ctrl.EnableDropDownAsChild = false;
            @__ctrl.DropDownContainerHeight = System.Web.UI.WebControls.Unit.Pixel(0);
            this.@__BuildControl__control18(@__ctrl.ClientEvents);
            return @__ctrl;
        }
        
        /// <summary>
        /// Caption "Currency" at Controls[55]. It opens a row with textCurrency at Controls[56].
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label @__BuildControlLabel10()
        {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.Label10 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Label10";
            @__ctrl.Text = "Currency";
            return @__ctrl;
        }
        
        /// <summary>
        /// Editable text box with no width set, unlike textOwnBySpf and textAssgnSpf. Its size
        /// therefore comes from the skin or the browser default. It sits at Controls[56].
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox @__BuildControltextCurrency()
        {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.textCurrency = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "textCurrency";
            return @__ctrl;
        }
        
        /// <summary>
        /// No Text is set. It sits at Controls[57], in the style3 cell of the currency row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label @__BuildControllbEnableReqClassTb()
        {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lbEnableReqClassTb = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lbEnableReqClassTb";
            return @__ctrl;
        }
        
        /// <summary>
        /// Standard drop-down at Controls[58], with client events from __BuildControl__control19.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Infragistics.Web.UI.ListControls.WebDropDown @__BuildControlddEnableReqClassTb()
        {
            Infragistics.Web.UI.ListControls.WebDropDown @__ctrl;
            @__ctrl = new Infragistics.Web.UI.ListControls.WebDropDown();
            this.ddEnableReqClassTb = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "ddEnableReqClassTb";
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Pixel(160);
            @__ctrl.DisplayMode = Infragistics.Web.UI.ListControls.DropDownDisplayMode.DropDown;
            @__ctrl.EnableDropDownAsChild = false;
            @__ctrl.DropDownContainerHeight = System.Web.UI.WebControls.Unit.Pixel(0);
            this.@__BuildControl__control19(@__ctrl.ClientEvents);
            return @__ctrl;
        }
        
        /// <summary>
        /// No Text is set. It sits at Controls[59] and opens the last settings row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label @__BuildControllbDispComSeperately()
        {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lbDispComSeperately = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lbDispComSeperately";
            return @__ctrl;
        }
        
        /// <summary>
        /// Standard drop-down at Controls[60], the 19th and last drop-down, with client events from
        /// __BuildControl__control20.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Infragistics.Web.UI.ListControls.WebDropDown @__BuildControlddDispComSeperately()
        {
            Infragistics.Web.UI.ListControls.WebDropDown @__ctrl;
            @__ctrl = new Infragistics.Web.UI.ListControls.WebDropDown();
            this.ddDispComSeperately = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "ddDispComSeperately";
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Pixel(160);
            @__ctrl.DisplayMode = Infragistics.Web.UI.ListControls.DropDownDisplayMode.DropDown;
            @__ctrl.EnableDropDownAsChild = false;
            @__ctrl.DropDownContainerHeight = System.Web.UI.WebControls.Unit.Pixel(0);
            this.@__BuildControl__control20(@__ctrl.ClientEvents);
            return @__ctrl;
        }
        
        /// <summary>
        /// Empty at build time, so it shows nothing until Text is set at run time. It sits at
        /// Controls[61] and is rendered right after the 377-byte slice at offset 3895.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label @__BuildControllbMsg()
        {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lbMsg = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lbMsg";
            return @__ctrl;
        }
        
        /// <summary>
        /// The only control here with a server-side event subscription. Clicking the image posts
        /// the form, and imgSave_Click, inherited from SysReq, runs during postback event handling.
        /// It sits at Controls[62], alone in a left-aligned cell spanning four columns below the
        /// settings.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.ImageButton @__BuildControlimgSave()
        {
            System.Web.UI.WebControls.ImageButton @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ImageButton();
            this.imgSave = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "imgSave";
            @__ctrl.ImageUrl = "Application_Images/24x24/Save_icon_24px.png";
            @__ctrl.Click += new System.Web.UI.ImageClickEventHandler(this.imgSave_Click);
            return @__ctrl;
        }
        
        /// <summary>
        /// Created by the dialog's content template (__BuildControl__control23) rather than
        /// directly under form1, so TemplateControl is set explicitly to tie it to this page. It is
        /// the partner of textOwnBySpf: the selectuser link passes both ClientIDs.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox @__BuildControlsys_ownedbyH()
        {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.sys_ownedbyH = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "sys_ownedbyH";
            return @__ctrl;
        }
        
        /// <summary>
        /// Same setup as sys_ownedbyH. It is the partner of textAssgnSpf, and its ClientID is the
        /// second argument of that box's selectuser link.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox @__BuildControlsys_assignedtoH()
        {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.sys_assignedtoH = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "sys_assignedtoH";
            return @__ctrl;
        }
        
        /// <summary>
        /// Also lives in the dialog template. __RenderContent1 writes its ClientID twice into the
        /// head script: once between the slices at offsets 1875 and 2267, and once between 2267 and
        /// 2633.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox @__BuildControlEleId()
        {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.EleId = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "EleId";
            return @__ctrl;
        }
        
        /// <summary>
        /// Modal dialog 361 by 118 pixels, positioned at 150,150, that starts in the Hidden window
        /// state. Its three text boxes therefore exist on the page without being shown. The header
        /// caption is set by __BuildControl__control21 and the content template by
        /// __BuildControl__control22. It is the last child, Controls[63], rendered after the layout
        /// table closes.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Infragistics.Web.UI.LayoutControls.WebDialogWindow @__BuildControldialogHidden()
        {
            Infragistics.Web.UI.LayoutControls.WebDialogWindow @__ctrl;
            @__ctrl = new Infragistics.Web.UI.LayoutControls.WebDialogWindow();
            this.dialogHidden = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "dialogHidden";
            @__ctrl.Height = System.Web.UI.WebControls.Unit.Pixel(118);
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Pixel(361);
            @__ctrl.Modal = true;
            @__ctrl.Left = System.Web.UI.WebControls.Unit.Pixel(150);
            @__ctrl.Top = System.Web.UI.WebControls.Unit.Pixel(150);
            @__ctrl.WindowState = Infragistics.Web.UI.LayoutControls.DialogWindowState.Hidden;
            this.@__BuildControl__control21(@__ctrl.Header);
            this.@__BuildControl__control22(@__ctrl.ContentPane);
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds 64 children in a fixed order, from ScriptManager1 first to dialogHidden last. That
        /// order sets the Controls indexes that __Renderform1 reads: for example, textOwnBySpf is
        /// the eighth child added and so is read as Controls[7]. Inserting or removing a builder
        /// call shifts every later index, so controls land in the wrong cells. An index past the
        /// end, such as Controls[64], throws ArgumentOutOfRangeException. TemplateControl is set
        /// because the form is created inside the ContentPlaceHolder1 content template.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlForm @__BuildControlform1()
        {
            System.Web.UI.HtmlControls.HtmlForm @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlForm();
            this.form1 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "form1";
            System.Web.UI.ScriptManager @__ctrl1 = this.@__BuildControlScriptManager1();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            System.Web.UI.WebControls.Label @__ctrl2 = this.@__BuildControllbTTL();
            @__parser.AddParsedSubObject(@__ctrl2);
            System.Web.UI.WebControls.Label @__ctrl3 = this.@__BuildControlLabel20();
            @__parser.AddParsedSubObject(@__ctrl3);
            Infragistics.Web.UI.ListControls.WebDropDown @__ctrl4 = this.@__BuildControlddOwnByDef();
            @__parser.AddParsedSubObject(@__ctrl4);
            System.Web.UI.WebControls.Label @__ctrl5 = this.@__BuildControlLabel1();
            @__parser.AddParsedSubObject(@__ctrl5);
            Infragistics.Web.UI.ListControls.WebDropDown @__ctrl6 = this.@__BuildControlddAssgnDef();
            @__parser.AddParsedSubObject(@__ctrl6);
            System.Web.UI.WebControls.Label @__ctrl7 = this.@__BuildControlLabel2();
            @__parser.AddParsedSubObject(@__ctrl7);
            System.Web.UI.WebControls.TextBox @__ctrl8 = this.@__BuildControltextOwnBySpf();
            @__parser.AddParsedSubObject(@__ctrl8);
            System.Web.UI.WebControls.Label @__ctrl9 = this.@__BuildControlLabel3();
            @__parser.AddParsedSubObject(@__ctrl9);
            System.Web.UI.WebControls.TextBox @__ctrl10 = this.@__BuildControltextAssgnSpf();
            @__parser.AddParsedSubObject(@__ctrl10);
            System.Web.UI.WebControls.Label @__ctrl11 = this.@__BuildControlLabel4();
            @__parser.AddParsedSubObject(@__ctrl11);
            Infragistics.Web.UI.ListControls.WebDropDown @__ctrl12 = this.@__BuildControlddDefStatus();
            @__parser.AddParsedSubObject(@__ctrl12);
            System.Web.UI.WebControls.Label @__ctrl13 = this.@__BuildControllbDefPriority();
            @__parser.AddParsedSubObject(@__ctrl13);
            Infragistics.Web.UI.ListControls.WebDropDown @__ctrl14 = this.@__BuildControlddDefPriority();
            @__parser.AddParsedSubObject(@__ctrl14);
            System.Web.UI.WebControls.Label @__ctrl15 = this.@__BuildControlLabel5();
            @__parser.AddParsedSubObject(@__ctrl15);
            Infragistics.Web.UI.ListControls.WebDropDown @__ctrl16 = this.@__BuildControlddDefUrgency();
            @__parser.AddParsedSubObject(@__ctrl16);
            System.Web.UI.WebControls.Label @__ctrl17 = this.@__BuildControlLabel21();
            @__parser.AddParsedSubObject(@__ctrl17);
            Infragistics.Web.UI.ListControls.WebDropDown @__ctrl18 = this.@__BuildControlddDefImpact();
            @__parser.AddParsedSubObject(@__ctrl18);
            System.Web.UI.WebControls.Label @__ctrl19 = this.@__BuildControlLabel22();
            @__parser.AddParsedSubObject(@__ctrl19);
            Infragistics.Web.UI.ListControls.WebDropDown @__ctrl20 = this.@__BuildControlddDefITServices();
            @__parser.AddParsedSubObject(@__ctrl20);
            System.Web.UI.WebControls.Label @__ctrl21 = this.@__BuildControllbDefReqClass();
            @__parser.AddParsedSubObject(@__ctrl21);
            Infragistics.Web.UI.ListControls.WebDropDown @__ctrl22 = this.@__BuildControlddDefReqClass();
            @__parser.AddParsedSubObject(@__ctrl22);
            System.Web.UI.WebControls.Label @__ctrl23 = this.@__BuildControlLabel8();
            @__parser.AddParsedSubObject(@__ctrl23);
            Infragistics.Web.UI.ListControls.WebDropDown @__ctrl24 = this.@__BuildControlddAllowSpawning();
            @__parser.AddParsedSubObject(@__ctrl24);
            System.Web.UI.WebControls.Label @__ctrl25 = this.@__BuildControlLabel24();
            @__parser.AddParsedSubObject(@__ctrl25);
            Infragistics.Web.UI.ListControls.WebDropDown @__ctrl26 = this.@__BuildControlddSpawnClosure();
            @__parser.AddParsedSubObject(@__ctrl26);
            System.Web.UI.WebControls.Label @__ctrl27 = this.@__BuildControlLabel23();
            @__parser.AddParsedSubObject(@__ctrl27);
            Infragistics.Web.UI.ListControls.WebDropDown @__ctrl28 = this.@__BuildControlddShowCPReqBtn();
            @__parser.AddParsedSubObject(@__ctrl28);
            System.Web.UI.WebControls.Label @__ctrl29 = this.@__BuildControllbEUserAutoRefresh();
            @__parser.AddParsedSubObject(@__ctrl29);
            Infragistics.Web.UI.ListControls.WebDropDown @__ctrl30 = this.@__BuildControlddAutoRefresh();
            @__parser.AddParsedSubObject(@__ctrl30);
            System.Web.UI.WebControls.Label @__ctrl31 = this.@__BuildControlLabel6();
            @__parser.AddParsedSubObject(@__ctrl31);
            Infragistics.Web.UI.ListControls.WebDropDown @__ctrl32 = this.@__BuildControlddStatDurDisp();
            @__parser.AddParsedSubObject(@__ctrl32);
            System.Web.UI.WebControls.Label @__ctrl33 = this.@__BuildControlLabel7();
            @__parser.AddParsedSubObject(@__ctrl33);
            Infragistics.Web.UI.ListControls.WebDropDown @__ctrl34 = this.@__BuildControlddPopupSlt();
            @__parser.AddParsedSubObject(@__ctrl34);
            System.Web.UI.WebControls.Label @__ctrl35 = this.@__BuildControllbReqRespns();
            @__parser.AddParsedSubObject(@__ctrl35);
            Infragistics.Web.UI.ListControls.WebDropDown @__ctrl36 = this.@__BuildControlddReqRespns();
            @__parser.AddParsedSubObject(@__ctrl36);
            System.Web.UI.WebControls.Label @__ctrl37 = this.@__BuildControllbPriorityPopup();
            @__parser.AddParsedSubObject(@__ctrl37);
            Infragistics.Web.UI.ListControls.WebDropDown @__ctrl38 = this.@__BuildControlddPriorityPopup();
            @__parser.AddParsedSubObject(@__ctrl38);
            System.Web.UI.WebControls.Label @__ctrl39 = this.@__BuildControllbResMissColor();
            @__parser.AddParsedSubObject(@__ctrl39);
            System.Web.UI.WebControls.TextBox @__ctrl40 = this.@__BuildControltextResMissColor();
            @__parser.AddParsedSubObject(@__ctrl40);
            Telerik.Web.UI.RadColorPicker @__ctrl41 = this.@__BuildControlcpResMiss();
            @__parser.AddParsedSubObject(@__ctrl41);
            System.Web.UI.WebControls.Label @__ctrl42 = this.@__BuildControllbEsc1ReqColor();
            @__parser.AddParsedSubObject(@__ctrl42);
            System.Web.UI.WebControls.TextBox @__ctrl43 = this.@__BuildControltextEsc1ReqColor();
            @__parser.AddParsedSubObject(@__ctrl43);
            Telerik.Web.UI.RadColorPicker @__ctrl44 = this.@__BuildControlcpEsc1();
            @__parser.AddParsedSubObject(@__ctrl44);
            System.Web.UI.WebControls.Label @__ctrl45 = this.@__BuildControllbEsc2ReqColor();
            @__parser.AddParsedSubObject(@__ctrl45);
            System.Web.UI.WebControls.TextBox @__ctrl46 = this.@__BuildControltextEsc2ReqColor();
            @__parser.AddParsedSubObject(@__ctrl46);
            Telerik.Web.UI.RadColorPicker @__ctrl47 = this.@__BuildControlcpEsc2();
            @__parser.AddParsedSubObject(@__ctrl47);
            System.Web.UI.WebControls.Label @__ctrl48 = this.@__BuildControllbEsc3ReqColor();
            @__parser.AddParsedSubObject(@__ctrl48);
            System.Web.UI.WebControls.TextBox @__ctrl49 = this.@__BuildControltextEsc3ReqColor();
            @__parser.AddParsedSubObject(@__ctrl49);
            Telerik.Web.UI.RadColorPicker @__ctrl50 = this.@__BuildControlcpEsc3();
            @__parser.AddParsedSubObject(@__ctrl50);
            System.Web.UI.WebControls.Label @__ctrl51 = this.@__BuildControllbExpReqColor();
            @__parser.AddParsedSubObject(@__ctrl51);
            System.Web.UI.WebControls.TextBox @__ctrl52 = this.@__BuildControltextExpReqColor();
            @__parser.AddParsedSubObject(@__ctrl52);
            Telerik.Web.UI.RadColorPicker @__ctrl53 = this.@__BuildControlcpExp();
            @__parser.AddParsedSubObject(@__ctrl53);
            System.Web.UI.WebControls.Label @__ctrl54 = this.@__BuildControlLabel9();
            @__parser.AddParsedSubObject(@__ctrl54);
            Infragistics.Web.UI.ListControls.WebDropDown @__ctrl55 = this.@__BuildControlddColorRow();
            @__parser.AddParsedSubObject(@__ctrl55);
            System.Web.UI.WebControls.Label @__ctrl56 = this.@__BuildControlLabel10();
            @__parser.AddParsedSubObject(@__ctrl56);
            System.Web.UI.WebControls.TextBox @__ctrl57 = this.@__BuildControltextCurrency();
            @__parser.AddParsedSubObject(@__ctrl57);
            System.Web.UI.WebControls.Label @__ctrl58 = this.@__BuildControllbEnableReqClassTb();
            @__parser.AddParsedSubObject(@__ctrl58);
            Infragistics.Web.UI.ListControls.WebDropDown @__ctrl59 = this.@__BuildControlddEnableReqClassTb();
            @__parser.AddParsedSubObject(@__ctrl59);
            System.Web.UI.WebControls.Label @__ctrl60 = this.@__BuildControllbDispComSeperately();
            @__parser.AddParsedSubObject(@__ctrl60);
            Infragistics.Web.UI.ListControls.WebDropDown @__ctrl61 = this.@__BuildControlddDispComSeperately();
            @__parser.AddParsedSubObject(@__ctrl61);
            System.Web.UI.WebControls.Label @__ctrl62 = this.@__BuildControllbMsg();
            @__parser.AddParsedSubObject(@__ctrl62);
            System.Web.UI.WebControls.ImageButton @__ctrl63 = this.@__BuildControlimgSave();
            @__parser.AddParsedSubObject(@__ctrl63);
            Infragistics.Web.UI.LayoutControls.WebDialogWindow @__ctrl64 = this.@__BuildControldialogHidden();
            @__parser.AddParsedSubObject(@__ctrl64);
            // The delegate makes the form call __Renderform1 instead of rendering its children one
            // after another. Without it, the 64 controls would render back to back with none of
            // the table markup around them.
            @__ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.@__Renderform1));
            return @__ctrl;
        }
        
        /// <summary>
        /// The head template has no child controls, only a render delegate. The script block is
        /// written by __RenderContent1 at render time, once the ClientIDs it embeds are final.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControlContent1(System.Web.UI.Control @__ctrl)
        {
            @__ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.@__RenderContent1));
        }
        
        /// <summary>
        /// Wraps form1 between two whitespace literals. Because the first literal is added first,
        /// the form is the second child of this template's container.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControlContent2(System.Web.UI.Control @__ctrl)
        {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            System.Web.UI.HtmlControls.HtmlForm @__ctrl1 = this.@__BuildControlform1();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
        }
        
        /// <summary>
        /// Runs from FrameworkInitialize, early enough for MasterPageFile to take effect before the
        /// master page is applied.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControlTree(ASP.sysreq_aspx @__ctrl)
        {
            this.MasterPageFile = "~/Admin.master";
            // InitializeCulture is virtual on Page, so an override in the inherited class can set
            // the culture here, before either content template is instantiated.
            this.InitializeCulture();
            // The keys "head" and "ContentPlaceHolder1" are matched against ContentPlaceHolder IDs
            // in Admin.master. A key without a matching placeholder has nowhere to be placed.
            this.AddContentTemplate("head", new System.Web.UI.CompiledTemplateBuilder(this.@__BuildControlContent1));
            this.AddContentTemplate("ContentPlaceHolder1", new System.Web.UI.CompiledTemplateBuilder(this.@__BuildControlContent2));
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            // These two whitespace literals are added to the page itself, outside both content
            // templates.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n"));
        }
        
        /// <summary>
        /// Writes form1's layout: the ScriptManager, then a five-column table, then the dialog. The
        /// first row has a single cell spanning five columns for lbTTL. Each later row has an empty
        /// style4 cell, then label, value, label and value cells styled style1, style2, style3 and
        /// style5. For example, Controls[10] (Label4) fills style1, [11] (ddDefStatus) style2, [12]
        /// (lbDefPriority) style3 and [13] (ddDefPriority) style5. Three spans of markup come from
        /// resource slices instead of literals.
        /// </summary>
        private void @__Renderform1(System.Web.UI.HtmlTextWriter @__w, System.Web.UI.Control parameterContainer)
        {
            @__w.Write("\r\n    ");
            // The ScriptManager renders before the table opens, ahead of every control that
            // follows.
            parameterContainer.Controls[0].RenderControl(@__w);
            @__w.Write("\r\n    <table>\r\n        <tr>\r\n            <td colspan=\"5\">\r\n                ");
            parameterContainer.Controls[1].RenderControl(@__w);
            // Writes 408 bytes starting at offset 2937 of the string resource attached in
            // FrameworkInitialize; the final true marks the slice as ASCII-only. The bytes between
            // lbTTL and Label20 come from this slice, not from literal text here.
            this.WriteUTF8ResourceString(@__w, 2937, 408, true);
            parameterContainer.Controls[2].RenderControl(@__w);
            @__w.Write("\r\n                </td>\r\n                <td class=\"style2\">\r\n                    ");
            parameterContainer.Controls[3].RenderControl(@__w);
            @__w.Write("\r\n                </td>\r\n                <td class=\"style3\">\r\n                    ");
            parameterContainer.Controls[4].RenderControl(@__w);
            @__w.Write("\r\n                </td>\r\n                <td class=\"style5\">\r\n                    ");
            parameterContainer.Controls[5].RenderControl(@__w);
            @__w.Write("\r\n                </td>\r\n            </tr>\r\n            <tr>\r\n                <td class=\"style4\">\r\n                </td>\r\n                <td class=\"style1\">\r\n                    ");
            parameterContainer.Controls[6].RenderControl(@__w);
            @__w.Write("\r\n                </td>\r\n                <td class=\"style2\">\r\n                    ");
            parameterContainer.Controls[7].RenderControl(@__w);
            // Builds a javascript: link calling selectuser with two ids: the read-only
            // textOwnBySpf and the hidden sys_ownedbyH. Both are written as ClientID at render
            // time, so they carry the prefixes added by the master page's content placeholder and
            // the dialog template.
            @__w.Write("\r\n                    <a href=\'javascript:selectuser(\"");
            @__w.Write(this.textOwnBySpf.ClientID);
            @__w.Write("\",\"");
            @__w.Write(this.sys_ownedbyH.ClientID);
            @__w.Write("\");\'><img src=\"Application_Images/16x16/select_16px.png\" border=\"0\" title=\'Select ");
            // The link title appends Application["appuserterm"] after "Select ". If that entry is
            // null, TextWriter.Write(object) writes nothing and the title ends at "Select ".
            @__w.Write(this.Application["appuserterm"]);
            @__w.Write("\'></a>\r\n                </td>\r\n                <td class=\"style3\">\r\n                    ");
            parameterContainer.Controls[8].RenderControl(@__w);
            @__w.Write("\r\n                </td>\r\n                <td class=\"style5\">\r\n                    ");
            parameterContainer.Controls[9].RenderControl(@__w);
            // Same link shape for the assigned-to pair: textAssgnSpf for display and
            // sys_assignedtoH as the hidden partner.
            @__w.Write("\r\n                    <a href=\'javascript:selectuser(\"");
            @__w.Write(this.textAssgnSpf.ClientID);
            @__w.Write("\",\"");
            @__w.Write(this.sys_assignedtoH.ClientID);
            @__w.Write("\");\'><img src=\"Application_Images/16x16/select_16px.png\" border=\"0\" title=\'Select ");
            @__w.Write(this.Application["appuserterm"]);
            @__w.Write("\'></a>\r\n                </td>\r\n            </tr>\r\n            <tr>\r\n                <td class=\"style4\">\r\n                </td>\r\n                <td class=\"style1\">\r\n                    ");
            parameterContainer.Controls[10].RenderControl(@__w);
            @__w.Write("\r\n                </td>\r\n                <td class=\"style2\">\r\n                    ");
            parameterContainer.Controls[11].RenderControl(@__w);
            @__w.Write("\r\n                </td>\r\n                <td class=\"style3\">\r\n                    ");
            parameterContainer.Controls[12].RenderControl(@__w);
            @__w.Write("\r\n                </td>\r\n                <td class=\"style5\">\r\n                    ");
            parameterContainer.Controls[13].RenderControl(@__w);
            @__w.Write("\r\n                </td>\r\n            </tr>\r\n            <tr>\r\n                <td class=\"style4\">\r\n                </td>\r\n                <td class=\"style1\">\r\n                    ");
            parameterContainer.Controls[14].RenderControl(@__w);
            @__w.Write("\r\n                </td>\r\n                <td class=\"style2\">\r\n                    ");
            parameterContainer.Controls[15].RenderControl(@__w);
            @__w.Write("\r\n                </td>\r\n                <td class=\"style3\">\r\n                    ");
            parameterContainer.Controls[16].RenderControl(@__w);
            @__w.Write("\r\n                </td>\r\n                <td class=\"style5\">\r\n                    ");
            parameterContainer.Controls[17].RenderControl(@__w);
            @__w.Write("\r\n                </td>\r\n            </tr>\r\n            <tr>\r\n                <td class=\"style4\">\r\n                </td>\r\n                <td class=\"style1\">\r\n                    ");
            parameterContainer.Controls[18].RenderControl(@__w);
            @__w.Write("\r\n                </td>\r\n                <td class=\"style2\">\r\n                    ");
            parameterContainer.Controls[19].RenderControl(@__w);
            @__w.Write("\r\n                </td>\r\n                <td class=\"style3\">\r\n                    ");
            parameterContainer.Controls[20].RenderControl(@__w);
            @__w.Write("\r\n                </td>\r\n                <td class=\"style5\">\r\n                    ");
            parameterContainer.Controls[21].RenderControl(@__w);
            @__w.Write("\r\n                </td>\r\n            </tr>\r\n            <tr>\r\n                <td class=\"style4\">\r\n                </td>\r\n                <td class=\"style1\">\r\n                    ");
            parameterContainer.Controls[22].RenderControl(@__w);
            @__w.Write("\r\n                </td>\r\n                <td class=\"style2\">\r\n                    ");
            parameterContainer.Controls[23].RenderControl(@__w);
            @__w.Write("\r\n                </td>\r\n                <td class=\"style3\">\r\n                    ");
            parameterContainer.Controls[24].RenderControl(@__w);
            @__w.Write("\r\n                </td>\r\n                <td class=\"style5\">\r\n                    ");
            parameterContainer.Controls[25].RenderControl(@__w);
            @__w.Write("\r\n                </td>\r\n            </tr>\r\n            <tr>\r\n                <td class=\"style4\">\r\n                </td>\r\n                <td class=\"style1\">\r\n                    ");
            parameterContainer.Controls[26].RenderControl(@__w);
            @__w.Write("\r\n                </td>\r\n                <td class=\"style2\">\r\n                    ");
            parameterContainer.Controls[27].RenderControl(@__w);
            @__w.Write("\r\n                </td>\r\n                <td class=\"style3\">\r\n                    ");
            parameterContainer.Controls[28].RenderControl(@__w);
            @__w.Write("\r\n                </td>\r\n                <td class=\"style5\">\r\n                    ");
            parameterContainer.Controls[29].RenderControl(@__w);
            @__w.Write("\r\n                </td>\r\n            </tr>\r\n            <tr>\r\n                <td class=\"style4\">\r\n                </td>\r\n                <td class=\"style1\">\r\n                    ");
            parameterContainer.Controls[30].RenderControl(@__w);
            @__w.Write("\r\n                </td>\r\n                <td class=\"style2\">\r\n                    ");
            parameterContainer.Controls[31].RenderControl(@__w);
            @__w.Write("\r\n                </td>\r\n                <td class=\"style3\">\r\n                    ");
            parameterContainer.Controls[32].RenderControl(@__w);
            @__w.Write("\r\n                </td>\r\n                <td class=\"style5\">\r\n                    ");
            parameterContainer.Controls[33].RenderControl(@__w);
            @__w.Write("\r\n                </td>\r\n            </tr>\r\n            <tr>\r\n                <td class=\"style4\">\r\n                </td>\r\n                <td class=\"style1\">\r\n                    ");
            parameterContainer.Controls[34].RenderControl(@__w);
            @__w.Write("\r\n                </td>\r\n                <td class=\"style2\">\r\n                    ");
            parameterContainer.Controls[35].RenderControl(@__w);
            @__w.Write("\r\n                </td>\r\n                <td class=\"style3\">\r\n                    ");
            parameterContainer.Controls[36].RenderControl(@__w);
            @__w.Write("\r\n                </td>\r\n                <td class=\"style5\">\r\n                    ");
            parameterContainer.Controls[37].RenderControl(@__w);
            @__w.Write("\r\n                </td>\r\n            </tr>\r\n            <tr>\r\n                <td class=\"style4\">\r\n                </td>\r\n                <td class=\"style1\">\r\n                    ");
            parameterContainer.Controls[38].RenderControl(@__w);
            // Opens a nested one-row table so textResMissColor (Controls[39]) and cpResMiss
            // (Controls[40]) sit side by side inside the style2 cell. The later colour pairs
            // follow the same shape.
            @__w.Write("\r\n                </td>\r\n                <td class=\"style2\">\r\n                    <table>\r\n                        <tr>\r\n                            <td>\r\n                                ");
            parameterContainer.Controls[39].RenderControl(@__w);
            @__w.Write("\r\n                            </td>\r\n                            <td>    \r\n                                ");
            parameterContainer.Controls[40].RenderControl(@__w);
            @__w.Write("\r\n                            </td>\r\n                        </tr>\r\n                    </table>\r\n                </td>\r\n                <td class=\"style3\">\r\n                    ");
            parameterContainer.Controls[41].RenderControl(@__w);
            @__w.Write("\r\n                </td>\r\n                <td class=\"style5\">\r\n                    <table>\r\n                        <tr>\r\n                            <td>\r\n                                ");
            parameterContainer.Controls[42].RenderControl(@__w);
            @__w.Write("\r\n                            </td>\r\n                            <td>    \r\n                                ");
            parameterContainer.Controls[43].RenderControl(@__w);
            // 275 bytes from offset 3345, written between cpEsc1 (Controls[43]) and lbEsc2ReqColor
            // (Controls[44]). The slice starts where the previous one ended, because 2937 + 408 =
            // 3345.
            this.WriteUTF8ResourceString(@__w, 3345, 275, true);
            parameterContainer.Controls[44].RenderControl(@__w);
            @__w.Write("\r\n                </td>\r\n                <td class=\"style2\">\r\n                    <table>\r\n                        <tr>\r\n                            <td>\r\n                                ");
            parameterContainer.Controls[45].RenderControl(@__w);
            @__w.Write("\r\n                            </td>\r\n                            <td>    \r\n                                ");
            parameterContainer.Controls[46].RenderControl(@__w);
            @__w.Write("\r\n                            </td>\r\n                        </tr>\r\n                    </table>\r\n                </td>\r\n                <td class=\"style3\">\r\n                    ");
            parameterContainer.Controls[47].RenderControl(@__w);
            @__w.Write("\r\n                </td>\r\n                <td class=\"style5\">\r\n                    <table>\r\n                        <tr>\r\n                            <td>\r\n                                ");
            parameterContainer.Controls[48].RenderControl(@__w);
            @__w.Write("\r\n                            </td>\r\n                            <td>    \r\n                                ");
            parameterContainer.Controls[49].RenderControl(@__w);
            // 275 bytes from offset 3620, written between cpEsc3 and lbExpReqColor. Again the
            // slices are contiguous: 3345 + 275 = 3620.
            this.WriteUTF8ResourceString(@__w, 3620, 275, true);
            parameterContainer.Controls[50].RenderControl(@__w);
            @__w.Write("\r\n                </td>\r\n                <td class=\"style2\">\r\n                    <table>\r\n                        <tr>\r\n                            <td>\r\n                                ");
            parameterContainer.Controls[51].RenderControl(@__w);
            @__w.Write("\r\n                            </td>\r\n                            <td>    \r\n                                ");
            parameterContainer.Controls[52].RenderControl(@__w);
            @__w.Write("\r\n                            </td>\r\n                        </tr>\r\n                    </table>\r\n                </td>\r\n                <td class=\"style3\">\r\n                    ");
            parameterContainer.Controls[53].RenderControl(@__w);
            @__w.Write("\r\n                </td>\r\n                <td class=\"style5\">\r\n                    ");
            parameterContainer.Controls[54].RenderControl(@__w);
            @__w.Write("\r\n                </td>\r\n            </tr>\r\n            <tr>\r\n                <td class=\"style4\">\r\n                </td>\r\n                <td class=\"style1\">\r\n                    ");
            parameterContainer.Controls[55].RenderControl(@__w);
            @__w.Write("\r\n                </td>\r\n                <td class=\"style2\">\r\n                    ");
            parameterContainer.Controls[56].RenderControl(@__w);
            @__w.Write("\r\n                </td>\r\n                <td class=\"style3\">\r\n                    ");
            parameterContainer.Controls[57].RenderControl(@__w);
            @__w.Write("\r\n                </td>\r\n                <td class=\"style5\">\r\n                    ");
            parameterContainer.Controls[58].RenderControl(@__w);
            @__w.Write("\r\n                </td>\r\n            </tr>\r\n            <tr>\r\n                <td class=\"style4\">\r\n                </td>\r\n                <td class=\"style1\">\r\n                    ");
            parameterContainer.Controls[59].RenderControl(@__w);
            @__w.Write("\r\n                </td>\r\n                <td class=\"style2\">\r\n                    ");
            parameterContainer.Controls[60].RenderControl(@__w);
            // Last resource slice: 377 bytes from 3895 (3620 + 275), so it runs to offset 4272. It
            // sits between ddDispComSeperately and lbMsg.
            this.WriteUTF8ResourceString(@__w, 3895, 377, true);
            parameterContainer.Controls[61].RenderControl(@__w);
            // The save button gets its own row: an empty first cell, then a left-aligned cell
            // spanning the remaining four columns.
            @__w.Write("\r\n            </td>\r\n        </tr>\r\n        <tr>\r\n            <td></td>\r\n            <td align=\"left\" colspan=\"4\">\r\n                ");
            parameterContainer.Controls[62].RenderControl(@__w);
            @__w.Write("\r\n            </td>\r\n        </tr>\r\n    </table>\r\n    ");
            // The dialog renders after the table closes but still inside the form, so its hidden
            // text boxes are outside the layout yet within form1.
            parameterContainer.Controls[63].RenderControl(@__w);
            @__w.Write("\r\n");
        }
        
        /// <summary>
        /// Writes the head script by interleaving resource slices with client IDs: the five colour
        /// text boxes in order, then EleId twice. Only the start of HandleColorChangeResMiss is
        /// literal here; the rest comes from slices at offsets 670 through 2633. Each ID is
        /// inserted in the middle of a script statement, so reordering these writes or changing a
        /// slice length breaks the emitted JavaScript.
        /// </summary>
        private void @__RenderContent1(System.Web.UI.HtmlTextWriter @__w, System.Web.UI.Control parameterContainer)
        {
            // The literal ends inside document.getElementById(' with the quote still open. The
            // next write supplies the id, and the slice at offset 670 continues the script from
            // that point.
            @__w.Write("\r\n    <script type=\"text/javascript\" language=\"javascript\">\r\n        function HandleColorChangeResMiss(sender, eventArgs) {\r\n            obj = document.getElementById(\'");
            @__w.Write(this.textResMissColor.ClientID);
            this.WriteUTF8ResourceString(@__w, 670, 301, true);
            @__w.Write(this.textEsc1ReqColor.ClientID);
            this.WriteUTF8ResourceString(@__w, 971, 303, true);
            @__w.Write(this.textEsc2ReqColor.ClientID);
            this.WriteUTF8ResourceString(@__w, 1274, 301, true);
            @__w.Write(this.textEsc3ReqColor.ClientID);
            this.WriteUTF8ResourceString(@__w, 1575, 300, true);
            @__w.Write(this.textExpReqColor.ClientID);
            this.WriteUTF8ResourceString(@__w, 1875, 392, true);
            @__w.Write(this.EleId.ClientID);
            this.WriteUTF8ResourceString(@__w, 2267, 366, true);
            @__w.Write(this.EleId.ClientID);
            // The slices run back to back across both render methods. 670 + 301 = 971, 971 + 303 =
            // 1274, 1274 + 301 = 1575, 1575 + 300 = 1875, 1875 + 392 = 2267, 2267 + 366 = 2633,
            // and 2633 + 304 = 2937, which is where __Renderform1's first slice begins. Resizing
            // one slice therefore shifts every later offset.
            this.WriteUTF8ResourceString(@__w, 2633, 304, true);
        }
        
        /// <summary>
        /// Sets the Initialize client event to initDropDown, a name resolved on the client when the
        /// drop-down initializes. The helpers numbered 2 through 20 each serve one drop-down, from
        /// ddOwnByDef here to ddDispComSeperately, and all of them assign this same name.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control2(Infragistics.Web.UI.ListControls.DropDownClientEvents @__ctrl)
        {
            @__ctrl.Initialize = "initDropDown";
        }
        
        /// <summary>
        /// Serves ddAssgnDef.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control3(Infragistics.Web.UI.ListControls.DropDownClientEvents @__ctrl)
        {
            @__ctrl.Initialize = "initDropDown";
        }
        
        /// <summary>
        /// Serves ddDefStatus.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control4(Infragistics.Web.UI.ListControls.DropDownClientEvents @__ctrl)
        {
            @__ctrl.Initialize = "initDropDown";
        }
        
        /// <summary>
        /// Serves ddDefPriority.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control5(Infragistics.Web.UI.ListControls.DropDownClientEvents @__ctrl)
        {
            @__ctrl.Initialize = "initDropDown";
        }
        
        /// <summary>
        /// Serves ddDefUrgency.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control6(Infragistics.Web.UI.ListControls.DropDownClientEvents @__ctrl)
        {
            @__ctrl.Initialize = "initDropDown";
        }
        
        /// <summary>
        /// Serves ddDefImpact.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control7(Infragistics.Web.UI.ListControls.DropDownClientEvents @__ctrl)
        {
            @__ctrl.Initialize = "initDropDown";
        }
        
        /// <summary>
        /// Serves ddDefITServices.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control8(Infragistics.Web.UI.ListControls.DropDownClientEvents @__ctrl)
        {
            @__ctrl.Initialize = "initDropDown";
        }
        
        /// <summary>
        /// Serves ddDefReqClass.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control9(Infragistics.Web.UI.ListControls.DropDownClientEvents @__ctrl)
        {
            @__ctrl.Initialize = "initDropDown";
        }
        
        /// <summary>
        /// Serves ddAllowSpawning.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control10(Infragistics.Web.UI.ListControls.DropDownClientEvents @__ctrl)
        {
            @__ctrl.Initialize = "initDropDown";
        }
        
        /// <summary>
        /// Serves ddSpawnClosure.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control11(Infragistics.Web.UI.ListControls.DropDownClientEvents @__ctrl)
        {
            @__ctrl.Initialize = "initDropDown";
        }
        
        /// <summary>
        /// Serves ddShowCPReqBtn.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control12(Infragistics.Web.UI.ListControls.DropDownClientEvents @__ctrl)
        {
            @__ctrl.Initialize = "initDropDown";
        }
        
        /// <summary>
        /// Serves ddAutoRefresh.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control13(Infragistics.Web.UI.ListControls.DropDownClientEvents @__ctrl)
        {
            @__ctrl.Initialize = "initDropDown";
        }
        
        /// <summary>
        /// Serves ddStatDurDisp.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control14(Infragistics.Web.UI.ListControls.DropDownClientEvents @__ctrl)
        {
            @__ctrl.Initialize = "initDropDown";
        }
        
        /// <summary>
        /// Serves ddPopupSlt.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control15(Infragistics.Web.UI.ListControls.DropDownClientEvents @__ctrl)
        {
            @__ctrl.Initialize = "initDropDown";
        }
        
        /// <summary>
        /// Serves ddReqRespns.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control16(Infragistics.Web.UI.ListControls.DropDownClientEvents @__ctrl)
        {
            @__ctrl.Initialize = "initDropDown";
        }
        
        /// <summary>
        /// Serves ddPriorityPopup.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control17(Infragistics.Web.UI.ListControls.DropDownClientEvents @__ctrl)
        {
            @__ctrl.Initialize = "initDropDown";
        }
        
        /// <summary>
        /// Serves ddColorRow.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control18(Infragistics.Web.UI.ListControls.DropDownClientEvents @__ctrl)
        {
            @__ctrl.Initialize = "initDropDown";
        }
        
        /// <summary>
        /// Serves ddEnableReqClassTb.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control19(Infragistics.Web.UI.ListControls.DropDownClientEvents @__ctrl)
        {
            @__ctrl.Initialize = "initDropDown";
        }
        
        /// <summary>
        /// Serves ddDispComSeperately, the last of the 19 drop-downs.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control20(Infragistics.Web.UI.ListControls.DropDownClientEvents @__ctrl)
        {
            @__ctrl.Initialize = "initDropDown";
        }
        
        /// <summary>
        /// Gives the hidden dialog's header the caption "Information".
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control21(Infragistics.Web.UI.LayoutControls.DialogWindowHeader @__ctrl)
        {
            @__ctrl.CaptionText = "Information";
        }
        
        /// <summary>
        /// Assigns a template builder instead of adding children here. The three text boxes are
        /// therefore created when the content pane instantiates its template, not inside
        /// __BuildControldialogHidden itself.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control22(Infragistics.Web.UI.LayoutControls.DialogWindowContentPane @__ctrl)
        {
            @__ctrl.Template = new System.Web.UI.CompiledTemplateBuilder(this.@__BuildControl__control23);
        }
        
        /// <summary>
        /// Adds sys_ownedbyH, sys_assignedtoH and EleId, separated by whitespace literals. Each
        /// builder also assigns the matching inherited field, so this class does not set those
        /// fields until the template runs.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control23(System.Web.UI.Control @__ctrl)
        {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
            System.Web.UI.WebControls.TextBox @__ctrl1 = this.@__BuildControlsys_ownedbyH();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
            System.Web.UI.WebControls.TextBox @__ctrl2 = this.@__BuildControlsys_assignedtoH();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
            System.Web.UI.WebControls.TextBox @__ctrl3 = this.@__BuildControlEleId();
            @__parser.AddParsedSubObject(@__ctrl3);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            "));
        }
        
        /// <summary>
        /// The order matters. The base call comes first, then the string resource pointer (offset 0
        /// means every slice offset counts from the start of the block), then the control tree,
        /// then the file dependencies. The pointer relies on __stringResource, which the
        /// constructor has filled by the time this runs.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        protected override void FrameworkInitialize()
        {
            base.FrameworkInitialize();
            this.SetStringResourcePointer(ASP.sysreq_aspx.@__stringResource, 0);
            this.@__BuildControlTree(this);
            this.AddWrappedFileDependencies(ASP.sysreq_aspx.@__fileDependencies);
        }
        
        /// <summary>
        /// Returns a fixed value that identifies this page type. Page uses it when checking posted
        /// view state, so changing it would make view state rendered before the change fail that
        /// check.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        public override int GetTypeHashCode()
        {
            return -850600911;
        }
        
        /// <summary>
        /// Passes the request straight to Page.ProcessRequest, which runs the full page lifecycle,
        /// including FrameworkInitialize and rendering.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        public override void ProcessRequest(System.Web.HttpContext context)
        {
            base.ProcessRequest(context);
        }
    }
}
