/*
 * Admin page that copies default form definitions to chosen users. A grid lists users with one
 * code-built checkbox column per form type. Ticked boxes are kept in ViewState as one Hashtable
 * per form type, keyed by username with the value "true". When save is clicked, the page first
 * reads the latest ticks from the grid. Then, for each form type, it loads the default form XML
 * once and saves it for each selected user, or for every user when the table holds "(All)" set to
 * "true".
 */
using System;
using System.Collections;
using System.Web.UI;
using System.Web.UI.WebControls;
using Infragistics.WebUI.UltraWebGrid;
using System.Data;
using System.Linq;
using System.Collections.Generic;

public partial class FormDesignerResultSetCopyFrmDef : System.Web.UI.Page, System.Web.SessionState.IRequiresSessionState
{
    /// <summary>
    /// InitGrid runs on postbacks as well, so the code-built columns and their checkboxes are
    /// recreated before the save click handler reads them.
    /// </summary>
    protected void Page_Load(object sender, EventArgs e) {
        LayUtil.CheckLoginAdmin(Session, Response);
        if (!IsPostBack) {
            // Column 0 is the user column, and its caption comes from the application-level user
            // term.
            dgUser.Columns[0].Header.Caption = Application["appuserterm"].ToString();
            dgUser.Columns[0].CellStyle.CssClass = "GridTextLeft";
        }
        this.InitGrid();
    }

    /// <summary>
    /// The columns are added before binding, so each CheckTemplate places one checkbox in the cell
    /// of every bound user row.
    /// </summary>
    public void InitGrid() {
        this.CreateUserColumns();
        dgUser.DataSource = UserDA.GetUsers();
        dgUser.DataBind();
        LayUtil.SetFont(form1, Application);
        this.HideGridColumn();
    }

    protected override void OnInit(EventArgs e) {
        base.OnInit(e);
        dgUser.InitializeRow += new Infragistics.WebUI.UltraWebGrid.InitializeRowEventHandler(dgUser_InitializeRow);
        dgUser.DisplayLayout.RowSelectorsDefault = RowSelectors.No;
    }

    /// <summary>
    /// Only the "User" column and the columns that AddColumn tags with true stay visible, and any
    /// other column from the data source is hidden.
    /// </summary>
    private void HideGridColumn() {
        foreach (UltraGridColumn col in dgUser.Columns) {
            if (col.Key != "User" && col.Tag == null)
                col.Hidden = true;
            else
                col.Hidden = false;
        }
    }

    private void dgUser_InitializeRow(object sender, RowEventArgs e) {
        LayUtil.SetFont(form1, Application);
    }
    
    /// <summary>
    /// The column keys are the display terms, and CheckTemplate.SetValues maps those same strings
    /// back to ViewState keys, so the two lists must stay in step. The Problem and Change columns
    /// exist only when the "apprpclevel" setting is "true".
    /// </summary>
    private void CreateUserColumns() {
        this.AddColumn(Application["apprequestterm"].ToString());
        this.AddColumn(Application["appactionterm"].ToString());
        this.AddColumn(Application["appsurveyterm"].ToString());
        this.AddColumn("Select " + Application["appenduserterm"].ToString());
        if (SysDA.GetSettingValue("apprpclevel", Application) == "true")
        {
            this.AddColumn("Problem");
            this.AddColumn("Change");
        }
    }

