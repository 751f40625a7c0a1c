// Stand-in for the shared pieces of Infragistics' ASP.NET controls (Infragistics.Web.UI and
// Infragistics.Web.UI.Framework): enums, the template container, the image/client-event objects
// the controls expose, and the small helpers the stand-in controls share.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Web.UI;

[assembly: WebResource("Infragistics.Web.UI.ig.js", "text/javascript")]

namespace Infragistics.Web.UI
{
    public enum DefaultableBoolean { NotSet, True, False }

    public enum AutoPostBackFlag { Off, On, Async }

    public enum ContentOverflow { Auto, Hidden, Scroll, Visible }

    public enum CheckBoxState { Unchecked, Checked, Partial }

    public enum CheckBoxMode { Off, BiState, TriState }

    /// <summary>The naming container a template is instantiated in; DataItem is the bound row.</summary>
    [ToolboxItem(false)]
    public class TemplateContainer : Control, INamingContainer, IDataItemContainer
    {
        public TemplateContainer() { }
        public TemplateContainer(object dataItem, int index) { DataItem = dataItem; DataItemIndex = index; }
        public object DataItem { get; set; }
        public int DataItemIndex { get; set; }
        public int DisplayIndex { get { return DataItemIndex; } }
    }

    /// <summary>Helpers the stand-in controls share.</summary>
    internal static class StubData
    {
        /// <summary>The rows of a data source: a DataSet's first (or named) table, a DataTable, a DataView or any list.</summary>
        public static IEnumerable Rows(object source, string member)
        {
            if (source == null) return new object[0];
            if (source is DataSet ds)
            {
                if (ds.Tables.Count == 0) return new object[0];
                DataTable t = !string.IsNullOrEmpty(member) && ds.Tables.Contains(member) ? ds.Tables[member] : ds.Tables[0];
                return t.DefaultView;
            }
            if (source is DataTable dt) return dt.DefaultView;
            if (source is IListSource ls) return ls.GetList();
            if (source is IEnumerable e) return e;
            return new object[] { source };
        }

        public static object Field(object item, string name)
        {
            if (item == null || string.IsNullOrEmpty(name)) return null;
            if (item is DataRowView rv) return rv.Row.Table.Columns.Contains(name) ? rv[name] : null;
            if (item is DataRow r) return r.Table.Columns.Contains(name) ? r[name] : null;
            return DataBinder.GetPropertyValue(item, name);
        }

        public static string Str(object o) { return o == null || o == DBNull.Value ? "" : Convert.ToString(o); }

        /// <summary>
        /// Registers the assembly's client script (ig.js) and the call that creates the control's
        /// client object, through the page's ScriptManager so that partial postbacks run it again.
        /// </summary>
        public static void CreateClientObject(Control c, string kind)
        {
            string call = "igStandIn." + kind + "('" + c.ClientID + "');";
            if (ScriptManager.GetCurrent(c.Page) == null)
            {
                c.Page.ClientScript.RegisterClientScriptResource(typeof(StubData), "Infragistics.Web.UI.ig.js");
                c.Page.ClientScript.RegisterStartupScript(typeof(StubData), c.ClientID, call, true);
                return;
            }
            ScriptManager.RegisterClientScriptResource(c, typeof(StubData), "Infragistics.Web.UI.ig.js");
            ScriptManager.RegisterStartupScript(c, typeof(StubData), c.ClientID, call, true);
        }
    }
}

namespace Infragistics.Web.UI.Framework
{
    /// <summary>An image shown in a control (a dialog's header buttons): its URL and alternate text.</summary>
    public class ImageObject
    {
        public string AltText { get; set; } = "";
        public string ImageUrl { get; set; } = "";
    }

    public class DisabledImageButton : ImageObject { }

    /// <summary>Names of client-side handlers; kept as set, and written out as data- attributes only.</summary>
    public class ClientEventsBase
    {
        public string Initialize { get; set; } = "";
    }

    /// <summary>An item of a control's collection bound to a data item (a grid row, a menu item).</summary>
    public class CollectionUIObject
    {
        public virtual object DataItem { get; set; }
    }
}
