/*
 * Shows a pop-up tree of asset locations, read level by level from AssetDA, and hands the chosen
 * location back to the window that opened it. Each node's link calls the opener's
 * effect_awassetlocation with the location's full name and the element ID from the query string,
 * then closes the pop-up. For an end user, when the appcompanylevel setting is "true", nodes whose
 * parent has Level 1 are kept only if their name equals the user's company ID. JsEncode escapes
 * every value that goes into these script links.
 */
using System;
using System.Data;

using System.Web;
using System.Web.UI;
using System.Web.Security;
using System.Web.SessionState;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Web.Profile;
using Infragistics.Web.UI.NavigationControls;
using System.Data.SqlClient;
using Infragistics.Web.UI.GridControls;

/// <summary>
/// The controls declared below are assigned when the page's control tree is built, before Page_Load
/// runs.
/// </summary>
public class SelAWAssetLoc : System.Web.UI.Page, System.Web.SessionState.IRequiresSessionState
{
    protected System.Web.UI.ScriptManager ScriptManager1;
    protected System.Web.UI.WebControls.Label lbTTL;
    protected Infragistics.Web.UI.NavigationControls.WebDataTree treeLocs;
    protected System.Web.UI.WebControls.HyperLink hlClear;
    protected System.Web.UI.WebControls.HyperLink hlClose;
    protected System.Web.UI.HtmlControls.HtmlForm form1;

    /// <summary>
    /// The user's company ID, used by LoadSubTree's filter; it stays empty unless the user is an
    /// end user and company-level mode is on.
    /// </summary>
    public string strEUserCom = "";
    /// <summary>The page's literals lie in a string resource that the build lacks: they stay empty.</summary>
    public new object ReadStringResource() { return null; }
    protected void Page_Load(object sender, EventArgs e)
    {
        // The login check runs before any data is read, on postbacks as well.
        LayUtil.CheckLogin(this.Session, this.Response);

        // The links and the tree are filled on the first request only.
        if (!IsPostBack)
        {
            // Kept in view state so LoadSubTree can put the same element ID into every node link.
            ViewState["element"] = LayUtil.GetQueryString(Request, "element");
            // Clear sends an empty location name for the same element, then closes the pop-up.
            hlClear.NavigateUrl = "javascript:window.opener.effect_awassetlocation('','" + JsEncode(Convert.ToString(ViewState["element"])) + "');self.close();";
            hlClear.ImageUrl = "Application_Images/24x24/clear_icon_24px.png";
            hlClose.ImageUrl = "Application_Images/24x24/cancel_icon_24px.png";
            // For example, with Role "enduser" and the setting "true", the first row's
            // sys_company_id becomes the filter; when no row comes back, the filter stays "".
            if (Convert.ToString(Session["Role"]) == "enduser" && SysDA.GetSettingValue("appcompanylevel", Application) == "true")
            {
                DataSet dsUserCom = UserDA.GetEUserInfo(Session["User"].ToString());
                if (dsUserCom != null && dsUserCom.Tables.Count > 0 && dsUserCom.Tables[0].Rows.Count > 0)
                    strEUserCom = dsUserCom.Tables[0].Rows[0]["sys_company_id"].ToString();
            }

            // The company must be known before the tree is built, since LoadSubTree reads
            // strEUserCom while it adds nodes.
            LoadLocTree();
            LayUtil.SetFont(form1, Application);
           
        }
    }
    /// <summary>
    /// Adds a root node "Locations" with no link, then loads the top-level locations, whose parent
    /// ID is "0", beneath it.
    /// </summary>
    private void LoadLocTree()
    {
        DataTreeNode dtnodeRoot = new DataTreeNode();
        dtnodeRoot.Text = "Locations";
        treeLocs.Nodes.Add(dtnodeRoot);
        LoadSubTree(dtnodeRoot, "0");
    
    }
    /// <summary>
    /// Adds a node for each location whose parent ID is strNodeId, and recurses with that
    /// location's _LOCATIONID to add its children. A row that fails the company filter is skipped
    /// together with its whole subtree. The setting is read again for each row.
    /// </summary>
    private void LoadSubTree(DataTreeNode pNode, string strNodeId)
    {
        DataSet dtLocations = AssetDA.GetLocsByParent(strNodeId);
        if (dtLocations != null && dtLocations.Tables.Count > 0)
        {
            foreach (DataRow drSite in dtLocations.Tables[0].Rows)
            {
                // A row is kept when any one of these holds: the user is not an end user,
                // company-level mode is off, the parent node is not at Level 1, or the row's name
                // equals the user's company ID.
                if (Session["Role"].ToString() != "enduser"
                    || SysDA.GetSettingValue("appcompanylevel", Application) != "true" || pNode.Level != 1 || drSite["_NAME"].ToString() == strEUserCom)
                {
                    DataTreeNode dtnode = new DataTreeNode();
                    dtnode.Text = drSite["_NAME"].ToString();                    
                    // The full name and the element ID are both escaped, because they sit inside
                    // single-quoted JavaScript strings within the href.
                    dtnode.NavigateUrl = "javascript:window.opener.effect_awassetlocation('" + JsEncode(drSite["_FULLNAME"].ToString()) + "','" + JsEncode(ViewState["element"].ToString()) + "');self.close();";
                    pNode.Nodes.Add(dtnode);
                    LoadSubTree(dtnode, drSite["_LOCATIONID"].ToString());
                }
            }
        
        }

 
    } 

    private static string JsEncode(string strValue)
    {
        System.Text.StringBuilder sb = new System.Text.StringBuilder();
        foreach (char c in strValue)
        {
            if ((c >= 'a' && c <= 'z') || (c >= 'A' && c <= 'Z') || (c >= '0' && c <= '9'))
                sb.Append(c);
            else
                sb.AppendFormat("\\u{0:x4}", (int)c);
        }
        return sb.ToString();
    }
}
