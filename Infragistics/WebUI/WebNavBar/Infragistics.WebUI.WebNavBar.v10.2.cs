/*
 * Holds the names of client-side script handlers for a navigation bar control and keeps them in
 * ASP.NET view state so they survive postbacks. Each event property reads and writes one key in a
 * StateBag, reached through the ViewState property. Standalone, the object creates its own bag;
 * once attached to a parent WebNavBar, it uses the bag returned by the parent's GetVS. The
 * IStateManager members load, save and start tracking this state. CopyFrom and Reset let callers
 * copy handlers from another instance or drop its own bag.
 */
namespace Infragistics.WebUI.WebNavBar
{
    using Infragistics.WebUI.Shared;
    using System;
    using System.Collections;
    using System.ComponentModel;
    using System.Drawing.Design;
    using System.Web;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using System.Web.UI.HtmlControls;
    using Infragistics.WebUI.UltraWebToolbar;
    using Infragistics.WebUI.UltraWebGrid;
    using Infragistics.WebUI.Design;
    
    /// <summary>
    /// Exposes one string property per client event, plus the IStateManager plumbing that persists
    /// them; instances created by the parent share the parent's state bag, while instances made
    /// with the public constructor keep their own.
    /// </summary>
    public class ClientSideEvents : IStateManager
    {
        /// <summary>
        /// Assembly-qualified type name of the editor used by every event property's Editor
        /// attribute; the designer loads the editor by name, so this assembly needs no compile-time
        /// reference to the design assembly.
        /// </summary>
        private const string ClientSideEventEditor = "Infragistics.WebUI.Design.ClientSideEventEditor, Midenix.WebUI.Design.v10.2, Version=10.2.20102.2018, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb";

        /// <summary>
        /// When set, ViewState defers to this parent's GetVS instead of creating a private bag.
        /// </summary>
        internal WebNavBar parent;

        /// <summary>
        /// Leaves parent null, so the first ViewState access creates a private StateBag.
        /// </summary>
        public ClientSideEvents() { }

        /// <summary>
        /// Ties the events to a navigation bar so their values are stored through that control's
        /// state bag.
        /// </summary>
        internal ClientSideEvents(WebNavBar parent)
        {
            this.parent = parent;
        }

        /// <summary>
        /// NotifyParentProperty(true) makes designer edits mark the owning control's property as
        /// changed; the event arguments attribute here lists oNavBar, oButton, oEvent.
        /// </summary>
        [Editor(ClientSideEventEditor, typeof(UITypeEditor)), NotifyParentProperty(true), DefaultValue(""), LocalizedDescription("LD_ClientSideEvents_P_Click"), ClientSideEventArguments("oNavBar, oButton, oEvent")]
        public string Click
        {
            get
            {
                // A key that was never set comes back as null, not as the empty string named in
                // DefaultValue; a non-string value under this key would throw on the cast below.
                object obj = this.ViewState["Click"];
                if (obj == null)
                {
                    return null;
                }
                return (string) obj;
            }
            set
            {
                this.ViewState["Click"] = value;
            }
        }

        /// <summary>
        /// Same storage pattern as Click under the key Initialize; its argument list has no button
        /// or item, only oNavBar and oEvent.
        /// </summary>
        [Editor(ClientSideEventEditor, typeof(UITypeEditor)), DefaultValue(""), LocalizedDescription("LD_ClientSideEvents_P_Initialize"), ClientSideEventArguments("oNavBar, oEvent"), NotifyParentProperty(true)]
        public string Initialize
        {
            get
            {
                object obj = this.ViewState["Initialize"];
                if (obj == null)
                {
                    return null;
                }
                return (string) obj;
            }
            set
            {
                this.ViewState["Initialize"] = value;
            }
        }

        /// <summary>
        /// Unlike the other handlers, the argument list declared here names oItem rather than
        /// oButton.
        /// </summary>
        [Editor(ClientSideEventEditor, typeof(UITypeEditor)), ClientSideEventArguments("oNavBar, oItem, oEvent"), DefaultValue(""), LocalizedDescription("LD_ClientSideEvents_P_MouseOver"), NotifyParentProperty(true)]
        public string MouseOver
        {
            get
            {
                object obj = this.ViewState["MouseOver"];
                if (obj == null)
                {
                    return null;
                }
                return (string) obj;
            }
            set
            {
                this.ViewState["MouseOver"] = value;
            }
        }

        /// <summary>
        /// Like every other event property, it stores the script under a key matching the property
        /// name, so renaming a key breaks values saved in existing view state.
        /// </summary>
        [Editor(ClientSideEventEditor, typeof(UITypeEditor)), NotifyParentProperty(true), ClientSideEventArguments("oNavBar, oButton, oEvent"), DefaultValue(""), LocalizedDescription("LD_ClientSideEvents_P_MouseOut")]
        public string MouseOut
        {
            get
            {
                object obj = this.ViewState["MouseOut"];
                if (obj == null)
                {
                    return null;
                }
                return (string) obj;
            }
            set
            {
                this.ViewState["MouseOut"] = value;
            }
        }

