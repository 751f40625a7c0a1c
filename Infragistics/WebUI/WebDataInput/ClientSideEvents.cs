using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.ComponentModel;
using Infragistics.WebUI.Shared;

namespace Infragistics.WebUI.WebDataInput
{
	/// <summary>
	/// The ClientSideEvents class defines all of the client side event functions.  All client side events provide an "oEdit" variable for access to the editor object that the event is for.  Please see
	/// the help topic for the specific event to determine what other variables get passed into the function in addition to "oEdit"
	/// </summary>
	public class ClientSideEvents : IStateManager   
	{
		/// <summary>
		/// Created lazily by the ViewState property, so it stays null until a handler is read or
		/// set; IsDataPossible, Reset and SaveViewState all treat null as "no data".
		/// </summary>
		private StateBag viewState;

		private bool isTrackingViewState;

		// Event ids
		private const string InitializeID = "A";
		private const string CustomButtonPressID = "B";
		private const string CustomButtonClickID = "C";
		private const string BeforeValueChangeID = "D";
		private const string ValueChangeID = "E";
		private const string TextChangedID = "F";
		private const string KeyDownID = "G";
		private const string KeyPressID = "H";
		private const string BlurID = "K";
		private const string FocusID = "L";
		private const string SpinID = "M";
		private const string InvalidValueID = "O";
		private const string MouseDownID = "P";
		private const string MouseUpID = "R";
		private const string MouseMoveID = "S";
		private const string MouseOutID = "T";

        //For the designer to cast to.
		private const string ClientSideEventEditor = "Infragistics.WebUI.Design.ClientSideEventEditor, Midenix.WebUI.Design.v10.2, Version=10.2.20102.2018, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb";

		/// <summary>
		/// Constructor for the ClientSideEvent object
		/// </summary>
		public ClientSideEvents()
		{
		}

		/// <summary>
		/// Lets the owning control create the object already tracking, so handlers set right after
		/// construction are marked dirty and saved.
		/// </summary>
		internal ClientSideEvents( bool isTrack )
		{
			if (isTrack)
				((IStateManager)this).TrackViewState();
		}
		/// <summary>
		/// The function to call after the editor is created and initialized to let the calling page know that the editor is ready.
		/// </summary>
		[Editor(ClientSideEventEditor, typeof(System.Drawing.Design.UITypeEditor))]
		[Infragistics.WebUI.Design.ClientSideEventArguments("oEdit, text")]
		[DefaultValue("")]
		[LocalizedDescription("LD_ClientSideEvents_Initialize")]
		[NotifyParentProperty(true)]
		public string Initialize
		{
			get
			{
				object o = ViewState[ InitializeID ];
				// A missing key or a non-string entry reads as empty, so callers never see null
				// and can test Length directly.
				return (o is string) ? (string)o : string.Empty; 
			}
			// Assigning goes through the StateBag, so once tracking is on, the key is marked dirty
			// and saved with the page.
			set { ViewState[ InitializeID ] = value; }
		}

		/// <summary>
		/// The function to call when the value of the editor changes.
		/// </summary>
		[Infragistics.WebUI.Design.ClientSideEventArguments("oEdit, oldValue, oEvent")]
		[DefaultValue("")]
		[LocalizedDescription("LD_ClientSideEvents_ValueChange")]
		[NotifyParentProperty(true)]
		[Editor(ClientSideEventEditor, typeof(System.Drawing.Design.UITypeEditor))]
		public string ValueChange
		{
			get
			{
				object o = ViewState[ ValueChangeID ];
				return (o is string) ? (string)o : string.Empty; 
			}
			set { ViewState[ ValueChangeID ] = value; }
		}

		/// <summary>
		/// The function to call when the TextChanged event of the editor is fired.
		/// </summary>
		[Editor(ClientSideEventEditor, typeof(System.Drawing.Design.UITypeEditor))]
		[NotifyParentProperty(true)]
		[Infragistics.WebUI.Design.ClientSideEventArguments("oEdit, newText, oEvent")]
		[LocalizedDescription("LD_ClientSideEvents_TextChanged")]
		[DefaultValue("")]
		public string TextChanged
		{
			get
			{
				object o = ViewState[ TextChangedID ];
				return (o is string) ? (string)o : string.Empty; 
			}
			set { ViewState[ TextChangedID ] = value; }
		}

