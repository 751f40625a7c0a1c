using System;
using System.Web.UI;
using System.ComponentModel;
using System.Drawing.Design;
using System.Security.Permissions;
using Infragistics.WebUI.Shared;
using Infragistics.WebUI.WebControls;
using Infragistics.WebUI.Design;

namespace Infragistics.WebUI.WebSchedule
{
    /// <summary>
    /// Provides access to the client side events that can be used with the WebSchedule object
    /// </summary>
    public class WebScheduleInfoClientEvents : SmartClientEvents
    {
        #region Constants

        #endregion Constants

        #region Static members

        /// <summary>
        /// Each property reads and writes its handler under the name at a fixed position in this
        /// array, and the same array is returned as the event name list, so an entry's position is
        /// its index everywhere. IsAutoPostBack tests position 1 by number, so inserting, removing
        /// or reordering entries shifts every property's key and moves the postback rule onto a
        /// different event. New names belong at the end.
        /// </summary>
        private static readonly string[] clientNames
            = new string[] { "ActiveDayChanging",
                              "ActiveDayChanged",
                              "ActivityAdding",
                              "ActivityDialogEdit", 
                              "ActivityUpdating", 
                              "ActivityDeleting",
                              "ActivityDialogOpening", 
                              "ReminderDialogOpening",
                              "ActiveResourceChanging",
                              "ActiveResourceChanged"
                            };
        #endregion Static members

        #region Constructor
        
        /// <summary>
		/// Initializes a new <see cref="WebScheduleInfoClientEvents"/> class.
		/// </summary>
		/// <param name="owner">Owner of the ClientEvents collection.</param>
		/// <param name="trackViewState">Indicates whether the object should track its view state.</param>
		internal WebScheduleInfoClientEvents( Object owner, bool trackViewState ) : base( owner, trackViewState ) { }

        #endregion Constructor
        
        #region Properties

            #region Public properties
        #region ActiveDayChanging

