/*
 * Edits the actiontype rows as a tree whose links come from sys_actiontypeparent_id, under one
 * root node that holds no row. LoadTree rebuilds the whole tree from the database after every
 * change. SelectedType turns the tree's selection into a type id, and it returns "" for the root.
 * The update and delete handlers build parameterized commands with Cmd. btnDeleteClient_Click only
 * asks for confirmation; btnDelete_Click does the delete, and DelType recurses into the subtree.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Web.UI;
using Infragistics.Web.UI.NavigationControls;

/// <summary>
/// Code-behind of LibTaskType.aspx (034's precompiled libtasktype_aspx): the task types (actiontype,
/// each under its sys_actiontypeparent_id) as a tree under one root node named by the
/// appactiontypeterm setting. btnUpdate adds textTypeName under the selected type, or renames the
/// selected type when the page's hidden OpType field says "Edit"; btnDelete deletes the selected
/// type with the types under it. The root cannot be changed.
/// </summary>
public partial class Admin_LibTaskType : System.Web.UI.Page, System.Web.SessionState.IRequiresSessionState
{
    protected global::System.Web.UI.ScriptManager ScriptManager1;
    protected global::System.Web.UI.WebControls.Label lbTTL;
    protected global::Infragistics.Web.UI.NavigationControls.WebDataTree treeTaskTypes;
    protected global::System.Web.UI.WebControls.Panel Panel1;
    protected global::System.Web.UI.WebControls.ImageButton btnAddClient;
    protected global::System.Web.UI.WebControls.ImageButton btnUpdClient;
    protected global::System.Web.UI.WebControls.ImageButton btnDeleteClient;
    protected global::System.Web.UI.WebControls.Label lbName;
    protected global::System.Web.UI.WebControls.TextBox textTypeName;
    protected global::System.Web.UI.WebControls.RequiredFieldValidator RequiredFieldValidator1;
    protected global::System.Web.UI.WebControls.Label lbAddMsg;
    protected global::System.Web.UI.WebControls.ImageButton btnUpdate;
    protected global::Infragistics.Web.UI.LayoutControls.WebDialogWindow dialogInfo;
    protected global::System.Web.UI.WebControls.Label lbPrompt;
    protected global::System.Web.UI.WebControls.Label lbMSG;
    protected global::System.Web.UI.WebControls.ImageButton btnDelete;
    protected global::Infragistics.Web.UI.LayoutControls.WebDialogWindow dialogDelete;
    protected global::System.Web.UI.WebControls.Label lbRootTypeMSG;
    protected global::Infragistics.Web.UI.LayoutControls.WebDialogWindow dialogRootPrompt;
    protected global::System.Web.UI.WebControls.Label lbMsg2;
    protected global::Infragistics.Web.UI.LayoutControls.WebDialogWindow dialogMsg;
    protected global::System.Web.UI.UpdatePanel UpdatePanel1;
    protected global::System.Web.UI.HtmlControls.HtmlForm form1;

    /// <summary>
    /// The page's literals lie in a string resource that the build lacks: they stay empty.
    /// </summary>
    public new object ReadStringResource()
    {
        return null;
    }

    /// <summary>
    /// The admin check comes before anything else, on every request. The tree is built only on the
    /// first load. On a postback the handlers read the selection the tree control carries over, and
    /// they rebuild the tree themselves after a change.
    /// </summary>
    protected void Page_Load(object sender, EventArgs e)
    {
        LayUtil.CheckLoginAdmin(Session, Response);
        if (!IsPostBack)
        {
            lbTTL.Text = "Manage " + Application["appactiontypeterm"];
            LoadTree();
            LayUtil.SetFont(form1, Application);
        }
    }

    /// <summary>
    /// The root's Value is "", which GetTypes reads as the top level and SelectedType reads as no
    /// type. Selecting the root at the end means the selection goes back to the root after each
    /// add, rename or delete.
    /// </summary>
    private void LoadTree()
    {
        treeTaskTypes.Nodes.Clear();
        DataTreeNode pNode = new DataTreeNode();
        pNode.Text = Convert.ToString(Application["appactiontypeterm"]);
        pNode.Value = "";
        treeTaskTypes.Nodes.Add(pNode);
        LoadSubTree("", pNode);
        pNode.Expanded = true;
        pNode.Selected = true;
    }

    /// <summary>
    /// Builds the tree depth first. Each row's id serves as both the text and the value, so later
    /// handlers get the type id back from the node's Value. The recursion stops at a type that no
    /// row names as its parent.
    /// </summary>
    private void LoadSubTree(string strParent, DataTreeNode pNode)
    {
        foreach (DataRow dr in GetTypes(strParent).Tables[0].Rows)
        {
            DataTreeNode sNode = new DataTreeNode();
            sNode.Text = dr["sys_actiontype_id"].ToString();
            sNode.Value = sNode.Text;
            pNode.Nodes.Add(sNode);
            LoadSubTree(sNode.Value, sNode);
            sNode.Expanded = true;
        }
    }

    /// <summary>
    /// An empty strParent means the top level. Both NULL and empty-string parents count as top
    /// level, which matches the insert in btnUpdate_Click, where it stores DBNull for a type added
    /// under the root.
    /// </summary>
    private static DataSet GetTypes(string strParent)
    {
        if (strParent == "")
            return ObnoVik.GetDSSQL("SELECT * FROM actiontype WHERE sys_actiontypeparent_id IS NULL OR sys_actiontypeparent_id='' ORDER BY sys_actiontype_id");
        return ObnoVik.GetDSCMD(Cmd("SELECT * FROM actiontype WHERE sys_actiontypeparent_id=@parent ORDER BY sys_actiontype_id", "@parent", strParent));
    }

    private string SelectedType()
    {
        DataTreeNode node = treeTaskTypes.SelectedNode;
        return node == null ? "" : node.Value;
    }

    /// <summary>
    /// The checks run in order: empty name, editing the root, then duplicate name. The duplicate
    /// check covers the whole table, not just one parent. For example, adding "Printer" under
    /// "Hardware" fails if a "Printer" already exists elsewhere. Renaming "Printer" to "Printer"
    /// skips the check because strName equals strSel, and the UPDATE rewrites the same values.
    /// </summary>
    protected void btnUpdate_Click(object sender, ImageClickEventArgs e)
    {
        string strName = textTypeName.Text.Trim();
        string strSel = SelectedType();
        if (strName == "")
        {
            lbAddMsg.Text = "Please input the name.";
            dialogInfo.Show();
            return;
        }
        // OpType is read from the raw posted form, not from a server control. Any value other than
        // "Edit", including a missing one, means add, with the selected type as parent.
        bool bEdit = Request.Form["OpType"] == "Edit";
        if (bEdit && strSel == "")
        {
            lbRootTypeMSG.Text = "The top " + Application["appactiontypeterm"] + " cannot be changed.";
            dialogRootPrompt.Show();
            return;
        }
        if ((!bEdit || strName != strSel) && ObnoVik.GetDSCMD(Cmd("SELECT * FROM actiontype WHERE sys_actiontype_id=@id", "@id", strName)).Tables[0].Rows.Count > 0)
        {
            lbAddMsg.Text = "The name exists already.";
            dialogInfo.Show();
            return;
        }
        if (bEdit)
        {
            // The type's id and its display column both take the new name. The next statement then
            // repoints the children from the old id. Without it, the children's parent id would
            // match no row, and they would vanish from the tree.
            ObnoVik.RunSqlCmd(Cmd("UPDATE actiontype SET sys_actiontype_id=@id, sys_actiontype=@id WHERE sys_actiontype_id=@old", "@id", strName, "@old", strSel));
            ObnoVik.RunSqlCmd(Cmd("UPDATE actiontype SET sys_actiontypeparent_id=@id WHERE sys_actiontypeparent_id=@old", "@id", strName, "@old", strSel));
        }
        else
            ObnoVik.RunSqlCmd(Cmd("INSERT INTO actiontype (sys_actiontype_id, sys_actiontype, sys_actiontypeparent_id) VALUES (@id, @id, @parent)", "@id", strName, "@parent", strSel == "" ? (object)DBNull.Value : strSel));
        // On success the message is cleared and the dialog closed. The tree is then reloaded,
        // which also selects the root again.
        lbAddMsg.Text = "";
        dialogInfo.Hide();
        LoadTree();
    }

    /// <summary>
    /// Only prepares the confirmation; nothing is deleted here. The selected id is HTML-encoded
    /// because it goes into a label's markup.
    /// </summary>
    protected void btnDeleteClient_Click(object sender, ImageClickEventArgs e)
    {
        if (SelectedType() == "")
        {
            lbRootTypeMSG.Text = "The top " + Application["appactiontypeterm"] + " cannot be deleted.";
            dialogRootPrompt.Show();
            return;
        }
        lbPrompt.Text = "Delete the " + Application["appactiontypeterm"] + " " + System.Web.HttpUtility.HtmlEncode(SelectedType()) + " and the types under it?";
        dialogDelete.Show();
    }

    /// <summary>
    /// The selection is read again when the user confirms. The root guard is repeated so that an
    /// empty id never reaches DelType.
    /// </summary>
    protected void btnDelete_Click(object sender, ImageClickEventArgs e)
    {
        string strSel = SelectedType();
        if (strSel != "")
            DelType(strSel);
        dialogDelete.Hide();
        LoadTree();
    }

    /// <summary>
    /// Deletes in post-order, so the children go first. For A &gt; B &gt; C, DelType(A) calls
    /// DelType(B), which calls DelType(C). The rows are then deleted in the order C, B, A.
    /// </summary>
    private static void DelType(string strId)
    {
        foreach (DataRow dr in GetTypes(strId).Tables[0].Rows)
            DelType(dr["sys_actiontype_id"].ToString());
        ObnoVik.RunSqlCmd(Cmd("DELETE FROM actiontype WHERE sys_actiontype_id=@id", "@id", strId));
    }

    private static SqlCommand Cmd(string strSql, params object[] nameValues)
    {
        SqlCommand cmd = new SqlCommand(strSql);
        for (int i = 0; i + 1 < nameValues.Length; i += 2)
            cmd.Parameters.AddWithValue((string)nameValues[i], nameValues[i + 1] ?? DBNull.Value);
        return cmd;
    }
}
