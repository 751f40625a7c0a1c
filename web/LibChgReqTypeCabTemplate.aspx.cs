/*
 * Manages the approval entries of one change request type, each entry tying a user and a CAB group
 * to an approval state. The request type id comes from the query string on the first load and is
 * kept in ViewState, and every query on later postbacks reads it from there. Stored procedures
 * load the approval grid dg, the state list, the user's CAB groups and the dependency list, and
 * each opens its own connection and closes it in finally. Adding an entry fills hidden fields one
 * dialog at a time: hidUserName from the user dialog, then hidCab from the CAB dialog, then a
 * state from ddState. btnUpdState_Click checks that state and saves it, and the grid's last result
 * is cached in ViewState through the table property.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Configuration;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using Infragistics.WebUI.UltraWebChart;
using Infragistics.Web.UI;
using CCAppClass;
using CCRPTRules;


public partial class LibChgReqTypeCabTemplate : LibBaseMiscPage
{
    public string DBNameCCTest { get { return ConfigurationManager.AppSettings["Database"]; } }
    protected void Page_Load(object sender, EventArgs e)
    {
        // Only the first request loads data; on postbacks the grid and the cached tables come back
        // from ViewState.
        if (!IsPostBack) //if NOT postback(page refresh), fetch dB data
        {
            textOP.Text = "Add"; 

            // The page needs this query string value; when it is absent, the indexer returns null
            // and the ToString call throws.
            string sys_change_requesttype_id = Request.QueryString["sys_change_requesttype_id"].ToString();

            // Stored so that postback handlers, which no longer see the query string, can still
            // send the id to the stored procedures.
            ViewState["sys_change_requesttype_id"] = sys_change_requesttype_id;            

            InitngdData();
        }
    }

    //对所有操作重新初始化数据
    private void InitngdData()
    {
        PerformData();
    }

    /// <summary>
    /// Rebinds dg to a fresh database result, so every caller that changes approvals ends with the
    /// grid showing the current rows.
    /// </summary>
    private void PerformData()
    {
        dg.DataSource = GetData();
        dg.DataBind();
    }

    /// <summary>
    /// Loads the approvals for the stored request type and hidUserName, adds two Byte flag columns,
    /// and caches the result in ViewState. On a SqlException the catch leaves table as it was, so
    /// the previously cached table (or a new empty one) is returned.
    /// </summary>
    protected DataTable GetData()
    {
        string sys_change_requesttype_id = ViewState["sys_change_requesttype_id"].ToString();

        //数据库连接
        System.Data.SqlClient.SqlConnection conn = new System.Data.SqlClient.SqlConnection();
        conn.ConnectionString = System.Configuration.ConfigurationManager.ConnectionStrings["ConnectionString"].ConnectionString;
        conn.Open();

        SqlCommand cmd = new SqlCommand("CCSP_GetChgReqTypeApproval", conn);
        cmd.CommandType = CommandType.StoredProcedure;

        cmd.Parameters.Add(new SqlParameter("@DBName", DBNameCCTest));
        cmd.Parameters.Add(new SqlParameter("@sys_change_requesttype_id", sys_change_requesttype_id));
        cmd.Parameters.Add(new SqlParameter("@sys_username", hidUserName.Value));

        SqlDataAdapter da = new SqlDataAdapter(cmd);

        DataTable dt = new DataTable();

        try
        {
            da.Fill(dt);

            if (dt.Rows.Count == 0)
            {
                // Setting null clears the ViewState entry, but the getter then creates a new empty
                // DataTable, so the return below gives an empty table, not null.
                table = null;
                viewState_gdView(false);
            }
            else
            {
                //字段添加到新的Column
                DataColumn dc = new DataColumn();
                dc.ColumnName = "Dependency";
                // The string default "0" is converted to the column's Byte type, so a new row gets
                // the byte value 0.
                dc.DataType = System.Type.GetType("System.Byte");
                dc.DefaultValue = "0"; //追加列的默认值暂时定义为0

                dt.Columns.Add(dc); //将新字段添加到datatable里  

                DataColumn dcdp = new DataColumn();
                dcdp.ColumnName = "DeletePre";
                dcdp.DataType = System.Type.GetType("System.Byte");//字段类型
                dcdp.DefaultValue = "0"; 

                dt.Columns.Add(dcdp); //将新字段添加到datatable里   

                viewState_gdView(true);

                //连接数据库之后，清除数据库自动增加的cell值，将默认值填入。
                foreach (DataRow dr in dt.Rows)
                {
                    dr["Dependency"] = "0";
                    dr["DeletePre"] = "0";
                }

                //设置默认表为连接后的
                table = dt;
            }
        }
        catch (SqlException)
        {
        }
        finally
        {
            conn.Close();
        }

        return table;

    }

    //属性及状态
    private void viewState_gdView(Boolean blview)
    {
        // true shows the grid and its two dialogs and hides the no-record label; false does the
        // reverse.
        dg.Visible = blview;
        LabelNoRecord.Visible = !blview;
        dialogDelConfirm.Visible = blview;
        dialogHidden.Visible = blview;
    }

    //删除Approval Template
    private void trashApproval(String id)
    { 
        // Only caches what dg is currently bound to; the deletion itself works from the id alone.
        table = (DataTable)dg.DataSource;
        System.Data.SqlClient.SqlConnection conn = new System.Data.SqlClient.SqlConnection();
        conn.ConnectionString = System.Configuration.ConfigurationManager.ConnectionStrings["ConnectionString"].ConnectionString;
        conn.Open();

        SqlCommand cmd = new SqlCommand("CCSP_UpdChgApprovalDel", conn);
        cmd.CommandType = CommandType.StoredProcedure;

        cmd.Parameters.Add(new SqlParameter("@DBName", DBNameCCTest));
        cmd.Parameters.Add(new SqlParameter("@sys_changeapproval_id", id));

        try
        {
            // ExecuteNonQuery returns the affected row count, or -1 when the procedure reports
            // none; a negative value returns without reloading the grid.
            int iRetVal = cmd.ExecuteNonQuery();
            if (iRetVal < 0)
            {
                return;
            }
            else
            {
                viewState_gdView(true);

                // Re-queries the database so the deleted approval disappears from dg.
                InitngdData();

                return;
            }
        }
        catch (SqlException)
        {
            return;
        }
        finally
        {
            conn.Close();
        }
    }

    /// <summary>
    /// hidCab and hidUserName must already hold the choices made in the CAB and user dialogs. The
    /// fixed 0 and the state are passed on unchanged, and the worker's int result is returned.
    /// </summary>
    private int AddApproval(String sys_approval_state)
    {
        string sys_change_requesttype_id = ViewState["sys_change_requesttype_id"].ToString();

        string sys_cab_id = hidCab.Value;
        string sys_username = hidUserName.Value;   

        return CCAppModel.Web.ApprovalUIWorker.AddNewApprov(DBNameCCTest, sys_change_requesttype_id
            , sys_cab_id, sys_username, 0, sys_approval_state);
    }

    /// <summary>
    /// Fills ddState with the available approval states and opens the state dialog; with no states,
    /// it hides the dropdown and save button and shows a message instead.
    /// </summary>
    protected void btnAddUserPre_Click(object sender, System.Web.UI.ImageClickEventArgs e)
    {
        System.Data.SqlClient.SqlConnection conn = new System.Data.SqlClient.SqlConnection();
        conn.ConnectionString = System.Configuration.ConfigurationManager.ConnectionStrings["ConnectionString"].ConnectionString;
        conn.Open();

        SqlCommand cmd = new SqlCommand("CCSP_GetApprovalState", conn);
        cmd.CommandType = CommandType.StoredProcedure;

        cmd.Parameters.Add(new SqlParameter("@DBName", DBNameCCTest));

        SqlDataAdapter da = new SqlDataAdapter(cmd);
        DataTable dt = new DataTable();

        try
        {
            da.Fill(dt);

            if (dt.Rows.Count == 0)
            {
                ddState.Visible = false;
                btnUpdState.Visible = false;
                lbStateMsg.Text = 
                    "State approvals don't exist. Please review the value from the system code table.";
            }
            else
            {
                // The placeholder row is created first; the loop then adds any of the five columns
                // the result lacks (as string columns), so that "value" and "index" can be set on
                // it.
                DataRow dr = dt.NewRow();
                foreach (string strCol in new string[] { "_sys_code_id", "_sys_code_name", "_sys_code_text", "value", "index" })
                    if (!dr.Table.Columns.Contains(strCol)) dr.Table.Columns.Add(strCol);

                dr["value"] = "--Please Select--";
                dr["index"] = 0;

                // The placeholder sits at index 0, which is why btnUpdState_Click treats a
                // selected index of 0 or less as no choice made.
                dt.Rows.InsertAt(dr, 0);

                ddState.DataSource = dt;
                ddState.TextField = "value";
                ddState.DataBind();

                ddState.Visible = true;
                btnUpdState.Visible = true;
            }
        }
        catch (SqlException ex)
        {
            // Unlike the other fetches, which swallow SqlException, this one rethrows it as a
            // plain Exception with a prefixed message, so the dialog below never opens.
            string msg = "Fetch Error:";
            msg += ex.Message;
            throw new Exception(msg);
        }
        finally
        {
            conn.Close();
        }

        textOP.Text = "Add";
        dialogState.Header.CaptionText = "Please choose State";
        dialogState.Visible = true;
        dialogState.Reveal();
    }

    /// <summary>
    /// Opens the CAB dialog in Add mode and reloads its list through InitngdData_CAB.
    /// </summary>
    protected void btnAddCabPre_Click(object sender, System.Web.UI.ImageClickEventArgs e)
    {
        UpdatePanel2.Update();

        textOP.Text = "Add";
        dialogCAB.Visible = true;
        dialogCAB.Reveal();

        dgCabList.DataSource = null;

        InitngdData_CAB();

    }

    private void PerformData_ApprovalCAB()
    {
        dgApprvalDepd.DataSource = GetData_ApprovalCAB();
        dgApprvalDepd.DataBind();
    }

    /// <summary>
    /// Runs CCSP_GetApprovalDepd for hidCab and the request type and always shows the dependency
    /// dialog. When rows exist, it adds a Byte "selected" column set to 0 and caches the table.
    /// When no rows come back, table_ApprvDepd is left untouched, so the previously cached table
    /// (or a new empty one) is returned.
    /// </summary>
    protected DataTable GetData_ApprovalCAB()
    {
        string sys_change_requesttype_id = ViewState["sys_change_requesttype_id"].ToString();
        
        //数据库连接
        System.Data.SqlClient.SqlConnection conn = new System.Data.SqlClient.SqlConnection();
        conn.ConnectionString = System.Configuration.ConfigurationManager.ConnectionStrings["ConnectionString"].ConnectionString;
        conn.Open();

        SqlCommand cmd = new SqlCommand("CCSP_GetApprovalDepd", conn);
        cmd.CommandType = CommandType.StoredProcedure;

        cmd.Parameters.Add(new SqlParameter("@DBName", DBNameCCTest));
        cmd.Parameters.Add(new SqlParameter("@sys_cab", hidCab.Value));
        cmd.Parameters.Add(new SqlParameter("@sys_change_requesttype_id", sys_change_requesttype_id));

        SqlDataAdapter da = new SqlDataAdapter(cmd);

        DataTable dt = new DataTable();

        try
        {
            da.Fill(dt);

            if (dt.Rows.Count == 0)
            {
                dgApprvalDepd.Visible = false;
                dialogSelDepend.Visible = true;
                LabelNoRecord.Visible = true;
            }
            else
            {
                dgApprvalDepd.Visible = true;
                dialogSelDepend.Visible = true;
                LabelNoRecord.Visible = false;

                //添加新列，默认值为selected=0
                DataColumn dc = new DataColumn();
                dc.ColumnName = "selected";
                dc.DataType = System.Type.GetType("System.Byte");
                dc.DefaultValue = "0"; //追加列的默认值暂时定义为0

                dt.Columns.Add(dc); //将新字段添加到datatable里  

                foreach (DataRow dr in dt.Rows)
                    dr["selected"] = "0";
                
                table_ApprvDepd = dt;
            }
        }
        catch (SqlException)
        {
        }
        finally
        {
            conn.Close();
        }

        return table_ApprvDepd;

    }

    /// <summary>
    /// Finds the dg row whose fifth cell holds the clicked link, takes that link's CommandArgument
    /// as the approval id, opens the dependency dialog and records the row's third-cell text as the
    /// approval state.
    /// </summary>
    protected void btnDependencyClick(object sender, System.EventArgs e)
    {
        LinkButton btnd = sender as LinkButton;
        foreach (Infragistics.Web.UI.GridControls.GridRecord item in dg.Rows)
        {
            //通过LINKBUTTON的COMMANDARGUMENT来传递参数
            if (item != null && item.Items[4].FindControl("btnDependency") != null && item.Items[4].FindControl("btnDependency") == btnd)
            {
                string id = btnd.CommandArgument;

                UpdatePanel3.Update();
                
                textOP.Text = "Edit Approval CAB Dependancy";
                dialogSelDepend.Visible = true;
                dialogSelDepend.Reveal();
                Label4.Text = "Approval Id: " + id;

                // Caches whatever dgApprvalDepd is bound to at this moment into ViewState.
                table_ApprvDepd = (DataTable)dgApprvalDepd.DataSource;

                ViewState["sys_change_requesttype_id"] = ViewState["sys_change_requesttype_id"].ToString();
                sys_approval_state = item.Items[2].Text;
            }
        }
    }

    #region Helper functions

    // DataTable to supply SiteTable
    private DataTable table
    {
        get
        {
            // Lazily creates an empty table, so this getter never returns null even after null was
            // assigned. The whole table is serialized into page ViewState, so its size adds to
            // every round trip.
            if (ViewState["table"] == null)
            { 
                ViewState["table"] = new DataTable(); 
            }

            return (DataTable)ViewState["table"];
        }

        set { ViewState["table"] = value; }
    }

    // Another DataTable for the control that we add or remove sites to/from
    private DataTable table_ApprvDepd
    {
        get
        {
            // Same lazy empty-table rule as table, under a separate ViewState key.
            if (ViewState["table_ApprvDepd"] == null)
            {
                ViewState["table_ApprvDepd"] = new DataTable();
            }

            return (DataTable)ViewState["table_ApprvDepd"];
        }

        set { ViewState["table_ApprvDepd"] = value; }
    }

    #endregion


    /// <summary>
    /// Hides the six dialogs at once; here only btnDel_Click calls it.
    /// </summary>
    private void close()
    {
        dialogState.Visible = false;
        dialogSelDepend.Visible = false;
        dialogSelUser.Visible = false;
        dialogSelCab.Visible = false;
        dialogDelConfirm.Visible = false;
        dialogMsg.Visible = false;
    }

    /// <summary>
    /// Deletes the approval whose id is in textIDH, then checks dg's data source to decide whether
    /// to reload. For example, with 3 rows left, selNum becomes 1, so the grid reloads and the
    /// dialogs close; with 0 rows, the grid is hidden and the method returns with the dialogs still
    /// open.
    /// </summary>
    protected void btnDel_Click(object sender, System.Web.UI.ImageClickEventArgs e)
    {
        int selNum = 0;

        string id = textIDH.Text;

        trashApproval(id);

        table = (DataTable)dg.DataSource;

        // Because the table getter turns null into an empty table, this check always passes, and a
        // null data source is handled as zero rows.
        if (table != null)
        {
            if (table.Rows.Count > 0)
            {
                selNum++;
            }
            else
            {
                viewState_gdView(false);
            }
        }

        if (selNum == 0)
        {
            return;
        }

        InitngdData();
        close();
    }

    /// <summary>
    /// Matches the clicked link in dgUserList's first cell and stores its CommandArgument in
    /// hidUserName. GetData_CAB then lists that user's CAB groups, and the user dialog is swapped
    /// for the CAB dialog.
    /// </summary>
    protected void btnAddUser_Clicked(Object sender, EventArgs e)
    {
        LinkButton btnd = sender as LinkButton;

        foreach (Infragistics.Web.UI.GridControls.GridRecord item in dgUserList.Rows)
        {
            if (item != null && item.Items[0].FindControl("lbAddsys_username") != null && item.Items[0].FindControl("lbAddsys_username") == btnd)
            {
                hidUserName.Value = btnd.CommandArgument;

                UpdatePanel2.Update();

                dialogSelUser.Visible = false;
                dialogSelCab.Visible = true;

                dialogSelCab.Style["z-index"] = "130";
                dialogSelCab.Reveal();
                
                dgCabList.DataSource = null;

                InitngdData_CAB();
                dgCabList.Visible = true;
            }
        }
    }

    protected void btnAddCab_Clicked(Object sender, EventArgs e)
    {
        LinkButton btnd = sender as LinkButton;

        foreach (Infragistics.Web.UI.GridControls.GridRecord item in dgCabList.Rows)
        {
            if (item != null && item.Items[0].FindControl("lbAddsys_cab") != null && item.Items[0].FindControl("lbAddsys_cab") == btnd)
            {

                textOP.Text = "Add";
                dialogSelCab.Visible = false;
                hidCab.Value = btnd.CommandArgument;

                UpdatePanel1.Update();

                InitngdData_ApprDpd();

                dialogSelDepend.Visible = true; 
                
                dialogSelDepend.Reveal();
            }
        }
    }

    //用于按照条件从数据库中获取数据
    protected DataTable GetData_CAB()
    {
        //数据库连接
        System.Data.SqlClient.SqlConnection conn = new System.Data.SqlClient.SqlConnection();
        conn.ConnectionString = System.Configuration.ConfigurationManager.ConnectionStrings["ConnectionString"].ConnectionString;
        conn.Open();

        SqlCommand cmd = new SqlCommand("CCSP_UIU_GetCabMem", conn);
        cmd.CommandType = CommandType.StoredProcedure;

        cmd.Parameters.Add(new SqlParameter("@DBName", DBNameCCTest));
        cmd.Parameters.Add(new SqlParameter("@username", hidUserName.Value));

        SqlDataAdapter da = new SqlDataAdapter(cmd);

        DataTable dt = new DataTable();

        try
        {
            da.Fill(dt);

            if (dt.Rows.Count == 0)
            {
                lbMsg.Text = "You are not the member of any CAB group, so it's failed to set Approvals. Please setup one CAB group at first.";
                dialogMsg.Visible = true;
                dialogSelCab.Visible = false;

                dgCabList.Visible = false;
            }
            else
            {
                dgCabList.Visible = true;
                dialogSelCab.Visible = true;
            }
        }
        catch (SqlException)
        {
        }
        finally
        {
            conn.Close();
        }

        return dt;
    }

    /// <summary>
    /// Saves the state chosen in ddState. For example, picking the third list item gives index 2;
    /// if no approval with that state exists and GetStateDependExists returns true, a new approval
    /// is added and the grid reloads. If one already exists, it is updated only in Edit mode.
    /// </summary>
    protected void btnUpdState_Click(Object sender, ImageClickEventArgs e)
    {
        sys_approval_state = ddState.SelectedValue;

        sys_trigger_state = Convert.ToInt16(ddState.SelectedItemIndex);

        if (sys_trigger_state <= 0)
        {
            lbStateMsg.Text = "Please select approval state at first.";
        }
        else
        {
            // GetApprovalExists reads ddState again itself and also toggles dgApprvalDepd and
            // LabelNoRecord visibility as a side effect.
            if (GetApprovalExists() == false)
            {
                // GetStateDependExists sets lbStateMsg when it returns true, and the success text
                // below then overwrites that message.
                if (GetStateDependExists() == true)
                {
                    AddApproval(sys_approval_state);
                    lbStateMsg.Text = "Save succeeded.";

                    btnDel.Visible = false;
                    dialogDelConfirm.Visible = false;
                    dialogSelUser.Visible = false;
                    dialogSelDepend.Visible = false;
                    dialogSelCab.Visible = false;

                    UpdatePanel1.Update();

                    InitngdData();
                }
                else
                {
                    lbStateMsg.Text = "State depend don't exist, please modify from the system code table.";
                }
            }
            else //need to check if it's editing or adding
            {
                // The method resets textOP to "Add" at its end, so Edit mode lasts for a single
                // save click.
                if (textOP.Text == "Edit")
                {
                    string sys_changeapproval_id = hidChangeApprovalId.Value;
                    // Updates the approval identified by hidChangeApprovalId to the newly selected
                    // state, instead of adding a second one.
                    CCAppModel.Web.ApprovalUIWorker.UpdApprovalState(DBNameCCTest, sys_changeapproval_id, sys_approval_state);

                    btnDel.Visible = false;
                    dialogDelConfirm.Visible = false;
                    dialogSelUser.Visible = false;
                    dialogSelDepend.Visible = false;
                    dialogSelCab.Visible = false;

                    UpdatePanel1.Update();

                    InitngdData();
                }
                else
                {
                    lbStateMsg.Text = "Approval exists, please select again.";
                }
            }
        }

        textOP.Text = "Add";
    }

    //2015-05-01 pass the state index
    protected bool GetApprovalExists()
    {
        string sys_change_requesttype_id = ViewState["sys_change_requesttype_id"].ToString();

        //get the select item
        sys_approval_state = ddState.SelectedValue;
        sys_trigger_state = Convert.ToInt16(ddState.SelectedItemIndex);
            
        //数据库连接
        System.Data.SqlClient.SqlConnection conn = new System.Data.SqlClient.SqlConnection();
        conn.ConnectionString = System.Configuration.ConfigurationManager.ConnectionStrings["ConnectionString"].ConnectionString;
        conn.Open();

        SqlCommand cmd = new SqlCommand("CCSP_GetApprovalExists", conn);
        cmd.CommandType = CommandType.StoredProcedure;

        cmd.Parameters.Add(new SqlParameter("@DBName", DBNameCCTest));
        cmd.Parameters.Add(new SqlParameter("@sys_change_requesttype_id", sys_change_requesttype_id));
        cmd.Parameters.Add(new SqlParameter("@sys_approval_state", sys_approval_state));

        try
        {
            // Any returned row means an approval with this request type and state already exists;
            // a SqlException is treated as not existing.
            SqlDataReader rdr = cmd.ExecuteReader();

            DataTable dt = new DataTable();
            dt.Load(rdr);

            if (dt.Rows.Count > 0)
            {
                dgApprvalDepd.Visible = true;
                LabelNoRecord.Visible = false;

                return true;
            }
            else
            {
                dgApprvalDepd.Visible = false;
                LabelNoRecord.Visible = true;

                return false;
            }
        }
        catch (SqlException ex)
        {
            dgApprvalDepd.Visible = false;
            LabelNoRecord.Visible = true;

            return false;
        }
        finally
        {
            conn.Close();
        }
    }

    /// <summary>
    /// Returns true only for the listed pairs of state name and ddState index, where the index
    /// counts the placeholder as 0. For example, "Submitted" at index 3 returns true and shows a
    /// reminder naming the selected item; any other pair clears and hides the message and returns
    /// false.
    /// </summary>
    protected bool GetStateDependExists()
    {
        bool hasStateDepend = false;

        //根据选择的状态获取前置状态
        if ((sys_approval_state == "Initial" && sys_trigger_state == 2) ||
                (sys_approval_state == "Initial" && sys_trigger_state == 3) ||
                (sys_approval_state == "Submitted" && sys_trigger_state == 3) ||
                (sys_approval_state == "Submitted" && sys_trigger_state == 4) ||
                (sys_approval_state == "Pending_CCB_approval" && sys_trigger_state == 4) ||
                (sys_approval_state == "Pending_CCB_approval" && sys_trigger_state == 5) ||
                (sys_approval_state == "CCB_approval" && sys_trigger_state == 2))
        {
            lbStateMsg.Text = "Please make sure " + ddState.SelectedItem.ToString() + " exists before this state.";
            lbStateMsg.Visible = true;
            return true;
        }
        else
        {
            lbStateMsg.Text = "";
            lbStateMsg.Visible = false;
            return false;
        }
    }
}
