/*
 * Manages named lists and the items in each list through two grids and three pop-up dialogs. The
 * list grid is filled by LoadList, and the item grid by LoadListItems for the list whose name sits
 * in textNameH. Hidden text boxes carry state between postbacks: textOP holds "Add" or "Edit" for
 * both edit dialogs, textNameH holds the current list name, and textNameSubH holds the item text
 * being edited. The "Pre" handlers fill these boxes and open a dialog, so they must run before the
 * matching commit handler. Each commit builds a LegList by name, loads or changes it through
 * LegListManagement, and treats an empty errmsg as success: it hides the dialog and rebinds a
 * grid, or otherwise shows the error in the dialog.
 */
using Common.Enum;
using Common.Functions;
using iVBusinessLogic.Legends;
using Infragistics.Web.UI.GridControls;
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Web.UI;
using System.Web.UI.WebControls;


public partial class Admin_LibCombo : System.Web.UI.Page
{

    #region page_event

    #region event--Page_Load

    /// <summary>
    /// Both DataBinding handlers are attached on every request, because event wiring is not kept
    /// between requests, while the list query runs only on the first request.
    /// </summary>
    protected void Page_Load(object sender, EventArgs e)
        {
            // When the session has expired, a message goes to the master page's label and the
            // method returns before wiring the grids or loading data.
            if (Common.Functions.GblIQFunctions.IsSessionExpired())
            {
                Common.Functions.GblFunctions.PageMessage(this.Page, GblFunctions.MessageType_.Error, GblIQWeb.MessageSessionExpired, Master.FindControl("lbMsg"));
                return;
            }

            Master.SetFocusCtrl = lbTTL.ClientID;                     

            // Add DataBind event on webDataGrid1
            dg.DataBinding += new EventHandler(WebDataGrid_DataBinding);
            dgSubItem.DataBinding += new EventHandler(WebDataGrid_DataBinding);
            // Names the client-side script function that runs when the delete confirmation dialog
            // starts to hide.
            this.dialogDelConfirm.ClientSideEvents.HidingDialog = "windowHiding";

            if (!Page.IsPostBack)
            {
                LoadList();
            }
        }

    #endregion event--Page_Load

    #region event--Page_PreRender

    public void Page_PreRender(object sender, EventArgs e)
    {
    }
    /// <summary>
    /// Event to handle initial rendering of grid
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    public void WebDataGrid_DataBinding(object sender, EventArgs e)
    {
        if (sender == dg)
            dg.OpenDataSet();
        if (sender == dgSubItem)
            dgSubItem.OpenDataSet();
    }
    #endregion event--Page_PreRender

    #region dg_RowSelectionChanged
    protected void dg_RowSelectionChanged(object sender, Infragistics.Web.UI.GridControls.SelectedGridRowsEventArgs e)
    {
    }
    #endregion dg_RowSelectionChanged

    #endregion page_event

    #region others

    #region function--LoadList
    /// <summary>
    /// FindAll fills the grid's own data set in place, and DataBind then raises
    /// WebDataGrid_DataBinding, which opens that data set. The grid is rebound whatever errmsg
    /// holds.
    /// </summary>
    protected void LoadList()
    {
        LegListManagement list = new LegListManagement();
        list.FindAll(Master.Dbase, dg.GetDataSet(), ref errmsg);
        dg.DataBind();
    }
    #endregion function--LoadList

    #region btnAddPre_Clicked
    /// <summary>
    /// Puts the shared textOP in "Add" mode and opens an empty list dialog at 200,200, so the next
    /// btnUpdate_Click creates a new list.
    /// </summary>
    protected void btnAddPre_Clicked(object sender)
    {
       textOP.Text = "Add";
        textName.Text = "";
        lbMSG.Text = "";

        dialogInfo.WindowState = Infragistics.Web.UI.LayoutControls.DialogWindowState.Normal;
        dialogInfo.Left = 200;
        dialogInfo.Top = 200;
        dialogInfo.Header.CaptionText = "Add";
    }
    #endregion btnAddPre_Clicked

    #region btnUpdate_Click

