/*
 * Lets a user link or unlink one request, taken from the query string, to problems and changes.
 * Each is shown in its own grid with a checkbox column. The first load of the page checks login,
 * stops unless the "apprpclevel" setting is "true", and saves the request id in ViewState. Every
 * load then runs UpdateList. UpdateList fills two hashtables of already-linked ids, attaches
 * checkbox templates and binds both grids. The templates read those hashtables while binding, so
 * the tables must be filled before DataBind. Toggling a checkbox posts back and calls RequestDA to
 * add or remove the link.
 */
using System;
using System.Data;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using Telerik.Web.UI;
using Infragistics.Web.UI.GridControls;
using Infragistics.Web.UI.LayoutControls;
using Infragistics.Web.UI.EditorControls;
using System.Web;
using System.Web.SessionState;
using System.Web.Security;
using System.Web.Profile;
using System.Collections;
using System.Data.SqlClient;


/// <summary>
/// Page class; IRequiresSessionState gives it read/write session access, which Page_Load and
/// InitCtrl use.
/// </summary>
public class ReqLink : global::System.Web.UI.Page, System.Web.SessionState.IRequiresSessionState {
    
    protected global::System.Web.UI.ScriptManager ScriptManager1;
    
    protected global::System.Web.UI.WebControls.Label lbTTL;
    
    protected global::System.Web.UI.WebControls.HyperLink hlBack;
    
    protected global::Infragistics.Web.UI.GridControls.WebDataGrid dgProblem;
    
    protected global::Infragistics.Web.UI.GridControls.WebDataGrid dgChange;
    
    protected global::Infragistics.Web.UI.LayoutControls.WebTab WebTab1;
    
    protected global::System.Web.UI.UpdatePanel UpdatePanel1;
    
    protected global::System.Web.UI.HtmlControls.HtmlForm form1;
    
    /// <summary>
    /// Keys are the ids of problems already linked to the request, each with the value "true".
    /// UpdateList rebuilds it, and SelLinkedProblemTemplate.IsEnable reads it.
    /// </summary>
    private global::System.Collections.Hashtable htReqProblem;
    
    /// <summary>
    /// Same as htReqProblem, but holds the ids of changes linked to the request, read by
    /// SelLinkedChangeTemplate.
    /// </summary>
    private global::System.Collections.Hashtable htReqChange;
    
    protected global::System.Web.Profile.DefaultProfile Profile {
        get {
            return ((global::System.Web.Profile.DefaultProfile)(this.Context.Profile));
        }
    }
    
    protected global::ASP.global_asax ApplicationInstance {
        get {
            return ((global::ASP.global_asax)(this.Context.ApplicationInstance));
        }
    }
    
    protected void Page_Load(object sender, System.EventArgs e) {
        // Login is checked on every request, before any data is read.
        LayUtil.CheckLoginUser(Session, Response);
        if ((this.IsPostBack != true)) {
            string tmpTimerCall;
            tmpTimerCall = SysDA.GetSettingValue("apprpclevel", Application);
            // Any value other than exactly "true" ends the response, so the grids are never built.
            if ((tmpTimerCall != "true")) {
                Response.End();
                return;
            }
            this.InitCtrl();
        }
        // This runs on postbacks as well, because dynamically built template columns and
        // checkboxes must be recreated on each request.
        this.UpdateList();
    }
    
    private void InitCtrl() {
        ((FieldCaption)(this.dgProblem.Columns[2].Header)).Text = this.Application["apprequesttypeterm"].ToString();
        ((FieldCaption)(this.dgProblem.Columns[3].Header)).Text = this.Application["apppriorityterm"].ToString();
        this.hlBack.NavigateUrl = this.Session["ButtonBack"].ToString();
        // Only the first load reads the query string, so postbacks get the request id back from
        // ViewState in UpdateList.
        ViewState["sys_request_id"] = LayUtil.GetQueryString(Request, "sys_request_id");
        LayUtil.SetFont(this.form1, Application);
    }
    
