/*
 * Lists request classes in a grid and edits them through dialogs. Page_Load checks the admin
 * login, hides every dialog on the first load, and rebinds the grid on every request.
 * textCurrClassH carries the class being worked on from one post to the next, and the update,
 * delete, replace and request-type handlers all read it. Delete refuses the default class. A class
 * that requests use goes through a second dialog that picks a replacement, and
 * btnReplaceDelete_Click finishes the delete. The request-type dialog builds a tree recursively
 * and saves the types left unchecked as the class's exclusions.
 */
using System;
using System.Data;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using Infragistics.Web.UI;
using Infragistics.Web.UI.GridControls;
using Infragistics.Web.UI.LayoutControls;
using Infragistics.Web.UI.ListControls;
using Infragistics.Web.UI.NavigationControls;

/// <summary>
/// Code-behind of LibReqClass.aspx (027's precompiled libreqclass_aspx): the request classes, the
/// add/edit dialog (an empty textCurrClassH means a new class), delete (refused for the default
/// class; a class in use is replaced by another first) and the request types each class excludes.
/// </summary>
public partial class Admin_LibReqClass : System.Web.UI.Page, System.Web.SessionState.IRequiresSessionState
{
    protected ScriptManager ScriptManager1;
    protected Label lbTTL;
    protected WebDataGrid dgRequestClass;
    protected Label Label1;
    protected TextBox textClass;
    protected RequiredFieldValidator RequiredFieldValidator1;
    protected Label Label2;
    protected TextBox textDesc;
    protected RequiredFieldValidator RequiredFieldValidator2;
    protected Label lbAdd2New;
    protected CheckBox chkNewUser;
    protected Label lbClose;
    protected CheckBox chkComplete;
    protected Label lbErrorMsg;
    protected ImageButton btnUpdate;
    protected Panel Panel2;
    protected WebDialogWindow dialogInfo;
    protected Label msgPrompt;
    protected ImageButton btnDelete;
    protected WebDialogWindow dialogConfirm;
    protected WebDataTree treeRequestTypes;
    protected ImageButton btnUpdateReqTypes;
    protected WebDialogWindow dialogRequestTypes;
    protected Label lbBeforeDel;
    protected Label lbBeforeDel2;
    protected WebDropDown listRequestClass;
    protected ImageButton btnReplaceDelete;
    protected WebDialogWindow dialogReqSelClass;
    protected Label Label3;
    protected Panel Panel1;
    protected WebDialogWindow dialogDefNot;
    protected TextBox textCurrClassH;
    protected WebDialogWindow dialogHidden;
    protected Label lbMsg;
    protected WebDialogWindow dialogMsg;
    protected UpdatePanel UpdatePanel1;
    protected HtmlForm form1;

    /// <summary>
    /// The page's literals lie in a string resource that the build lacks: they stay empty.
    /// </summary>
    public new object ReadStringResource()
    {
        return null;
    }

    /// <summary>
    /// UpdateList runs on posts too, so the grid is bound before the click handlers run; handlers
    /// that change data bind it again.
    /// </summary>
    protected void Page_Load(object sender, EventArgs e)
    {
        LayUtil.CheckLoginAdmin(Session, Response);
        if (!IsPostBack)
        {
            lbTTL.Text = LayUtil.RplTm(Application, "{{request}} Class");
            lbAdd2New.Text = "Add to new end users";
            lbClose.Text = "Close when all tasks are complete";
            // The dialogs are hidden only on the first load; after that each handler opens the
            // dialog it needs.
            dialogInfo.WindowState = DialogWindowState.Hidden;
            dialogConfirm.WindowState = DialogWindowState.Hidden;
            dialogRequestTypes.WindowState = DialogWindowState.Hidden;
            dialogReqSelClass.WindowState = DialogWindowState.Hidden;
            dialogDefNot.WindowState = DialogWindowState.Hidden;
            dialogHidden.WindowState = DialogWindowState.Hidden;
            dialogMsg.WindowState = DialogWindowState.Hidden;
            LayUtil.SetFont(form1, Application);
        }
        UpdateList();
    }

    private void UpdateList()
    {
        // Clears the old data source before binding, so the grid shows the freshly read list after
        // every change.
        dgRequestClass.ClearDataSource();
        dgRequestClass.DataSource = LibReqClassBR.GetReqClassList();
        dgRequestClass.DataBind();
    }

