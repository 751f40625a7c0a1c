using System;
using System.ComponentModel;

namespace Infragistics.WebUI.WebSchedule
{
    /// <summary>
    /// This class holds the client side events for <see cref="WebCalendarView"/>. 
    /// </summary>
    public class WebCalendarViewClientEvents : Infragistics.WebUI.WebControls.SmartClientEvents
    {
        /// <summary>
        /// The position of each name is its key. Each property reads and writes through a fixed
        /// index into this array: Initialize uses 0, Navigate 1, RenderDay 2, Click 3, DblClick 4,
        /// MouseDown 5 and MouseUp 6. Inserting, removing or reordering an entry shifts every later
        /// property onto another event's name. The strings are lower case and differ from the
        /// property names, for example "renderday" for RenderDay and "dblclick" for DblClick, so
        /// they cannot be rebuilt from the property names.
        /// </summary>
        static readonly string[] clientNames = new string[] {
            "initialize", 
            "navigate", 
            "renderday",
            "click", 
            "dblclick",
            "mousedown", 
            "mouseup"
        };

        /// <summary>
        /// Only code in this assembly can create an instance, so an owner is always supplied rather
        /// than chosen by page code. The owner and the trackViewState flag go straight to the base
        /// class, and the property values below are stored there.
        /// </summary>
        internal WebCalendarViewClientEvents(object owner, bool trackViewState) : base(owner, trackViewState) { }