    /// <summary>
    /// Commits the list dialog in the mode textOP holds. On success the dialog hides and the list
    /// grid reloads. On failure the dialog stays open, and the "###" in the message template is
    /// replaced by the error text, so an errmsg of "exists" reads as the template with "exists" in
    /// its place.
    /// </summary>
    protected void btnUpdate_Click(object sender, ImageClickEventArgs e)
    {
        if (textOP.Text == "Add")
        {
            LegList parent = new LegList();
            parent.name = textName.Text;
            
            LegListManagement leg = new LegListManagement();
            leg.NewSaved(Master.Dbase, parent, ref errmsg);

            if (errmsg == "")
            {
                dialogInfo.WindowState = Infragistics.Web.UI.LayoutControls.DialogWindowState.Hidden;
                LoadList();
            }
            else
            {
                lbMSG.Text = failedAdd.Replace("###", errmsg);
                textName.Text = "";
            }
        }
        else
        {
            // The edit branch loads the list by the old name that btnEditPre_Clicked kept in
            // textNameH, then renames it to the text in the box.
            LegList parent = new LegList();
            parent.name = textNameH.Text;            

            LegListManagement leg = new LegListManagement();
            leg.Read(Master.Dbase, parent, ref errmsg);
            // The rename runs only when the old list was read without error, so a failed read
            // never renames anything.
            if (errmsg == "")
                leg.Rename(Master.Dbase, textName.Text, ref errmsg);

            if (errmsg == "")
            {
                dialogInfo.WindowState = Infragistics.Web.UI.LayoutControls.DialogWindowState.Hidden;
                LoadList();
            }
            else
            {
                lbMSG.Text = failedUpd.Replace("###", errmsg);
                textName.Text = "";
            }
        }
    }
    #endregion btnUpdate_Click

    #region btnEditPre_Clicked

    /// <summary>
    /// Opens the list dialog in "Edit" mode and puts the cursor in the name box.
    /// </summary>
    protected void btnEditPre_Clicked(object sender, EventArgs e)
    {
        textOP.Text = "Edit";
        // The grid's LinkButton carries the raw list name in CommandArgument, so the edit box
        // starts with the unencoded name; textNameH keeps it as the list to rename.
        textName.Text = ((System.Web.UI.WebControls.LinkButton)sender).CommandArgument;
        textNameH.Text = textName.Text;
        lbMSG.Text = "";

        dialogInfo.WindowState = Infragistics.Web.UI.LayoutControls.DialogWindowState.Normal;
        dialogInfo.Left = 200;
        dialogInfo.Top = 200;
        dialogInfo.Header.CaptionText = "Edit";

        textName.Focus();
    }

    #endregion btnEditPre_Clicked

    #region btnDel_Click

    /// <summary>
    /// Deletes the list named in textNameH, which btnDelPre_Clicked filled. The list is first
    /// found, with the true flag, and Delete then acts on the loaded list, so a failed lookup
    /// deletes nothing.
    /// </summary>
    protected void btnDel_Click(object sender, ImageClickEventArgs e)
    {

        LegList parent = new LegList();
        parent.name = textNameH.Text;

        LegListManagement leg = new LegListManagement();
        leg.ResetAndFind(Master.Dbase, parent, true, ref errmsg);
        
        if (errmsg == "")
        {
            leg.Delete(Master.Dbase, ref errmsg);

            if (errmsg == "")
            {
                dialogDelConfirm.WindowState = Infragistics.Web.UI.LayoutControls.DialogWindowState.Hidden;
                LoadList();
            }
            else
            {
                lbDelMSG.Text = failedDel.Replace("###", errmsg);
                dialogDelConfirm.WindowState = Infragistics.Web.UI.LayoutControls.DialogWindowState.Normal;
                dialogDelConfirm.Header.CaptionText = "Please Confirm";
            }
        }
        else
        {
            lbDelMSG.Text = failedDel.Replace("###", errmsg);
            dialogDelConfirm.WindowState = Infragistics.Web.UI.LayoutControls.DialogWindowState.Normal;
            dialogDelConfirm.Header.CaptionText = "Please Confirm";
        }
    }
    #endregion btnDel_Click