    private void UpdateList() {
        this.dgProblem.ClearDataSource();
        
        this.dgChange.ClearDataSource();
        
        // Throws if ViewState holds no id, which happens if InitCtrl never ran.
        string strReqId = ViewState["sys_request_id"].ToString();
        this.htReqProblem = new System.Collections.Hashtable();
        System.Data.DataSet dtProblem = RequestDA.GetLinkedProblem(strReqId);
        // A null result or one with no tables leaves the hashtable empty, so every checkbox in
        // that grid renders unchecked.
        if (((dtProblem != null) 
                    && (dtProblem.Tables.Count > 0))) {
            foreach (DataRow dr in dtProblem.Tables[0].Rows) {
                // Hashtable.Add throws ArgumentException if the same problem id comes back in two
                // rows.
                htReqProblem.Add(dr["sys_problem_id"].ToString(), "true");
            }
        }
        this.htReqChange = new System.Collections.Hashtable();
        System.Data.DataSet dtChange = RequestDA.GetLinkedChange(strReqId);
        if (((dtChange != null) 
                    && (dtChange.Tables.Count > 0))) {
            foreach (DataRow dr in dtChange.Tables[0].Rows) {
                htReqChange.Add(dr["sys_change_id"].ToString(), "true");
            }
        }
        // The columns and templates are attached before the data source is set and bound, because
        // binding is when InstantiateIn runs.
        this.CreateProblemColumns(strReqId);
        this.CreateChangeColumns(strReqId);
        // The ViewState key and id column name are passed on with the list of problems to be
        // shown.
        this.dgProblem.DataSource = LayUtil.InShownOrder(ViewState, "ProblemOrder", ProblemDA.GetOpenLinkProblem4Req(strReqId), "sys_problem_id");
        
        this.dgChange.DataSource = LayUtil.InShownOrder(ViewState, "ChangeOrder", ChangeDA.GetLinkChanges4Req(strReqId), "sys_change_id");
        
        this.dgProblem.DataBind();
        
        this.dgChange.DataBind();
        
        LayUtil.SetFont(this.form1, Application);
    }
    
    private void CreateProblemColumns(string strReqId) {
        // The "Linked" column is added only when the lookup finds none, so later calls reuse it.
        // Its template is replaced on every call so it carries the current request id.
        TemplateDataField sLinked = ((TemplateDataField)(this.dgProblem.Columns["Linked"]));
        if ((sLinked == null)) {
            TemplateDataField column = new TemplateDataField();
            column.Key = "Linked";
            ((GridField)(column)).Header.Text = "Linked";
            this.dgProblem.Columns.Add(column);
        }
        sLinked = ((TemplateDataField)(this.dgProblem.Columns["Linked"]));
        sLinked.ItemTemplate = new SelLinkedProblemTemplate(this, strReqId);
        ((GridField)(sLinked)).Width = new System.Web.UI.WebControls.Unit(10, System.Web.UI.WebControls.UnitType.Percentage);
    }
    
    private void CreateChangeColumns(string strReqId) {
        // Mirrors CreateProblemColumns for the change grid.
        TemplateDataField sLinked = ((TemplateDataField)(this.dgChange.Columns["Linked"]));
        if ((sLinked == null)) {
            TemplateDataField column = new TemplateDataField();
            column.Key = "Linked";
            ((GridField)(column)).Header.Text = "Linked";
            this.dgChange.Columns.Add(column);
        }
        sLinked = ((TemplateDataField)(this.dgChange.Columns["Linked"]));
        sLinked.ItemTemplate = new SelLinkedChangeTemplate(this, strReqId);
        ((GridField)(sLinked)).Width = new System.Web.UI.WebControls.Unit(10, System.Web.UI.WebControls.UnitType.Percentage);
    }
    
    /// <summary>
    /// Example: an id of 42 gives "ProblemInfo.aspx?sys_problem_id=42".
    /// </summary>
    public string GetProblemUrl(object obj) {
        return ("ProblemInfo.aspx?sys_problem_id=" + obj.ToString());
    }
    
    /// <summary>
    /// Example: an id of 42 gives "ChangeInfo.aspx?sys_change_id=42".
    /// </summary>
    public string GetChangeUrl(object obj) {
        return ("ChangeInfo.aspx?sys_change_id=" + obj.ToString());
    }
    
    /// <summary>
    /// Builds the checkbox in each problem row, using the parent page's htReqProblem to set its
    /// checked state.
    /// </summary>
    private class SelLinkedProblemTemplate : System.Web.UI.ITemplate {
        
