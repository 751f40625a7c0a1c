/*
 * Lists named end users from apps_enduser in the dg grid, filtered by a company drop-down and a
 * department drop-down, and lets an admin delete a user or set a user's password through two
 * dialogs. Page_Load sends the visitor to the login page when the session has no access value or
 * the access check fails. Otherwise it loads term strings from application state. On the first
 * request it also clears sys_selected in app_mstr, fills the company list and restores the pager's
 * page size from session. Unless a PreloadID query value is present, the grid is refilled on every
 * request. Each filter change, pager event, delete and password save works on the values currently
 * in ddCom, ddDept and textNameH.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Web.UI;
using System.Web.UI.WebControls;
using Infragistics.Web.UI.ListControls;
using Infragistics.Web.UI.GridControls;
using Infragistics.Web.UI.LayoutControls;


public partial class Admin_UGEUser : System.Web.UI.Page
{
    /// <summary>
    /// Filled by loadtrans on each load; appenduserterm ends the "Please Select" messages.
    /// </summary>
    public string LayoutTerm, appendTerm, appenduserterm;
    public bool SiteCanAddUser, ServiceCanAddUser; 
    public string SiteMaxUser, ServiceMaxUser;
    /// <summary>
    /// Each of the three application keys must be set, since calling ToString on a missing entry
    /// throws a NullReferenceException.
    /// </summary>
    void loadtrans()
    {
        LayoutTerm = Application["DMLayoutTerm"].ToString();
        appendTerm = Application["appendterm"].ToString();
        appenduserterm = Application["appenduserterm"].ToString();
    }

    /// <summary>
    /// ToString is called on obj, so a null row value throws.
    /// </summary>
    public string GetEUserUrl(object obj)
    {
        return "UGEUserEdit.aspx?UserName=" + obj.ToString();
    }
    public string GetEUserSettingUrl(object obj)
    {
        return "EUserSetting.aspx?sys_eusername=" + obj.ToString();
    }
    /// <summary>
    /// A non-null, non-empty PreloadID attaches the client-side dg_gridinit handler; otherwise the
    /// grid's client events stay as they are.
    /// </summary>
    protected void PreLoadID()
    {
        string PreloadID = Request.QueryString["PreloadID"];
        string empty = null;

        if (PreloadID != empty && PreloadID != "")
        {
            dg.ClientEvents.Initialize = "dg_gridinit";
        }
    }
    protected void Page_Load(object sender, EventArgs e)
    {
        if (Session["access"] == null)
        {
            Response.Redirect(LayUtil.LoginPageName());
            return;
        }
        // The session access value goes through Convert.ToInt16, so a non-numeric or out-of-range
        // value throws instead of redirecting.
        if (LayUtil.CheckPageAccess(128, Convert.ToInt16(Session["access"])) == false)
        {
            Response.Redirect(LayUtil.LoginPageName());
            return;
        }

        CheckLicence();
        loadtrans();
        PreLoadID();
        if (Page.IsPostBack == false)
        {
            deselectAll();
            FillCompanyDropDownList(global::LayUtil.ConnectionString, ddCom);
            // If TryParse fails, ival becomes 0 and the CurrentPageSize setter raises it to the
            // minimum size. If it succeeds, the setter rounds the value down to a multiple of the
            // minimum: "25" with a minimum of 10 gives 20.
            if ((Session["select_line_length"] != null) && ((string)Session["select_line_length"] != "0"))
            {
                int ival = pger.CurrentPageSize;
                int.TryParse((string)Session["select_line_length"], out ival);
                pger.CurrentPageSize = ival;
            }
        }

        string PreloadID = Request.QueryString["PreloadID"];
        string empty = null;
        // With a PreloadID, the grid is not filled on the server in this request.
        if (PreloadID != empty && PreloadID != "")
        {
        }
        else
        {
            // The first bind filters by company only. On a first load, fillDept then resets the
            // department list to "All", and the second bind applies both filters.
            fillGrid(true, Convert.ToInt32(ddCom.SelectedValue), 0);
            if (Page.IsPostBack == false)
                fillDept(ddCom, ddDept);
            fillGrid(true, Convert.ToInt32(ddCom.SelectedValue), Convert.ToInt32(ddDept.SelectedValue));
        }
    }

    protected void ddCom_ValueChanged(object sender, Infragistics.Web.UI.ListControls.DropDownValueChangedEventArgs e)
    {
        // Rebuilding the department list selects "All" (0), so after a company change the grid is
        // filtered by company only.
        fillDept(ddCom, ddDept);
        fillGrid(true, Convert.ToInt32(ddCom.SelectedValue), Convert.ToInt32(ddDept.SelectedValue));
    }

    protected void ddDept_ValueChanged(object sender, Infragistics.Web.UI.ListControls.DropDownValueChangedEventArgs e)
    {
        fillGrid(true, Convert.ToInt32(ddCom.SelectedValue), Convert.ToInt32(ddDept.SelectedValue));
    }

    // Find All User Selecte and Set false 
    public void deselectAll()
    {

        // Clears the flag on every row of app_mstr. It is called only on the first load.
        SqlConnection conn = new SqlConnection(LayUtil.ConnectionString);
        string strSelect = "UPDATE app_mstr SET sys_selected = 0";
        SqlCommand cmd = new SqlCommand(strSelect, conn);

        cmd.CommandType = CommandType.Text;
        conn.Open();
        cmd.ExecuteNonQuery();
        conn.Close();

    }

    // Function to Fill Page
    public void fillGrid(bool loadSample, int Company_id, int Dept_id)
    {

        string strSql;
        // When NoRecord reports zero named users, the grid is not rebound and keeps its previous
        // contents.
        if (NoRecord() == false)
        {
            strSql = "select * from apps_enduser ";
            strSql = strSql + " where sys_eusername <> ''";
            // A value of 0 means no filter. For company 3 and department 0 the query is "... where
            // sys_eusername <> '' and Company_id =3 ORDER BY sys_eusername".
            if (Company_id != 0)
            {
                strSql = strSql + " and Company_id =" + Company_id;
            }
            if (Dept_id != 0)
            {
                strSql = strSql + " and Dept_id =" + Dept_id;
            }
            strSql = strSql + " ORDER BY sys_eusername";
            // With DataSourceID empty, the grid binds to the reader set here, and CustomPager
            // calls DataBind itself after a page or size change.
            dg.DataSourceID = "";
            dg.DataSource = LayUtil.CreateDataReader(this, strSql, global::LayUtil.ConnectionString);
            dg.DataBind();

            bindPageInfo(this);
        }
    }
    protected void btnDel_Click(object sender, ImageClickEventArgs e)
    {
        SqlConnection conn = new SqlConnection(LayUtil.ConnectionString);
        // Deletes the row named in textNameH, then refills the grid with the current filters so
        // the removed user disappears.
        string strSelect = "Delete From apps_enduser WHERE sys_eusername = @sys_eusername";
        SqlCommand cmd = new SqlCommand(strSelect, conn);
        cmd.Parameters.AddWithValue("@sys_eusername", textNameH.Text);
        cmd.CommandType = CommandType.Text;
        conn.Open();
        cmd.ExecuteNonQuery();
        conn.Close();
        fillGrid(true, Convert.ToInt32(ddCom.SelectedValue), Convert.ToInt32(ddDept.SelectedValue));

    }

    // Dept Dropdown fill
    public void fillDept(WebDropDown Company_dd, WebDropDown Dept_dd)
    {

        // Code starts here
        SqlDataReader reader;
        // The company id is converted to int before it is appended to the query text.
        var strSql = "SELECT Dept_id, Dept_Code + ' - '+Dept_name as DeptName FROM Apps_Dept where Company_id =";
        strSql += Convert.ToInt32(Company_dd.SelectedValue);
        strSql += " ORDER BY Dept_Code";
        reader = LayUtil.CreateDataReader(this, strSql, global::LayUtil.ConnectionString);
        Dept_dd.TextField = "DeptName";
        Dept_dd.ValueField = "Dept_id";
        Dept_dd.DataSource = reader;
        Dept_dd.DataBind();
        // The "All" entry with value 0 is put first and selected, which fillGrid treats as no
        // department filter.
        Dept_dd.Items.Insert(0, new DropDownItem("All", "0"));
        Dept_dd.SelectedValue = "0";
        // Code ends here
    }

    // Function to Fill Company drop down
    public void FillCompanyDropDownList(string connection, WebDropDown dropDownList)
    {

        // Code starts here
        SqlDataReader reader;
        var strSql = "SELECT Company_id, Company_Code + ' - '+Company_name as CompName FROM Apps_Company ORDER BY Company_Code";
        reader = LayUtil.CreateDataReader(this, strSql, global::LayUtil.ConnectionString);
        dropDownList.TextField = "CompName";
        dropDownList.ValueField = "Company_id";
        dropDownList.DataSource = reader;
        dropDownList.DataBind();
        // Same pattern as fillDept: a fresh list starts at "All", so every company is shown.
        dropDownList.Items.Insert(0, new DropDownItem("All", "0"));
        dropDownList.SelectedValue = "0";
        // Code ends here
    }

    public bool NoRecord()
    {

        string iCounter;
        SqlDataReader reader;

        // Code starts here
        var strSql = "select count(*) as iCounter from apps_enduser where sys_eusername <> ''";

        reader = LayUtil.CreateDataReader(this, strSql, global::LayUtil.ConnectionString);

        // Returns true only when the count row exists and the count is zero. A reader with no rows
        // returns false, so fillGrid still binds.
        if (reader.HasRows)
        {
            reader.Read();
            iCounter = reader["iCounter"].ToString();
            if (Convert.ToInt32(iCounter) > 0)
            {
                return false;
            }
            else
            {
                return true;
            }
        }

        return false;
        // Code ends here

    }


    // Event catch for paging
    protected void OnPageChange(object sender, CustomPagerArgs e)
    {
        // The pager has already set the grid's page index before raising this, so a rebind with
        // the current filters shows the new page.
        fillGrid(true, Convert.ToInt32(ddCom.SelectedValue), Convert.ToInt32(ddDept.SelectedValue));
    }

    protected void OnPageSizeChage(object sender, CustomPagerSizeArgs e)
    {
        // CustomPager has already set the page size, index and count on dg. The event args are not
        // read here.
        fillGrid(true, Convert.ToInt32(ddCom.SelectedValue), Convert.ToInt32(ddDept.SelectedValue));
    }

    protected void OnClickEditPassPre(object sender, EventArgs e)
    {

        ImageButton btn = (ImageButton)sender;
        lbPassMsg.Text = "";
        // The password dialog opens only when the button's AlternateText is non-empty. Otherwise
        // the prompt appears in lbPassMsg.
        if ( btn.AlternateText != null && btn.AlternateText != "")
            showhidePass();
        else 
            lbPassMsg.Text = "Please Select " + appenduserterm;
    }

    protected void OnClickDelPre(object sender, EventArgs e)
    {

        ImageButton btn = (ImageButton)sender;
        // The delete check uses CommandArgument instead, and its prompt also goes to lbPassMsg.
        if (btn.CommandArgument != null && btn.CommandArgument != "")
            showhideDelConfirm();
        else 
            lbPassMsg.Text = "Please Select " + appenduserterm;
    }

    private void showhidePass()
    {
        // Each call toggles the dialog. Opening it places it at 150,100 and clears both password
        // boxes, so earlier input is not shown again.
        dialogSetPass.WindowState = (dialogSetPass.WindowState == DialogWindowState.Hidden) ? DialogWindowState.Normal : DialogWindowState.Hidden;
        if (dialogSetPass.WindowState == DialogWindowState.Normal)
        {
            dialogSetPass.Left = 150;
            dialogSetPass.Top = 100;
            textPass.Text = "";
            textRePass.Text = "";

        }

    }

    private void showhideDelConfirm()
    {
        // Toggles the delete confirmation and places it at 150,100 when it opens.
        dialogDelConfirm.WindowState = (dialogDelConfirm.WindowState == DialogWindowState.Hidden) ? DialogWindowState.Normal : DialogWindowState.Hidden;
        if (dialogDelConfirm.WindowState == DialogWindowState.Normal)
        {
            dialogDelConfirm.Left = 150;
            dialogDelConfirm.Top = 100;

        }

    }

    protected void btnSavePass_Click(object sender, ImageClickEventArgs e)
    {
        // Saves only when both boxes hold the same non-empty text. The stored value is ToSHA256 of
        // the UTF-8 bytes of that text.
        if (textPass.Text == textRePass.Text && textPass.Text != "")
        {
            lbPassMsg.Text = "";
            string cmdText = "UPDATE apps_enduser SET sys_psswd = @sys_psswd WHERE sys_eusername = @sys_eusername";
            byte[] encoded = System.Text.Encoding.UTF8.GetBytes(textPass.Text);
            SqlConnection sqlConn = new SqlConnection(global::LayUtil.ConnectionString);
            SqlCommand cmd = new SqlCommand(cmdText, sqlConn);
            cmd.Parameters.AddWithValue("@sys_psswd", ToSHA256(encoded));
            cmd.Parameters.AddWithValue("@sys_eusername", textNameH.Text);
            cmd.CommandType = CommandType.Text;

            sqlConn.Open();
            int retval = cmd.ExecuteNonQuery();
            sqlConn.Close();
            // The dialog was open when Save was clicked, so this toggle closes it. On a mismatch
            // it stays open and shows the message.
            showhidePass();
            return;
        }
        else
        {
            lbPassMsg.Text = "Passwords don't match";
        }
    }
}
