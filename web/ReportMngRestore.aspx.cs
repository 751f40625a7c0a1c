/*
 * After an admin login check, lists library reports in dgReport with a check box on each row and
 * restores the ticked ones on Save. Page_Load rebinds the grid on every request. AddColumn
 * attaches a CheckTemplate whose CheckedChanged handler keeps the selected ids in
 * ViewState["report"]. imgSave_Click reads that table and calls RestoreReport for each id, or for
 * every library report when id "0" is selected.
 */
using System;
using System.Collections;
using System.Data;
using System.Data.SqlClient;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Xml.Linq;

public class ReportMngRestore : System.Web.UI.Page, System.Web.SessionState.IRequiresSessionState
{
    /// <summary>
    /// These fields are assigned by the reportmngrestore_aspx build methods when the control tree
    /// and its templates are built.
    /// </summary>
    protected System.Web.UI.ScriptManager ScriptManager1;
    protected System.Web.UI.WebControls.Label lbTTL;
    protected Infragistics.Web.UI.GridControls.WebDataGrid dgReport;
    protected System.Web.UI.WebControls.Label lbMsg;
    protected System.Web.UI.WebControls.ImageButton imgSave;
    protected System.Web.UI.UpdatePanel UpdatePanel1;
    protected System.Web.UI.HtmlControls.HtmlForm form1;

    protected void Page_Load(object sender, EventArgs e)
    {
        LayUtil.CheckLoginAdmin(this.Session, this.Response);

        // Runs on postbacks too, so the check boxes are recreated under the same IDs before their
        // CheckedChanged events are raised.
        InitGrid();
    }

    public void InitGrid()
    {
        AddColumn();

        // The match is exact and case-sensitive: only "true" selects the WithAll query, and any
        // other value, "True" included, takes the NoPC query.
        if (SysDA.GetSettingValue("apprpclevel", this.Application) == "true")
        {
            this.dgReport.DataSource = ReportingDA.GetReportInLibWithAll();
        }
        else
        {
            this.dgReport.DataSource = ReportingDA.GetReportInLibNoPCWithAll();
        }
        
        this.dgReport.DataBind();

        LayUtil.SetFont(this.form1, this.Application);
    }

    protected override void OnInit(EventArgs e)
    {
        base.OnInit(e);

        // Subscribed after base.OnInit. For each row the grid initializes, the handler reapplies
        // the form font.
        this.dgReport.InitializeRow += new Infragistics.Web.UI.GridControls.InitializeRowEventHandler(dg_InitializeRow);
    }

    private void dg_InitializeRow(Object sender, Infragistics.Web.UI.GridControls.RowEventArgs e)
    {
        LayUtil.SetFont(this.form1, this.Application);
    }

    // The page's literals lie in a string resource that the build lacks: they stay empty.
    public new object ReadStringResource() { return null; }

    public string GetReportName(object obj)
    {
        // Receives the sys_report_name value from the lbReport binding. A null object would throw
        // here, while DBNull becomes an empty string.
        return LayUtil.RplTm(this.Application, obj.ToString());
    }

    private void AddColumn()
    {
        Infragistics.Web.UI.GridControls.TemplateDataField checkBoxTemplate = (Infragistics.Web.UI.GridControls.TemplateDataField)this.dgReport.Columns["CheckBox"];

        if (checkBoxTemplate == null)
        {
            checkBoxTemplate = new Infragistics.Web.UI.GridControls.TemplateDataField();
            checkBoxTemplate.Key = "CheckBox";
            checkBoxTemplate.Header.Text = "";
            this.dgReport.Columns.Add(checkBoxTemplate);
        }

        // The template is replaced on every call, so it always refers to the current page
        // instance.
        checkBoxTemplate.ItemTemplate = new CheckTemplate(this);
    }

    private class CheckTemplate : ITemplate
    {
        private ReportMngRestore ParentPage;
        public CheckTemplate(ReportMngRestore page)
        {
            this.ParentPage = page;
        }

        public void InstantiateIn(Control container)
        {
            Infragistics.Web.UI.TemplateContainer container1 = (Infragistics.Web.UI.TemplateContainer)container;
            // The grid must be bound to DataRowView rows, as from a DataTable; any other item type
            // fails this cast.
            System.Data.DataRowView myData = (System.Data.DataRowView)container1.DataItem;

            String strReportId = myData["sys_report_id"].ToString();

            System.Web.UI.WebControls.CheckBox label1 = new System.Web.UI.WebControls.CheckBox();
            label1.Checked = false;
            // The ID follows the report id, so id 42 gives chk42. The id is also kept as an
            // attribute so the handler can read it back.
            label1.ID = "chk" + strReportId;
            label1.AutoPostBack = true;
            label1.Attributes.Add("sys_report_id", strReportId);
            label1.CheckedChanged += new EventHandler(this.CheckBtn_CheckedChanged);

            container.Controls.Add(label1);
        }

        protected void CheckBtn_CheckedChanged(Object sender, EventArgs e)
        {
            System.Web.UI.WebControls.CheckBox label1 = (System.Web.UI.WebControls.CheckBox)sender;

            //get report id
            string strReportId = label1.Attributes["sys_report_id"].ToString();

            Hashtable htReport = null;
            if (ParentPage.ViewState["report"] == null)
            {
                htReport = new Hashtable();
            }
            else
            {
                htReport = (Hashtable)ParentPage.ViewState["report"];
            }


            // Checking 42 and then 7 stores {42, 7}; unchecking 42 then leaves {7}. Writing the
            // table back to ViewState keeps it across postbacks.
            if (label1.Checked == true)
            {
                htReport[strReportId] = "true";
            }
            else if (htReport.Contains(strReportId))
            {
                htReport.Remove(strReportId);
            }

            ParentPage.ViewState["report"] = htReport;
        }
    }

    protected void imgSave_Click(object sender, ImageClickEventArgs e)
    {
        if (this.ViewState["report"] == null)
        {
            return;
        }

        Hashtable htReport = (Hashtable)this.ViewState["report"];

        if (htReport.Count <= 0)
        {
            return;
        }

        // A selected id of "0" switches to restoring every row of the library query, and the other
        // selected ids are ignored.
        if (htReport["0"] != null)
        {
            //table
            System.Data.DataSet dsReport = null;

            if (SysDA.GetSettingValue("apprpclevel", this.Application) == "true")
            {
                dsReport = ReportingDA.GetReportInLib();
            }
            else
            {
                dsReport = ReportingDA.GetReportInLibNoPC();
            }

            foreach (DataRow dr in dsReport.Tables[0].Rows)
            {
                RestoreReport(dr["sys_report_id"].ToString());
            }
        }
        else
        {
            foreach (string strReportId in htReport.Keys)
            {
                RestoreReport(strReportId);
            }
        }

        this.lbMsg.Text = "Updated.";
    }

    private bool RestoreReport(string strReportId)
    {
        // An existing report is updated from the library and a missing one is inserted. The result
        // is the bool those calls return.
        if (ReportingDA.ExistReport(strReportId))
        {
            return ReportingDA.UpdFrmLib(strReportId);
        }
        else
        {
            return ReportingDA.InsFrmLib(strReportId);
        }
    }
}
