using System;
using System.Collections.Generic;
using Infragistics.Web.UI.NavigationControls;
using Telerik.Web.UI;

/// <summary>
/// The administrator's site map (005 SiteMapAdmin.aspx): the admin menu's groups (AdminMenu.aspx,
/// 022's adminmenu_aspx, built as it builds itself) as trees of links, one group a column: General
/// Settings, Utilities (with Reports), System Settings, Libraries, Organisational Structure (with
/// Assignment &amp; Ownership), Data Design, Global List View, and Form Design over two columns.
/// </summary>
public class SiteMapAdmin : System.Web.UI.Page
{
    protected RadSiteMap treeGS, treeUtil, treeSys, treeLib, treeCompany, treeData, treeGLV, treeForm1, treeForm2;

    private class Menu : ASP.adminmenu_aspx
    {
        public DataMenuItemCollection Items()
        {
            FrameworkInitialize();
            return WebDataMenu1.Items;
        }
    }

    protected void Page_Load(object sender, EventArgs e)
    {
        LayUtil.CheckLoginAdmin(Session, Response);
        Dictionary<string, RadSiteMap> trees = new Dictionary<string, RadSiteMap> {
            { "General Settings", treeGS }, { "Utilities", treeUtil }, { "Reports", treeUtil }, { "System Settings", treeSys },
            { "Libraries", treeLib }, { "Organisational Structure", treeCompany }, { "Assignment & Ownership", treeCompany },
            { "Data Design", treeData }, { "Global List View", treeGLV } };
        foreach (DataMenuItem group in new Menu().Items())
        {
            RadSiteMap tree;
            if (trees.TryGetValue(group.Text, out tree))
                tree.Nodes.Add(Node(group, 0, group.Items.Count));
            else if (group.Text == "Form Design")
            {
                int nHalf = (group.Items.Count + 1) / 2;
                treeForm1.Nodes.Add(Node(group, 0, nHalf));
                treeForm2.Nodes.Add(Node(group, nHalf, group.Items.Count));
            }
        }
    }

    /// <summary>The item with its sub-items from nFrom to before nTo.</summary>
    private static RadSiteMapNode Node(DataMenuItem item, int nFrom, int nTo)
    {
        RadSiteMapNode node = new RadSiteMapNode(item.Text, item.NavigateUrl);
        for (int i = nFrom; i < nTo; i++)
            node.Nodes.Add(Node(item.Items[i], 0, item.Items[i].Items.Count));
        return node;
    }
}
