/*
 * Copies the three XML forms of one request class to other classes. Page_Load fills the Copy From
 * drop-down with every class id on the first request, then UpdateList runs on each request:
 * CreateColumns adds one check-box column per form kind and the grid is bound to the rows returned
 * for the selected source. Each check box records its state in a Hashtable for its form kind, kept
 * in the page's view state. imgSave_Click reads those tables, loads the source class's XML and
 * saves it to each checked target.
 */
using System;
using System.Data;
using System.Web.UI;
using Infragistics.Web.UI.ListControls;

public class FormDesignerCpyReqClassForm : System.Web.UI.Page, System.Web.SessionState.IRequiresSessionState
{
    protected System.Web.UI.ScriptManager ScriptManager1;
    protected System.Web.UI.WebControls.Label lbTTL;
    protected System.Web.UI.WebControls.Label Label1;
    protected Infragistics.Web.UI.ListControls.WebDropDown ddReqClass;
    protected Infragistics.Web.UI.GridControls.WebDataGrid dgUser;
    protected System.Web.UI.WebControls.Label lbMsg;
    protected System.Web.UI.WebControls.ImageButton imgSave;
    protected System.Web.UI.UpdatePanel UpdatePanel1;
    protected System.Web.UI.HtmlControls.HtmlForm form1;

    protected System.Web.Profile.DefaultProfile Profile
    {
        get
        {
            return ((System.Web.Profile.DefaultProfile)(this.Context.Profile));
        }
    }

    protected global::ASP.global_asax ApplicationInstance
    {
        get
        {
            return ((global::ASP.global_asax)(this.Context.ApplicationInstance));
        }
    }

    protected void Page_Load(object sender, EventArgs e)
    {
        // Runs before anything else on every request, postbacks included.
        LayUtil.CheckLoginAdmin(Session, Response);

        // Filling happens only on the first request, so postbacks do not add the items again.
        if (!IsPostBack)
        {
            lbTTL.Text = "Copy " + Application["apprequestterm"] + " Class Forms";

            DropDownItem item;

            DataSet dsReqClass = LibReqClassDA.GetReqClass("");
            if (dsReqClass != null && dsReqClass.Tables.Count > 0 && dsReqClass.Tables[0].Rows.Count > 0)
            {
                foreach (DataRow dr in dsReqClass.Tables[0].Rows)
                {
                    // Each class id is both text and value, so a class with id "HR" is shown and
                    // posted as "HR".
                    item = new DropDownItem(dr["sys_requestclass_id"].ToString(), dr["sys_requestclass_id"].ToString());
                    ddReqClass.Items.Add(item);
                }
                // The first class becomes the default source; with no rows nothing is selected and
                // UpdateList binds no data.
                ddReqClass.SelectedItemIndex = 0;
            }
        }

        // Runs on every request so the check-box templates are attached before the grid renders; a
        // ValueChanged postback also calls UpdateList from its handler, so the grid is bound twice
        // then.
        UpdateList();
    }

    public void UpdateList()
    {
        // Columns and their templates must exist before DataBind, because binding is what creates
        // the check boxes.
        CreateColumns();
        if (ddReqClass.SelectedItem != null)
        {
            // Rows come from GetUsersWithoutMe for the selected source class id; both the ReqClass
            // label and CheckTemplate read each row's sys_requestclass_id.
            dgUser.DataSource = LibReqClassDA.GetUsersWithoutMe(ddReqClass.SelectedItem.Value);
            dgUser.DataBind();
        }
        LayUtil.SetFont(form1, this.Application);
    }

    protected override void OnInit(EventArgs e)
    {
        base.OnInit(e);
        // dgUser is already set here because FrameworkInitialize built the control tree before
        // initialization.
        this.dgUser.InitializeRow += new Infragistics.Web.UI.GridControls.InitializeRowEventHandler(this.dg_InitializeRow);
    }

    private void dg_InitializeRow(object sender, Infragistics.Web.UI.GridControls.RowEventArgs e)
    {
        LayUtil.SetFont(form1, this.Application);
    }

    /// <summary>
    /// Creates one auto-postback check box per grid cell for one form kind and records its state in
    /// that kind's Hashtable in the parent page's view state.
    /// </summary>
    private class CheckTemplate : ITemplate
    {
        private FormDesignerCpyReqClassForm ParentPage;
        private string strType = "";

        public CheckTemplate(string type, FormDesignerCpyReqClassForm page)
        {
            strType = type;
            ParentPage = page;
        }

        public void InstantiateIn(Control container)
        {
            Infragistics.Web.UI.TemplateContainer c = (Infragistics.Web.UI.TemplateContainer)container;
            DataRowView drv = (DataRowView)c.DataItem;
            string strId = drv["sys_requestclass_id"].ToString();
            
            System.Web.UI.WebControls.CheckBox ckCtrl = new System.Web.UI.WebControls.CheckBox();
            System.Collections.Hashtable htSel = ParentPage.ViewState[GetHTName()] as System.Collections.Hashtable;
            // A box is checked only if the table holds "true" for this class, so state survives
            // rebinding; with no table yet every box starts unchecked.
            ckCtrl.Checked = htSel != null && htSel[strId] != null && htSel[strId].ToString() == "true";
            // The ID joins class id and kind, e.g. "HR" and "userreq" give "HRuserreq", so the
            // three boxes in one row get different IDs.
            ckCtrl.ID = strId + strType;
            ckCtrl.AutoPostBack = true;
            // The class id rides in an attribute so the change handler knows which row fired.
            ckCtrl.Attributes.Add("ReqClass", strId);
            ckCtrl.CheckedChanged += new EventHandler(this.CheckBtn_CheckedChanged);

            container.Controls.Add(ckCtrl);
        }

