/*
 * Lets the user link or unlink one change, whose id comes from the query string, to requests and
 * problems through checkboxes in two grids. On first load the page stops unless the "apprpclevel"
 * setting is exactly "true"; it then sets captions and keeps the change id in ViewState. Every
 * load, postbacks included, refills two hashtables with the ids already linked, re-creates the
 * "Linked" template column and rebinds both grids. Each checkbox's starting state is read from
 * those hashtables, and its auto-postback handler links or unlinks the row through ChangeDA.
 */
using System;
using System.Data;
using System.Collections;
using Infragistics.Web.UI;
using Infragistics.Web.UI.GridControls;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;

public partial class ChangeLink : System.Web.UI.Page
{
    /// <summary>
    /// Ids of requests linked to the change, each mapped to "true"; rebuilt by UpdateList and read
    /// by the nested template through ParentPage.
    /// </summary>
    Hashtable htChangeReq;
    Hashtable htChangeProblem;

    protected void Page_Load(object sender, EventArgs e)
    {
        //Check session
        LayUtil.CheckLoginUser(Session, Response);

        // The setting check and InitCtrl run only on the first request, while UpdateList runs on
        // every request so the dynamic checkboxes exist again when a postback arrives.
        if (!IsPostBack)
        {
            if (!"true".Equals(SysDA.GetSettingValue("apprpclevel", Application)))
            {
                // Ending the response here means the grids are never built on that request.
                Response.End();
                return;
            }
            //Init control
            InitCtrl();
        }
        //Update list
        UpdateList();
    }
    /// <summary>
    /// Assumes columns 2 and 3 of both grids already have FieldCaption headers; it is also the only
    /// place the change id is put into ViewState.
    /// </summary>
    private void InitCtrl()
    {
        //Tab header text
        WebTab1.Tabs[0].Text = (string)Application["apprequestterm"] + "s";
        //Request
        ((FieldCaption)dgReq.Columns[2].Header).Text = Application["apprequesttypeterm"].ToString();
        ((FieldCaption)dgReq.Columns[3].Header).Text = Application["apppriorityterm"].ToString();
        //Problem
        ((FieldCaption)dgProblem.Columns[2].Header).Text = Application["apprequesttypeterm"].ToString();
        ((FieldCaption)dgProblem.Columns[3].Header).Text = Application["apppriorityterm"].ToString();
        //Title
        lbTTL.Text = "Linked " + Application["apprequestterm"] + "s and Problems";
        //Back url
        hlBack.NavigateUrl = (string)Session["ButtonBack"];
        //The change Id
        ViewState["sys_change_id"] = LayUtil.GetQueryString(Request, "sys_change_id");
    }
    private void UpdateList()
    {
        // Needed because UpdateList runs on every request and rebinds the grids each time.
        dgReq.ClearDataSource();
        dgProblem.ClearDataSource();

        // On postbacks this value is restored from ViewState; if InitCtrl never ran, ToString
        // throws on null.
        string strChangeId = ViewState["sys_change_id"].ToString();
        htChangeReq = new Hashtable();
        htChangeProblem = new Hashtable();

        //Request list
        DataSet dsReq = ChangeDA.GetLinkedRequest(strChangeId);
        if (dsReq != null && dsReq.Tables.Count > 0)
        {
            foreach (DataRow dr in dsReq.Tables[0].Rows)
            {
                // Hashtable.Add throws on a duplicate key, so a request id returned twice by the
                // linked query would fail the page.
                htChangeReq.Add(dr["sys_request_id"].ToString(), "true");
            }
        }
        //Problem list
        DataSet dsProblem = ChangeDA.GetLinkedProblem(strChangeId);
        if (dsProblem != null && dsProblem.Tables.Count > 0)
        {
            foreach (DataRow dr in dsProblem.Tables[0].Rows)
            {
                htChangeProblem.Add(dr["sys_problem_id"].ToString(), "true");
            }
        }
        //Create grid columns
        CreateRequestColumns(strChangeId);
        // Both column setups must come before DataBind, which is what calls the templates'
        // InstantiateIn for each row.
        CreateProblemColumns(strChangeId);
        //Set data for grid
        dgReq.DataSource = LayUtil.InShownOrder(ViewState, "ReqOrder", RequestDA.GetOpenLinkReq4Change(strChangeId), "sys_request_id");
        // The hashtables are already filled at this point, so binding can set each checkbox from
        // them.
        dgProblem.DataSource = LayUtil.InShownOrder(ViewState, "ProblemOrder", ProblemDA.GetOpenLinkProblem4Change(strChangeId), "sys_problem_id");
        //Bind grid
        dgReq.DataBind();
        dgProblem.DataBind();
        //set font
        LayUtil.SetFont(form1, Application);
    }
    /// <summary>
    /// Adds the "Linked" column only when it is missing, so repeat calls don't duplicate it, but
    /// always assigns a new template carrying the current change id.
    /// </summary>
    private void CreateRequestColumns(string strChangeId)
    {
        //Get template column
        TemplateDataField tf = (TemplateDataField)dgReq.Columns["Linked"];

        if (tf == null)
        {
            TemplateDataField tfField = new TemplateDataField();

            tfField.Key = "Linked";
            tfField.Header.Text = "Linked";
             
            dgReq.Columns.Add(tfField);
        }

        tf = (TemplateDataField)dgReq.Columns["Linked"];
        tf.ItemTemplate = new SelLinkedReqTemplate(this,  strChangeId);
        tf.Width = new Unit("10%");
    }