        /// <summary>
        /// The Before and After pairs from here to AfterMoveToEnd follow the same getter and setter
        /// pattern, each with its own key.
        /// </summary>
        [Editor(ClientSideEventEditor, typeof(UITypeEditor)), DefaultValue(""), NotifyParentProperty(true), ClientSideEventArguments("oNavBar, oButton, oEvent"), LocalizedDescription("LD_ClientSideEvents_P_BeforeMoveToStart")]
        public string BeforeMoveToStart
        {
            get
            {
                object obj = this.ViewState["BeforeMoveToStart"];
                if (obj == null)
                {
                    return null;
                }
                return (string) obj;
            }
            set
            {
                this.ViewState["BeforeMoveToStart"] = value;
            }
        }

        [Editor(ClientSideEventEditor, typeof(UITypeEditor)), NotifyParentProperty(true), ClientSideEventArguments("oNavBar, oButton, oEvent"), DefaultValue(""), LocalizedDescription("LD_ClientSideEvents_P_AfterMoveToStart")]
        public string AfterMoveToStart
        {
            get
            {
                object obj = this.ViewState["AfterMoveToStart"];
                if (obj == null)
                {
                    return null;
                }
                return (string) obj;
            }
            set
            {
                this.ViewState["AfterMoveToStart"] = value;
            }
        }

        [Editor(ClientSideEventEditor, typeof(UITypeEditor)), DefaultValue(""), ClientSideEventArguments("oNavBar, oButton, oEvent"), LocalizedDescription("LD_ClientSideEvents_P_BeforeMoveBackward"), NotifyParentProperty(true)]
        public string BeforeMoveBackward
        {
            get
            {
                object obj = this.ViewState["BeforeMoveBackward"];
                if (obj == null)
                {
                    return null;
                }
                return (string) obj;
            }
            set
            {
                this.ViewState["BeforeMoveBackward"] = value;
            }
        }

        [DefaultValue(""), Editor(ClientSideEventEditor, typeof(UITypeEditor)), NotifyParentProperty(true), ClientSideEventArguments("oNavBar, oButton, oEvent"), LocalizedDescription("LD_ClientSideEvents_P_AfterMoveBackward")]
        public string AfterMoveBackward
        {
            get
            {
                object obj = this.ViewState["AfterMoveBackward"];
                if (obj == null)
                {
                    return null;
                }
                return (string) obj;
            }
            set
            {
                this.ViewState["AfterMoveBackward"] = value;
            }
        }

        [NotifyParentProperty(true), ClientSideEventArguments("oNavBar, oButton, oEvent"), LocalizedDescription("LD_ClientSideEvents_P_BeforeMovePrev"), DefaultValue(""), Editor(ClientSideEventEditor, typeof(UITypeEditor))]
        public string BeforeMovePrev
        {
            get
            {
                object obj = this.ViewState["BeforeMovePrev"];
                if (obj == null)
                {
                    return null;
                }
                return (string) obj;
            }
            set
            {
                this.ViewState["BeforeMovePrev"] = value;
            }
        }

        [NotifyParentProperty(true), DefaultValue(""), LocalizedDescription("LD_ClientSideEvents_P_AfterMovePrev"), Editor(ClientSideEventEditor, typeof(UITypeEditor)), ClientSideEventArguments("oNavBar, oButton, oEvent")]
        public string AfterMovePrev
        {
            get
            {
                object obj = this.ViewState["AfterMovePrev"];
                if (obj == null)
                {
                    return null;
                }
                return (string) obj;
            }
            set
            {
                this.ViewState["AfterMovePrev"] = value;
            }
        }

        [Editor(ClientSideEventEditor, typeof(UITypeEditor)), ClientSideEventArguments("oNavBar, oButton, oEvent"), DefaultValue(""), LocalizedDescription("LD_ClientSideEvents_P_BeforeMoveNext"), NotifyParentProperty(true)]
        public string BeforeMoveNext
        {
            get
            {
                object obj = this.ViewState["BeforeMoveNext"];
                if (obj == null)
                {
                    return null;
                }
                return (string) obj;
            }
            set
            {
                this.ViewState["BeforeMoveNext"] = value;
            }
        }

