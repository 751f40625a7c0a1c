/*
 * Admin page for maintaining brands. Page_Load checks for an admin login, hides the dialogs on
 * first load and rebinds the WebDataGrid from BrandDA on every request. An edit link loads one
 * brand into the info dialog; btnUpdate_Click adds or renames a brand depending on the mode held
 * in textOP; btnDel_Click deletes the brand whose key sits in textNameH. Both handlers close the
 * dialogs and rebind the grid through UpdatePage.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;

public partial class LibBrands : System.Web.UI.Page
{
    protected ScriptManager ScriptManager1;
    protected Label lbTTL;
    protected ImageButton btnAddPre;
    protected Infragistics.Web.UI.GridControls.WebDataGrid dg;
    protected Label Label1;
    protected Label Label2;
    protected TextBox textName;
    protected RequiredFieldValidator RequiredFieldValidator1;
    protected Label Label3;
    protected TextBox textDesc;
    protected Label lbMSG;
    protected ImageButton btnUpdate;
    protected Infragistics.Web.UI.LayoutControls.WebDialogWindow dialogInfo;
    protected Label lbDelMSG;
    protected ImageButton btnDel;
    protected Infragistics.Web.UI.LayoutControls.WebDialogWindow dialogDelConfirm;
    protected TextBox textOP;
    protected TextBox textNameH;
    protected Infragistics.Web.UI.LayoutControls.WebDialogWindow dialogHidden;
    protected UpdatePanel UpdatePanel1;
    protected HtmlForm form1;

    /// <summary>
    /// Brand list loaded by UpdateList, replaced on every call.
    /// </summary>
    public DataSet ds;
    protected void Page_Load(object sender, EventArgs e)
    {
        LayUtil.CheckLoginAdmin(Session, Response);
        if (!IsPostBack)
        {
            InitMyCtrl();
        }
        // The list is rebound on postbacks too, before event handlers run. Handlers that change
        // data therefore rebind again through UpdatePage.
        UpdateList();
    }


    private void InitMyCtrl()
    {
        dialogInfo.WindowState = Infragistics.Web.UI.LayoutControls.DialogWindowState.Hidden;
        dialogInfo.Header.CaptionText = "Edit Brand";
        dialogDelConfirm.WindowState = Infragistics.Web.UI.LayoutControls.DialogWindowState.Hidden;
        dialogHidden.WindowState = Infragistics.Web.UI.LayoutControls.DialogWindowState.Hidden;
        LayUtil.SetFont(form1, Application);
    }


    protected override void OnInit(EventArgs e)
    {
        base.OnInit(e);
        // InitializeRow is wired in OnInit, so the handler is attached before the grid binds in
        // Page_Load. Each bound row reapplies the form font.
        dg.InitializeRow += new Infragistics.Web.UI.GridControls.InitializeRowEventHandler(dg_InitializeRow);
    }

    void dg_InitializeRow(object sender, Infragistics.Web.UI.GridControls.RowEventArgs e)
    {
        LayUtil.SetFont(form1, Application);
    }

    private void UpdateList()
    {
        // Clearing first means a null or table-less result leaves the grid without a data source,
        // rather than showing the previous list.
        dg.ClearDataSource();
        ds = BrandDA.GetBrandList();
        if (ds != null && ds.Tables.Count > 0)
        {
            dg.DataSource = ds;
            dg.DataBind();
        }
    }
 

    protected void btnEditPre_Clicked(object sender, EventArgs e)
    {
        lbMSG.Text = "";
        // The sender must be a LinkButton whose CommandArgument is the brand key. Any other sender
        // makes the cast throw InvalidCastException.
        LinkButton l = (LinkButton)sender;
        string opt = l.CommandArgument;
        // The key is stored before the lookup, so it stays set even when no brand is found and the
        // dialog stays hidden.
        textNameH.Text = opt;

        DataSet ds_info = BrandDA.GetBrandInfo(opt);
        if ((ds_info == null) || (ds_info.Tables.Count == 0) || (ds_info.Tables[0].Rows.Count == 0))
        {
            return;
        }
        DataRow dr = ds_info.Tables[0].Rows[0];
        textName.Text = dr["sys_brand_id"].ToString();
        textDesc.Text = dr["sys_brand_desc"].ToString();
        textOP.Text = "Update";

        dialogInfo.Header.CaptionText = "Edit Brand";
        dialogInfo.WindowState = Infragistics.Web.UI.LayoutControls.DialogWindowState.Normal;
        textName.Focus();
    }

    protected void btnUpdate_Click(object sender, ImageClickEventArgs e)
    {
        if (textName.Text == "")
        {
            lbMSG.Text = "Brand Name cannot be empty";
            return;
        }
        if (textDesc.Text == "")
        {
            lbMSG.Text = "Brand Description cannot be empty";
            return;
        }
        // textOP holds the mode ("Add" or "Update") and textNameH holds the key the brand had when
        // the dialog opened. Any other mode saves nothing but still closes the dialogs and
        // rebinds.
        string opt = textOP.Text;
        string prekey = textNameH.Text;
        string brand = textName.Text;
        if (opt == "Add")
        {
            if (BrandDA.CheckExist(textName.Text))
            {
                lbMSG.Text = "'" + HttpUtility.HtmlEncode(textName.Text) + "' already exists.";
                return;
            }
            BrandDA.InsertItem(textName.Text, textDesc.Text);
            // A new brand gets a copy of the form XML currently stored for "banner" and
            // "adminbanner".
            string formxml = FormDesignerDA.LoadFormXMLFromDB("banner");
            string adminformxml = FormDesignerDA.LoadFormXMLFromDB("adminbanner");
            BrandDA.UpdateXML(textName.Text, formxml, adminformxml);
        }
        else if (opt == "Update")
        {
            // The duplicate check runs only when the name changed. Renaming "A" to "A" skips it;
            // renaming "A" to "B" when "B" exists stops with a message and leaves the dialog open.
            if ((prekey != textName.Text) && (BrandDA.CheckExist(textName.Text)))
            {
                lbMSG.Text = "'" + HttpUtility.HtmlEncode(textName.Text) + "' already exists.";
                return;
            }
            BrandDA.UpdateItem(prekey, textName.Text, textDesc.Text);
        }
        // The hidden key follows the saved name, so a later update or delete targets the renamed
        // brand.
        textNameH.Text = brand;
        UpdatePage();
    }

    private void UpdatePage()
    {
        dialogInfo.WindowState = Infragistics.Web.UI.LayoutControls.DialogWindowState.Hidden;
        dialogDelConfirm.WindowState = Infragistics.Web.UI.LayoutControls.DialogWindowState.Hidden;
        UpdateList();
    }


    protected void btnDel_Click(object sender, ImageClickEventArgs e)
    {
        // Deletes the brand whose key was stored in textNameH by the last edit or save.
        string prekey = textNameH.Text;
        BrandDA.DeleteItem(prekey);
        dialogDelConfirm.WindowState = Infragistics.Web.UI.LayoutControls.DialogWindowState.Hidden;
        UpdatePage();
    }
}