    #region btnDelPre_Clicked
    /// <summary>
    /// The image button's AlternateText carries the list name. It is stored raw in textNameH for
    /// the delete, but HTML-encoded before it goes into the confirmation label.
    /// </summary>
    protected void btnDelPre_Clicked(object sender)
    {
        textNameH.Text = ((System.Web.UI.WebControls.ImageButton)sender).AlternateText;

        lbDelMSG.Text = deltxtmsg.Replace("###", Server.HtmlEncode(((System.Web.UI.WebControls.ImageButton)sender).AlternateText));
        dialogDelConfirm.WindowState = Infragistics.Web.UI.LayoutControls.DialogWindowState.Normal;
        dialogDelConfirm.Header.CaptionText = "Please Confirm";
    }
    #endregion btnDelPre_Clicked

    #region btnSubAddPre_Clicked
    /// <summary>
    /// The item dialog shares textOP with the list dialog, so its mode is whichever of the four
    /// "Pre" handlers ran last.
    /// </summary>
    protected void btnSubAddPre_Clicked(object sender)
    {

        textOP.Text = "Add";

        textSubName.Text = "";

        lbSubMSG.Text = "";
        dialogSubInfo.WindowState = Infragistics.Web.UI.LayoutControls.DialogWindowState.Normal;
        dialogSubInfo.Left = 200;
        dialogSubInfo.Top = 200;
        dialogSubInfo.Header.CaptionText = "Add";


    }
    #endregion btnSubAddPre_Clicked

    #region btnAddSub_Click

    /// <summary>
    /// Commits the item dialog for the list named in textNameH. In both modes the list is reloaded,
    /// changed in memory, and written back with a single Save.
    /// </summary>
    protected void btnAddSub_Click(object sender, ImageClickEventArgs e)
    {
        if (textOP.Text == "Add")
        {
            LegList parent = new LegList();
            parent.name = textNameH.Text;

            LegListManagement leg = new LegListManagement();
            leg.ResetAndFind(Master.Dbase, parent, true, ref errmsg);

            if (errmsg == "")
            {
                // When the list has no main item collection, no item is added, but Save still
                // runs.
                if (leg.list.Items.main != null)
                {
                    ListItems subItem = new ListItems();
                    // Item 0 is opened as a template for the new item, and only its text is
                    // replaced, with the trimmed input.
                    subItem = leg.OpenListitem(0);
                    subItem.listitem = textSubName.Text.Trim();
                    leg.AddListitem(subItem);
                }

                leg.Save(Master.Dbase, ref errmsg);

                if (errmsg == "")
                {
                    dialogSubInfo.WindowState = Infragistics.Web.UI.LayoutControls.DialogWindowState.Hidden;
                    dialogSubItem.Header.CaptionText = "List Items (" + textNameH.Text + ")";
                    LoadListItems(textNameH.Text);
                }
                else
                {
                    lbSubMSG.Text = failedAdd.Replace("###", errmsg);
                    textName.Text = "";
                }
            }
            else
            {
                lbSubMSG.Text = failedAdd.Replace("###", errmsg);
                textName.Text = "";
            }
 
        }
        else
        {
            LegList parent = new LegList();
            parent.name = textNameH.Text;
            ListItems subItem = new ListItems();
            subItem.listitem = textNameSubH.Text;

            LegListManagement leg = new LegListManagement();
            leg.ResetAndFind(Master.Dbase, parent, true, ref errmsg);

            if (errmsg == "")
            {
                // The edited item is located by its old text from textNameSubH, and the new text
                // from the box replaces it at that index.
                if (leg.list.Items.main != null)
                {
                    int index = leg.FindListItemIndex(subItem);
                    ListItems exItem = new ListItems();
                    exItem = leg.OpenListitem(index);
                    exItem.listitem = textSubName.Text;
                    leg.EditListitem(index, exItem);
                }

                leg.Save(Master.Dbase, ref errmsg);

                if (errmsg == "")
                {
                    dialogSubInfo.WindowState = Infragistics.Web.UI.LayoutControls.DialogWindowState.Hidden;
                    dialogSubItem.Header.CaptionText = "List Items (" + textNameH.Text + ")";
                    LoadListItems(textNameH.Text);
                }
                else
                {
                    lbSubMSG.Text = failedUpd.Replace("###", errmsg);
                }
            }
            else
            {
                lbSubMSG.Text = failedUpd.Replace("###", errmsg);
                textName.Text = "";
            }
        }


    }
    #endregion btnAddSub_Click