        /// <summary>
        /// Specifies the method that will handle the ActiveDayChanging client event.
        /// This event is triggred on the server side when the active day is being changed
        /// either by the user's action or from the server side code.
        /// </summary>
        /// <remarks>
        /// Occurs on the client side when the ActiveDay property is about to be changed. 
        /// Use the 'newDate' event parameter to obtain the new date that will be made active. 
        /// Please note that if WebScheduleInfo.ActiveDayFill is set to 'None', the Active Date event parameter will be
        /// empty.
        /// </remarks>
		/// <seealso cref="ActiveDayChanged"/>
		/// <seealso cref="ActiveResourceChanging"/>
		/// <seealso cref="ActiveResourceChanged"/>
		[ 
		LocalizedDescription("LC_WebScheduleInfo_P_ActiveDayChanging")
		, NotifyParentProperty(true)
		, DefaultValue("")
		, Editor("Infragistics.WebUI.Design.ClientSideEventEditor, Midenix.WebUI.Design.v10.2, Version=10.2.20102.2018, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof( UITypeEditor ) )
		,ClientSideEventArguments("oScheduleInfo, oEvent, oldDate, newDate")
        ]
        public string ActiveDayChanging
        {
            // Reads the handler stored under clientNames[0], "ActiveDayChanging". When nothing has
            // been set, the getter returns string.Empty, which matches the DefaultValue("")
            // attribute, so the designer treats an unset handler as the default and does not
            // persist it.
            get { return base.GetValue( clientNames[0], string.Empty );	}
            // The value is stored under the same key the getter reads. Assigning string.Empty
            // gives the same value as a handler that was never set.
            set { base.SetValue( clientNames[0], value );				}
        }

        #endregion
        #region ActiveDayChanged
        /// <summary>
        /// Specifies the method that will handle the ActiveDayChanged client event.
        /// This event is triggred on the server side when the active day is already changed
        /// either by the user's action or from the server side code.
        /// </summary>
        /// <remarks>
        /// This event is fired after the ActiveDay property was changed. 
        ///  Use this event to be notified on the client side that the active day property was changed. 
        /// You can use the event parameters to obtain the old day and the new day.
        /// </remarks>
        /// <seealso cref="ActiveDayChanging"/>
        /// <seealso cref="ActiveResourceChanging"/>
        /// <seealso cref="ActiveResourceChanged"/>
		[ 
		LocalizedDescription("LC_WebScheduleInfo_P_ActiveDayChanged")
		, NotifyParentProperty(true)
		, DefaultValue("")
		, Editor("Infragistics.WebUI.Design.ClientSideEventEditor, Midenix.WebUI.Design.v10.2, Version=10.2.20102.2018, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof( UITypeEditor ) )
		,ClientSideEventArguments("oScheduleInfo, oEvent, newDate")
        ]
        public string ActiveDayChanged
        {
            // Uses clientNames[1], "ActiveDayChanged". The client arguments declared here are only
            // oScheduleInfo, oEvent and newDate, with no oldDate as ActiveDayChanging has.
            get { return base.GetValue(clientNames[1], string.Empty); }
            set { base.SetValue( clientNames[1], value ); }
        }

        #endregion
        #region Activity operations events

			#region ActivityAdding
        /// <summary>
        /// Specifies the method that will handle the ActivityAdding client event.
        /// This event is triggred on the server side when a new activity is going to be added
        /// to a resource. Please note that this even can be canceled.
        /// </summary>
        /// <remarks>
        /// This event is raised each time a new activity is about to be added. 
        /// Use the event to obtain important info about the activity such as the resource it belogs to, the start
        /// date and time of the activity as well as the end date and time. Please note that if you cancel the event
        /// the new activity won't be added to the WebSchedule.
        /// </remarks>
        /// <seealso cref="ActivityDeleting"/>
        /// <seealso cref="ActivityUpdating"/>
        /// <seealso cref="ActivityDialogEdit"/>
		[ 
		LocalizedDescription("LC_WebScheduleInfo_P_ActivityAdding")
		, NotifyParentProperty(true)
		, DefaultValue("")
		, Editor("Infragistics.WebUI.Design.ClientSideEventEditor, Midenix.WebUI.Design.v10.2, Version=10.2.20102.2018, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof( UITypeEditor ) )
		,ClientSideEventArguments("oScheduleInfo, oEvent, oActivity, id")
		]
        public string ActivityAdding
        {
            // Uses clientNames[2], "ActivityAdding". IsAutoPostBack always answers false for
            // this index.
            get {return base.GetValue(clientNames[2], string.Empty);}
            set {base.SetValue( clientNames[2], value );}
        }
			#endregion
			#region ActivityDialogEdit
        /// <summary>
        /// Specifies the method that will handle the ActivityDialogEdit client event.
        /// This event is triggred on the server side when an activity's dialog is opened
        /// or an activity is added
        /// </summary>
        /// <remarks>
        /// This event is fired when an activity dialog is opened 
        /// or when a new activity is going to be added. Use the event parameters to obtain the
        /// corresponding activity and important info about it.
        /// </remarks>
        /// <seealso cref="ActivityAdding"/>
        /// <seealso cref="ActivityDeleting"/>
        /// <seealso cref="ActivityUpdating"/>
		[ 
		LocalizedDescription("LC_WebScheduleInfo_P_ActivityDialogEdit")
		, NotifyParentProperty(true)
		, DefaultValue("")
		, Editor("Infragistics.WebUI.Design.ClientSideEventEditor, Midenix.WebUI.Design.v10.2, Version=10.2.20102.2018, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof( UITypeEditor ) )
		,ClientSideEventArguments("oScheduleInfo, oEvent, oActivityEditProps")
		]
		public string ActivityDialogEdit
        {
            // Uses clientNames[3], "ActivityDialogEdit". Its declared client argument is
            // oActivityEditProps rather than an activity and id.
            get { return base.GetValue(clientNames[3], string.Empty); }
            set {base.SetValue(clientNames[3], value);}
        }
			#endregion
			#region ActivityUpdating
        /// <summary>
        /// Specifies the method that will handle the ActivityUpdating client event.
        /// This event is triggred on the server side when an existing activity is about to be updated
        /// </summary>
        /// <remarks>
        /// This event fires each time an activity is about to be updated. 
        /// Use the event to obtain important info about the activity that is about to be updated such as the old
        /// start and end time of the activity as well as the new ones. Please note that the event is canceleable and
        /// if you cancel it, the activity won't be updated. 
        /// </remarks>
        /// <seealso cref="ActivityAdding"/>
        /// <seealso cref="ActivityDeleting"/>
        /// <seealso cref="ActivityDialogEdit"/>
		[ 
		LocalizedDescription("LC_WebScheduleInfo_P_ActivityUpdating")
		,NotifyParentProperty(true)
		,DefaultValue("")
		, Editor("Infragistics.WebUI.Design.ClientSideEventEditor, Midenix.WebUI.Design.v10.2, Version=10.2.20102.2018, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof( UITypeEditor ) )
		,ClientSideEventArguments("oScheduleInfo, oEvent, oActivityUpdateProps, oActivity, id")
		]
        public string ActivityUpdating
        {
            // Uses clientNames[4], "ActivityUpdating". Its client arguments are
            // oActivityUpdateProps, oActivity and id.
            get {return base.GetValue(clientNames[4], string.Empty);}
            set {base.SetValue( clientNames[4], value );}
        }
			#endregion
			#region ActivityDeleting
        /// <summary>
        /// Specifies the method that will handle the ActivityDeleting client event.
        /// This event is triggred on the server side when an existing activity is about to be deleted
        /// </summary>
        /// <remarks>
        /// This event fires each time an activity is about to be deleted. Use the event parameters to obtain the resource
        /// it belongs to, its start and end time as well as its subject. Please note that the event is canceleable
        /// and if the event handler cancels it, the activity won't be deleted
        /// </remarks>
        /// <seealso cref="ActivityAdding"/>
        /// <seealso cref="ActivityDialogEdit"/>
        /// <seealso cref="ActivityUpdating"/>
		[ 
		LocalizedDescription("LC_WebScheduleInfo_P_ActivityDeleting")
		,NotifyParentProperty(true)
		,DefaultValue("")
		, Editor("Infragistics.WebUI.Design.ClientSideEventEditor, Midenix.WebUI.Design.v10.2, Version=10.2.20102.2018, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof( UITypeEditor ) )
		,ClientSideEventArguments("oScheduleInfo, oEvent, oActivity, id")
		]
        public string ActivityDeleting
        {
            // Uses clientNames[5], "ActivityDeleting". It declares the same client arguments as
            // ActivityAdding: oActivity and id.
            get { return base.GetValue(clientNames[5], string.Empty); }
            set { base.SetValue(clientNames[5], value);}
        }
			#endregion 
            #region ActivityDialogOpening
        /// <summary>
        /// Specifies the method that will handle the ActivityDialogOpening client event.
        /// This event is triggred on the server side when a dialog (ActivityDialogMonth or ActivityDialogDay) is about to be shown
        /// </summary>
        /// <remarks>
        /// This event fires each time when the activity dialog is about to be shown to the user. 
        /// Use the ‘clcActivity’ to set custom client side properties for the activity.
        /// </remarks>
        /// <seealso cref="ActivityAdding"/>
        /// <seealso cref="ActivityDeleting"/>
        /// <seealso cref="ActivityUpdating"/>
        /// <seealso cref="ActivityDialogEdit"/>
		[ 
		LocalizedDescription("LC_WebScheduleInfo_P_ActivityDialogOpening")
		, NotifyParentProperty(true)
		, DefaultValue("")
		, Editor("Infragistics.WebUI.Design.ClientSideEventEditor, Midenix.WebUI.Design.v10.2, Version=10.2.20102.2018, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof( UITypeEditor ) )
		,ClientSideEventArguments("oScheduleInfo, oEvent, oDialog, oActivity")
		]
        public string ActivityDialogOpening
        {
            // Uses clientNames[6], "ActivityDialogOpening". Its client arguments are oDialog and
            // oActivity.
            get { return base.GetValue(clientNames[6], string.Empty); }
            set { base.SetValue(clientNames[6], value);}
        }
            #endregion
        #region ReminderDialogOpening
        /// <summary>
        /// Specifies the method that will handle the ReminderDialogOpening client event.
        /// This event is triggred on the server side when a reminder will be opened
        /// </summary>
        /// <remarks>
        /// This event is fired when a reminder is about to be shown 
        /// </remarks>
		[ 
		LocalizedDescription("LC_WebScheduleInfo_P_ReminderDialogOpening")
		, NotifyParentProperty(true)
		, DefaultValue("")
		, Editor("Infragistics.WebUI.Design.ClientSideEventEditor, Midenix.WebUI.Design.v10.2, Version=10.2.20102.2018, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof( UITypeEditor ) )
		,ClientSideEventArguments("oScheduleInfo, oEvent")
		]
        public string ReminderDialogOpening
        {
            // Uses clientNames[7], "ReminderDialogOpening". It passes only oScheduleInfo and
            // oEvent to the client handler.
            get { return base.GetValue(clientNames[7], string.Empty); }
            set { base.SetValue(clientNames[7], value); }
        }
        #endregion
        #endregion

		#region ActiveResourceChanging

		/// <summary>
		/// Occurs before the value of WebScheduleInfo.ActiveResource is changed, either by the user or programmatically.
		/// </summary>
		/// <remarks>
		/// The <b>ActiveResourceChanging</b> event represents the client-side mechanism that the WebSchedule WebAppScheduler
		/// uses to let you perform a certain procedure before changing its active resource. Generally, there should 
		/// be no reason to handle this event explicitly in the WebAppScheduler, as the data corresponding to the new 
		/// active resource is ready to be shown within <see cref="Infragistics.WebUI.WebSchedule.WebAppSchedulerView"/>. 
		/// If you use this event, this procedure is usually related to performing a specific procedure before the new
		/// active resource's data has been fully loaded to the UI. This event may also be cancelable, in which case
		/// you may put specific conditions, based on which the transition from one active resource to another may or
		/// may not happen. An example is: only allow the transition for active resources with specific
		/// <see cref=" Infragistics.WebUI.WebSchedule.ResourceOption.Key"/> attribute value(s). You may also 
		/// define custom client-side properties for resource options, which may be used in client-side groping or
		/// filtering. Due to such client-side properties, you may then use this event to allow transitions to 
		/// active resources which, for example, belong to certain resource groups.
		/// </remarks>
		/// <example>
		/// Consider using the following code to handle the <b>ActiveResourceChanging</b> event:
		/// <code>
		/// &lt;%@ Page Language="C#" AutoEventWireup="true" CodeFile="ActiveResourceChanging.aspx.cs" Inherits="WebAppScheduler_EventActiveResourceChanging" %&gt;
		///
		/// &lt;%@ Register Assembly="Midenix.WebUI.WebSchedule.v10.2, Version=10.2.20102.2018, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb"
		///    Namespace="Infragistics.WebUI.WebSchedule" TagPrefix="igwasched" %&gt;
		///
		/// &lt;html xmlns="http://www.w3.org/1999/xhtml" &gt;
		/// &lt;head runat="server"&gt;
		///    &lt;title&gt;Active Resource Changing Event&lt;/title&gt;
		///
		///    &lt;script type = "text/javascript"&gt;
		///    
		///        // define the event handler
		///        function arChanging(oScheduler, oEvent, activeResourceKey)
		///        {
		///            // cancel the event for resource 2
		///            if(activeResourceKey == "2")
		///                oEvent.cancel = true;
		///        }
		///    
		///    &lt;/script&gt;
		/// 
		/// &lt;/head&gt;
		/// &lt;body&gt;
		///    &lt;form id="form1" runat="server"&gt;
		///    &lt;div&gt;
		///        &lt;igwasched:WebAppScheduler ID="WebAppScheduler1" runat="server"
		///            Height="350px" DateZoomStepBegin="Week" ShowResourceNavigationButtons="true"
		///            Width="800px" Duration="1.00:00:00" &gt;
		///            
		///            &lt;% -- create the Schedule's resource options --%&gt;
		///            &lt;igwasched:ResourceOption Key="1" Description="Person 1" Icon="32_Calendar_32.gif" /&gt;
		///            &lt;igwasched:ResourceOption Key="2" Description="Person 2" Icon="32_Calendar_32.gif" /&gt;
		///            &lt;igwasched:ResourceOption Key="3" Description="Person 3" Icon="32_Calendar_32.gif" /&gt;** 
		///            &lt;igwasched:ResourceOption Key="4" Description="Person 4" Icon="32_Calendar_32.gif" /&gt;
		///            
		///            &lt;% -- attach a client-side event handler to the ActiveResourceChanging event of the Scheduler --%&gt;
		///            &lt;ClientSideEvents ActiveResourceChanging="arChanging" / &gt;
		///            
		///        &lt;/igwasched:WebAppScheduler&gt;
		///    &lt;/div&gt;
		///    &lt;/form&gt;
		/// &lt;/body&gt;
		/// &lt;/html&gt;
		/// </code>
		/// </example>
		[
		LocalizedDescription("LC_WebScheduleInfoClientEvents_P_ARChanging")
		, NotifyParentProperty(true)
		, DefaultValue("")
		, Editor("Infragistics.WebUI.Design.ClientSideEventEditor, Midenix.WebUI.Design.v10.2, Version=10.2.20102.2018, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof( UITypeEditor ) )
		,ClientSideEventArguments("oScheduleInfo, oEvent, newResKey")
        ]
		public string ActiveResourceChanging
		{
			// Uses clientNames[8], "ActiveResourceChanging". The argument list declared for this
			// event is oScheduleInfo, oEvent and newResKey.
			get {return base.GetValue(clientNames[8], string.Empty);}
			set {base.SetValue( clientNames[8], value );}
		}				
		#endregion ActiveResourceChanging

		#region ActiveResourceChanged

		/// <summary>
		/// Occurs after the value of WebScheduleInfo.ActiveResource is changed, either by the user or programmatically.
		/// </summary>
		/// <remarks>
		/// This event occurs after the active resource has been changed. It represents the client-side mechanism 
		/// that WebAppScheduler uses to allow you to perform a certain procedure after the active resource has been 
		/// changed. This event may be used after the new active resource's data has been fully loaded to the UI. 
		/// This event is not cancelable.
		/// </remarks>
		/// <example>
		/// Consider using the following code to handle the <b>ActiveResourceChanged</b> event:
		/// <code>
		/// // The code below is for the Page_Load event of a Web Form
		/// // Create the Scheduler
		/// WebAppScheduler ascheduler1 = new WebAppScheduler();
		/// ascheduler1.ID = "WebAppScheduler1";
		/// ascheduler1.Width = 800;
		/// ascheduler1.Height = 350;
		/// ascheduler1.Duration = new TimeSpan(1, 0, 0, 0);
		/// ascheduler1.ShowResourceNavigationButtons = true;
		/// ascheduler1.DateZoomStepBegin = DateZoomStep.Week;
		/// 
		/// Page.Controls.Add(ascheduler1);
		/// 
		/// // create resource options
		/// ResourceOption ri1 = new ResourceOption("1", "Person 1");
		/// ri1.Icon = this.ResolveUrl("~/ig_common/Images/32_Pidgin_32.gif");
		/// ascheduler1.Resources.Add(ri1);
		/// 
		/// ResourceOption ri2 = new ResourceOption("2", "Person 2");
		/// ri2.Icon = this.ResolveUrl("~/ig_common/Images/32_Pidgin_32.gif");
		/// ascheduler1.Resources.Add(ri2);
		/// 
		/// ResourceOption ri3 = new ResourceOption("3", "Person 3");
		/// ri3.Icon = this.ResolveUrl("~/ig_common/Images/32_Pidgin_32.gif");
		/// ascheduler1.Resources.Add(ri3);
		/// 
		/// ResourceOption ri4 = new ResourceOption("4", "Person 4");
		/// ri4.Icon = this.ResolveUrl("~/ig_common/Images/32_Pidgin_32.gif");
		/// ascheduler1.Resources.Add(ri4);
		/// 
		/// // subscribe to the client-side ActiveResourceChanged event
		/// ascheduler1.ClientSideEvents.ActiveResourceChanged = "arChanged";
		/// 
		/// // create the client-side javascript function
		/// string code = @"function arChanged(oScheduler, oEvent)
		/// {
		///    alert('active resource has been changed');
		/// }";
		/// Page.ClientScript.RegisterClientScriptBlock(this.GetType(), "regScript1", code, true);
		/// </code>
		/// Please note that you can browse the sample's source code to see how it is created on a Web Forms page.
		/// </example>
		[
		LocalizedDescription("LC_WebScheduleInfoClientEvents_P_ARChanged")
		, NotifyParentProperty(true)
		, DefaultValue("")
		, Editor("Infragistics.WebUI.Design.ClientSideEventEditor, Midenix.WebUI.Design.v10.2, Version=10.2.20102.2018, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof( UITypeEditor ) )
		,ClientSideEventArguments("oScheduleInfo, oEvent")
        ]
		public string ActiveResourceChanged
		{
			// Uses clientNames[9], "ActiveResourceChanged", the last entry in the array. It passes
			// only oScheduleInfo and oEvent to the client handler.
			get {return base.GetValue(clientNames[9], string.Empty);}
			set {base.SetValue( clientNames[9], value );}
		}
		#endregion ActiveResourceChanged

            #endregion

            #region Protected/private properties/methods

        /// <summary>
        /// Returns true if the control should autopostback.
        /// </summary>
        /// <param name="indexOfClientEventName">Index of the event name as defined in the array returned from GetClientEventNameList.</param>
        /// <returns>A boolean written to the rendering output, which controls whether rendering should autopostback or not.</returns>
        protected override bool IsAutoPostBack( int indexOfClientEventName )
        {
            // Only index 1, which is "ActiveDayChanged" in clientNames, can ever auto postback, and
            // only when the owning WebScheduleInfo reports that active day events are registered.
            // Every other index returns false without touching the owner, so the owner cast only
            // runs for index 1. This assumes the owner is always a WebScheduleInfo; any other
            // owner type would make the cast throw when index 1 is checked.
            return indexOfClientEventName == 1 && ((WebScheduleInfo)this.Owner).ActiveDayEventsRegistered();
        }

        /// <summary>
        /// Returns an array of strings representing the client event names.
        /// </summary>
        /// <returns>An array of strings representing the client event names.</returns>
        protected override string[] GetClientEventNameList()
        {
            // The array itself is returned, not a copy, so the positions used by the properties
            // and by IsAutoPostBack are the same positions the base class sees. Anything that
            // changes the returned array also changes the keys for every property here.
            return clientNames;
        }

            #endregion
        #endregion
    }
}