        [Editor(ClientSideEventEditor, typeof(UITypeEditor)), ClientSideEventArguments("oNavBar, oButton, oEvent"), DefaultValue(""), LocalizedDescription("LD_ClientSideEvents_P_AfterMoveNext"), NotifyParentProperty(true)]
        public string AfterMoveNext
        {
            get
            {
                object obj = this.ViewState["AfterMoveNext"];
                if (obj == null)
                {
                    return null;
                }
                return (string) obj;
            }
            set
            {
                this.ViewState["AfterMoveNext"] = value;
            }
        }

        [Editor(ClientSideEventEditor, typeof(UITypeEditor)), NotifyParentProperty(true), DefaultValue(""), LocalizedDescription("LD_ClientSideEvents_P_BeforeMoveForward"), ClientSideEventArguments("oNavBar, oButton, oEvent")]
        public string BeforeMoveForward
        {
            get
            {
                object obj = this.ViewState["BeforeMoveForward"];
                if (obj == null)
                {
                    return null;
                }
                return (string) obj;
            }
            set
            {
                this.ViewState["BeforeMoveForward"] = value;
            }
        }

        [LocalizedDescription("LD_ClientSideEvents_P_AfterMoveForward"), ClientSideEventArguments("oNavBar, oButton, oEvent"), Editor(ClientSideEventEditor, typeof(UITypeEditor)), DefaultValue(""), NotifyParentProperty(true)]
        public string AfterMoveForward
        {
            get
            {
                object obj = this.ViewState["AfterMoveForward"];
                if (obj == null)
                {
                    return null;
                }
                return (string) obj;
            }
            set
            {
                this.ViewState["AfterMoveForward"] = value;
            }
        }

        [LocalizedDescription("LD_ClientSideEvents_P_BeforeMoveToEnd"), ClientSideEventArguments("oNavBar, oButton, oEvent"), Editor(ClientSideEventEditor, typeof(UITypeEditor)), NotifyParentProperty(true), DefaultValue("")]
        public string BeforeMoveToEnd
        {
            get
            {
                object obj = this.ViewState["BeforeMoveToEnd"];
                if (obj == null)
                {
                    return null;
                }
                return (string) obj;
            }
            set
            {
                this.ViewState["BeforeMoveToEnd"] = value;
            }
        }

        [LocalizedDescription("LD_ClientSideEvents_P_AfterMoveToEnd"), NotifyParentProperty(true), DefaultValue(""), Editor(ClientSideEventEditor, typeof(UITypeEditor)), ClientSideEventArguments("oNavBar, oButton, oEvent")]
        public string AfterMoveToEnd
        {
            get
            {
                object obj = this.ViewState["AfterMoveToEnd"];
                if (obj == null)
                {
                    return null;
                }
                return (string) obj;
            }
            set
            {
                this.ViewState["AfterMoveToEnd"] = value;
            }
        }

        /// <summary>
        /// The row insert and delete handlers below use the same pattern and argument list as the
        /// move handlers.
        /// </summary>
        [NotifyParentProperty(true), DefaultValue(""), Editor(ClientSideEventEditor, typeof(UITypeEditor)), LocalizedDescription("LD_ClientSideEvents_P_BeforeInsertRow"), ClientSideEventArguments("oNavBar, oButton, oEvent")]
        public string BeforeInsertRow
        {
            get
            {
                object obj = this.ViewState["BeforeInsertRow"];
                if (obj == null)
                {
                    return null;
                }
                return (string) obj;
            }
            set
            {
                this.ViewState["BeforeInsertRow"] = value;
            }
        }

        [Editor(ClientSideEventEditor, typeof(UITypeEditor)), NotifyParentProperty(true), ClientSideEventArguments("oNavBar, oButton, oEvent"), LocalizedDescription("LD_ClientSideEvents_P_AfterInsertRow"), DefaultValue("")]
        public string AfterInsertRow
        {
            get
            {
                object obj = this.ViewState["AfterInsertRow"];
                if (obj == null)
                {
                    return null;
                }
                return (string) obj;
            }
            set
            {
                this.ViewState["AfterInsertRow"] = value;
            }
        }

        [Editor(ClientSideEventEditor, typeof(UITypeEditor)), NotifyParentProperty(true), LocalizedDescription("LD_ClientSideEvents_P_BeforeDeleteRow"), ClientSideEventArguments("oNavBar, oButton, oEvent"), DefaultValue("")]
        public string BeforeDeleteRow
        {
            get
            {
                object obj = this.ViewState["BeforeDeleteRow"];
                if (obj == null)
                {
                    return null;
                }
                return (string) obj;
            }
            set
            {
                this.ViewState["BeforeDeleteRow"] = value;
            }
        }

        [Editor(ClientSideEventEditor, typeof(UITypeEditor)), NotifyParentProperty(true), ClientSideEventArguments("oNavBar, oButton, oEvent"), DefaultValue(""), LocalizedDescription("LD_ClientSideEvents_P_AfterDeleteRow")]
        public string AfterDeleteRow
        {
            get
            {
                object obj = this.ViewState["AfterDeleteRow"];
                if (obj == null)
                {
                    return null;
                }
                return (string) obj;
            }
            set
            {
                this.ViewState["AfterDeleteRow"] = value;
            }
        }