    #region btnDelSub_Clicked
    /// <summary>
    /// Removes an item from the list in textNameH. Unlike the edit path, the item is matched by the
    /// listitem_id carried in the button's AlternateText rather than by its text.
    /// </summary>
    protected void btnDelSub_Clicked(object sender, ImageClickEventArgs e)
    {

        LegList parent = new LegList();
        parent.name = textNameH.Text;
        ListItems subItem = new ListItems();
        subItem.listitem_id = ((System.Web.UI.WebControls.ImageButton)sender).AlternateText;

        LegListManagement leg = new LegListManagement();
        leg.ResetAndFind(Master.Dbase, parent, true, ref errmsg);

        if (errmsg == "")
        {
            if (leg.list.Items.main != null)
            {
                int index = leg.FindListItemIndex(subItem);
                leg.DeleteListitem(index);
            }

            leg.Save(Master.Dbase, ref errmsg);

            // Only a successful save refreshes the caption and the item grid.
            if (errmsg == "")
            {
                dialogSubItem.Header.CaptionText = "List Items (" + textNameH.Text + ")";
                LoadListItems(textNameH.Text);

            }
        }

    }
    #endregion btnDelSub_Clicked


    #region btnEditSubPre_Clicked

    /// <summary>
    /// The sender Label's text is HTML-decoded, so both boxes hold the raw item text. textNameSubH
    /// keeps the original as the lookup key for the edit branch of btnAddSub_Click.
    /// </summary>
    protected void btnEditSubPre_Clicked(object sender)
    {
        textOP.Text = "Edit";

        textNameSubH.Text = Server.HtmlDecode(((System.Web.UI.WebControls.Label)sender).Text);
        textSubName.Text = Server.HtmlDecode(((System.Web.UI.WebControls.Label)sender).Text);

        lbSubMSG.Text = "";

        dialogSubInfo.WindowState = Infragistics.Web.UI.LayoutControls.DialogWindowState.Normal;
        dialogSubInfo.Left = 200;
        dialogSubInfo.Top = 200;

        textSubName.Focus();
    }

    #endregion btnEditSubPre_Clicked

    #region btnItems_Clicked
    /// <summary>
    /// Records the chosen list in textNameH, which every item handler later reads, and loads the
    /// items before opening the dialog at 200,50.
    /// </summary>
    protected void btnItems_Clicked(object sender)
    {
        textNameH.Text = ((System.Web.UI.WebControls.ImageButton)sender).AlternateText;
        dialogSubItem.Header.CaptionText = "List Items (" + textNameH.Text + ")";

        LoadListItems(textNameH.Text);


        dialogSubItem.WindowState = Infragistics.Web.UI.LayoutControls.DialogWindowState.Normal;
        dialogSubItem.Left = 200;
        dialogSubItem.Top = 50;
    }
    #endregion btnItems_Clicked

    #region LoadListItems
    /// <summary>
    /// Finds the list by name and then fills dgSubItem's data set with its items. If the lookup
    /// fails, the item grid is not rebound and keeps its earlier rows.
    /// </summary>
    protected void LoadListItems(string strListName)
    {
        LegList parent = new LegList();
        parent.name = strListName;
        LegListManagement leg = new LegListManagement();
        leg.ResetAndFind(Master.Dbase, parent, true, ref errmsg);
        if (errmsg == "")
        {
            leg.FindListItems2(Master.Dbase, dgSubItem.GetDataSet(), 0, ref errmsg);
            dgSubItem.DataBind();
        }
    }
    #endregion LoadListItems

    #endregion others

}
