using System;
using System.Data;
using System.Web.UI.HtmlControls;
using Telerik.Web.UI;

/// <summary>
/// The controls of SelAssetAffected.aspx (035, a page with no markup in the part: see
/// web/SelAssetAffected.aspx) and the members its code-behind calls that no file declares.
/// </summary>
public partial class SelAssetAffected
{
    protected HtmlForm form1;
    protected RadTreeView treeAsset;
    protected RadListBox RadListBoxDestination;

    /// <summary>The project (a change, ?CMFPROJECTID=) whose affected assets are picked.</summary>
    protected long SelectedProjectID
    {
        get { return ViewState["SelectedProjectID"] == null ? 0 : (long)ViewState["SelectedProjectID"]; }
        set { ViewState["SelectedProjectID"] = value; }
    }

    /// <summary>The program's font settings on the page, as its other pages set them.</summary>
    private void ApplyConvention()
    {
        LayUtil.SetFont(form1, Application);
    }

    protected override void OnInit(EventArgs e)
    {
        base.OnInit(e);
        treeAsset.NodeDrop += (s, a) => { treeAsset_NodeDrop(s, (RadTreeViewDragDropEventArgs)a); SaveAffectedAssets(); };
        RadListBoxDestination.ItemDropped += (s, a) => SaveAffectedAssets();
    }

    /// <summary>After a drop or a removal, the list is what the project's affected assets are.</summary>
    private void SaveAffectedAssets()
    {
        if (SelectedProjectID > 0)
            ProjectDA.SaveAffectedAssets(SelectedProjectID, RadListBoxDestination.Items.ConvertAll(i => i.Value));
    }

    /// <summary>
    /// Until loaded, the tree gets the program's assets and the list the project's affected ones
    /// (ViewState["AssetList"]).
    /// </summary>
    protected override void OnPreRender(EventArgs e)
    {
        base.OnPreRender(e);
        if (ViewState["loaded"] is bool && !(bool)ViewState["loaded"])
        {
            foreach (DataRow dr in ProjectDA.GetAssetList().Tables[0].Rows)
            {
                RadTreeNode node = new RadTreeNode(dr["Short_Desc"].ToString(), dr["Asset_ID"].ToString());
                node.Attributes["_Value"] = dr["Short_Desc"] + " | " + dr["Full_Desc"];
                treeAsset.Nodes.Add(node);
            }
            foreach (string id in Convert.ToString(ViewState["AssetList"]).Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries))
                RadListBoxDestination.Items.Add(new RadListBoxItem(treeAsset.FindNodeByValue(id).Text, id));
            ViewState["loaded"] = true;
        }
    }
}
