/*
 * Lets the user pick the assets affected by a project by dragging between a Telerik tree view and
 * a list box. On first load it records the "element" and "tbx" query values in ViewState and loads
 * the project's current affected assets into a Hashtable of asset id to description and a
 * comma-separated id list in ViewState. Dropping a tree node on the list box adds a matching item,
 * and dropping a node on the tree removes the list item with the same value unless that item is
 * the list's selected one.
 */
using System;
using System.Data;
using System.Collections;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using Telerik.Web.UI;

public partial class SelAssetAffected : System.Web.UI.Page
{
	#region "Property"
    /// <summary>
    /// Maps asset id to "Short_Desc | Full_Desc", rebuilt in InitializeTreeAssetCtrl.
    /// </summary>
    private Hashtable htAssetNode;
    #endregion

	public SelAssetAffected()
	{
	}

	protected System.Web.Profile.DefaultProfile Profile
	{
		get { return (System.Web.Profile.DefaultProfile)this.Context.Profile; }
	}

	/// <summary>
    /// Load event handler
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    protected void Page_Load(object sender, EventArgs e)
    {
		// Read on every request; Convert.ToInt64 gives 0 for a null query value, which
		// InitializeTreeAssetCtrl treats as no project to load.
		SelectedProjectID = Convert.ToInt64(Request.QueryString[QueryString.KeyName.CMFPROJECTID]);
        if (!IsPostBack)
        {
			//default is null
			ViewState["tbx"] = null;
            InitPageLoadCtrl();
        }

		// Names the client-side function run when the list selection changes; set on every
		// request.
		RadListBoxDestination.OnClientSelectedIndexChanged = "listbox_itemSelected";

        Page.Title = "Select Assets Affected by Project";
		ApplyConvention();
    }

    /// <summary>
    /// Drop fired when an item is drop inside listbox
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    protected void RadListBoxDestination_ItemDropped(object sender, RadListBoxDroppedEventArgs e)
    {
        // The drop's command comes from the Telerik callback parameter in the posted form; only
        // AddItem adds an item.
        JsonParameter jp = Telerik.Web.UI.SerializationHelper.Deserialize<JsonParameter>(Request.Form["__CALLBACKPARAM"]);
        if (jp.Command == CommandsHelper.Commands.AddItem)
        {
            RadTreeNode node = new RadTreeNode();
            // Only the first dragged item's value is used to find the tree node.
            node = treeAsset.FindNodeByValue(e.SourceDragItems[0].Value);

			Label destLabel = new Label();
			destLabel.Width = Unit.Pixel(280);
			// The label shows the node text and uses the node's "_Value" attribute as its tooltip.
			destLabel.ToolTip = node.Attributes["_Value"];

            destLabel.Text = node.Text;
			
			RadListBoxItem rcbiNewItem = new RadListBoxItem();
            rcbiNewItem.Text = node.Text;
            rcbiNewItem.Value = node.Value;
			rcbiNewItem.Controls.Add(destLabel);
            RadListBoxDestination.Items.Add(rcbiNewItem);
        }

    }

	/// <summary>
    /// NodeDrop fired when item is drop on the treeview
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
	protected void treeAsset_NodeDrop(object sender, RadTreeViewDragDropEventArgs e)
	{
		if(RadListBoxDestination.SelectedItem != null && RadListBoxDestination.SelectedItem.Value != null)
		{
			// A node whose value matches the selected list item is left in the list.
			if(RadListBoxDestination.SelectedItem.Value != e.SourceDragNode.Value)
			{
	            //remove item on listbox for the same value
	            RadListBoxItem rcbiNewItem = RadListBoxDestination.FindItemByValue(e.SourceDragNode.Value);
	            if (rcbiNewItem != null)
	            {
	                RadListBoxDestination.Items.Remove(rcbiNewItem);
				}
			}
		}
		else
		{
            //remove item on listbox for the same value
            RadListBoxItem rcbiNewItem = RadListBoxDestination.FindItemByValue(e.SourceDragNode.Value);
            if (rcbiNewItem != null)
			{
                RadListBoxDestination.Items.Remove(rcbiNewItem);
			}
		}

	}

	/// <summary>
    /// Called before OnInit.
    /// </summary>
    /// <param name="e"></param>
    protected override void OnPreInit(EventArgs e)
    {
        base.OnPreInit(e);
    }

	#region "Custom Fct"
	/// <summary>
    /// initializes page controls
    /// </summary>
    private void InitPageLoadCtrl()
    {
		ViewState["element"] = LayUtil.GetQueryString(Request, "element");
		// "tbx" is recorded only when the query value is exactly "1"; otherwise it stays null from
		// Page_Load.
		if(Request.QueryString["tbx"] == "1") ViewState["tbx"] = "1";
		InitializeTreeAssetCtrl();
    }
	
    /// <summary>
    /// Initializes treeview
    /// </summary>
    private void InitializeTreeAssetCtrl()
    {
		// Clears the asset list and marks the tree as not loaded before the project's assets are
		// read.
		ViewState["AssetList"] = null;
		htAssetNode = new Hashtable();
		ViewState["loaded"] = false;

		treeAsset.MultipleSelect = true;

        ProjectProperty objProjPrp = new ProjectProperty();
        objProjPrp.ProjectID = SelectedProjectID;
		// Only a positive project id loads saved assets.
		if(SelectedProjectID > 0)
		{
			System.Data.DataSet dsAssetSel = ProjectDA.GetAffectedAssetList(RecordID.ID, objProjPrp);
			if(dsAssetSel != null)
			if(dsAssetSel.Tables.Count > 0 && dsAssetSel.Tables[0].Rows.Count > 0)
			foreach ( DataRow dr in dsAssetSel.Tables[0].Rows)
			{
				// For example, rows with Asset_ID 12 then 15 give AssetList "12" and then "12,15";
				// a row with "Pump" and "Main pump" maps to "Pump | Main pump".
				htAssetNode[dr["Asset_ID"].ToString()] = dr["Short_Desc"].ToString() + " | " + dr["Full_Desc"].ToString();
				if (ViewState["AssetList"] == null)
				{
					ViewState["AssetList"] = dr["Asset_ID"].ToString();
				}
				else
				{
					ViewState["AssetList"] = ViewState["AssetList"].ToString() + "," + dr["Asset_ID"].ToString();
				}
			}
		}
		
		ViewState["RadListBoxOrg"] = null;
		
    }
	#endregion
}