    private void AddColumn(string strList) {
        // On a postback the existing column is found by its key and reused, and a new column is
        // created only when the key is absent.
        TemplatedColumn templateColumn = (TemplatedColumn)dgUser.Columns.FromKey(strList);
        if (templateColumn == null) {
            templateColumn = new TemplatedColumn();
            templateColumn.Key = strList;
        }
        HeaderItem headerItem = templateColumn.HeaderItem ?? new HeaderItem(templateColumn);
        CheckBox chkColHeader = new CheckBox() { Text = strList + " List View" };
        // The header checkbox calls a client-side handler with the column key, the grid's client
        // id and the checkbox state.
        chkColHeader.Attributes.Add("onclick", "javascript:dgUser_ColumnHeaderClickHandler('" + strList + "','" + dgUser.ClientID + "',this.checked)");
        headerItem.Controls.Add(chkColHeader);
        templateColumn.HeaderItem = headerItem;

        if (dgUser.Columns.FromKey(strList) == null) {
            dgUser.Columns.Add(templateColumn);
        }
        templateColumn.Tag = true;
        // The template keeps the column key as its type, which SetValues later uses to choose the
        // ViewState table.
        templateColumn.CellTemplate = new CheckTemplate(strList, this);
    }

    /// <summary>
    /// Walks every cell of every templated column and collects each checked checkbox with its
    /// column key. It passes each one to SetValues, which adds that user to the column's ViewState
    /// table. Unchecked boxes are not handled here.
    /// </summary>
    private void GetAllChekedCheckBox() {
        List<KeyValuePair<string, Control>> checkColAll = new List<KeyValuePair<string, Control>>();
        // Returns the cell items of all templated columns
        IEnumerable<ArrayList> cellLists = from col in dgUser.Columns.Cast<UltraGridColumn>()
                                           where col != null && col is TemplatedColumn
                                           select (col as TemplatedColumn).CellItems;
        foreach (CellItem cell in from cellItems in cellLists
                                  from celitem in cellItems.Cast<object>()
                                  where !(celitem as CellItem == null)
                                  select celitem as CellItem)
        {
            checkColAll.AddRange(from ctrl in cell.Controls.Cast<Control>().Cast<Control>()
                                 where ctrl is CheckBox && (ctrl as CheckBox).Checked == true
                                 select new KeyValuePair<string, Control>(cell.Cell.Column.Key, ctrl));//查找本单元格中被选中的checkbox
        }
   
        // With nothing checked, ViewState keeps whatever the earlier postbacks stored.
        if (checkColAll.Count <= 0)
        {
            return;
        }

        foreach(KeyValuePair<string, Control> kv in checkColAll){
        CheckTemplate checktemplae = new CheckTemplate(kv.Key, this);
        checktemplae.SetValues(kv.Value as CheckBox);
        }
    }

    protected void imgSave_Click(object sender, ImageClickEventArgs e) {
        // The ticks are collected first, so ProcessCopy sees the current selection in ViewState.
        this.GetAllChekedCheckBox();
        this.ProcessCopy("hrReq", "defaultrequest", "request");
        this.ProcessCopy("hrTask", "defaultaction", "action");
        this.ProcessCopy("hrSurvey", "defaultsurvey", "survey");
        this.ProcessCopy("hrSelEUser", "defaultselectenduser", "selectenduser");
        this.ProcessCopy("hrProblem", "defaultproblem", "problem");
        this.ProcessCopy("hrChange", "defaultchange", "change");
        lbMsg.Text = "Updated.";
    }

    /// <summary>
    /// For example, if the hrReq table holds {"user1":"true"}, the "defaultrequest" profile form is
    /// loaded once and saved under "request" for user1 only. A missing or empty table skips the
    /// load entirely.
    /// </summary>
    private void ProcessCopy(string strType, string strXmlId, string strUserXmlId) {
        if (this.ViewState[strType] == null) {
            return;
        }
        Hashtable htb = (Hashtable)this.ViewState[strType];
        if (htb.Count <= 0) {
            return;
        }
        string strFormXml = FormDesignerDA.LoadRessetFormFromProfile(strXmlId);

        // When "(All)" is "true", every user with a non-empty username gets the form, and the
        // other keys are ignored.
        if (htb["(All)"] != null && htb["(All)"].ToString() == "true") {
            DataSet dsUser = UserDA.GetUsers();
            if (dsUser != null && dsUser.Tables.Count > 0 && dsUser.Tables[0].Rows.Count > 0) {
                foreach (DataRow dr in dsUser.Tables[0].Rows) {
                    string strUser = dr["sys_username"].ToString();
                    if (strUser != "")
                        FormDesignerDA.SaveUserRessetForm(strUserXmlId, strUser, strFormXml);
                }
            }
        } else {

            DataSet dsUser = UserDA.GetUsers();
            if (dsUser != null && dsUser.Tables.Count > 0 && dsUser.Tables[0].Rows.Count > 0) {
                foreach (DataRow dr in dsUser.Tables[0].Rows) {
                    string strUser = dr["sys_username"].ToString();
                    // A user gets the form only if the table holds their name with the string
                    // value "true".
                    if (strUser != "" && htb[strUser] != null && htb[strUser].ToString() == "true")
                        FormDesignerDA.SaveUserRessetForm(strUserXmlId, strUser, strFormXml);
                }
            }
        }
    }

