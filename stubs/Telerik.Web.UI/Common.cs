// Stand-in for the shared pieces of Telerik's ASP.NET AJAX controls (ControlItem, the state-managed
// collection, SerializationHelper, RadScriptManager, RadAjaxPanel/Manager): plain Web Forms code.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Web;
using System.Web.Script.Serialization;
using System.Web.UI;
using System.Web.UI.WebControls;

[assembly: WebResource("Telerik.Web.UI.telerik.js", "text/javascript")]

namespace Telerik.Web
{
    /// <summary>A list of state objects that a control's markup or code fills.</summary>
    public class StronglyTypedStateManagedCollection<T> : Collection<T>
    {
    }
}

namespace Telerik.Web.UI
{
    /// <summary>An item of a list control (list box, menu): text, value and attributes, kept across postbacks.</summary>
    [ParseChildren(false)]
    public class ControlItem : Control
    {
        private readonly AttributeCollection attributes = new AttributeCollection(new StateBag(true));
        private string text = "", value = "";
        public virtual string Text { get { return text; } set { text = value ?? ""; } }
        public virtual string Value { get { return value; } set { this.value = value ?? ""; } }
        public AttributeCollection Attributes { get { return attributes; } }
        public bool Selected { get; set; }
        public bool Enabled { get; set; } = true;
    }

    /// <summary>The assembly's client script (telerik.js) and the client objects it creates.</summary>
    internal static class ClientObjects
    {
        /// <summary>Registers telerik.js and, with a kind, the call that creates the control's client object.</summary>
        public static void Create(Control c, string kind, params string[] args)
        {
            string call = kind == null ? null : "telerikStandIn." + kind + "('" + c.ClientID + "'";
            if (call != null) { foreach (string a in args) call += ",'" + HttpUtility.JavaScriptStringEncode(a ?? "") + "'"; call += ");"; }
            if (ScriptManager.GetCurrent(c.Page) == null)
            {
                c.Page.ClientScript.RegisterClientScriptResource(typeof(ClientObjects), "Telerik.Web.UI.telerik.js");
                if (call != null) c.Page.ClientScript.RegisterStartupScript(typeof(ClientObjects), c.ClientID, call, true);
                return;
            }
            ScriptManager.RegisterClientScriptResource(c, typeof(ClientObjects), "Telerik.Web.UI.telerik.js");
            if (call != null) ScriptManager.RegisterStartupScript(c, typeof(ClientObjects), c.ClientID, call, true);
        }
    }

    /// <summary>Reads the JSON a client script posts into the type the page names.</summary>
    public static class SerializationHelper
    {
        public static T Deserialize<T>(string json)
        {
            return new JavaScriptSerializer().Deserialize<T>(json ?? "null");
        }
    }

    /// <summary>The script manager; the page only calls ScriptManager's own static members on it.</summary>
    public class RadScriptManager : ScriptManager
    {
    }

    /// <summary>A panel whose response scripts run when the page loads.</summary>
    public class RadAjaxPanel : Panel
    {
        private readonly List<string> responseScripts = new List<string>();
        public List<string> ResponseScripts { get { return responseScripts; } }

        protected override void OnPreRender(EventArgs e)
        {
            base.OnPreRender(e);
            if (responseScripts.Count > 0)
                Page.ClientScript.RegisterStartupScript(GetType(), ClientID, string.Join(";\n", responseScripts), true);
        }
    }

    /// <summary>The ajax manager: its settings name the controls a postback refreshes; a full postback refreshes them all.</summary>
    [ParseChildren(true), PersistChildren(false)]
    public class RadAjaxManager : Control
    {
        private readonly Collection<AjaxSetting> settings = new Collection<AjaxSetting>();
        [PersistenceMode(PersistenceMode.InnerProperty)]
        public Collection<AjaxSetting> AjaxSettings { get { return settings; } }
    }

    public class AjaxSetting
    {
        private readonly Collection<AjaxUpdatedControl> updated = new Collection<AjaxUpdatedControl>();
        public string AjaxControlID { get; set; }
        [PersistenceMode(PersistenceMode.InnerProperty)]
        public Collection<AjaxUpdatedControl> UpdatedControls { get { return updated; } }
    }

    public class AjaxUpdatedControl
    {
        public string ControlID { get; set; }
        public string LoadingPanelID { get; set; }
    }
}
