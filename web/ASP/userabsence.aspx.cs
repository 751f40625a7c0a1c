/*
 * Builds the absence scheduling page, which runs inside the Analyst.master layout. When the page
 * is set up it names the master page and registers two content templates. The main template
 * creates a form holding a ScriptManager and an UpdatePanel, and the panel's template creates a
 * RadScheduler plus three ObjectDataSource controls that call methods of UserDA by name. The
 * scheduler reads and writes absences through ObjectDataSource1, groups its rows by the "Ananlyst"
 * resource, and gets its "Type" resource from ObjectDataSource3. The first instance loads the
 * string resource and file dependencies into static fields, and FrameworkInitialize attaches them
 * to the page on every request.
 */
#pragma warning disable 1591
namespace ASP {
    using System;
    
    
    /// <summary>
    /// userabsence_aspx class.
    /// </summary>
    /// <remarks>
    /// Auto-generated class.
    /// </remarks>
    public class userabsence_aspx : global::UserAbsence, System.Web.IHttpHandler {
        
        /// <summary>
        /// Raised by the first constructed instance once the two static fields below hold values;
        /// later instances see it set and skip the loading.
        /// </summary>
        private static bool @__initialized;
        
        /// <summary>
        /// String resource read once and shared by all instances. FrameworkInitialize points each
        /// page at it before building the tree, because __BuildControlContent1 takes its literal
        /// text from it rather than from an inline string.
        /// </summary>
        private static object @__stringResource;
        
        /// <summary>
        /// Wrapped list of the files the page depends on, built once and attached to every page
        /// instance in FrameworkInitialize.
        /// </summary>
        private static object @__fileDependencies;
        
        /// <summary>
        /// userabsence_aspx Constructor.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        public userabsence_aspx() {
            // Identifies the page by its markup path; the same path is the first entry of the
            // dependency list built below.
            this.AppRelativeVirtualPath = "~/UserAbsence.aspx";
            // Only the first instance reads the resource and wraps the dependency list. The flag
            // is set after both assignments, so a later instance that sees it set finds both
            // fields filled.
            if ((userabsence_aspx.@__initialized == false)) {
                userabsence_aspx.@__stringResource = this.ReadStringResource();
                // Four dependencies: the page markup, the master page markup, the master's code
                // and the page's code.
                userabsence_aspx.@__fileDependencies = this.GetWrappedFileDependencies(new string[] {
                        "~/UserAbsence.aspx",
                        "~/Analyst.master",
                        "~/Analyst.master.cs",
                        "~/UserAbsence.aspx.cs"});
                userabsence_aspx.@__initialized = true;
            }
        }
        
