// Stand-in for the classic web nav bar (not served here): the control part 040's client-side
// events keep their handler names in.
using System.Web.UI;
using System.Web.UI.WebControls;

namespace Infragistics.WebUI.WebNavBar
{
    public class WebNavBar : WebControl
    {
        ClientSideEvents clientSideEvents;

        [PersistenceMode(PersistenceMode.InnerProperty)]
        public ClientSideEvents ClientSideEvents { get { return clientSideEvents ?? (clientSideEvents = new ClientSideEvents(this)); } }

        /// <summary>The state the client-side events are kept in.</summary>
        internal StateBag GetVS() { return ViewState; }
    }
}
