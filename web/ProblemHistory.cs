/*
 * Shows the change history of one problem record in a grid, optionally narrowed to one column of
 * the problem table. On the first request Page_Load checks the login and the "apprpclevel"
 * setting, and InitCtrl stores the problem id from the query string in ViewState and fills the
 * field drop-down. Every request, postbacks included, then rebinds the grid through UpdateList.
 * That method reads the id from ViewState and the field from ddField.
 */
using System.Data;

public class ProblemHistory : System.Web.UI.Page, System.Web.SessionState.IRequiresSessionState {
    
    protected System.Web.UI.ScriptManager ScriptManager1;
    
    protected System.Web.UI.WebControls.Label lbTTL;
    
    protected System.Web.UI.WebControls.Label Label1;
    
    protected Infragistics.Web.UI.ListControls.WebDropDown ddField;
    
    protected Infragistics.Web.UI.GridControls.WebDataGrid dgHistory;
    
    protected System.Web.UI.UpdatePanel UpdatePanel1;
    
    protected System.Web.UI.HtmlControls.HtmlForm form1;

    protected void Page_Load(object sender, System.EventArgs e) {
        LayUtil.CheckLoginUser(Session, Response);
        if (!this.IsPostBack) {
            // Any value other than exactly "true", including a missing setting, ends the response
            // before any control is set up.
            if ((SysDA.GetSettingValue("apprpclevel", Application) != "true")) {
                Response.End();
                return;
            }
            this.InitCtrl();
        }
        // On postbacks InitCtrl is skipped, so the id used here comes back from ViewState.
        this.UpdateList();
    }

    private void InitCtrl() {
        // Stored in ViewState because the query string is read only on the first request.
        this.ViewState["sys_problem_id"] = LayUtil.GetQueryString(Request, "sys_problem_id");
        if ((this.ViewState["sys_problem_id"].ToString() == "")) {
            Response.End();
            return;
        }
        this.lbTTL.Text = ("History for Problem Id " + System.Web.HttpUtility.HtmlEncode(this.ViewState["sys_problem_id"].ToString()));
        ((Infragistics.Web.UI.GridControls.FieldCaption)(this.dgHistory.Columns[1].Header)).Text = Application["appuserterm"].ToString();
        // "(None)" has an empty value, so choosing it passes an empty field name to
        // GetProblemHistory.
        Infragistics.Web.UI.ListControls.DropDownItem emptyItem = new Infragistics.Web.UI.ListControls.DropDownItem("(None)", "");
        this.ddField.Items.Add(emptyItem);
        DataSet ds = DataDesignDA.GetTblCol("problem");
        if (((ds != null) 
                    && (ds.Tables.Count > 0))) {
            // Each column name in the first table becomes both the item text and its value.
            foreach (System.Data.DataRow dr in ds.Tables[0].Rows) {
                emptyItem = new Infragistics.Web.UI.ListControls.DropDownItem(dr["ColName"].ToString(), dr["ColName"].ToString());
                this.ddField.Items.Add(emptyItem);
            }
        }
        LayUtil.SetFont(this.form1, Application);
    }

    private void UpdateList() {
        // The old source is cleared so the new DataSet replaces it rather than adding to it.
        this.dgHistory.ClearDataSource();
        string fieldName = this.ddField.SelectedValue;
        DataSet ds = ProblemDA.GetProblemHistory(this.ViewState["sys_problem_id"].ToString(), fieldName);
        this.dgHistory.DataSource = ds;
        this.dgHistory.DataBind();
    }

    protected void ddField_ValueChanged(object sender, Infragistics.Web.UI.ListControls.DropDownValueChangedEventArgs e) {
        this.UpdateList();
    }

    protected override void OnInit(System.EventArgs e) {
        base.OnInit(e);
        // Hooked in OnInit so the handler is in place before Page_Load binds the grid.
        this.dgHistory.InitializeRow += new Infragistics.Web.UI.GridControls.InitializeRowEventHandler(this.dg_InitializeRow);
    }

    private void dg_InitializeRow(object sender, Infragistics.Web.UI.GridControls.RowEventArgs e) {
        // Reapplies the application font settings to the whole form each time a grid row is
        // initialized.
        LayUtil.SetFont(this.form1, Application);
    }
    
    protected System.Web.Profile.DefaultProfile Profile {
        get {
            return ((System.Web.Profile.DefaultProfile)(this.Context.Profile));
        }
    }
    
    protected ASP.global_asax ApplicationInstance {
        get {
            return ((ASP.global_asax)(this.Context.ApplicationInstance));
        }
    }
}
