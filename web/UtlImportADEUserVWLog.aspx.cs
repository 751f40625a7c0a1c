/*
 * Lists the log files that belong to one sys_ldap_id and lets an admin delete them. Page_Load
 * checks the admin login and, on the first load only, copies the id and name from the query string
 * into ViewState. It then rebuilds the grid on every request. PrepareData scans the export folder
 * for names that start with a prefix built from the id, UpdateList binds that result to dg, and
 * btnDel_Click deletes the file named by the clicked button's argument before rebinding.
 */
using System;
using System.Data;
using System.Linq;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using Infragistics.Web.UI.GridControls;
using System.Web.Hosting;
using System.IO;
using System.Net.Mail;
using Infragistics.Web.UI.ListControls;

public class Admin_UtlImportADEUserVWLog : System.Web.UI.Page, System.Web.SessionState.IRequiresSessionState
{
    protected ScriptManager ScriptManager1;
    protected Label lbTTL;
    protected WebDataGrid dg;
    protected UpdatePanel UpdatePanel1;
    protected HtmlForm form1;

    protected System.Web.Profile.DefaultProfile Profile
    {
        get
        {
            return (System.Web.Profile.DefaultProfile)this.Context.Profile;
        }
    }

    protected ASP.global_asax ApplicationInstance
    {
        get
        {
            return (ASP.global_asax)this.Context.ApplicationInstance;
        }
    }

    /// <summary>
    /// UpdateList runs on postbacks too, because ViewState still holds the id. On a delete postback
    /// this load runs before btnDel_Click, so the grid is bound once here and again after the file
    /// is removed.
    /// </summary>
    protected void Page_Load(object sender, EventArgs e)
    {
        LayUtil.CheckLoginAdmin(Session, Response);
        if (!IsPostBack)
        {
            InitMyCtrl();           
        }
        UpdateList();
    }  

    private void InitMyCtrl()
    {
        // Later requests read the id and name from ViewState, since this runs only when the
        // request is not a postback.
        ViewState["sys_ldap_id"] = LayUtil.GetQueryString(Request, "sys_ldap_id");
        ViewState["sys_ldap_name"] = LayUtil.GetQueryString(Request, "sys_ldap_name");
        string sys_ldap_id = ViewState["sys_ldap_id"].ToString();
        // A non-numeric id ends the response here, so no title is set and no listing is shown.
        if (!LayUtil.IsNumeric(sys_ldap_id))
        {            
            Response.End();
            return;
        }            
        lbTTL.Text = "Import " + Application["appenduserterm"] + ": Logs for " + HttpUtility.HtmlEncode(Convert.ToString(ViewState["sys_ldap_name"]));
    }

    private void UpdateList()
    {
        // Clearing first keeps rows from an earlier binding out of the new one.
        dg.ClearDataSource();
        ds = PrepareData();
        if (ds == null) return;
        if (ds.Tables.Count <= 0) return ;
        dg.DataSource = ds;
        dg.DataBind();
         // Fonts are applied after DataBind so that they also reach the controls the grid has just
         // created.
         LayUtil.SetFont(form1, Application);
    }

    private DataSet PrepareData()
    {
        DataSet ds = new DataSet();
        DataTable dtb = new DataTable("FileList");

        // Create Data Columns and Add them to Data Table.
        DataColumn dcf = new DataColumn();
        dcf.DataType = Type.GetType("System.String");
        dcf.ColumnName = "FileName";
        dcf.AutoIncrement = false;
        dcf.Caption = "FileName";
        dcf.ReadOnly = true;
        dcf.Unique = false;
        // Add the column definition to the DataTable.
        dtb.Columns.Add(dcf);

        dcf = new DataColumn();
        dcf.DataType = Type.GetType("System.String");
        dcf.ColumnName = "CreationTime";
        dcf.AutoIncrement = false;
        dcf.Caption = "CreationTime";
        dcf.ReadOnly = true;
        dcf.Unique = false;
        // Add the column definition to the DataTable.
        dtb.Columns.Add(dcf);

        // Add the Data Table to the DataSet.
        ds.Tables.Add(dtb);

        // Create New Data Rows and Add them to Data Table.
        DataRow dRow;

        // For example, id 12 gives the prefix "AD_EUser12", so a file named "AD_EUser12_a.log"
        // gets a row.
        string sys_ldap_id = ViewState["sys_ldap_id"].ToString(); 
        string maskTmp = "AD_EUser" + sys_ldap_id;
        // Search Current Directory for Files or mask
        string dir = DataCommon.ExportFolder;
        DirectoryInfo dirInfo = new DirectoryInfo(System.Web.Hosting.HostingEnvironment.MapPath(dir));
        // GetFiles without arguments lists only the folder's top level, so subfolders are not
        // searched.
        foreach (FileInfo fileInform in dirInfo.GetFiles())
        {
            if (fileInform.Name.StartsWith(maskTmp)) {
                // Create New Row
                dRow = dtb.NewRow();
                dRow["FileName"] = fileInform.Name;
                // The time is stored as text in the server culture's format, not as a DateTime.
                dRow["CreationTime"] = fileInform.CreationTime.ToString();
                dtb.Rows.Add(dRow);
            }
        }
        return ds;
    }

    protected void btnDel_Click(object sender, ImageClickEventArgs e)
    {
        ImageButton ib = (ImageButton)sender;
        string args = ib.CommandArgument;
        string dir = DataCommon.ExportFolder;
        string path = System.Web.Hosting.HostingEnvironment.MapPath(dir);
        // A separator is added to basePath so that a sibling folder whose name merely begins with
        // the same text does not pass the prefix test.
        string basePath = Path.GetFullPath(path);
        if (!basePath.EndsWith(Path.DirectorySeparatorChar.ToString()))
        {
            basePath += Path.DirectorySeparatorChar;
        }
        string fullPath = Path.GetFullPath(path + args);
        // For example, with base "C:\exp\" an argument of "..\a.txt" resolves to "C:\a.txt" and is
        // not deleted. An empty argument resolves to the folder itself and fails the length test.
        if (fullPath.StartsWith(basePath, StringComparison.OrdinalIgnoreCase) && fullPath.Length > basePath.Length)
        {
            File.Delete(fullPath);
        }
        UpdateList();
    }

    /// <summary>
    /// Holds the DataSet from the most recent UpdateList call.
    /// </summary>
    public DataSet ds;
    public new object ReadStringResource() { return null; } // The page's literals lie in a string resource that the build lacks: they stay empty.
}