        /// <summary>
        /// This event is called when initializing the <see cref="WebCalendarView"/>.
        /// </summary>
        /// <remarks>
        /// <p class="body">This event is called only when the Web page is requested for the first time. This differs 
        /// from the PostBack event that happens each time the page is posted back. It is 
        /// used when you want to setup some variables or perform actions just once.</p>
        /// <p class="body">
        /// Parameters:</p><ul>
        /// <li><b>oCalendarView</b> of type WCalendarView represents the calling web calendar view object.</li>
        /// </ul>
        /// </remarks>        
        [LocalizedDescription("LC_WebCalendarViewClientEvents_P_Initialize")]
        [System.ComponentModel.NotifyParentProperty(true)]
        [System.ComponentModel.Editor("Infragistics.WebUI.Design.ClientSideEventEditor, Midenix.WebUI.Design.v10.2, Version=10.2.20102.2018, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof(System.Drawing.Design.UITypeEditor))]
        [Infragistics.WebUI.Design.ClientSideEventArguments("oCalendarView")]
        [System.ComponentModel.DefaultValue("")]
        public string Initialize
        {
            // An unset handler reads as an empty string, never null. This matches
            // DefaultValue(""), so a designer treats an unset event as holding its default value.
            get { return GetValue(clientNames[0], string.Empty); }
            // The value is stored under the name "initialize", not under the property name.
            // Whatever string is assigned is kept as given, and assigning an empty string brings
            // the property back to its default.
            set { SetValue(clientNames[0], value); }
        }

        /// <summary>
        /// This event is fired after a navigation is performed through user interface.
        /// </summary>
        /// <remarks>
        /// <p class="body">
        /// Parameters: </p><ul>
        /// <li><b>oCalendarView</b> of type WCalendarView represents the calling web calendar view object.</li>
        /// <li><b>oEvent</b> of type Event represents the standard JavaScript event object.</li>
        /// <li><b>date</b> of type Date represents the destination date of the web calendar.</li>
        /// </ul>
        /// </remarks>
        [System.ComponentModel.NotifyParentProperty(true)]
        [System.ComponentModel.DefaultValue("")]
        [System.ComponentModel.Editor("Infragistics.WebUI.Design.ClientSideEventEditor, Midenix.WebUI.Design.v10.2, Version=10.2.20102.2018, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof(System.Drawing.Design.UITypeEditor))]
        [Infragistics.WebUI.Design.ClientSideEventArguments("oCalendarView, oEvent, date")]
        [LocalizedDescription("LC_WebCalendarViewClientEvents_P_Navigate")]
        public string Navigate
        {
            // Index 1 ties this property to "navigate". The attribute above lists three handler
            // arguments, oCalendarView, oEvent and date.
            get { return GetValue(clientNames[1], string.Empty); }
            set { SetValue(clientNames[1], value); }
        }

        /// <summary>
        /// This event is called when a particular day is rendered.
        /// </summary>
        /// <remarks>
        /// <p class="body">
        /// Parameters:</p><ul>
        /// <li><b>oCalendarView</b> of type WCalendarView represents the calling web calendar view object.</li>
        /// <li><b>oEvent</b> of type Event represents the standard JavaScript event object.</li>
        /// <li><b>day</b> of type WCalendarDay represents the day object being rendered.</li>
        /// </ul>
        /// </remarks>
        [System.ComponentModel.NotifyParentProperty(true)]
        [System.ComponentModel.DefaultValue("")]
        [System.ComponentModel.Editor("Infragistics.WebUI.Design.ClientSideEventEditor, Midenix.WebUI.Design.v10.2, Version=10.2.20102.2018, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof(System.Drawing.Design.UITypeEditor))]
        [Infragistics.WebUI.Design.ClientSideEventArguments("oCalendarView, oEvent, day")]
        [LocalizedDescription("LC_WebCalendarViewClientEvents_P_RenderDay")]
        public string RenderDay
        {
            // Index 2 ties this property to "renderday". Its handler receives the day being drawn
            // as its third argument.
            get { return GetValue(clientNames[2], string.Empty); }
            set { SetValue(clientNames[2], value); }
        }

        /// <summary>
        /// This event happends when an item in web calendar is clicked.
        /// </summary>
        /// <remarks>
        /// <p class="body">
        /// Parameters:</p><ul>
        /// <li><b>oCalendarView</b> of type WCalendarView represents the calling web calendar view object.</li>
        /// <li><b>oEvent</b> of type Event represents the standard JavaScript event object.</li>
        /// <li><b>element</b> of type RendersElement represents the page element which was clicked.</li>
        /// </ul>
        /// </remarks>
        [System.ComponentModel.DefaultValue("")]
        [LocalizedDescription("LC_WebCalendarViewClientEvents_P_Click")]
        [System.ComponentModel.NotifyParentProperty(true)]
        [System.ComponentModel.Editor("Infragistics.WebUI.Design.ClientSideEventEditor, Midenix.WebUI.Design.v10.2, Version=10.2.20102.2018, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof(System.Drawing.Design.UITypeEditor))]
        [Infragistics.WebUI.Design.ClientSideEventArguments("oCalendarView, oEvent, element")]
        public string Click
        {
            // Click and DblClick store their values at separate indexes, 3 and 4. Both list the
            // same three arguments, so a handler can be written for either event.
            get { return GetValue(clientNames[3], string.Empty); }
            set { SetValue(clientNames[3], value); }
        }

        /// <summary>
        /// This event happends when an item in web calendar is double clicked.
        /// </summary>
        /// <remarks>
        /// <p class="body">
        /// Parameters:</p><ul>
        /// <li><b>oCalendarView</b> of type WCalendarView represents the calling web calendar view object.</li>
        /// <li><b>oEvent</b> of type Event represents the standard JavaScript object.</li>
        /// <li><b>element</b> of type RendersElement represents the page element which was clicked.</li>
        /// </ul>
        /// </remarks>
        [System.ComponentModel.NotifyParentProperty(true)]
        [System.ComponentModel.DefaultValue("")]
        [LocalizedDescription("LC_WebCalendarViewClientEvents_P_DblClick")]
        [System.ComponentModel.Editor("Infragistics.WebUI.Design.ClientSideEventEditor, Midenix.WebUI.Design.v10.2, Version=10.2.20102.2018, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof(System.Drawing.Design.UITypeEditor))]
        [Infragistics.WebUI.Design.ClientSideEventArguments("oCalendarView, oEvent, element")]
        public string DblClick
        {
            // Index 4 ties this property to "dblclick", which is separate from the "click" entry.
            get { return GetValue(clientNames[4], string.Empty); }
            set { SetValue(clientNames[4], value); }
        }

        /// <summary>
        /// This event happens when left mouse button is clicked.
        /// </summary>
        /// <remarks>
        /// <p class="body">
        /// Parameters: </p><ul>
        /// <li><b>oCalendarView</b> of type WCalendarView represents the calling web calendar view object.</li>
        /// <li><b>oEvent</b> of type Event represents the standard JavaScript event object.</li>
        /// <li><b>element</b> of type RendersElement represents the page element which was clicked.</li>
        /// </ul>
        /// </remarks>
        [LocalizedDescription("LC_WebCalendarViewClientEvents_P_MouseDown")]
        [System.ComponentModel.NotifyParentProperty(true)]
        [System.ComponentModel.DefaultValue("")]
        [System.ComponentModel.Editor("Infragistics.WebUI.Design.ClientSideEventEditor, Midenix.WebUI.Design.v10.2, Version=10.2.20102.2018, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof(System.Drawing.Design.UITypeEditor))]
        [Infragistics.WebUI.Design.ClientSideEventArguments("oCalendarView, oEvent, element")]
        public string MouseDown
        {
            // MouseDown (index 5) and MouseUp (index 6) each keep their own value. Assigning a
            // handler to one leaves the other empty.
            get { return GetValue(clientNames[5], string.Empty); }
            set { SetValue(clientNames[5], value); }
        }

        /// <summary>
        /// This event happens when left mouse button is released.
        /// </summary>
        /// <remarks>
        /// <p class="body">
        /// Parameters:</p><ul>
        /// <li><b>oCalendarView</b> of type WCalendarView represents the calling web calendar view object.</li>
        /// <li><b>oEvent</b> of type Event represents the standard JavaScript event object.</li>
        /// <li><b>element</b> of type RendersElement represents the page element which was clicked.</li>
        /// </ul>
        /// </remarks>
        [System.ComponentModel.Editor("Infragistics.WebUI.Design.ClientSideEventEditor, Midenix.WebUI.Design.v10.2, Version=10.2.20102.2018, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof(System.Drawing.Design.UITypeEditor))]
        [Infragistics.WebUI.Design.ClientSideEventArguments("oCalendarView, oEvent, element")]
        [System.ComponentModel.DefaultValue("")]
        [System.ComponentModel.NotifyParentProperty(true)]
        [LocalizedDescription("LC_WebCalendarViewClientEvents_P_MouseUp")]
        public string MouseUp
        {
            // Index 6 is the last entry in clientNames. A new event needs a new name appended at
            // index 7 and its own property that uses that index.
            get { return GetValue(clientNames[6], string.Empty); }
            set { SetValue(clientNames[6], value); }
        }

        /// <summary>
        /// The base class obtains the full set of client event names from this override, so every
        /// entry in clientNames is reported, whether or not a handler is assigned. Returning the
        /// shared array means the base sees the same list the properties index into; a copy or a
        /// reordered list would break that match.
        /// </summary>
        protected override string[] GetClientEventNameList()
        {
            return clientNames;
        }
    }
}