		/// <summary>
		/// The function to call when the InvalidValue event of the editor is fired.
		/// </summary>
		[Infragistics.WebUI.Design.ClientSideEventArguments("oEdit, fields, oEvent")]
		[LocalizedDescription("LD_ClientSideEvents_InvalidValue")]
		[NotifyParentProperty(true)]
		[DefaultValue("")]
		[Editor(ClientSideEventEditor, typeof(System.Drawing.Design.UITypeEditor))]
		public string InvalidValue
		{
			get
			{
				object o = ViewState[ InvalidValueID ];
				return (o is string) ? (string)o : string.Empty; 
			}
			set { ViewState[ InvalidValueID ] = value; }
		}

		/// <summary>
		/// The function to call when a custom button is pressed.
		/// </summary>
		[NotifyParentProperty(true)]
		[Infragistics.WebUI.Design.ClientSideEventArguments("oEdit, text, oEvent")]
		[LocalizedDescription("LD_ClientSideEvents_CustomButtonPress")]
		[DefaultValue("")]
		[Editor(ClientSideEventEditor, typeof(System.Drawing.Design.UITypeEditor))]
		public string CustomButtonPress
		{
			get
			{
				object o = ViewState[ CustomButtonPressID ];
				return (o is string) ? (string)o : string.Empty; 
			}
			set { ViewState[ CustomButtonPressID ] = value; }
		}

		/// <summary>
		/// The function to call when a key is down during the KeyDown event of the Web Edit.
		/// </summary>
		[Infragistics.WebUI.Design.ClientSideEventArguments("oEdit, keyCode, oEvent")]
		[LocalizedDescription("LD_ClientSideEvents_KeyDown")]
		[NotifyParentProperty(true)]
		[DefaultValue("")]
		[Editor(ClientSideEventEditor, typeof(System.Drawing.Design.UITypeEditor))]
		public string KeyDown
		{
			get
			{
				object o = ViewState[ KeyDownID ];
				return (o is string) ? (string)o : string.Empty; 
			}
			set { ViewState[ KeyDownID ] = value; }
		}

		/// <summary>
		/// The function to call when a key is down during the KeyPress event of the Web Edit.
		/// </summary>
		[LocalizedDescription("LD_ClientSideEvents_KeyPress")]
		[DefaultValue("")]
		[Infragistics.WebUI.Design.ClientSideEventArguments("oEdit, keyCode, oEvent")]
		[NotifyParentProperty(true)]
		[Editor(ClientSideEventEditor, typeof(System.Drawing.Design.UITypeEditor))]
		public string KeyPress
		{
			get
			{
				object o = ViewState[ KeyPressID ];
				return (o is string) ? (string)o : string.Empty; 
			}
			set { ViewState[ KeyPressID ] = value; }
		}

		/// <summary>
		/// The function to call when the WebEdit gets focus during the Focus event.
		/// </summary>
		[DefaultValue("")]
		[Infragistics.WebUI.Design.ClientSideEventArguments("oEdit, text, oEvent")]
		[NotifyParentProperty(true)]
		[LocalizedDescription("LD_ClientSideEvents_Focus")]
		[Editor(ClientSideEventEditor, typeof(System.Drawing.Design.UITypeEditor))]
		public string Focus
		{
			get
			{
				object o = ViewState[ FocusID ];
				return (o is string) ? (string)o : string.Empty; 
			}
			set { ViewState[ FocusID ] = value; }
		}

		/// <summary>
		/// The function to call when the WebEdit loses focus.
		/// </summary>
		[DefaultValue("")]
		[Infragistics.WebUI.Design.ClientSideEventArguments("oEdit, text, oEvent")]
		[NotifyParentProperty(true)]
		[LocalizedDescription("LD_ClientSideEvents_Blur")]
		[Editor(ClientSideEventEditor, typeof(System.Drawing.Design.UITypeEditor))]
		public string Blur
		{
			get
			{
				object o = ViewState[ BlurID ];
				return (o is string) ? (string)o : string.Empty; 
			}
			set { ViewState[ BlurID ] = value; }
		}