    # region check box template
    /// <summary>
    /// Builds one auto-postback checkbox per grid row for a single form-type column.
    /// </summary>
    private class CheckTemplate : ITemplate {
        //传值用的模拟参数
        private string strType = "";
        private FormDesignerResultSetCopyFrmDef ParentPage;

        public CheckTemplate(string type, FormDesignerResultSetCopyFrmDef page) {
            this.strType = type;
            this.ParentPage = page;
        }

        public void InstantiateIn(System.Web.UI.Control container) {
            CellItem cell = (CellItem)container;
            // The row's data item is a DataRowView from UserDA.GetUsers. Its sys_username gives
            // the checkbox ID and the "User" attribute that SetValues reads back.
            string strUser = ((DataRowView)cell.DataItem)["sys_username"].ToString();

            CheckBox cbx = new CheckBox();
            cbx.Checked = false;
            // The ID joins the username and the column key, so "user1" with "Problem" gives
            // "user1Problem".
            cbx.ID = strUser + strType;
            cbx.AutoPostBack = true;
            cbx.Attributes.Add("User", strUser);
            cbx.CheckedChanged += new EventHandler(CheckBtn_CheckedChanged);
            container.Controls.Add(cbx);
        }

        /// <summary>
        /// Only unticking is handled here, removing the user at once, while ticks are picked up on
        /// save.
        /// </summary>
        protected void CheckBtn_CheckedChanged(object sender, EventArgs e) {
                if (sender is CheckBox && (sender as CheckBox).Checked == false)
                {
                    //表格中用户去除勾选，自动将用户从选择用户中剔除。
                    this.SetValues(sender as CheckBox);
                }
        }

        public void SetValues(CheckBox chkbox) {
            if (chkbox == null) {
                return;
            }

            string strUser = chkbox.Attributes["User"].ToString();
            // If the key matches none of the terms, the table falls back to hrReq.
            string tType = "hrReq";
            if (strType == ParentPage.Application["apprequestterm"].ToString())
                tType = "hrReq";
            else if (strType == ParentPage.Application["appactionterm"].ToString())
                tType = "hrTask";
            else if (strType == ParentPage.Application["appsurveyterm"].ToString())
                tType = "hrSurvey";
            else if (strType == "Select " + ParentPage.Application["appenduserterm"].ToString())
                tType = "hrSelEUser";
            else if (strType == "Problem")
                tType = "hrProblem";
            else if (strType == "Change")
                tType = "hrChange";

            Hashtable htb = null;
            if (ParentPage.ViewState[tType] == null) {
                htb = new Hashtable();
            } else {
                htb = (Hashtable)ParentPage.ViewState[tType];
            }

            // Values are only ever "true". A user's entry is removed rather than set to false, so
            // the presence of a key means the user is selected.
            if (chkbox.Checked == true && !htb.Contains(strUser)) {
                htb[strUser] = "true";
            } else if (chkbox.Checked == false && htb.Contains(strUser)) {
                htb.Remove(strUser);
            }
            // The table is written back to ViewState even when it was just created, so the first
            // tick for a form type makes its entry there.
            ParentPage.ViewState[tType] = htb;
        }
    }
    #endregion

}
