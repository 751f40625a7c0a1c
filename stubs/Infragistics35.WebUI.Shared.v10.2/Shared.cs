// Stand-in for the classic web suite's shared types (not served here): the tri-state boolean, the
// state-keeping component base, the plain HTML renderer base and the design-time attributes that
// the program and parts 037/038/040/041 name.
using System;
using System.ComponentModel;
using System.Web.UI;

namespace Infragistics.WebUI.Shared
{
    public enum DefaultableBoolean { NotSet, True, False }

    /// <summary>A sub-object of a control that keeps its values in its own StateBag.</summary>
    public class WebComponentBase : IStateManager
    {
        StateBag viewState;
        bool tracking;

        protected StateBag ViewState
        {
            get
            {
                if (viewState == null)
                {
                    viewState = new StateBag();
                    if (tracking) ((IStateManager)viewState).TrackViewState();
                }
                return viewState;
            }
        }

        protected bool IsTrackingViewState { get { return tracking; } }

        protected virtual void LoadViewState(object state)
        {
            if (state != null) ((IStateManager)ViewState).LoadViewState(state);
        }

        protected virtual object SaveViewState()
        {
            return viewState == null ? null : ((IStateManager)viewState).SaveViewState();
        }

        protected virtual void TrackViewState()
        {
            tracking = true;
            if (viewState != null) ((IStateManager)viewState).TrackViewState();
        }

        bool IStateManager.IsTrackingViewState { get { return tracking; } }
        void IStateManager.LoadViewState(object state) { LoadViewState(state); }
        object IStateManager.SaveViewState() { return SaveViewState(); }
        void IStateManager.TrackViewState() { TrackViewState(); }
    }

    /// <summary>Writes a control's markup through short write helpers; VisitObjects does the work.</summary>
    public abstract class RendererBase
    {
        HtmlTextWriter output;

        public abstract void VisitObjects(HtmlTextWriter o);

        public void Render(HtmlTextWriter o)
        {
            output = o;
            VisitObjects(o);
        }

        protected void w(string s) { output.Write(s); }
        protected void iw(string s) { output.Write(output.NewLine); output.Write(s); }
        protected void wl() { output.WriteLine(); }
        protected void wl(string s) { output.WriteLine(s); }
    }

    /// <summary>A property description given by its string-table key.</summary>
    [AttributeUsage(AttributeTargets.All)]
    public sealed class LocalizedDescriptionAttribute : DescriptionAttribute
    {
        public LocalizedDescriptionAttribute(string key) : base(key) { }
    }

    /// <summary>A property category given by its string-table key.</summary>
    [AttributeUsage(AttributeTargets.All)]
    public sealed class LocalizedCategoryAttribute : CategoryAttribute
    {
        public LocalizedCategoryAttribute(string key) : base(key) { }
    }
}

namespace Infragistics.WebUI.Design
{
    /// <summary>Names the arguments a client-side event handler receives (design time only).</summary>
    [AttributeUsage(AttributeTargets.Property)]
    public sealed class ClientSideEventArgumentsAttribute : Attribute
    {
        public ClientSideEventArgumentsAttribute(string arguments) { Arguments = arguments; }
        public string Arguments { get; private set; }
    }
}