        /// <summary>
        /// Returns an empty string, so the object shows no text when it is turned into a string.
        /// </summary>
        public override string ToString()
        {
            return "";
        }


        /// <summary>
        /// Drops only the private bag; when no parent is set, the next ViewState access builds a
        /// new, empty bag, so every handler reads as null. With a parent set, reads still go
        /// through GetVS, so handlers stored there are left in place.
        /// </summary>
        public void Reset()
        {
            this._viewState = null;
        }

        /// <summary>
        /// Records that TrackViewState has been called, so a bag created later can start tracking
        /// at once.
        /// </summary>
        private bool isTrackingViewState;
        protected bool IsTrackingViewState
        {
            get
            {
                return this.isTrackingViewState;
            }
            set
            {
                this.isTrackingViewState = value;
            }
        }


        /// <summary>
        /// Private bag used only when there is no parent; stays null until first needed, and Reset
        /// sets it back to null.
        /// </summary>
        private StateBag _viewState;
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        protected StateBag ViewState
        {
            get
            {
                // The bag is created lazily, on the first read or write of any event property.
                if (this._viewState == null)
                {
                    if (this.parent == null)
                    {
                        // Passing false makes key lookups case-sensitive, so "Click" and "click"
                        // would be separate entries.
                        this._viewState = new StateBag(false);
                        // If tracking began before the bag existed, it is turned on now so values
                        // set afterwards are marked dirty and included in SaveViewState.
                        if (this.IsTrackingViewState)
                        {
                            ((IStateManager)this._viewState).TrackViewState();
                        }
                    }
                    else
                    {
                        // The parent's bag is fetched on every access and never stored in
                        // _viewState, so the IStateManager methods below, which check _viewState,
                        // find it null in this case.
                        return this.parent.GetVS();
                    }
                }

                return this._viewState;
            }
        }

        /// <summary>
        /// Marks every key already in the private bag as dirty, so SaveViewState writes all of
        /// them, including values set before tracking started; with no private bag it does nothing.
        /// </summary>
        internal void SetDirty()
        {
            if (_viewState != null)
            {
                ICollection keys = this._viewState.Keys;

                foreach (string key in keys)
                    _viewState.SetItemDirty(key, true);
            }
        }

        #region IStateManager Members
        /// <summary>
        /// Exposed explicitly so the page framework can check tracking status through the interface
        /// while the class keeps its own protected property.
        /// </summary>
        bool IStateManager.IsTrackingViewState
        {
            get
            {
                return IsTrackingViewState;
            }
        }

        /// <summary>
        /// A null saved state is ignored; otherwise loading goes through ViewState, which may
        /// create the private bag or hand the data to the parent's bag.
        /// </summary>
        void IStateManager.LoadViewState(object savedState)
        {
            if (savedState != null)
            {
                ((IStateManager)ViewState).LoadViewState(savedState);
            }
        }


        /// <summary>
        /// Returns null when no private bag exists, for example when no handler was ever set or
        /// when values live in the parent's bag; otherwise it returns whatever the StateBag saves
        /// for its dirty entries.
        /// </summary>
        object IStateManager.SaveViewState()
        {
            object savedState=null;

            if (_viewState != null)
            {
                savedState = ((IStateManager)_viewState).SaveViewState();                
                return savedState;
            }
            return null;
        }


        /// <summary>
        /// The flag is set before the bag is touched, so a bag created later by the ViewState
        /// getter also starts tracking.
        /// </summary>
        void IStateManager.TrackViewState()
        {
            IsTrackingViewState = true;

            // When the private bag already exists, tracking starts on it directly; otherwise the
            // flag alone covers it.
            if (_viewState != null)
            {
                ((IStateManager)_viewState).TrackViewState();
            }
        }
        #endregion


        #region Copy From
        /// <summary>
        /// Copies handler strings from passin into this instance and returns this so calls can be
        /// chained; a null passin throws when its first property is read.
        /// </summary>
        public ClientSideEvents CopyFrom(ClientSideEvents passin)
        {
            // Copying onto itself would only rewrite the same keys, so it returns early.
            if (passin == this)
                return this;

            // Copies only these four handlers, Click, Initialize, MouseOver and MouseOut; the
            // move, insert and delete handlers on this instance stay as they were.
            this.Click = passin.Click;
            this.Initialize = passin.Initialize;
            this.MouseOver = passin.MouseOver;
            this.MouseOut = passin.MouseOut;

            return this;
        }
        #endregion  CopyFrom
    }
}