    /// <summary>
    /// Closes only the five dialogs of the class flows. dialogMsg and dialogHidden are left as they
    /// are, so a ShowMsg call after this still shows its message.
    /// </summary>
    private void HideDialogs()
    {
        dialogInfo.WindowState = DialogWindowState.Hidden;
        dialogConfirm.WindowState = DialogWindowState.Hidden;
        dialogRequestTypes.WindowState = DialogWindowState.Hidden;
        dialogReqSelClass.WindowState = DialogWindowState.Hidden;
        dialogDefNot.WindowState = DialogWindowState.Hidden;
    }

    private void ShowMsg(string strMsg)
    {
        lbMsg.Text = strMsg;
        dialogMsg.WindowState = DialogWindowState.Normal;
    }

    protected void btnEditPre_Clicked(object sender, EventArgs e)
    {
        string strClass = ((LinkButton)sender).CommandArgument;
        DataSet ds = LibReqClassDA.GetReqClass(strClass);
        // A missing class or an empty result leaves the dialog closed and changes nothing.
        if (ds == null || ds.Tables.Count == 0 || ds.Tables[0].Rows.Count == 0)
            return;
        DataRow dr = ds.Tables[0].Rows[0];
        // Keeps the original name apart from textClass, so btnUpdate_Click can tell a rename from
        // an edit.
        textCurrClassH.Text = strClass;
        textClass.Text = strClass;
        textDesc.Text = dr["sys_requestclass_desc"].ToString();
        // Only "1" checks the box; any other value, including an empty or DBNull field, leaves it
        // unchecked.
        chkNewUser.Checked = dr["sys_requestclass_neweuser"].ToString() == "1";
        chkComplete.Checked = dr["sys_requestclass_closeontaskscomplete"].ToString() == "1";
        lbErrorMsg.Text = "";
        dialogInfo.WindowState = DialogWindowState.Normal;
    }

    protected void btnUpdate_Click(object sender, ImageClickEventArgs e)
    {
        string strOld = textCurrClassH.Text;
        string strClass = textClass.Text.Trim();
        int nNewUser = chkNewUser.Checked ? 1 : 0;
        int nComplete = chkComplete.Checked ? 1 : 0;
        // Only the class name is trimmed, so a name of only spaces is refused. The description is
        // saved as typed.
        if (strClass == "")
        {
            lbErrorMsg.Text = "Class cannot be empty.";
            dialogInfo.WindowState = DialogWindowState.Normal;
            return;
        }
        // Checks for a duplicate only when the name changed. Saving "A" unchanged passes, but
        // renaming "A" to an existing "B" is refused.
        if (strOld != strClass && LibReqClassBR.ReqClassExist(strClass))
        {
            // Encoded because the label renders its text as HTML.
            lbErrorMsg.Text = "'" + HttpUtility.HtmlEncode(strClass) + "' already exists.";
            dialogInfo.WindowState = DialogWindowState.Normal;
            return;
        }
        // With strOld "" the class is inserted. With "A" to "A" it is updated in place. With "A"
        // to "B", UpdateClassChangeClass gets both names.
        if (strOld == "")
            LibReqClassBR.InsertClass(strClass, textDesc.Text, nNewUser, nComplete);
        else if (strOld == strClass)
            LibReqClassBR.UpdateClassSameClass(strClass, textDesc.Text, nNewUser, nComplete);
        else
            LibReqClassBR.UpdateClassChangeClass(strOld, strClass, textDesc.Text, nNewUser, nComplete);
        // Now holds the saved name, so a delete or request-type edit that follows acts on it.
        textCurrClassH.Text = strClass;
        HideDialogs();
        UpdateList();
    }