    private void CreateProblemColumns(string strChangeId)
    {
        //Get template column
        TemplateDataField tf = (TemplateDataField)dgProblem.Columns["Linked"];

        if (tf == null)
        {
            TemplateDataField tfField = new TemplateDataField();

            tfField.Key = "Linked";
            tfField.Header.Text = "Linked";

            dgProblem.Columns.Add(tfField);
        }

        tf = (TemplateDataField)dgProblem.Columns["Linked"];
        tf.ItemTemplate = new SelLinkedProblemTemplate(this, strChangeId);
        tf.Width = new Unit("10%");
    }

    public String GetReqUrl(Object obj)
    {
        // For example, an id of 42 gives "ReqInfo.aspx?sys_request_id=42"; a null obj throws.
        return ("ReqInfo.aspx?sys_request_id=" + obj.ToString());
    }

    public String GetProblemUrl(Object obj)
    {
        return ("ProblemInfo.aspx?sys_problem_id=" + obj.ToString());
    }

    /// <summary>
    /// Class for grid cell
    /// </summary>
    #region Request Cell

    class SelLinkedReqTemplate : ITemplate
    {
        ChangeLink ParentPage;
        string strChangeId;

        public SelLinkedReqTemplate(ChangeLink pPage, string changeid)
        {
            ParentPage = pPage;
            strChangeId = changeid;
        }

        public void InstantiateIn(Control container)
        {
            // Assumes each bound row is a DataRowView holding a sys_request_id column.
            string strReqId = ((DataRowView)((TemplateContainer)container).DataItem)["sys_request_id"].ToString();

            //Check box
            CheckBox cbCheckBtn = new CheckBox();
            cbCheckBtn.Checked = IsEnable(strReqId);
            // The ID joins the change id and the request id, so change "7" and request "15" give
            // "715"; it has to come out the same on every request for the posted value and
            // CheckedChanged to reach this control.
            cbCheckBtn.ID = strChangeId + strReqId;
            cbCheckBtn.AutoPostBack = true;
            // Keeps the request id on the control so the handler can read it back from sender.
            cbCheckBtn.Attributes.Add("ReqId", strReqId);
            cbCheckBtn.CheckedChanged += new EventHandler(CheckBtn_CheckedChanged);

            //Add server control to container Controls collection
            container.Controls.Add(cbCheckBtn);
        }

        private bool IsEnable(string strReqId)
        {
            // True only when the id is present and mapped to the string "true".
            if (ParentPage.htChangeReq[strReqId] != null && "true".Equals(ParentPage.htChangeReq[strReqId].ToString()))            
                return true;
            return false;           
        }

        protected void CheckBtn_CheckedChanged(object sender, EventArgs e)
        {
            CheckBox cbSelected = (CheckBox)sender;
            String strReqId = cbSelected.Attributes["ReqId"].ToString();
            // Checked holds the newly posted state: ticked links the change to the request,
            // unticked removes the link.
            if (cbSelected.Checked)
                ChangeDA.LinkChange2Req(strChangeId, strReqId);
            else
                ChangeDA.DeLinkChange2Req(strChangeId, strReqId);
        }
    }

    #endregion

    #region Problem Cell

    /// <summary>
    /// Mirrors the request template, but uses sys_problem_id, the ProblemId attribute and the
    /// problem link calls in ChangeDA.
    /// </summary>
    class SelLinkedProblemTemplate : ITemplate
    {
        ChangeLink ParentPage;
        string strChangeId;

        public SelLinkedProblemTemplate(ChangeLink pPage, string changeid)
        {
            ParentPage = pPage;
            strChangeId = changeid;
        }

        public void InstantiateIn(Control container)
        {
            string strProblemId = ((DataRowView)((TemplateContainer)container).DataItem)["sys_problem_id"].ToString();

            //Check box
            CheckBox cbCheckBtn = new CheckBox();
            cbCheckBtn.Checked = IsEnable(strProblemId);
            cbCheckBtn.ID = strChangeId + strProblemId;
            cbCheckBtn.AutoPostBack = true;
            cbCheckBtn.Attributes.Add("ProblemId", strProblemId);
            cbCheckBtn.CheckedChanged += new EventHandler(CheckBtn_CheckedChanged);

            //Add server control to container Controls collection
            container.Controls.Add(cbCheckBtn);
        }

        private bool IsEnable(string strProblemId)
        {
            if (ParentPage.htChangeProblem[strProblemId] != null && "true".Equals(ParentPage.htChangeProblem[strProblemId].ToString()))
                return true;
            return false;
        }

        protected void CheckBtn_CheckedChanged(object sender, EventArgs e)
        {
            CheckBox cbSelected = (CheckBox)sender;
            String strProblemId = cbSelected.Attributes["ProblemId"].ToString();
            if (cbSelected.Checked)
                ChangeDA.LinkChange2Problem(strChangeId, strProblemId);
            else
                ChangeDA.DeLinkChange2Problem(strChangeId, strProblemId);
        }
    }

    #endregion
}
