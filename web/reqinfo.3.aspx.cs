/*
 * Shows one request's title, its document list and a grid of related comments, and streams a
 * chosen document back to the browser. Page_Load binds only on the first request, and BindData
 * then reads the title, points the document source at the request id from the "sa" query value and
 * the current user, and loads the comments into a table that decides which control groups stay
 * visible. A download reads the selected row's key through ReadDocumentPath, then fetches either a
 * stored binary record or a file record, and both hand the open reader to SendFileOutput.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.Security;
using System.Linq;
using Telerik.Web.UI;
using Infragistics.Web.UI.NavigationControls;
using Infragistics.Web.UI.DataSourceControls;
using Infragistics.Web.UI.GridControls;
using System.Data.SqlClient;
using Infragistics.Web.UI.ListControls;
using Infragistics.Documents.Report;
using Infragistics.Documents.Report.Section;

public partial class Analyst_ReqInfo : BasePage
{
    #region File Cabinet

    protected void OnLinkClicked(object sender, EventArgs e)
    {
        DownloadDocument(dgDocuments.SelectedIndex);
    }

    /// <summary>
    /// Index -1 means no row is selected, so nothing is read or sent.
    /// </summary>
    protected void DownloadDocument(int index)
    {
        if (index > -1)
        {
            ReadDocumentPath(index);
            // The file label chooses the source: a match with SQL.IMGEDTEXT reads a stored binary
            // by key, and any other value treats the key as a file path.
            if (lblDocDoc2File.Text == SQL.IMGEDTEXT)
                DownloadDocument(lblDocDoc2Key.Text);
            else
                DownloadFile(lblDocDoc2Key.Text);
        }
    }

    #endregion

    #region File Functions

    protected void DownloadDocument(string docid)
    {
        IDataReader reader = DBControl.SpSecondaryOutput(SQL.BINREAD, docid);
        if (reader.Read())
        {
            // The extension sits in column 5 of this procedure's result, but in column 4 of the
            // file procedure used by DownloadFile.
            String _extension = (String)reader.GetValue(5);
            SendFileOutput(_extension, reader);
        }
        else
        {
            ShowMessage("Unable to retreive document: " + docid);
        }
        reader.Close();
    }

    protected void DownloadFile(string path)
    {
        // The current user name and time are passed along with the path on every file request.
        IDataReader reader = DBControl.SpSecondaryOutput(SQL.REQDOCFILE, path, strSys_username, DateTime.Now);
        if (reader.Read())
        {
            String _extension = (String)reader.GetValue(4);
            SendFileOutput(_extension, reader);
        }
        else
        {
            ShowMessage("Unable to retreive file: " + path);
        }
        reader.Close();
    }

    /// <summary>
    /// Starts the download and always returns an empty string, so the caller gets no text.
    /// </summary>
    protected string DocView(string docText)
    {
        DownloadDocument(docText);
        return "";
    }

    protected void ReadTitle()
    {
        IDataReader reader = DBControl.SpSecondaryOutput(SQL.REQRDTITLE, Request.QueryString["sa"]);
        if (reader.Read())
        {
            lblTitle.Text = GetString(reader, 0);
        }
        reader.Close();
    }

    #endregion

    #region Page_Load

    protected void Page_Load(object sender, EventArgs e)
    {
        if (!IsPostBack)
        {
            BindData();
        }
    }

    #endregion

    #region BindData

    /// <summary>
    /// Main Grid Data to display
    /// </summary>
    /// <returns>Reader object with record data</returns>
    private new IDataReader ReadData()
    {
        // Maps the view list to a record filter: index 1 gives "PRO", index 2 gives "POST", and
        // any other index, including -1 with nothing selected, gives "ALL".
        if (lbView.SelectedIndex == 1)
            gRecord = "PRO";
        else if (lbView.SelectedIndex == 2)
            gRecord = "POST";
        else
            gRecord = "ALL";

        gtaskuser = Request.QueryString["tu"];
        // A missing "tu" query value is sent as an empty string, so the same procedure runs with
        // or without a task user.
        if (!Info.IsMissing(gtaskuser))
        {
            return DBControl.SpSecondaryOutput(SQL.RELATERQCOMMNT, Request.QueryString["sa"], gRecord, gtaskuser);
        }
        else
        {
            return DBControl.SpSecondaryOutput(SQL.RELATERQCOMMNT, Request.QueryString["sa"], gRecord, "");
        }
    }

    private new void BindData()
    {
        ReadTitle();
        reqdocs.Visible = true;
        reqcomments.Visible = true;
        commentbtns.Visible = true;
        List<Control> topControlsList = new List<Control>();
        topControlsList.Add(reqdocs);
        topControlsList.Add(commentbtns);
        topControlsList.Add(reqcomments);
        // On a normal request the control list is saved to ViewState; on a refresh the saved list
        // is read back in its place.
        if (IsPageRefresh == false)
        {
            ViewState.Add("TopControls", topControlsList);
        }
        else
        {
            topControlsList = (List<Control>)ViewState["TopControls"];
        }
        ReadSgmtCookies("ReqInfo");
        int reqId;
        // If "sa" is not an integer, reqId stays 0 and the filter becomes "sys_req_id =0", while
        // the raw "sa" text is still passed as @rqid.
        int.TryParse(Request.QueryString["sa"], out reqId);
        string strWhere = "sys_req_id =" + reqId;
        string orderby = null;
        systemdocs.SelectCommand = DBControl.CreateSpCommand(SQL.BINRDDOCTYPE, systemdocs, strWhere, orderby);
        systemdocs.SelectCommand.Parameters.Add(
                new SqlParameter("@rqid", Request.QueryString["sa"]));
        systemdocs.SelectCommand.Parameters.Add(
                new SqlParameter("@user", strSys_username));
        // With filtering on, the "dispname" filter list is fed from the same source, and
        // IsDataInitialized is cleared so the list reloads; without filtering the grid binds
        // directly.
        if (dgDocuments.Behaviors.Filtering.Enabled == true)
        {
            dgDocuments.Behaviors.Filtering.ColumnSettings["dispname"].IsDataInitialized = false;
            dgDocuments.Behaviors.Filtering.ColumnSettings["dispname"].DataSource = systemdocs;
            dgDocuments.Behaviors.Filtering.ColumnSettings["dispname"].TextField = "dispname";
            dgDocuments.Behaviors.Filtering.ColumnSettings["dispname"].ValueField = "dispname";
        }
        else
            dgDocuments.DataBind();
        if (Info.EmptyDG(dgDocuments))
        {
            List<string> topControlsText = new List<string>();
            topControlsText.Add("grdSearch");
            topControlsText.Add("btnAdd");
            topControlsText.Add("hlRequestInfo");
            if (IsPageRefresh == false)
            {
                ViewState.Add("TopControlsText", topControlsText);
            }
            else
            {
                topControlsText = (List<string>)ViewState["TopControlsText"];
            }

            // An empty document grid only changes this label; the document controls themselves are
            // hidden later only if there are no comments either.
            lblDispname.Text = "No files are available for this record";
        }
        IDataReader reader = ReadData();
        List<Control> bottomControlsList = new List<Control>();
        bottomControlsList.Add(hdgCommntData);
        bottomControlsList.Add(hdsCommnt);
        bottomControlsList.Add(hdsCommnt.DataControl("dvMain"));
        bottomControlsList.Add(hdsCommnt.DataControl("dvDetail"));
        hdgCommntData.AutoGenerateColumns = true;
        if (IsPageRefresh == false)
        {
            ViewState.Add("BottomControls", bottomControlsList);
        }
        else
        {
            bottomControlsList = (List<Control>)ViewState["BottomControls"];
        }
        // allow export of hierarchical data
        exportFormat.Enabled = true;
        // check if any records are returned	
        LabelNoRecordTask.Visible = false;
        // Loading the reader into a table keeps every row for the grid; the row count doubles as
        // the empty check.
        DataTable commntTable = new DataTable();
        commntTable.Load(reader);
        // For example, a request with no comments under "POST" gives zero rows, so the comment
        // grid, data source and both data views are hidden, and the top document and button groups
        // are hidden with them.
        if (commntTable.Rows.Count > 0)
        {
            hdgCommntData.Visible = true;
            // Shows the grid, its data source and the "dvMain" and "dvDetail" views together, so
            // they stay in step.
            bottomControlsList.OfType<Control>().ForEach<Control>(new Action<Control>(c => c.Visible = true));
            LabelNoRecord.Visible = false;
            // assign data
            hdgCommntData.DataSource = commntTable;
            hdgCommntData.DataBind();
        }
        else
        {
            bottomControlsList.OfType<Control>().ForEach<Control>(new Action<Control>(c => c.Visible = false));
            LabelNoRecord.Visible = true;
            topControlsList.OfType<Control>().ForEach<Control>(new Action<Control>(c => c.Visible = false));
            LabelNoRecordTask.Visible = true;
        }
        // The reader is closed only here, after the table has already been loaded from it.
        reader.Close();
    }

    #endregion

    protected void dgDocuments_FilterRecords(object sender, FilterRecordsEventArgs e)
    {
        // Repeats the filter setup from BindData on each filter event, so the "dispname" choices
        // come from systemdocs again.
        dgDocuments.Behaviors.Filtering.ColumnSettings["dispname"].IsDataInitialized = false;
        dgDocuments.Behaviors.Filtering.ColumnSettings["dispname"].DataSource = systemdocs;
        dgDocuments.Behaviors.Filtering.ColumnSettings["dispname"].TextField = "dispname";
        dgDocuments.Behaviors.Filtering.ColumnSettings["dispname"].ValueField = "dispname";
    }
}
