/*
 * Shows and saves application-wide settings: title, background color, background image file name,
 * default grid row color and color scheme. On first load it sends users with no session to the
 * login page and fills the company drop-down. It then reads the stored settings row through AppDA
 * and builds the color-scheme list from app_setting.DB_COLOR_SCHEME. imgSave_Click reads the
 * fields back, rebuilds the image path, saves through AppDA.setAppData, and then redirects either
 * to this page or to the error page.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;

using System.Data.SqlClient;
using Telerik.Web.UI;
using Infragistics.Web.UI.ListControls;

public partial class SysApplication : System.Web.UI.Page
{

    protected void Page_Load(object sender, EventArgs e)
    {
        // Fields are filled only on the first request, so values edited by the user survive the
        // postback that imgSave_Click reads.
        if (!Page.IsPostBack)
        {
            String strUserName = (String)Session["User"];
            if (strUserName == null)
            {
                // Passing false keeps the request running, so the return is what stops the rest of
                // the load.
                Response.Redirect("~/Login.aspx", false);
                return;
            }

            Master.lbSubTree.Text = "System Administration:: Application";

            InitEnv();
           
            // fill current data to data fields on screen            
            DataSet ds = AppDA.getAppData(AppConstants.DB_Default);
            if (ds == null || ds.Tables.Count <= 0 || ds.Tables[0].Rows.Count <= 0) {                
                Response.Redirect(AppConstants.FilePath_ErrPage, false);
                return;
            } 

            DataRow dr = ds.Tables[0].Rows[0];
            textAppTitle.Text = dr["sys_apptitle"].ToString();
            textAppBackColor.Text = dr["sys_backcolor"].ToString();

            String strAppBackImgPath = dr["sys_backimgpath"].ToString();
            if (strAppBackImgPath == null || strAppBackImgPath.Equals("")) {
                textAppBackImg.Text = "";
            } else {
                // exclude root/logo
                int index = strAppBackImgPath.LastIndexOf("/");
                // Only the part after the last '/' is shown: "Images/App/logo.png" becomes
                // "logo.png", and a path with no '/' leaves the field empty. imgSave_Click
                // prefixes AppConstants.FilePath_AppBackImg again when saving.
                if (index >= 0) {
                    textAppBackImg.Text = strAppBackImgPath.Substring(index + 1);
                } else {
                    textAppBackImg.Text = "";
                }
            }
            tbUserDefColor.Text = dr["sys_defgridrowcolor"].ToString();
            // A stored value such as "C0C0C0" becomes "#C0C0C0", so ColorTranslator.FromHtml reads
            // it as a hex color.
            if (tbUserDefColor.Text.Length > 0 && tbUserDefColor.Text.Substring(0, 1) != "#") {
                tbUserDefColor.Text = "#" + tbUserDefColor.Text;
            }
            cpUserDefColor.SelectedColor = System.Drawing.ColorTranslator.FromHtml(tbUserDefColor.Text);

            // Load Color schemes
            LoadColorScheme(dr["sys_colorscheme"].ToString());

        }

        // Registered on every request, postbacks included, so the header title is set again after
        // each round trip.
        ScriptManager.RegisterStartupScript(ScriptManager1.Page, typeof(Page), "SetTitle", "<script language=javascript>SetHeaderTitle('System Administration:: Application');</script>", false);
    }

    protected void InitEnv()
    {
        // Load Company Level
        DataSet ds = CompanyReportsDA.LoadCompanyLevel("Location");
        ddCompany.DataSource = ds;
        ddCompany.TextField = "sys_locname";
        ddCompany.ValueField = "sys_locname";
        ddCompany.DataBind();
        // Expects at least one location row; the first one is preselected.
        ddCompany.CurrentValue = ds.Tables[0].Rows[0]["sys_locname"].ToString();

        // Load Problem & Change
        ddProblemChange.CurrentValue = "Enabled";        
    }

    /// <summary>
    /// Hide color scheme row if user is not admin
    /// </summary>
    protected void HideColorScheme()
    {
        // With no role in the session, the scheme controls stay visible.
        if (Session["Role"] != null) {
            string strRole = (String)Session["Role"];
            if (!strRole.Equals(AppConstants.Role_Admin)) {
                lbColorScheme.Visible = false;
                ddColorScheme.Visible = false;
            }
        }
    }

    protected void LoadColorScheme(String strSelectScheme)
    {
        // Color scheme title row is not visible if user is not admin
        HideColorScheme();

        // Schemes are separated by '|', and each scheme's fields are separated by '#'. The first
        // field serves as both item text and value. When it matches the stored scheme, the second
        // field becomes the grid row color.
        String strDBColorScheme = app_setting.DB_COLOR_SCHEME;
        if (strDBColorScheme != null && !strDBColorScheme.Equals("")) {
            // Iterate "|" character
            String[] arrColorSet = strDBColorScheme.Split('|');
            foreach (String strColorSet in arrColorSet) {
                if (strColorSet == null || strColorSet.Equals("")) {
                    continue;
                }
                // Iterate "#" character
                String[] arrColor = strColorSet.Split('#');
                // Entries with fewer than 11 '#'-separated fields are skipped and never appear in
                // the list.
                if (arrColor == null || arrColor.Length < 11) {
                    continue;
                }
                // Add Item ( Text, Value )
                DropDownItem item = new DropDownItem(arrColor[0], arrColor[0]);
                ddColorScheme.Items.Add(item);
                if (arrColor[0].Equals(strSelectScheme)) {
                    ddColorScheme.CurrentValue = arrColor[0];
                    tbUserDefColor.Text = arrColor[1];
                    cpUserDefColor.SelectedColor = System.Drawing.ColorTranslator.FromHtml(tbUserDefColor.Text);
                }
            }
        }
        // The user-defined scheme is selected even though it is not built from the setting string.
        // Its color stays the one loaded from sys_defgridrowcolor.
        if (strSelectScheme.Equals(app_setting.Color_Scheme_User_Defined)) {
            ddColorScheme.CurrentValue = strSelectScheme;            
        } 
    }

    protected void imgSave_Click(object sender, ImageClickEventArgs e)
    {
        bool bSuccAppData = false;
        try
        {
            // Update App Background Image property
            String strAppBackImgPath = "";
            // An empty file name saves an empty path rather than the bare folder.
            if (textAppBackImg.Text != null && !textAppBackImg.Text.Equals("")) {
                strAppBackImgPath = AppConstants.FilePath_AppBackImg + "/" + textAppBackImg.Text;
            }

            // Update App Data
            String strAppTitle = textAppTitle.Text;
            String strAppBackColor = textAppBackColor.Text;
            String strUserDefGridRowColor = tbUserDefColor.Text;
            String strColorScheme = ddColorScheme.CurrentValue;

            // Update App Properties
            bSuccAppData = AppDA.setAppData(strAppTitle, strAppBackColor, strAppBackImgPath,
                strColorScheme, strUserDefGridRowColor);                                      

        }
        catch (Exception exp)
        {
            // Errors are passed to Tools.HandleError, and the return skips the redirect below.
            Tools.HandleError(exp.Message, AppConstants.FilePath_ErrPage);                    
            return;
        }
        
        // Handle Succeed/Fail message        
        String strRedirectURL;
        if (bSuccAppData)
        {
            strRedirectURL = "~/SysApplication.aspx";
        }
        else
        {
            strRedirectURL = AppConstants.FilePath_ErrPage;
        }
        // On success this page reloads and refills its fields from the saved data.
        HttpContext.Current.Response.Redirect(strRedirectURL);
    }
}