        private string GetHTName()
        {
            // Maps enduserreq to htEUserReq, userspawnreq to htSpawnReq and anything else to
            // htUserReq; CheckBtn_CheckedChanged applies the same mapping.
            if (strType == "enduserreq")
                return "htEUserReq";
            if (strType == "userspawnreq")
                return "htSpawnReq";
            return "htUserReq";
        }

        protected void CheckBtn_CheckedChanged(object sender, EventArgs e)
        {
            System.Web.UI.WebControls.CheckBox s = (System.Web.UI.WebControls.CheckBox)sender;
            string strReqClass = s.Attributes["ReqClass"].ToString();

            string strHTName = "htUserReq";

            if (strType == "userreq")
                strHTName = "htUserReq";
            else if (strType == "enduserreq")
                strHTName = "htEUserReq";
            else if (strType == "userspawnreq")
                strHTName = "htSpawnReq";

            System.Collections.Hashtable ht = null;
            if (ParentPage.ViewState[strHTName] == null)
                  ht = new System.Collections.Hashtable();
            else
                  ht = (System.Collections.Hashtable)ParentPage.ViewState[strHTName];

            // Checking stores "true" under the class id; unchecking removes the key, so only
            // checked classes remain in the table.
            if (s.Checked)
            {
                ht[strReqClass] = "true";
            }
            else
            {
                if(ht.Contains(strReqClass)) 
                ht.Remove(strReqClass);
            }

            // Writing back stores a newly created table; ProcessCopy reads it under the same key.
            ParentPage.ViewState[strHTName] = ht;
        }
    }
    
    private void CreateColumns()
    {
        // Headers come from the application's term settings; each key selects the view-state
        // table, and through imgSave_Click the XML form, that its column controls.
        AddColumn(Application["appuserterm"].ToString() + " " + Application["apprequestterm"].ToString() + " Form", "userreq");
        AddColumn(Application["appenduserterm"].ToString() + " " + Application["apprequestterm"].ToString() + " Form", "enduserreq");
        AddColumn(Application["appuserterm"].ToString() + " Spawn " + Application["apprequestterm"].ToString() + " Form", "userspawnreq");
    }

    private void AddColumn(string strText, string strType)
    {

        Infragistics.Web.UI.GridControls.TemplateDataField tf = (Infragistics.Web.UI.GridControls.TemplateDataField)dgUser.Columns[strType];
        // A column is added only when none with this key exists, so calling this on every request
        // does not duplicate columns.
        if (tf == null)
        {
            tf = new Infragistics.Web.UI.GridControls.TemplateDataField();
            tf.Key = strType;
            tf.Header.Text = strText;
            dgUser.Columns.Add(tf);
        }

        tf = (Infragistics.Web.UI.GridControls.TemplateDataField)dgUser.Columns[strType];
        // The template is replaced each time so it refers to this request's page and its view
        // state.
        tf.ItemTemplate = new CheckTemplate(strType, this);
    }

    protected void imgSave_Click(object sender, ImageClickEventArgs e)
    {
        // Each table name is paired with the XML id of its form kind; the message is set even when
        // no box was checked.
        ProcessCopy("htUserReq", "sys_requestclass_xmluserform");
        ProcessCopy("htEUserReq", "sys_requestclass_xmlenduserform");
        ProcessCopy("htSpawnReq", "sys_requestclass_xmluserformspawn");
        lbMsg.Text = "Updated.";
    }

    private void ProcessCopy(string strType, string strXmlId)
    {
        // Nothing is copied for this kind when it has no table or an empty one.
        if (this.ViewState[strType] == null)
        {
            return;
        }

        System.Collections.Hashtable ht = (System.Collections.Hashtable)this.ViewState[strType];

        if (ht.Count <= 0)
        {
            return;
        }

        // The source XML is loaded once for the selected class and reused for every target.
        string strXml = FormDesignerDA.LoadClassFormXML(strXmlId, ddReqClass.SelectedItem.Value);

        // A "(All)" key set to "true" calls the two-argument SaveClassFormXML in place of
        // per-class saves.
        if (ht["(All)"] != null && ht["(All)"].ToString() == "true")
        {
            FormDesignerDA.SaveClassFormXML(strXmlId, strXml);
        }
        else
        {

            DataSet dsReqClass = LibReqClassDA.GetReqClass("");
            if (dsReqClass != null && dsReqClass.Tables.Count > 0 && dsReqClass.Tables[0].Rows.Count > 0)
            {
                string strId = "";
                foreach (DataRow dr in dsReqClass.Tables[0].Rows)
                {
                    strId = dr["sys_requestclass_id"].ToString();
                    // Skips empty ids, the source class itself and classes not marked "true".
                    if (strId != "" && strId != ddReqClass.SelectedItem.Value && ht[strId] != null && ht[strId].ToString() == "true")
                    {
                        FormDesignerDA.SaveClassFormXML(strXmlId, strId, strXml);
                    }
                }
            }
        }
    }
    protected void ddReqClass_ValueChanged(object sender, Infragistics.Web.UI.ListControls.DropDownValueChangedEventArgs e)
    {
        // Rebuilds columns and rebinds the grid for the newly selected source class.
        UpdateList();
    }
}