		/// <summary>
		/// The function to call when the numeric value of the WebEdit is spun.
		/// </summary>
		[DefaultValue("")]
		[NotifyParentProperty(true)]
		[Infragistics.WebUI.Design.ClientSideEventArguments("oEdit, delta, oEvent")]
		[LocalizedDescription("LD_ClientSideEvents_Spin")]
		[Editor(ClientSideEventEditor, typeof(System.Drawing.Design.UITypeEditor))]
		public string Spin
		{
			get
			{
				object o = ViewState[ SpinID ];
				return (o is string) ? (string)o : string.Empty; 
			}
			set { ViewState[ SpinID ] = value; }
		}

		/// <summary>
		/// The function to call when the mouse is down on the WebEdit.
		/// </summary>
		[NotifyParentProperty(true)]
		[Infragistics.WebUI.Design.ClientSideEventArguments("oEdit, text, oEvent")]
		[LocalizedDescription("LD_ClientSideEvents_MouseDown")]
		[DefaultValue("")]
		[Editor(ClientSideEventEditor, typeof(System.Drawing.Design.UITypeEditor))]
		public string MouseDown
		{
			get
			{
				object o = ViewState[ MouseDownID ];
				return (o is string) ? (string)o : string.Empty; 
			}
			set { ViewState[ MouseDownID ] = value; }
		}

		/// <summary>
		/// The function to call when the mouse is up on the WebEdit.
		/// </summary>
		[LocalizedDescription("LD_ClientSideEvents_MouseUp")]
		[DefaultValue("")]
		[Infragistics.WebUI.Design.ClientSideEventArguments("oEdit, text, oEvent")]
		[NotifyParentProperty(true)]
		[Editor(ClientSideEventEditor, typeof(System.Drawing.Design.UITypeEditor))]
		public string MouseUp
		{
			get
			{
				object o = ViewState[ MouseUpID ];
				return (o is string) ? (string)o : string.Empty; 
			}
			set { ViewState[ MouseUpID ] = value; }
		}

		/// <summary>
		/// The function to call when the mouse is moved on the WebEdit.
		/// </summary>
		[DefaultValue("")]
		[Infragistics.WebUI.Design.ClientSideEventArguments("oEdit, text, oEvent")]
		[NotifyParentProperty(true)]
		[LocalizedDescription("LD_ClientSideEvents_MouseMove")]
		[Editor(ClientSideEventEditor, typeof(System.Drawing.Design.UITypeEditor))]
		public string MouseMove
		{
			get
			{
				object o = ViewState[ MouseMoveID ];
				return (o is string) ? (string)o : string.Empty; 
			}
			set { ViewState[ MouseMoveID ] = value; }
		}

		/// <summary>
		/// The function to call when the mouse exits the WebEdit.
		/// </summary>
		[NotifyParentProperty(true)]
		[Infragistics.WebUI.Design.ClientSideEventArguments("oEdit, text, oEvent")]
		[DefaultValue("")]
		[LocalizedDescription("LD_ClientSideEvents_MouseOut")]
		[Editor(ClientSideEventEditor, typeof(System.Drawing.Design.UITypeEditor))]
		public string MouseOut
		{
			get
			{
				object o = ViewState[ MouseOutID ];
				return (o is string) ? (string)o : string.Empty; 
			}
			set { ViewState[ MouseOutID ] = value; }
		}

	

		/// <summary>
		/// Overridden for design time editor support
		/// </summary>
		/// <returns>(string) Descriptive string for this object.</returns>
		public override string ToString()
		{
			string s = string.Empty;

			// An object with no handlers shows as an empty string in the designer.
			if ( HasData() )
			{
				try
				{
					// A missing resource is swallowed and the empty string is returned, so the
					// designer never fails while only describing the object.
					s = SR.GetString( "ToString_HasData" );
				}
				catch (System.Resources.MissingManifestResourceException)
				{
				}
			}

			return s;
		}

		/// <summary>
		/// Resets the object back to its default state
		/// </summary>
		public void Reset()
		{
			// Clearing rather than dropping the bag keeps the tracking state, so later assignments
			// are still tracked.
			if ( null != this.viewState )
				viewState.Clear();
		}

		/// <summary>
		/// Returns true if this object has data in its ViewState
		/// </summary>
		/// <returns>(bool) True if the object has data.</returns>
		internal bool HasData()
		{
			// Checking this first means a fresh object is never given a StateBag just to be asked
			// whether it has data.
			if ( !IsDataPossible( this ) )
				return false;

			// A key that holds an empty string still counts in viewState.Count, so this length
			// test is what decides whether the object has data.
			return Initialize.Length > 0 || InvalidValue.Length > 0 || TextChanged.Length > 0 || ValueChange.Length > 0 ||  CustomButtonPress.Length > 0 || KeyDown.Length > 0
				|| Blur.Length > 0 || Focus.Length > 0 || KeyPress.Length > 0 || Spin.Length > 0 || MouseDown.Length > 0 || MouseMove.Length > 0 || MouseOut.Length > 0 || MouseUp.Length > 0;
		}