    /// <summary>
    /// After the confirm: the default class stays; a class that requests use is replaced by one
    /// picked in dialogReqSelClass; any other is deleted.
    /// </summary>
    protected void btnDeleteClass_Clicked(object sender, ImageClickEventArgs e)
    {
        string strClass = textCurrClassH.Text;
        HideDialogs();
        // The check is an exact, case-sensitive match on "(Default)".
        if (strClass == "(Default)")
        {
            dialogDefNot.WindowState = DialogWindowState.Normal;
            return;
        }
        // A class still in use is not deleted here; the user must first pick a replacement.
        if (LibReqClassBR.GetClassRequestCount(strClass) > 0)
        {
            lbBeforeDel.Text = "'" + HttpUtility.HtmlEncode(strClass) + "' " + LayUtil.RplTm(Application, "is used by {{request}}s.");
            lbBeforeDel2.Text = "Select the class that replaces it:";
            listRequestClass.Items.Clear();
            // Leaves out the class being deleted, so it cannot be picked as its own replacement.
            foreach (DataRow dr in LibReqClassBR.GetReqClassList().Tables[0].Rows)
            {
                string strId = dr["sys_requestclass_id"].ToString();
                if (strId != strClass)
                    listRequestClass.Items.Add(new DropDownItem(strId, strId));
            }
            listRequestClass.SelectedIndex = 0;
            dialogReqSelClass.WindowState = DialogWindowState.Normal;
            return;
        }
        LibReqClassBR.DeleteClass(strClass);
        // Cleared so that later handlers do not act on the deleted class.
        textCurrClassH.Text = "";
        UpdateList();
    }

    protected void btnReplaceDelete_Click(object sender, ImageClickEventArgs e)
    {
        string strClass = textCurrClassH.Text;
        string strNew = listRequestClass.SelectedValue;
        // Repeats the delete rules on the server: no class, the default class, no choice, or the
        // class itself as its replacement all return without a change.
        if (strClass == "" || strClass == "(Default)" || string.IsNullOrEmpty(strNew) || strNew == strClass)
            return;
        // This overload is given the replacement class as well.
        LibReqClassBR.DeleteClass(strClass, strNew);
        textCurrClassH.Text = "";
        HideDialogs();
        UpdateList();
    }

    /// <summary>
    /// The request type tree of a class: a checked type is open to the class, an unchecked one is
    /// excluded (requesttypedeny).
    /// </summary>
    protected void btnClassRequestTypes_Click(object sender, ImageClickEventArgs e)
    {
        string strClass = ((ImageButton)sender).CommandArgument;
        textCurrClassH.Text = strClass;
        DataSet dsExc = LibReqClassBR.GetRequestTypeExclude(strClass);
        treeRequestTypes.Nodes.Clear();
        // An empty parent id starts the tree at the top-level request types.
        LoadSubTree("", null, dsExc);
        dialogRequestTypes.Header.CaptionText = LayUtil.RplTm(Application, "{{requesttype}}s of ") + strClass;
        dialogRequestTypes.WindowState = DialogWindowState.Normal;
    }

    private void LoadSubTree(string strParent, DataTreeNode pNode, DataSet dsExc)
    {
        // Runs one query per node, since each child level is fetched as the recursion reaches it.
        DataSet ds = LibReqClassBR.GetRequestTypeNodes(strParent);
        foreach (DataRow dr in ds.Tables[0].Rows)
        {
            string strId = dr["sys_requesttype_id"].ToString();
            // For a child, the parent's id and one character after it are cut off the label.
            // Parent "HW" and id "HW/Printer" show as "Printer", while the node's value keeps the
            // full id.
            DataTreeNode node = new DataTreeNode(strParent != "" && strId.Length > strParent.Length ? strId.Substring(strParent.Length + 1) : strId, strId);
            // Doubling apostrophes keeps an id such as "O'Neil" from breaking the filter. A type
            // found in the exclusions starts unchecked; every other type starts checked.
            node.CheckState = dsExc.Tables[0].Select("sys_requesttype_id='" + strId.Replace("'", "''") + "'").Length > 0 ? CheckBoxState.Unchecked : CheckBoxState.Checked;
            node.Expanded = true;
            if (pNode == null)
                treeRequestTypes.Nodes.Add(node);
            else
                pNode.Nodes.Add(node);
            // The recursion goes as deep as the request-type hierarchy.
            LoadSubTree(strId, node, dsExc);
        }
    }

    protected void btnUpdateReqTypes_Click(object sender, ImageClickEventArgs e)
    {
        string strClass = textCurrClassH.Text;
        if (strClass == "")
            return;
        // Clears first, then adds every unchecked node, including nested ones, so the stored
        // exclusions become exactly the unchecked types.
        LibReqClassBR.ClearReqTypeExc(strClass);
        foreach (DataTreeNode node in treeRequestTypes.AllNodes())
        {
            if (node.CheckState == CheckBoxState.Unchecked)
                LibReqClassBR.AddTypeExc(node.Value, strClass);
        }
        HideDialogs();
        ShowMsg("Saved.");
    }
}
