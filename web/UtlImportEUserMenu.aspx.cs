/*
 * Administrator page for import files: it lists them in a grid, deletes one by name and uploads
 * new CSV or TXT files. The list is rebuilt on every load and again after each delete or upload,
 * because click handlers run after Page_Load has already bound the old list.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;

public partial class Admin_UtlImportEUserMenu : System.Web.UI.Page
{
    protected void Page_Load(object sender, EventArgs e)
    {
        LayUtil.CheckLoginAdmin(Session, Response);

       if (!IsPostBack)
       {
           InitCtrl();
       }

       UpdateList();
    }

    private void InitCtrl()
    {
        lbTTL.Text = "Import " + Application["appenduserterm"];
        dialogInfo.WindowState = Infragistics.Web.UI.LayoutControls.DialogWindowState.Hidden;
    }


    private void UpdateList()
    {
        dg.ClearDataSource();
        DataSet ds = SysUtlDA.GetImportFileList(Server);
        dg.DataSource = ds;
        dg.DataBind();
        LayUtil.SetFont(form1, Application);
    }

    protected void btnDel_Click(object sender, ImageClickEventArgs e)
    {
        ImageButton ctrl = (ImageButton)sender;
        // Each row's delete button carries its file name in CommandArgument.
        string showFilename = ctrl.CommandArgument;

        SysUtlDA.DelImportFile(showFilename);

        UpdateList();
    }

    protected override void OnInit(EventArgs e)
    {
        base.OnInit(e);
        dg.InitializeRow += new Infragistics.Web.UI.GridControls.InitializeRowEventHandler(dg_InitializeRow);
    }
    /// <summary>
    /// Reapplies the font to the whole form each time a row is initialized, so this runs once for
    /// every bound row.
    /// </summary>
    void dg_InitializeRow(object sender, Infragistics.Web.UI.GridControls.RowEventArgs e)
    {

        LayUtil.SetFont(form1, Application);
    }
    protected void btnUpload_Click(object sender, ImageClickEventArgs e)
    {
        string fileName = fuMain.FileName;
        string fileExt = LayUtil.GetFileExt(fileName).ToLower();
        // The extension is lower-cased first, so .CSV and .Txt also pass; any other file gets a
        // message and is not saved.
        if(! (fileExt == "csv" || fileExt == "txt"))
        {
            lbMSG.Text = "You can only upload CSV or TXT files.";
            return;
        }
        try
        {
            fuMain.SaveAs(UtlDA.GetImportFileFullPath(fileName));
            dialogInfo.WindowState = Infragistics.Web.UI.LayoutControls.DialogWindowState.Hidden;
            UpdateList();
        }
        catch
        {
            // Any exception from saving or refreshing lands here and shows this message; when
            // SaveAs throws, the dialog is not hidden.
            lbMSG.Text = "Failed to upload file.";
        }
    }
}
