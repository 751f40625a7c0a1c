/*
 * Admin page for maintaining a tree of request types, where each type's id is its slash-separated
 * path, such as "Hardware/Printer". Page_Load checks for an admin login; on the first request it
 * fills the dropdowns and builds the tree recursively from LibReqClassBR.GetRequestTypeNodes.
 * ViewState["OP"] holds the form mode ("Add", "Update" or ""), and imgSave_Click branches on it to
 * insert or update. ViewState["sys_requesttype_id"] names the node to select and expand whenever
 * subtrees are reloaded. Drag and drop takes two postbacks: NodeDrop puts the node values into
 * hidden text boxes, and imgDragDrop_Click later moves or merges them.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using Infragistics.Web.UI.ListControls;
using Infragistics.Web.UI.NavigationControls;
using Telerik.Web.UI;


public partial class Admin_LibReqType : System.Web.UI.Page
{
    protected void Page_Load(object sender, EventArgs e)
    {
        // The login check runs on every request, postbacks included, before any control is
        // touched.
        LayUtil.CheckLoginAdmin(Session, Response);

        // Dropdown items and tree nodes are built only on the first request; postbacks rely on
        // view state to keep them.
        if (!IsPostBack)
        {
            InitMyCtrl();
            LoadTypesTree();
        }
    }

    private void InitMyCtrl()
    {
        // LoadSubTree compares every node against this value, so it must be stored before
        // LoadTypesTree runs.
        ViewState["sys_requesttype_id"] = LayUtil.GetQueryString(Request, "sys_requesttype_id");

        // "(None)" with value "0" must stay the first item: NodeClick maps an empty priority to
        // "0", and btnAddClient_Click resets the list to index 0.
        DropDownItem myItem = new DropDownItem("(None)", "0");
        listPriority.Items.Add(myItem);

        DataSet ds = LibPriorityDA.GetPriorityInfo("");
        if (ds != null && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
        {
            foreach (DataRow dr in ds.Tables[0].Rows)
            {
                // The priority id is used as both the shown text and the value.
                myItem = new DropDownItem(dr["sys_priority_id"].ToString(), dr["sys_priority_id"].ToString());
                listPriority.Items.Add(myItem);
            }
        }

        myItem = new DropDownItem("(None)", "0");
        listAutoPop.Items.Add(myItem);

        // Auto-populate values are "1" to "3"; only "3" ("Use Specified") shows the user picker
        // and keeps the value in sys_userH.
        myItem = new DropDownItem("Use " + Application["appsiteterm"] + " " +  Application["appuserterm"], "1");
        listAutoPop.Items.Add(myItem);
        myItem = new DropDownItem("Use " + Application["appeclientterm"] + " " + Application["appuserterm"], "2");
        listAutoPop.Items.Add(myItem);
        myItem = new DropDownItem("Use Specified " + Application["appuserterm"]  , "3");
        listAutoPop.Items.Add(myItem);

        lbTTL.Text = "Manage " + Application["apprequesttypeterm"].ToString();
        hlTaskTemplate.ToolTip = "Manage " + Application["appactionterm"].ToString() + " Template";
        lbDefPriority.Text = "Default " + Application["apppriorityterm"];

        // The detail panel stays hidden until a node is clicked or Add is pressed.
        pnContent.Visible = false;

        dialogMsg.WindowState = Infragistics.Web.UI.LayoutControls.DialogWindowState.Hidden;
        dialogDelConfirm.WindowState = Infragistics.Web.UI.LayoutControls.DialogWindowState.Hidden;
        dialogDragDrop.WindowState = Infragistics.Web.UI.LayoutControls.DialogWindowState.Hidden;

        LayUtil.SetFont(this.form1, Application);
    }

    /// <summary>
    /// The root node has an empty value and stands for "no parent": NodeClick hides the form for
    /// it, Save builds keys without a prefix under it, and merge refuses it.
    /// </summary>
    private void LoadTypesTree()
    {
        treeReqTypes.Nodes.Clear();
        RadTreeNode rootNode = new RadTreeNode();
        rootNode.Text = Application["apprequesttypeterm"].ToString();
        rootNode.Value = "";
        treeReqTypes.Nodes.Add(rootNode);
        LibReqClassBR.GetRequestTypeNodes("");
        LoadSubTree("", rootNode);
        rootNode.Expanded = true;
    }

    /// <summary>
    /// Fetches the children of strParent and adds them depth-first, issuing one query per node
    /// visited.
    /// </summary>
    private void LoadSubTree(String strParent, RadTreeNode pNode)
    {
        RadTreeNode subNode;
        string strNodeValue;
        DataSet ds = LibReqClassBR.GetRequestTypeNodes(strParent);
        foreach (DataRow dr in ds.Tables[0].Rows)
        {
            subNode = new RadTreeNode();
            strNodeValue = dr["sys_requesttype_id"].ToString(); ;
            subNode.Value = strNodeValue;

            // A child's text is its path with the parent path and slash removed: for parent
            // "Hardware" (length 8), "Hardware/Printer".Substring(9) gives "Printer". Top-level
            // rows keep their full value as text.
            if (strParent != "" && strNodeValue.Length > strParent.Length)
            {
                subNode.Text = strNodeValue.Substring(strParent.Length + 1);
            }
            else
            {
                subNode.Text = strNodeValue;
            }

            pNode.Nodes.Add(subNode);

            // The node whose id matches the stored one is selected, and it and its ancestors are
            // expanded.
            if (ViewState["sys_requesttype_id"].ToString() == subNode.Value)
            {
                subNode.Selected = true;
                subNode.ExpandParentNodes();
                subNode.Expanded = true;
            }

            LoadSubTree(strNodeValue, subNode);
        }
    }

    protected void treeRequestTypes_SelectionChanged(object sender, DataTreeSelectionEventArgs e)
    {

    }

    /// <summary>
    /// Nothing is changed yet; only the confirmation dialog is prepared. The two node values go
    /// into hidden text boxes so that imgDragDrop_Click can find the nodes on the next postback.
    /// </summary>
    protected void treeReqTypes_NodeDrop(object sender, RadTreeNodeDragDropEventArgs e)
    {
        RadTreeNode sourceNode = e.SourceDragNode;
        RadTreeNode destNode = e.DestDragNode;

        // Dropping a node onto one of its own descendants would make it its own ancestor, so it is
        // rejected.
        if (sourceNode.IsAncestorOf(destNode))
        {
            ShowMsg("Cannot drop in descendant node.");
            return;
        }

        radioSub.Text = "Make '" + sourceNode.Text + "' sub-category of '" + destNode.Text + "'";
        radioMerge.Text = "Merge '" + sourceNode.Text + "' with '" + destNode.Text + "'";
        textSrcNodeH.Text = sourceNode.Value;
        textDesNodeH.Text = destNode.Value;

        dialogDragDrop.WindowState = Infragistics.Web.UI.LayoutControls.DialogWindowState.Normal;
    }

    /// <summary>
    /// Loads the clicked type's stored settings into the form and switches the mode to "Update".
    /// </summary>
    protected void treeReqTypes_NodeClick(object sender, RadTreeNodeEventArgs e)
    {
        RadTreeNode oNode = treeReqTypes.SelectedNode;

        if (oNode.Value == "")
        {
            pnContent.Visible = false;
            return;
        }

        // In Add mode, a click only changes the selection, which becomes the parent of the new
        // item; the form being filled in is not overwritten.
        if (ViewState["OP"] != null && ViewState["OP"].ToString() == "Add")
        {
            return;
        }

        lbSaveMsg.Text = "";
        pnContent.Visible = true;

        string strName = oNode.Text;
        string strID = oNode.Value;

        DataSet ds = LibReqTypeDA.GetReqTypeInfo(strID);

        if (ds == null || ds.Tables.Count <= 0 || ds.Tables[0].Rows.Count <= 0)
        {
            return; 
        }

        hlTaskTemplate.NavigateUrl = "LibReqTypeTaskTemplate.aspx?sys_requesttype_id=" + strID;
        textTypeName.Text = strName;

        DataRow dr = ds.Tables[0].Rows[0];

        // The incident flag is checked only when the stored value is exactly "1".
        if (dr["sys_requesttypeincident"] == null || dr["sys_requesttypeincident"].ToString() != "1")
        {
            chkIncident.Checked = false;
        }
        else
        {
            chkIncident.Checked = true;
        }

        // Empty stored values map to the "(None)" item, "0".
        if (dr["sys_priority_id"].ToString() == "")
        {
            listPriority.SelectedValue = "0";
        }
        else
        {
            listPriority.SelectedValue = dr["sys_priority_id"].ToString();
        }

        if (dr["sys_requesttype_assigntype"].ToString() == "")
        {
            listAutoPop.SelectedValue = "0";
        }
        else
        {
            listAutoPop.SelectedValue = dr["sys_requesttype_assigntype"].ToString();
        }

        if (listAutoPop.SelectedValue == "3")
        {
            imgSelUser.Visible = true;
        }
        else
        {
            imgSelUser.Visible = false;
        }

        textAssignedAnalyst.Text = dr["sys_requesttype_assignto"].ToString();
        // sys_userH holds the user value that Save sends; textAssignedAnalyst only displays it.
        sys_userH.Text = textAssignedAnalyst.Text;
        textTypeName.Focus();
        ViewState["OP"] = "Update";
    }

    /// <summary>
    /// Validates the name and requires a selected node, then updates the selected node or inserts a
    /// child under it, depending on ViewState["OP"].
    /// </summary>
    protected void imgSave_Click(object sender, ImageClickEventArgs e)
    {
        if (!LayUtil.IsValidName(textTypeName.Text))
        {
            ShowMsg("Name can only consist of Characters and Numbers.");
            return;
        }

        RadTreeNode oNode = treeReqTypes.SelectedNode;

        if (oNode == null){
            ShowMsg("Please select parent " + Application["apprequesttypeterm"]);
            return;
        }

        // A null or empty mode counts as an update, so Save with no prior action edits the selected node.
        if (ViewState["OP"] == null || ViewState["OP"].ToString() != "Add")
        {
            // The key is rebuilt from the parent path plus the typed name: under "Hardware", the
            // name "Printers" gives "Hardware/Printers"; under the root it is just "Printers".
            string strKeyID = textTypeName.Text;
            string strPrntID = "";

            if (oNode.ParentNode != null && ((RadTreeNode)oNode.ParentNode).Value != "")
            {
                strKeyID = ((RadTreeNode)oNode.ParentNode).Value + "/" + strKeyID;
                strPrntID = ((RadTreeNode)oNode.ParentNode).Value;
            }

            // A rename happens only when the typed name differs from the node text. UpdReqTypeName
            // gets the new key, the old key (oNode.Value) and the parent path, and the children
            // are reloaded because their ids begin with the renamed path.
            if (textTypeName.Text != oNode.Text)
            {
                if (LibReqTypeDA.CheckExist(strKeyID))
                {
                    ShowMsg("You already have this " + Application["apprequesttypeterm"] + " established on the node.");
                    return;
                }

                if (LibReqTypeDA.UpdReqTypeName(strKeyID, oNode.Value, strPrntID,
                    listAutoPop.SelectedValue, sys_userH.Text))
                {
                    ViewState["sys_requesttype_id"] = strKeyID;

                    oNode.Value = strKeyID;
                    oNode.Text = textTypeName.Text;
                    oNode.Nodes.Clear();
                    LoadSubTree(oNode.Value, oNode);

                    lbSaveMsg.Text = "Saved.";
                }
                else
                {
                    ShowMsg("Failed to save.");
                    return;
                }
            }

            // The property update runs on every Update save, renamed or not, always against
            // strKeyID, which is the new key after a rename.
            string str_sys_requesttypeincident = "0";
            if (chkIncident.Checked)
            {
                str_sys_requesttypeincident = "1";
            }
               

            if (LibReqTypeDA.UpdReqType(strKeyID, str_sys_requesttypeincident, listPriority.SelectedValue, 
                listAutoPop.SelectedValue, sys_userH.Text))
            {
                ViewState["sys_requesttype_id"] = strKeyID;
                lbSaveMsg.Text = "Saved.";
            }
            else
            {
                ShowMsg("Failed to save.");
                return;
            }

            // The display box is refreshed from the hidden user value that was just saved.
            textAssignedAnalyst.Text = sys_userH.Text;
        }
        else
        {
            if (textTypeName.Text == "")
            {
                ShowMsg("Type Name cannot be empty.");
                return;
            }

            // In Add mode the selected node is the parent, so the new key is its path plus the
            // name, or just the name under the root.
            string strKeyID = oNode.Value + "/" + textTypeName.Text;
            if (oNode.Value == "")
            {
                strKeyID = textTypeName.Text;
            }

            if (LibReqTypeDA.CheckExist(strKeyID))
            {
                ShowMsg("You already have this " + Application["apprequesttypeterm"] + " established on the node.");
                return;
            }

            string str_sys_requesttypeincident = "0";
            if (chkIncident.Checked)
            {
                str_sys_requesttypeincident = "1";
            }

            // Also passes the parent node's tree level, where the root is level 0.
            if (LibReqTypeDA.InsReqType(strKeyID, oNode.Value, str_sys_requesttypeincident, listPriority.SelectedValue,
                oNode.Level, listAutoPop.SelectedValue, sys_userH.Text))
            {
                ViewState["sys_requesttype_id"] = strKeyID;
                // The parent's children are reloaded; because ViewState now holds the new key,
                // LoadSubTree selects the new node. Clearing OP makes the next Save an update.
                oNode.Selected = false;
                oNode.Nodes.Clear();
                LoadSubTree(oNode.Value, oNode);
                textAssignedAnalyst.Text = sys_userH.Text;
                ViewState["OP"] = "";
            }
            else
            {
                ShowMsg("Failed to save.");
                return;
            }
        }
    }

    /// <summary>
    /// Clears the form and enters Add mode. The node selected when Save is pressed becomes the
    /// parent.
    /// </summary>
    protected void btnAddClient_Click(object sender, ImageClickEventArgs e)
    {
        pnContent.Visible = true;
        textTypeName.Text = "";
        chkIncident.Checked = false;
        listPriority.SelectedItemIndex = 0;
        listAutoPop.SelectedItemIndex = 0;
        textAssignedAnalyst.Text = "";
        sys_userH.Text = "";

        textTypeName.Focus();
        ViewState["OP"] = "Add";
    }

    /// <summary>
    /// Shows a message in the centered dialog, used for every validation and failure message on the
    /// page.
    /// </summary>
    private void ShowMsg(string strMsg)
    {
        lbMsg.Text = strMsg;
        dialogMsg.WindowState = Infragistics.Web.UI.LayoutControls.DialogWindowState.Normal;
        dialogMsg.MaintainLocationOnScroll = false;
        dialogMsg.InitialLocation = Infragistics.Web.UI.LayoutControls.DialogWindowPosition.Centered;
    }

    /// <summary>
    /// Hides the form and leaves Add mode, so later clicks load nodes again.
    /// </summary>
    protected void imgCancel_Click(object sender, ImageClickEventArgs e)
    {
        pnContent.Visible = false;
        ViewState["OP"] = "";
    }

    /// <summary>
    /// Deletion is refused if the type has child types or is used by any request, problem or
    /// solution; each check stops at the first hit with its own message.
    /// </summary>
    protected void btnDel_Click(object sender, ImageClickEventArgs e)
    {
        dialogDelConfirm.WindowState = Infragistics.Web.UI.LayoutControls.DialogWindowState.Hidden;

        RadTreeNode oNode = treeReqTypes.SelectedNode;

        if (oNode == null)
        {
            ShowMsg("Please select " + Application["apprequesttypeterm"]);
            return;
        }

        string strID = oNode.Value;

        DataSet ds;

        ds = LibReqClassBR.GetRequestTypeNodes(strID);
        if (ds != null && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
        {
            ShowMsg("You cannot delete this item until you have deleted all the items children.");
            return;
        }

        ds = RequestDA.GetReqByReqType(strID);
        if (ds != null && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
        {
            ShowMsg("You cannot delete this item as it is in use on a " + Application["apprequestterm"] + ".");
            return;
        }

        ds = ProblemDA.GetProblemByReqType(strID);
        if (ds != null && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
        {
            ShowMsg("You cannot delete this item as it is in use on a Problem.");
            return;
        }

        ds = RequestDA.GetSolutionByReqType(strID, false);
        if (ds != null && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
        {
            ShowMsg("You cannot delete this item as it is in use on a " + Application["appsolutionterm"] + ".");
            return;
        }

        // Rows that refer to the type are removed from three related tables before the type
        // itself. Only the final delete's result decides success.
        LibReqTypeDA.DelItemByReqType("requesttypeanalgroup", strID);
        LibReqTypeDA.DelItemByReqType("userrequesttype", strID);
        LibReqTypeDA.DelItemByReqType("emailkeywords", strID);

        if (LibReqTypeDA.DelItemByReqType("requesttype", strID))
        {
            // The node is removed from the tree without a reload. Its parent is selected; a node
            // without a parent falls back to its next sibling, or else its previous one.
            RadTreeNode pNode = oNode.ParentNode;

            if (pNode != null)
            {
                pNode.Nodes.Remove(oNode);
                pNode.Selected = true;
            }
            else
            {
                RadTreeNode nextNode = oNode.Next;
                if (nextNode == null)
                {
                    nextNode = oNode.Prev;
                }
                treeReqTypes.Nodes.Remove(oNode);
                nextNode.Selected = true;
            }

            pnContent.Visible = false;
        }
        else
        {
            ShowMsg("Failed to delete.");
        }
    }

    /// <summary>
    /// Reads the node values that NodeDrop saved in the hidden boxes and looks the nodes up again,
    /// because the dialog confirmation is a separate postback.
    /// </summary>
    protected void imgDragDrop_Click(object sender, ImageClickEventArgs e)
    {
        dialogDragDrop.WindowState = Infragistics.Web.UI.LayoutControls.DialogWindowState.Hidden;

        if (textSrcNodeH.Text == "")
        {
            return;
        }

        RadTreeNode sourceNode = treeReqTypes.FindNodeByValue(textSrcNodeH.Text);
        RadTreeNode destNode = treeReqTypes.FindNodeByValue(textDesNodeH.Text);

        if (sourceNode == null || destNode == null)
        {
            return;
        }

        // Dropping a node onto its current parent with "sub-category" chosen does nothing.
        if (radioSub.Checked)
        {
            if (sourceNode.ParentNode == destNode)
            {
                return;
            }

            // The new key is the destination path plus the source's short name: moving
            // "Hardware/Printer" onto "Software" gives "Software/Printer". When the destination
            // has no parent, the key is just the name.
            string strNewKeyID = sourceNode.Text;

            if (destNode.ParentNode != null)
            {
                strNewKeyID = ((RadTreeNode)destNode).Value + "/" + sourceNode.Text;
            }

            string strSourceKeyID = sourceNode.Value;

            // DragDropSub receives the new key, the old key and the new parent path. On success
            // the source node is removed and the destination's children are reloaded so the moved
            // subtree shows its new ids.
            if (LibReqTypeDA.DragDropSub(strNewKeyID, strSourceKeyID, destNode.Value))
            {
                if (sourceNode.ParentNode != null)
                {
                    sourceNode.ParentNode.Nodes.Remove(sourceNode);
                }
                else
                {
                    treeReqTypes.Nodes.Remove(sourceNode);
                }

                destNode.Nodes.Clear();
                LoadSubTree(((RadTreeNode)destNode).Value, destNode);
                destNode.Selected = true;
            }
            else
            {
                ShowMsg("Failed to move.");
                return;
            }
        }
        else if (radioMerge.Checked)
        {
            // Merging needs two real types on both sides, so the root, with its empty value, is
            // refused as either end.
            if (sourceNode.Value == "" || destNode.Value == "")
            {
                ShowMsg("Cannot merge to root node.");
                return;
            }

            string strNewKeyID = destNode.Value;
            string strSourceKeyID = sourceNode.Value;

            // In a merge the destination's path is both the target key and the parent argument;
            // the source node then disappears and the destination is reloaded.
            if (LibReqTypeDA.DragDropMerge(strNewKeyID, strSourceKeyID, destNode.Value))
            {
                if (sourceNode.ParentNode != null)
                {
                    sourceNode.ParentNode.Nodes.Remove(sourceNode);
                }
                else
                {
                    treeReqTypes.Nodes.Remove(sourceNode);
                }

                destNode.Nodes.Clear();
                LoadSubTree(((RadTreeNode)destNode).Value, destNode);
                destNode.Selected = true;
            }
            else
            {
                ShowMsg("Failed to merge.");
            }
        }
    }

    /// <summary>
    /// Toggles between expanding and collapsing all nodes; with no stored state, the first click
    /// expands.
    /// </summary>
    protected void ExpandTree(object sender, ImageClickEventArgs e)
    {
        if (ViewState["TreeExpand"] == null || ViewState["TreeExpand"].ToString() == "true")
        {
            imgExpand.ImageUrl = "Application_Images/Custom/Collapse_all.png";
            treeReqTypes.ExpandAllNodes();
            ViewState["TreeExpand"] = "false";
            imgExpand.ToolTip = "Collapse All";
        }
        else
        {
            // Collapsing also hides the detail form and reopens the root, so the top-level types
            // stay visible.
            pnContent.Visible = false;
            imgExpand.ImageUrl = "Application_Images/Custom/expand_all.png";
            treeReqTypes.CollapseAllNodes();
            if (treeReqTypes.Nodes.Count > 0)
            {
                treeReqTypes.Nodes[0].Expanded = true;
            }
            ViewState["TreeExpand"] = "true";
            imgExpand.ToolTip = "Expand All";
        }
    }
    /// <summary>
    /// Shows the user picker only for mode "3"; leaving that mode clears the chosen user so that a
    /// stale user is not saved with another mode.
    /// </summary>
    protected void listAutoPop_ValueChanged(object sender, DropDownValueChangedEventArgs e)
    {
        if (listAutoPop.SelectedValue == "3")
        {
            imgSelUser.Visible = true;
        }
        else
        {
            imgSelUser.Visible = false;
            sys_userH.Text = "";
            textAssignedAnalyst.Text = "";
        }
    }
}
