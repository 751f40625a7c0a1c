// Stand-in for the classic web suite's client-event holder base (not served here): keeps the
// names of client-side handlers by event name in a StateBag for the owning control.
using System.Web.UI;

namespace Infragistics.WebUI.WebControls
{
    public abstract class SmartClientEvents : IStateManager
    {
        readonly StateBag state = new StateBag(true);
        bool tracking;

        protected SmartClientEvents(object owner, bool trackViewState)
        {
            Owner = owner;
            if (trackViewState) ((IStateManager)this).TrackViewState();
        }

        protected object Owner { get; private set; }

        protected abstract string[] GetClientEventNameList();

        protected virtual bool IsAutoPostBack(int indexOfClientEventName) { return false; }

        protected string GetValue(string name, string defaultValue)
        {
            string s = state[name] as string;
            return string.IsNullOrEmpty(s) ? defaultValue : s;
        }

        protected void SetValue(string name, string value)
        {
            if (string.IsNullOrEmpty(value)) state.Remove(name); else state[name] = value;
        }

        bool IStateManager.IsTrackingViewState { get { return tracking; } }
        void IStateManager.LoadViewState(object s) { if (s != null) ((IStateManager)state).LoadViewState(s); }
        object IStateManager.SaveViewState() { return ((IStateManager)state).SaveViewState(); }
        void IStateManager.TrackViewState() { tracking = true; ((IStateManager)state).TrackViewState(); }
    }
}