        /// <summary>
        /// __BuildControlContent1 builder method.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControlContent1(System.Web.UI.Control @__ctrl) {
            // Fills the "head" region of the master with a single literal whose text is read from
            // the shared string resource, at offset 5978 with length 349, as passed to
            // CreateResourceBasedLiteralControl.
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(5978, 349, true));
        }
        
        /// <summary>
        /// __BuildControlScriptManager1 builder method.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.ScriptManager @__BuildControlScriptManager1() {
            // Creates the ScriptManager and stores it in the ScriptManager1 field before returning
            // it. __BuildControlform1 adds it ahead of the UpdatePanel, which needs a
            // ScriptManager on the page.
            System.Web.UI.ScriptManager @__ctrl;
            @__ctrl = new System.Web.UI.ScriptManager();
            this.@ScriptManager1 = @__ctrl;
            @__ctrl.ID = "ScriptManager1";
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControl__control3 builder method.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control3(Telerik.Web.UI.ContextMenuSettings @__ctrl) {
            // Keeps the scheduler's default time-slot context menu enabled. RadScheduler1 also
            // sets this flag directly before passing its settings here.
            @__ctrl.EnableDefault = true;
        }
        
        /// <summary>
        /// __BuildControl__control4 builder method.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control4(Telerik.Web.UI.ContextMenuSettings @__ctrl) {
            // Keeps the default appointment context menu enabled. This is applied to
            // AppointmentContextMenuSettings, which RadScheduler1 also sets directly earlier.
            @__ctrl.EnableDefault = true;
        }
        
        /// <summary>
        /// __BuildControl__control5 builder method.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control5(Telerik.Web.UI.SchedulerStrings @__ctrl) {
            // Relabels the scheduler's built-in appointment dialog and menu texts in terms of
            // absences. The same six values are assigned directly in __BuildControlRadScheduler1
            // before this call, so this later call decides the final text. Editing a label in only
            // one of the two places has no effect if it is the earlier one.
            @__ctrl.AdvancedEditAppointment = "Edit Absence";
            @__ctrl.AdvancedNewAppointment = "New Absence";
            @__ctrl.AdvancedSubject = "Notes";
            @__ctrl.AdvancedSubjectRequired = "Please provide Absence Notes";
            @__ctrl.ConfirmDeleteText = "Do you wish to delete this Absence?";
            @__ctrl.ContextMenuAddAppointment = "New Absence";
        }
        
        /// <summary>
        /// __BuildControl__control7 builder method.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Telerik.Web.UI.ResourceType @__BuildControl__control7() {
            // Resource type named "Ananlyst" whose key, foreign key and display text are all the
            // sys_username field. RadScheduler1.GroupBy uses this exact Name, so the two strings
            // must stay identical.
            Telerik.Web.UI.ResourceType @__ctrl;
            @__ctrl = new Telerik.Web.UI.ResourceType();
            @__ctrl.KeyField = "sys_username";
            @__ctrl.Name = "Ananlyst";
            @__ctrl.ForeignKeyField = "sys_username";
            @__ctrl.TextField = "sys_username";
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControl__control8 builder method.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Telerik.Web.UI.ResourceType @__BuildControl__control8() {
            // Resource type "Type" keyed on sys_userunavailreason_id on both the resource rows and
            // the appointments. It draws its rows from ObjectDataSource3 through this DataSourceID
            // and shows the id itself as its text.
            Telerik.Web.UI.ResourceType @__ctrl;
            @__ctrl = new Telerik.Web.UI.ResourceType();
            @__ctrl.KeyField = "sys_userunavailreason_id";
            @__ctrl.Name = "Type";
            @__ctrl.ForeignKeyField = "sys_userunavailreason_id";
            @__ctrl.DataSourceID = "ObjectDataSource3";
            @__ctrl.TextField = "sys_userunavailreason_id";
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControl__control6 builder method.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control6(Telerik.Web.UI.ResourceTypeCollection @__ctrl) {
            // Adds "Ananlyst" first and "Type" second, which is their order in the scheduler's
            // ResourceTypes collection.
            Telerik.Web.UI.ResourceType @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control7();
            ((Telerik.Web.StronglyTypedStateManagedCollection<Telerik.Web.UI.ResourceType>)(@__ctrl)).Add(@__ctrl1);
            Telerik.Web.UI.ResourceType @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control8();
            ((Telerik.Web.StronglyTypedStateManagedCollection<Telerik.Web.UI.ResourceType>)(@__ctrl)).Add(@__ctrl2);
        }
        
        /// <summary>
        /// __BuildControl__control9 builder method.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control9(Telerik.Web.UI.TimelineViewSettings @__ctrl) {
            // Timeline of 14 slots. RadScheduler1 assigns the same 14 directly before this call,
            // and because this call runs later its value is the final one.
            @__ctrl.NumberOfSlots = 14;
        }
        
        /// <summary>
        /// __BuildControl__control12 builder method.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Telerik.Web.UI.RadMenuItem @__BuildControl__control12() {
            // "New Absence" item. Its Value is the scheduler's built-in add-appointment command,
            // so choosing it opens the new-appointment form. ApplyStyleSheetSkin lets the page
            // theme skin the item.
            Telerik.Web.UI.RadMenuItem @__ctrl;
            @__ctrl = new Telerik.Web.UI.RadMenuItem();
            ((System.Web.UI.Control)(@__ctrl)).ApplyStyleSheetSkin(this);
            ((Telerik.Web.UI.ControlItem)(@__ctrl)).Text = "New Absence";
            ((Telerik.Web.UI.ControlItem)(@__ctrl)).Value = "CommandAddAppointment";
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControl__control13 builder method.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Telerik.Web.UI.RadMenuItem @__BuildControl__control13() {
            // "Go to today" item. Its Value is the built-in command that moves the scheduler to
            // the current date.
            Telerik.Web.UI.RadMenuItem @__ctrl;
            @__ctrl = new Telerik.Web.UI.RadMenuItem();
            ((System.Web.UI.Control)(@__ctrl)).ApplyStyleSheetSkin(this);
            ((Telerik.Web.UI.ControlItem)(@__ctrl)).Text = "Go to today";
            ((Telerik.Web.UI.ControlItem)(@__ctrl)).Value = "CommandGoToToday";
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControl__control14 builder method.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Telerik.Web.UI.RadMenuItem @__BuildControl__control14() {
            // "Show 24 hours..." item. Its Value is the built-in command that widens the visible
            // range to the whole day.
            Telerik.Web.UI.RadMenuItem @__ctrl;
            @__ctrl = new Telerik.Web.UI.RadMenuItem();
            ((System.Web.UI.Control)(@__ctrl)).ApplyStyleSheetSkin(this);
            ((Telerik.Web.UI.ControlItem)(@__ctrl)).Text = "Show 24 hours...";
            ((Telerik.Web.UI.ControlItem)(@__ctrl)).Value = "CommandShow24Hours";
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControl__control11 builder method.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control11(Telerik.Web.UI.RadMenuItemCollection @__ctrl) {
            // Items are added in display order: New Absence, Go to today, Show 24 hours.
            Telerik.Web.UI.RadMenuItem @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control12();
            @__ctrl.Add(@__ctrl1);
            Telerik.Web.UI.RadMenuItem @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control13();
            @__ctrl.Add(@__ctrl2);
            Telerik.Web.UI.RadMenuItem @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control14();
            @__ctrl.Add(@__ctrl3);
        }
        
        /// <summary>
        /// __BuildControlSchedulerTimeSlotContextMenu builder method.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Telerik.Web.UI.RadSchedulerContextMenu @__BuildControlSchedulerTimeSlotContextMenu() {
            // Custom time-slot context menu. It is stored in the SchedulerTimeSlotContextMenu
            // field and given its ID before its three items are filled in.
            Telerik.Web.UI.RadSchedulerContextMenu @__ctrl;
            @__ctrl = new Telerik.Web.UI.RadSchedulerContextMenu();
            this.@SchedulerTimeSlotContextMenu = @__ctrl;
            ((System.Web.UI.Control)(@__ctrl)).ApplyStyleSheetSkin(this);
            ((System.Web.UI.Control)(@__ctrl)).ID = "SchedulerTimeSlotContextMenu";
            this.@__BuildControl__control11(@__ctrl.Items);
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControl__control10 builder method.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control10(Telerik.Web.UI.RadSchedulerContextMenuCollection @__ctrl) {
            // The scheduler receives this single custom time-slot menu.
            Telerik.Web.UI.RadSchedulerContextMenu @__ctrl1;
            @__ctrl1 = this.@__BuildControlSchedulerTimeSlotContextMenu();
            @__ctrl.Add(@__ctrl1);
        }
        
        /// <summary>
        /// __BuildControlRadScheduler1 builder method.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Telerik.Web.UI.RadScheduler @__BuildControlRadScheduler1() {
            // Creates the scheduler, sets its binding, layout, labels and resources, and wires its
            // data-bound event. The nested helper calls come last.
            Telerik.Web.UI.RadScheduler @__ctrl;
            @__ctrl = new Telerik.Web.UI.RadScheduler();
            // Stored in the RadScheduler1 field at once, because __Renderform1 writes its ClientID
            // into the page script and the event handler lives on the base class.
            this.@RadScheduler1 = @__ctrl;
            ((System.Web.UI.Control)(@__ctrl)).TemplateControl = this;
            ((System.Web.UI.Control)(@__ctrl)).ApplyStyleSheetSkin(this);
            ((System.Web.UI.Control)(@__ctrl)).ID = "RadScheduler1";
            // Each absence object returned by UserDA.GetAllAbsence must expose End, ID, Start and
            // Subject properties, which the scheduler reads as the end time, key, start time and
            // title. ID is also the key passed to the delete and update methods.
            @__ctrl.DataEndField = "End";
            @__ctrl.DataKeyField = "ID";
            @__ctrl.DataSourceID = "ObjectDataSource1";
            @__ctrl.DataStartField = "Start";
            @__ctrl.DataSubjectField = "Subject";
            @__ctrl.ShowFooter = true;
            @__ctrl.ShowHeader = true;
            // No view tabs are shown, so users only see the view chosen in SelectedView below. The
            // header, footer and navigation pane stay visible for moving between dates.
            @__ctrl.ShowViewTabs = false;
            @__ctrl.OverflowBehavior = Telerik.Web.UI.OverflowBehavior.Auto;
            @__ctrl.ShowNavigationPane = true;
            ((System.Web.UI.WebControls.WebControl)(@__ctrl)).Width = new System.Web.UI.WebControls.Unit(95D, System.Web.UI.WebControls.UnitType.Percentage);
            ((System.Web.UI.WebControls.WebControl)(@__ctrl)).Height = new System.Web.UI.WebControls.Unit(650D, System.Web.UI.WebControls.UnitType.Pixel);
            // One row is shown per "Ananlyst" resource value, that is per sys_username, with rows
            // stacked vertically and a 100-pixel header column on the left naming each row.
            @__ctrl.GroupBy = "Ananlyst";
            @__ctrl.GroupingDirection = Telerik.Web.UI.GroupingDirection.Vertical;
            @__ctrl.TimelineView.NumberOfSlots = 14;
            @__ctrl.RowHeaderWidth = new System.Web.UI.WebControls.Unit(100D, System.Web.UI.WebControls.UnitType.Pixel);
            // Opens in the timeline view, whose slot count is set to 14 both here and in
            // __BuildControl__control9.
            @__ctrl.SelectedView = Telerik.Web.UI.SchedulerViewType.TimelineView;
            @__ctrl.Localization.AdvancedNewAppointment = "New Absence";
            @__ctrl.Localization.AdvancedEditAppointment = "Edit Absence";
            @__ctrl.Localization.AdvancedSubjectRequired = "Please provide Absence Notes";
            @__ctrl.Localization.ConfirmDeleteText = "Do you wish to delete this Absence?";
            @__ctrl.Localization.ContextMenuAddAppointment = "New Absence";
            @__ctrl.Localization.AdvancedSubject = "Notes";
            @__ctrl.AppointmentContextMenuSettings.EnableDefault = true;
            @__ctrl.TimeSlotContextMenuSettings.EnableDefault = true;
            // The standard "d" pattern gives each timeline column header the short date form of
            // the current culture, with no time part.
            @__ctrl.TimelineView.ColumnHeaderDateFormat = "d";
            ((System.Web.UI.WebControls.WebControl)(@__ctrl)).ToolTip = "Please double click to add new Absence";
            // These helper calls run after the direct assignments above and reassign several of
            // the same properties: the menu flags, the labels and the slot count. Their values are
            // the ones the scheduler keeps.
            this.@__BuildControl__control3(@__ctrl.TimeSlotContextMenuSettings);
            this.@__BuildControl__control4(@__ctrl.AppointmentContextMenuSettings);
            this.@__BuildControl__control5(@__ctrl.Localization);
            // The resource types must be in place for GroupBy "Ananlyst" set above to find a
            // matching resource.
            this.@__BuildControl__control6(@__ctrl.ResourceTypes);
            this.@__BuildControl__control9(@__ctrl.TimelineView);
            this.@__BuildControl__control10(@__ctrl.TimeSlotContextMenus);
            // Every appointment bound from ObjectDataSource1 raises this event, which is handled
            // by RadScheduler1_AppointmentDataBound on the UserAbsence base class.
            @__ctrl.AppointmentDataBound += new Telerik.Web.UI.AppointmentDataBoundEventHandler(this.RadScheduler1_AppointmentDataBound);
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControl__control16 builder method.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Parameter @__BuildControl__control16() {
            // Single delete parameter: the appointment key as a string named ID. ObjectDataSource
            // matches UserDA.DeleteAbsence by parameter names, so this name must match the
            // method's parameter.
            System.Web.UI.WebControls.Parameter @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Parameter();
            @__ctrl.Name = "ID";
            @__ctrl.Type = System.TypeCode.String;
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControl__control15 builder method.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control15(System.Web.UI.WebControls.ParameterCollection @__ctrl) {
            // DeleteAbsence receives only this one ID parameter.
            System.Web.UI.WebControls.Parameter @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control16();
            @__ctrl.Add(@__ctrl1);
        }
        
        /// <summary>
        /// __BuildControl__control18 builder method.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Parameter @__BuildControl__control18() {
            // Update key parameter, again a string named ID, matching the scheduler's
            // DataKeyField.
            System.Web.UI.WebControls.Parameter @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Parameter();
            @__ctrl.Name = "ID";
            @__ctrl.Type = System.TypeCode.String;
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControl__control19 builder method.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Parameter @__BuildControl__control19() {
            // Absence notes, shown in the form as "Notes" through the AdvancedSubject label.
            System.Web.UI.WebControls.Parameter @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Parameter();
            @__ctrl.Name = "Subject";
            @__ctrl.Type = System.TypeCode.String;
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControl__control20 builder method.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Parameter @__BuildControl__control20() {
            // Typed DateTime so the start value reaches UpdateAbsence as a date rather than text.
            System.Web.UI.WebControls.Parameter @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Parameter();
            @__ctrl.Name = "Start";
            @__ctrl.Type = System.TypeCode.DateTime;
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControl__control21 builder method.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Parameter @__BuildControl__control21() {
            System.Web.UI.WebControls.Parameter @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Parameter();
            @__ctrl.Name = "End";
            @__ctrl.Type = System.TypeCode.DateTime;
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControl__control22 builder method.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Parameter @__BuildControl__control22() {
            // Recurrence rule kept as a string.
            System.Web.UI.WebControls.Parameter @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Parameter();
            @__ctrl.Name = "RecurrenceRule";
            @__ctrl.Type = System.TypeCode.String;
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControl__control23 builder method.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Parameter @__BuildControl__control23() {
            // Typed Object, so the value is handed on with no type conversion applied.
            System.Web.UI.WebControls.Parameter @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Parameter();
            @__ctrl.Name = "RecurrenceParentID";
            @__ctrl.Type = System.TypeCode.Object;
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControl__control24 builder method.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Parameter @__BuildControl__control24() {
            System.Web.UI.WebControls.Parameter @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Parameter();
            @__ctrl.Name = "RecurrenceState";
            @__ctrl.Type = System.TypeCode.Object;
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControl__control17 builder method.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control17(System.Web.UI.WebControls.ParameterCollection @__ctrl) {
            // Update parameters in order: ID, Subject, Start, End, RecurrenceRule,
            // RecurrenceParentID and RecurrenceState. UpdateAbsence must accept parameters with
            // these names, or ObjectDataSource cannot resolve the method and the update fails.
            System.Web.UI.WebControls.Parameter @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control18();
            @__ctrl.Add(@__ctrl1);
            System.Web.UI.WebControls.Parameter @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control19();
            @__ctrl.Add(@__ctrl2);
            System.Web.UI.WebControls.Parameter @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control20();
            @__ctrl.Add(@__ctrl3);
            System.Web.UI.WebControls.Parameter @__ctrl4;
            @__ctrl4 = this.@__BuildControl__control21();
            @__ctrl.Add(@__ctrl4);
            System.Web.UI.WebControls.Parameter @__ctrl5;
            @__ctrl5 = this.@__BuildControl__control22();
            @__ctrl.Add(@__ctrl5);
            System.Web.UI.WebControls.Parameter @__ctrl6;
            @__ctrl6 = this.@__BuildControl__control23();
            @__ctrl.Add(@__ctrl6);
            System.Web.UI.WebControls.Parameter @__ctrl7;
            @__ctrl7 = this.@__BuildControl__control24();
            @__ctrl.Add(@__ctrl7);
        }
        
        /// <summary>
        /// __BuildControl__control26 builder method.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Parameter @__BuildControl__control26() {
            // Insert notes parameter, the same as the update one but in a separate instance
            // because each collection owns its own parameters.
            System.Web.UI.WebControls.Parameter @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Parameter();
            @__ctrl.Name = "Subject";
            @__ctrl.Type = System.TypeCode.String;
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControl__control27 builder method.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Parameter @__BuildControl__control27() {
            System.Web.UI.WebControls.Parameter @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Parameter();
            @__ctrl.Name = "Start";
            @__ctrl.Type = System.TypeCode.DateTime;
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControl__control28 builder method.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Parameter @__BuildControl__control28() {
            System.Web.UI.WebControls.Parameter @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Parameter();
            @__ctrl.Name = "End";
            @__ctrl.Type = System.TypeCode.DateTime;
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControl__control29 builder method.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Parameter @__BuildControl__control29() {
            System.Web.UI.WebControls.Parameter @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Parameter();
            @__ctrl.Name = "RecurrenceRule";
            @__ctrl.Type = System.TypeCode.String;
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControl__control30 builder method.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Parameter @__BuildControl__control30() {
            System.Web.UI.WebControls.Parameter @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Parameter();
            @__ctrl.Name = "RecurrenceParentID";
            @__ctrl.Type = System.TypeCode.Object;
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControl__control31 builder method.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Parameter @__BuildControl__control31() {
            System.Web.UI.WebControls.Parameter @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Parameter();
            @__ctrl.Name = "RecurrenceState";
            @__ctrl.Type = System.TypeCode.Object;
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControl__control32 builder method.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Parameter @__BuildControl__control32() {
            // Extra insert parameter that carries the user the new absence belongs to. It shares
            // its name with the key field of the "Ananlyst" resource.
            System.Web.UI.WebControls.Parameter @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Parameter();
            @__ctrl.Name = "sys_username";
            @__ctrl.Type = System.TypeCode.String;
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControl__control25 builder method.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control25(System.Web.UI.WebControls.ParameterCollection @__ctrl) {
            // Insert takes the same six fields as update with no ID entry, and adds sys_username
            // at the end. That makes seven names that UserDA.InsertAbsence must accept.
            System.Web.UI.WebControls.Parameter @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control26();
            @__ctrl.Add(@__ctrl1);
            System.Web.UI.WebControls.Parameter @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control27();
            @__ctrl.Add(@__ctrl2);
            System.Web.UI.WebControls.Parameter @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control28();
            @__ctrl.Add(@__ctrl3);
            System.Web.UI.WebControls.Parameter @__ctrl4;
            @__ctrl4 = this.@__BuildControl__control29();
            @__ctrl.Add(@__ctrl4);
            System.Web.UI.WebControls.Parameter @__ctrl5;
            @__ctrl5 = this.@__BuildControl__control30();
            @__ctrl.Add(@__ctrl5);
            System.Web.UI.WebControls.Parameter @__ctrl6;
            @__ctrl6 = this.@__BuildControl__control31();
            @__ctrl.Add(@__ctrl6);
            System.Web.UI.WebControls.Parameter @__ctrl7;
            @__ctrl7 = this.@__BuildControl__control32();
            @__ctrl.Add(@__ctrl7);
        }
        
        /// <summary>
        /// __BuildControlObjectDataSource1 builder method.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.ObjectDataSource @__BuildControlObjectDataSource1() {
            // The scheduler's read and write source. The scheduler finds it through DataSourceID
            // "ObjectDataSource1", and each operation calls the UserDA method of the name given
            // here.
            System.Web.UI.WebControls.ObjectDataSource @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ObjectDataSource();
            this.@ObjectDataSource1 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "ObjectDataSource1";
            @__ctrl.DeleteMethod = "DeleteAbsence";
            @__ctrl.InsertMethod = "InsertAbsence";
            @__ctrl.SelectMethod = "GetAllAbsence";
            @__ctrl.TypeName = "UserDA";
            @__ctrl.UpdateMethod = "UpdateAbsence";
            // Delete, update and insert parameters are filled after the method names are set. Each
            // list must fit its method's parameter names.
            this.@__BuildControl__control15(@__ctrl.DeleteParameters);
            this.@__BuildControl__control17(@__ctrl.UpdateParameters);
            this.@__BuildControl__control25(@__ctrl.InsertParameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControlObjectDataSource2 builder method.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.ObjectDataSource @__BuildControlObjectDataSource2() {
            // Select-only source that calls UserDA.GetUsers.
            System.Web.UI.WebControls.ObjectDataSource @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ObjectDataSource();
            this.@ObjectDataSource2 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "ObjectDataSource2";
            @__ctrl.SelectMethod = "GetUsers";
            @__ctrl.TypeName = "UserDA";
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControlObjectDataSource3 builder method.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.ObjectDataSource @__BuildControlObjectDataSource3() {
            // Select-only source that calls UserDA.GetUserUnAvlRS. The "Type" resource refers to
            // it by the ID "ObjectDataSource3", so renaming either breaks that link.
            System.Web.UI.WebControls.ObjectDataSource @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ObjectDataSource();
            this.@ObjectDataSource3 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "ObjectDataSource3";
            @__ctrl.SelectMethod = "GetUserUnAvlRS";
            @__ctrl.TypeName = "UserDA";
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControl__control2 builder method.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control2(System.Web.UI.Control @__ctrl) {
            // Builds the UpdatePanel's content: a line break, then the scheduler, then the three
            // data sources, with whitespace literals between them. The scheduler and the data
            // sources sit in the same container, which lets the DataSourceID strings resolve.
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
            <br />
            "));
            Telerik.Web.UI.RadScheduler @__ctrl1;
            @__ctrl1 = this.@__BuildControlRadScheduler1();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
        "));
            System.Web.UI.WebControls.ObjectDataSource @__ctrl2;
            @__ctrl2 = this.@__BuildControlObjectDataSource1();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
        "));
            System.Web.UI.WebControls.ObjectDataSource @__ctrl3;
            @__ctrl3 = this.@__BuildControlObjectDataSource2();
            @__parser.AddParsedSubObject(@__ctrl3);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
        "));
            System.Web.UI.WebControls.ObjectDataSource @__ctrl4;
            @__ctrl4 = this.@__BuildControlObjectDataSource3();
            @__parser.AddParsedSubObject(@__ctrl4);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
        "));
        }
        
        /// <summary>
        /// __BuildControlUpdatePanel111 builder method.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.UpdatePanel @__BuildControlUpdatePanel111() {
            System.Web.UI.UpdatePanel @__ctrl;
            @__ctrl = new System.Web.UI.UpdatePanel();
            this.@UpdatePanel111 = @__ctrl;
            // The content is wrapped as a template, so __BuildControl__control2 runs when the
            // panel instantiates it rather than here. Everything it creates is re-rendered when
            // the panel updates on an asynchronous postback.
            @__ctrl.ContentTemplate = ((System.Web.UI.ITemplate)(new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control2))));
            @__ctrl.ID = "UpdatePanel111";
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControlform1 builder method.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlForm @__BuildControlform1() {
            System.Web.UI.HtmlControls.HtmlForm @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlForm();
            this.@form1 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "form1";
            // The ScriptManager is added first and the UpdatePanel second. __Renderform1 renders
            // them by these positions, 0 and 1, so their order must not change.
            System.Web.UI.ScriptManager @__ctrl1;
            @__ctrl1 = this.@__BuildControlScriptManager1();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            System.Web.UI.UpdatePanel @__ctrl2;
            @__ctrl2 = this.@__BuildControlUpdatePanel111();
            @__parser.AddParsedSubObject(@__ctrl2);
            // Form children are written by __Renderform1 instead of the default child rendering,
            // which lets an inline script sit between the two controls.
            @__ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.@__Renderform1));
            return @__ctrl;
        }
        
        /// <summary>
        /// __Renderform1 method.
        /// </summary>
        private void @__Renderform1(System.Web.UI.HtmlTextWriter @__w, System.Web.UI.Control parameterContainer) {
            // Renders the ScriptManager at index 0 first. The script written next calls
            // Sys.Application, which comes from the script references the ScriptManager emits.
            @__w.Write("\r\n    ");
            parameterContainer.Controls[0].RenderControl(@__w);
            // On each client load, and only on IE7, sets the href of the anchor elements under
            // ".rsHeader" inside the scheduler's client element to "javascript:void(0);".
            @__w.Write(@"
    <script language=""javascript"" type=""text/javascript"">
        Sys.Application.add_load(function() {
          if ($telerik.isIE7)
            $telerik.$("".rsHeader a"", $get(""");
            // The scheduler's ClientID is written at render time, so the lookup follows the ID the
            // scheduler actually gets inside the master page and the UpdatePanel.
            @__w.Write(((System.Web.UI.Control)(this.RadScheduler1)).ClientID);
            @__w.Write(@"""))
                .attr(""href"", ""javascript:void(0);"");
        });
</script>    
    ");
            // Renders the UpdatePanel at index 1 after the script.
            parameterContainer.Controls[1].RenderControl(@__w);
            @__w.Write("\r\n    ");
        }
        
        /// <summary>
        /// __BuildControlContent2 builder method.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControlContent2(System.Web.UI.Control @__ctrl) {
            // Fills ContentPlaceHolder1 with form1 between two whitespace literals.
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
    "));
            System.Web.UI.HtmlControls.HtmlForm @__ctrl1;
            @__ctrl1 = this.@__BuildControlform1();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
"));
        }
        
        /// <summary>
        /// __BuildControlTree builder method.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControlTree(userabsence_aspx @__ctrl) {
            // The master page is set before the content templates are registered. The names "head"
            // and "ContentPlaceHolder1" must match ContentPlaceHolder IDs in Analyst.master.
            @__ctrl.MasterPageFile = "~/Analyst.master";
            // Culture is initialized before any content is built.
            this.InitializeCulture();
            this.AddContentTemplate("head", ((System.Web.UI.ITemplate)(new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControlContent1)))));
            this.AddContentTemplate("ContentPlaceHolder1", ((System.Web.UI.ITemplate)(new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControlContent2)))));
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            // Only whitespace literals are added to the page directly. With a master page in use,
            // the visible content comes from the two content templates.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
"));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"

"));
        }
        
        /// <summary>
        /// FrameworkInitialize method.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        protected override void FrameworkInitialize() {
            // Order matters here: the base runs first, then the string resource pointer is set so
            // that resource-based literals can read it, then the control tree is built, then the
            // file dependencies are attached.
            base.FrameworkInitialize();
            this.SetStringResourcePointer(userabsence_aspx.@__stringResource, 0);
            this.@__BuildControlTree(this);
            this.AddWrappedFileDependencies(userabsence_aspx.@__fileDependencies);
        }
        
        /// <summary>
        /// GetTypeHashCode method.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        public override int GetTypeHashCode() {
            return -1602451084;
        }
        
        /// <summary>
        /// ProcessRequest method.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        public override void ProcessRequest(System.Web.HttpContext context) {
            // Passes the request to the base page, which runs the page life cycle, including
            // FrameworkInitialize above.
            base.ProcessRequest(context);
        }
    }
}
#pragma warning restore 1591