		/// <summary>
		/// The function to call to copy a ClientSideEvents Object
		/// </summary>
		/// <param name="evts"></param>
		public void Copy(ClientSideEvents evts)
		{
			// A null source, or one whose bag was never created or is empty, leaves this object
			// unchanged. Handlers already set here are then kept, not cleared.
			if (!IsDataPossible(evts))
				return;

			// When the source has data, every handler is overwritten, including with empty strings
			// for those the source never set.
			this.Initialize = evts.Initialize;
			this.InvalidValue = evts.InvalidValue;
			this.TextChanged = evts.TextChanged;
			this.ValueChange = evts.ValueChange;
			this.CustomButtonPress = evts.CustomButtonPress;
			this.KeyPress = evts.KeyPress;
			this.KeyDown = evts.KeyDown;
			this.Blur = evts.Blur;
			this.Focus = evts.Focus;
			this.Spin = evts.Spin;
			this.MouseDown = evts.MouseDown;
			this.MouseMove = evts.MouseMove;
			this.MouseOut = evts.MouseOut;
			this.MouseUp = evts.MouseUp;
		}

		/// <summary>
		/// Returns whether or not it is possible that data is contained within the object.
		/// </summary>
		/// <param name="evts"></param>
		/// <returns></returns>
		internal static bool IsDataPossible( ClientSideEvents evts )
		{	
			// Count includes keys set to empty strings, so true here means only "possibly", and
			// HasData does the real check.
			return null != evts && null != evts.viewState && evts.viewState.Count > 0;
		}


		internal StateBag ViewState
		{
			get
			{
				if (this.viewState == null) 
				{
					// The argument false makes the bag case-sensitive, so "A" and "a" would be
					// separate keys.
					this.viewState = new StateBag(false);
					// A bag created after TrackViewState was called must start tracking at once,
					// or changes made after creation would not be saved.
					if (this.isTrackingViewState) 					
						((IStateManager)this.viewState).TrackViewState();
				}
				return this.viewState;
			}
		}
		#region IStateManager Interface Implmentation

		bool IStateManager.IsTrackingViewState 
		{
			get { return this.isTrackingViewState; }
		}


		// restores view-state information from a previous request that was saved with the SaveViewState method
		void IStateManager.LoadViewState(object savedState)
		{
			((IStateManager)this.ViewState).LoadViewState(savedState);
		}


		// Returns the server control's current view state. If there is no view state associated with the control, it returns null.
		object IStateManager.SaveViewState()
		{
			// Returns null when the bag was never created, so an unused event set adds nothing to
			// the page's view state.
			return this.viewState != null ? ((IStateManager)this.viewState).SaveViewState() : null;
		}


		// marks the starting point to begin tracking and saving changes to the control as part of the control's view state
		void IStateManager.TrackViewState()
		{
			// Repeat calls are ignored, so tracking starts only once however many times the owner
			// calls this.
			if (this.isTrackingViewState)
				return;

			this.isTrackingViewState = true;
				
			//if this.viewState hasn't been initialized, the first access will cause lazy initialization
			if (this.viewState != null)			
				((IStateManager)this.viewState).TrackViewState();
		}
		#endregion //IStateManager Interface Implmentation

	}

	/// <summary>
	/// Summary description for DesignerProxy.
	/// </summary>
	[EditorBrowsable(EditorBrowsableState.Never)]
	[Browsable(false)]
	public static class DesignerProxy
	{
		/// <summary>
		/// Summary description for SR.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		[Browsable(false)] 
		public static class SR
		{
			/// <summary>
			/// Gets the localized string for the specified name.
			/// </summary>
			/// <param name="name"></param>
			/// <returns></returns>
			[EditorBrowsable(EditorBrowsableState.Never)]
			[Browsable(false)]
			public static string GetString( string name )
			{
				return Infragistics.WebUI.WebDataInput.SR.GetString( name );
			}
		}
	}
}
