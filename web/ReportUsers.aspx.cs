/*
 * Lets a user edit which users may open one report and whether access to that report is
 * restricted, after LayUtil's login check. On first load InitMyCtrl validates the report id,
 * checks the current user against the report's restriction, reads the saved allow list into a
 * Hashtable keyed by user name, and stores that table in Session. On every request UpdateList
 * rebuilds the user grid, whose Permit column is filled by the nested CheckUserAllowAccess
 * template that reads and edits that same table. Checkbox clicks write straight back to the table
 * and Session, and the save button replaces the report's stored allow list with every name marked
 * "true".
 */
using System;
using System.Data;
using System.Collections;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;

public class ReportUsers : System.Web.UI.Page, System.Web.SessionState.IRequiresSessionState
{
    #region Initialization
    protected System.Web.Profile.DefaultProfile Profile
    {
        get { return (System.Web.Profile.DefaultProfile)this.Context.Profile; }
    }
    protected ASP.global_asax ApplicationInstance
    {
        get { return (ASP.global_asax)this.Context.ApplicationInstance; }
    }
    #endregion
    #region Event handlers
    /// <summary>
    /// UpdateList also runs on postbacks because the Permit column and its checkboxes are created
    /// in code and must exist again for their CheckedChanged events. btnSave_Click runs after
    /// Page_Load, so it relies on UpdateList having restored htUserAllow from Session.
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
    /// <summary>
    /// The report id goes into ViewState so later postbacks and the save handler use the id from
    /// the first request. The response ends for a non-numeric id, a report with no data, or a
    /// restricted report whose allow list lacks the current user, unless that user is "Admin".
    /// </summary>
    private void InitMyCtrl()
    {
        ViewState["sys_report_id"] = LayUtil.GetQueryString(Request, "sys_report_id");
        string strID = ViewState["sys_report_id"].ToString();

        if (!LayUtil.IsNumeric(strID))
        {
            Response.End();
            return;
        }

        if (Session["User"].ToString() != "Admin")
        {
            DataRow dr = ReportingDA.GetReportInfo(strID).Tables[0].Rows[0];
            // Restriction is stored as the text "true"; any other value counts as unrestricted,
            // and the allow-list check is skipped.
            if (dr["sys_report_resaccess"].ToString() == "true")
            {
                if (!ReportingDA.UserAllowed(dr["sys_report_id"].ToString(), Session["User"].ToString()))
                {
                    Response.End();
                    return;
                }
            }

        }

        DataSet ds = ReportingDA.GetReportInfo(strID);
        if (ds == null || (ds.Tables.Count <= 0 || ds.Tables[0].Rows.Count <= 0))
        {
            Response.End();
            return;
        }

        // The restriction checkbox starts from the stored flag, using the same "true" text test.
        if (ds.Tables[0].Rows[0]["sys_report_resaccess"].ToString() == "true")
        {
            chkRestAccess.Checked = true;
        }
        else
        {
            chkRestAccess.Checked = false;
        }

        DataSet dsUserAllow = ReportingDA.GetReportAllow(strID);
        htUserAllow = new Hashtable();
        // Each allowed user name becomes a key mapped to "true"; duplicate rows overwrite the same
        // key.
        foreach (DataRow dr in dsUserAllow.Tables[0].Rows)
        {
            htUserAllow[dr["sys_username"].ToString()] = "true";
        }
        // htUserAllow is a page field that does not survive between requests, so the table is kept
        // in Session under "ReportUsers" for UpdateList and the checkbox handler.
        Session["ReportUsers"] = htUserAllow;

        hlBack.NavigateUrl = "ReportMngProperty.aspx?sys_report_id=" + strID;
        

        LayUtil.SetFont(form1, Application);
    }
    protected override void OnInit(EventArgs e)
    {
        base.OnInit(e);
        //For style setting
        dgUsers.InitializeRow += new Infragistics.Web.UI.GridControls.InitializeRowEventHandler(dg_InitializeRow);
    }
    /// <summary>
    /// Reapplies the font settings each time the grid initializes a row.
    /// </summary>
    private void dg_InitializeRow(object sender, Infragistics.Web.UI.GridControls.RowEventArgs e)
    {
        LayUtil.SetFont(form1, Application);
    }
    