        private ReqLink ParentPage;
        
        private string strReqId;
        
        public SelLinkedProblemTemplate(ReqLink pPage, string reqid) {
            this.ParentPage = pPage;
            this.strReqId = reqid;
        }
        
        public void InstantiateIn(System.Web.UI.Control container) {
            // The grid's DataItem is cast to DataRowView, so the bound source must yield
            // DataRowView rows holding a sys_problem_id column.
            string strId = ((DataRowView)((Infragistics.Web.UI.TemplateContainer)(container)).DataItem)["sys_problem_id"].ToString();
            CheckBox chb = new CheckBox();
            chb.Checked = IsEnable(strId);
            // Example: request "7" and problem "42" give ID "7_P42". The "_P" and "_C" prefixes
            // keep the problem and change checkbox ids apart.
            chb.ID = (strReqId + ("_P" + strId));
            // AutoPostBack posts as soon as the box is toggled, so each click links or unlinks
            // straight away.
            chb.AutoPostBack = true;
            // The handler reads the problem id back from this attribute, since the shared handler
            // has no other link to its row.
            chb.Attributes.Add("ProblemId", strId);
            chb.CheckedChanged += new System.EventHandler(this.CheckBtn_CheckedChanged);
            container.Controls.Add(chb);
        }
        
        /// <summary>
        /// Returns true only when the id is a key in htReqProblem and its value is the string
        /// "true".
        /// </summary>
        private bool IsEnable(string strProblemId) {
            if (((ParentPage.htReqProblem[strProblemId] != null) 
                        && (ParentPage.htReqProblem[strProblemId].ToString() == "true"))) {
                return true;
            }
            return false;
        }
        
        /// <summary>
        /// A checked box links the request to the problem, and an unchecked box removes that link.
        /// </summary>
        protected void CheckBtn_CheckedChanged(object sender, System.EventArgs e) {
            CheckBox chb = ((CheckBox)(sender));
            string problemId = chb.Attributes["ProblemId"].ToString();
            if (chb.Checked) {
                RequestDA.LinkReq2Problem(this.strReqId, problemId);
            }
            else {
                RequestDA.DeLinkReq2Problem(this.strReqId, problemId);
            }
        }
    }
    
    /// <summary>
    /// Does the same for changes, using htReqChange, the sys_change_id column and the "_C" id
    /// prefix.
    /// </summary>
    private class SelLinkedChangeTemplate : System.Web.UI.ITemplate {
        
        private ReqLink ParentPage;
        
        private string strReqId;
        
        public SelLinkedChangeTemplate(ReqLink pPage, string reqid) {
            this.ParentPage = pPage;
            this.strReqId = reqid;
        }
        
        public void InstantiateIn(System.Web.UI.Control container) {
            string strId = ((DataRowView)((Infragistics.Web.UI.TemplateContainer)(container)).DataItem)["sys_change_id"].ToString();
            CheckBox chb = new CheckBox();
            chb.Checked = IsEnable(strId);
            // Example: request "7" and change "15" give ID "7_C15".
            chb.ID = (strReqId + ("_C" + strId));
            chb.AutoPostBack = true;
            chb.Attributes.Add("ChangeId", strId);
            chb.CheckedChanged += new System.EventHandler(this.CheckBtn_CheckedChanged);
            container.Controls.Add(chb);
        }
        
        /// <summary>
        /// Returns true only when htReqChange holds "true" for the change id.
        /// </summary>
        private bool IsEnable(string strChangeId) {
            if (((ParentPage.htReqChange[strChangeId] != null) 
                        && (ParentPage.htReqChange[strChangeId].ToString() == "true"))) {
                return true;
            }
            return false;
        }
        
        /// <summary>
        /// A checked box links the request to the change, and an unchecked box removes that link.
        /// </summary>
        protected void CheckBtn_CheckedChanged(object sender, System.EventArgs e) {
            CheckBox chb = ((CheckBox)(sender));
            string changeId = chb.Attributes["ChangeId"].ToString();
            if (chb.Checked) {
                RequestDA.LinkReq2Change(this.strReqId, changeId);
            }
            else {
                RequestDA.DeLinkReq2Change(this.strReqId, changeId);
            }
        }
    }
}