    /// <summary>
    /// On postbacks the allow table is read back from Session; on first load InitMyCtrl has just
    /// set it. The Permit template column is added only when the grid lacks it, then given a new
    /// template bound to this page so its checkboxes see the current table.
    /// </summary>
    private void UpdateList()
    {
        dgUsers.ClearDataSource();
        if (IsPostBack )
        {
            htUserAllow = (Hashtable)Session["ReportUsers"];
        }
        Infragistics.Web.UI.GridControls.TemplateDataField tf = (Infragistics.Web.UI.GridControls.TemplateDataField)dgUsers.Columns["Permit"];
        if (tf == null)
        {
            Infragistics.Web.UI.GridControls.TemplateDataField tempField = new Infragistics.Web.UI.GridControls.TemplateDataField();
            tempField.Key = "Permit";
            tempField.Header.Text = "Permit";
            dgUsers.Columns.Add(tempField);
        }
        tf = (Infragistics.Web.UI.GridControls.TemplateDataField)dgUsers.Columns["Permit"];
        tf.ItemTemplate = new CheckUserAllowAccess(this);
        dgUsers.DataSource = UserDA.GetUsers();
        dgUsers.DataBind();
        
        LayUtil.SetFont(form1, Application);
    }
    
    #endregion
    #region Editing functions
    /// <summary>
    /// Builds the Permit cell for each grid row: a checkbox reflecting whether that user is in the
    /// parent page's allow table, with a handler that edits the table.
    /// </summary>
    private class CheckUserAllowAccess : System.Web.UI.ITemplate
    {
        private ReportUsers ParentPage;
        public CheckUserAllowAccess(ReportUsers page)
        {
            ParentPage = page;
        }
        public void InstantiateIn(System.Web.UI.Control container)
        {
            string strName = ((DataRowView)((Infragistics.Web.UI.TemplateContainer)container).DataItem)["sys_username"].ToString();
            // Rows with an empty user name get no checkbox.
            if (strName != "")
            {
                CheckBox cb = new CheckBox();
                if (strName == "Admin")
                {
                    //Admin always allow
                    cb.Checked = true;
                    cb.Enabled = false;
                }
                else
                {
                    cb.Checked = IsAllow(strName);
                }
                // The checkbox ID and its "User" attribute are both the user name; the handler
                // reads the attribute to know which entry to change, and AutoPostBack posts back
                // on each click.
                cb.ID = strName;
                cb.AutoPostBack = true;
                cb.Attributes.Add("User", strName);
                cb.CheckedChanged += new EventHandler(CheckBtn_CheckedChanged);
                container.Controls.Add(cb);
            }
        }

        /// <summary>
        /// True only when the name is present with the value "true"; a missing name gives false.
        /// </summary>
        private bool IsAllow(string strName)
        {
            if (ParentPage.htUserAllow[strName] != null) 
            {
                if (ParentPage.htUserAllow[strName].ToString() == "true") return true;
            }
            return false;
        }

        /// <summary>
        /// Checking sets the name to "true"; unchecking removes it if present. Session is rewritten
        /// so the next request's UpdateList sees the change.
        /// </summary>
        protected void CheckBtn_CheckedChanged(object sender, EventArgs e)
        {
            CheckBox cb = (CheckBox)sender;
            string strName = cb.Attributes["User"].ToString();
            if (cb.Checked)
            {
                ParentPage.htUserAllow[strName] = "true";
            }
            else if (ParentPage.htUserAllow[strName] != null)
            {
                ParentPage.htUserAllow.Remove(strName);
            }
            ParentPage.Session["ReportUsers"] = ParentPage.htUserAllow;
        }

    }

    #endregion
    #region Save function
    /// <summary>
    /// The report id comes from ViewState set on first load. Only when the restriction flag is
    /// stored does the stored allow list get cleared and refilled with each name marked "true",
    /// followed by a redirect to the report's property page; otherwise the failure text is shown.
    /// </summary>
    protected void btnSave_Click(object sender, ImageClickEventArgs e)
    {

        string strID = ViewState["sys_report_id"].ToString();
        if (ReportingDA.UpdReportRes(strID, chkRestAccess.Checked))
        {
            ReportingDA.ClearReportAllow(strID);
            foreach (string strName in htUserAllow.Keys)
            {
                if (htUserAllow[strName].ToString() == "true")
                {
                    ReportingDA.InsReportAllow(strID, strName);
                }
            }
            Response.Redirect("ReportMngProperty.aspx?sys_report_id=" + strID);
        }
        else
        {
            lbMsg.Text = "Failed to save.";
        }
    }
    #endregion
    #region Variables
    protected System.Web.UI.ScriptManager ScriptManager1;
    protected Label lbTTL;
    protected Label Label1;
    protected CheckBox chkRestAccess;
    protected Infragistics.Web.UI.GridControls.WebDataGrid dgUsers;
    protected Label lbMsg;
    protected HyperLink hlBack;
    protected ImageButton btnSave;
    protected System.Web.UI.UpdatePanel UpdatePanel1;
    protected HtmlForm form1;
    private Hashtable htUserAllow;

    #endregion
}
