/*
 * Lets the analyst change one request's status, with each change routed by the chosen status's
 * sys_suspend kind. The first load keeps the request id in view state, fills ddStatus and records
 * in textChgAllowed whether the request is closed. imgSaveStatus_Click saves an open status at
 * once, but for a closing or a new suspending status it only shows a dialog; imgCloseReq_Click and
 * imgChgStatus_Click do that work. Each path that saves a status ends with GoBack.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Web.UI;
using System.Web.UI.WebControls;
using Infragistics.Web.UI.EditorControls;
using Infragistics.Web.UI.LayoutControls;
using Infragistics.Web.UI.ListControls;

/// <summary>
/// Code-behind of ReqChgStatus.aspx (005's precompiled reqchgstatus_aspx): the analyst sets the status
/// of request ?sys_request_id=. A closing status ([status].sys_suspend 2) asks to complete the request
/// and stamps its close date; a suspending one (1) asks the date the suspension starts; an open one
/// ends a running suspension. A closed request only lets its close date be changed.
/// </summary>
public class Analyst_ReqChgStatus : System.Web.UI.Page, System.Web.SessionState.IRequiresSessionState
{
    protected Literal txtArray;
    protected ScriptManager ScriptManager1;
    protected UpdatePanel UpdatePanel1;
    protected System.Web.UI.HtmlControls.HtmlForm form1;
    protected Label lbTTL;
    protected Label Label1;
    protected Label Label2;
    protected WebDropDown ddStatus;
    protected LinkButton lbChgClsTime;
    protected ImageButton imgSaveStatus;
    protected ImageButton imgCloseReq;
    protected ImageButton imgChgStatus;
    protected ImageButton ImageButton1;
    protected ImageButton imgSurvey;
    protected Label lbMsg;
    protected Label lbStatusReqMsg;
    protected Label lbSuspension;
    protected Label lbSusFrom;
    protected Label lbSurveyMsg;
    protected WebDatePicker dpFromDate;
    protected WebDatePicker dpCls;
    protected WebDialogWindow dialogMsg;
    protected WebDialogWindow dialogReqStatus;
    protected WebDialogWindow dialogReqSuspension;
    protected WebDialogWindow dialogChgClsDate;
    protected WebDialogWindow dialogSurvey;
    protected WebDialogWindow dialogHidden;
    /// <summary>
    /// Carries "true" or "false" as text between postbacks; "false" makes imgSaveStatus_Click
    /// ignore any status change.
    /// </summary>
    protected TextBox textChgAllowed;
    protected TextBox sys_eusernameH;
    protected TextBox sys_asset_locationH;
    protected TextBox sys_usernameH;
    protected TextBox sys_actiontype_idH;
    protected TextBox sys_request_idH;

    /// <summary>
    /// The page's literals lie in a string resource that the build lacks: they stay empty.
    /// </summary>
    public new object ReadStringResource()
    {
        return null;
    }

    /// <summary>
    /// Read from view state rather than the query string, so postbacks keep the id stored on the
    /// first load; a missing value gives an empty string.
    /// </summary>
    protected string ReqId { get { return Convert.ToString(ViewState["sys_request_id"]); } }

    protected void Page_Load(object sender, EventArgs e)
    {
        LayUtil.CheckLoginUser(Session, Response);
        if (!IsPostBack)
        {
            ViewState["sys_request_id"] = LayUtil.GetQueryString(Request, "sys_request_id");
            // Set only when no earlier page left a return address, so a caller's address wins;
            // GoBack needs this value to be set.
            if (Session["ButtonBack"] == null)
                Session["ButtonBack"] = "ReqInfo.aspx?sys_request_id=" + ReqId;
            lbTTL.Text = LayUtil.RplTmNo(Application, "Change {{request}} Status");
            DataRow drReq = GetReq();
            // Each item shows the status name and carries its id as the value, which StatusKind
            // and SetStatus take.
            ddStatus.Items.Clear();
            DataSet ds = LibReqStatusDA.GetReqStatusList("");
            if (ds != null && ds.Tables.Count > 0)
                foreach (DataRow dr in ds.Tables[0].Rows)
                    ddStatus.Items.Add(new DropDownItem(dr["sys_status"].ToString(), dr["sys_status_id"].ToString()));
            if (drReq != null)
            {
                ddStatus.SelectedValue = drReq["sys_requeststatus"].ToString();
                // A current status whose row has sys_suspend 2 makes textChgAllowed "false" and
                // shows the close-date link; any other kind leaves the status editable.
                bool bClosed = StatusKind(drReq["sys_requeststatus"].ToString()) == "2";
                textChgAllowed.Text = bClosed ? "false" : "true";
                lbChgClsTime.Visible = bClosed;
            }
            LayUtil.SetFont(form1, Application);
        }
    }

    private DataRow GetReq()
    {
        DataSet ds = RequestDA.GetReqById(ReqId);
        if (ds == null || ds.Tables.Count == 0 || ds.Tables[0].Rows.Count == 0)
            return null;
        return ds.Tables[0].Rows[0];
    }

    /// <summary>The sys_suspend of a status: "0" open, "1" suspends, "2" closes.</summary>
    private static string StatusKind(string strStatusId)
    {
        DataSet ds = LibReqStatusDA.GetReqStatusList(strStatusId);
        // Only the first row counts; no row gives "0", so the status is handled as open.
        if (ds == null || ds.Tables.Count == 0 || ds.Tables[0].Rows.Count == 0)
            return "0";
        return ds.Tables[0].Rows[0]["sys_suspend"].ToString();
    }

    private void SetStatus(string strStatus)
    {
        SqlCommand cmd = new SqlCommand("UPDATE [request] SET sys_requeststatus=@status WHERE sys_request_id=@id");
        // The value must be numeric or int.Parse throws; imgSaveStatus_Click checks this before
        // any of its paths gets here.
        cmd.Parameters.AddWithValue("@status", int.Parse(strStatus));
        cmd.Parameters.AddWithValue("@id", ReqId);
        ObnoVik.RunSqlCmd(cmd);
    }

    private void GoBack()
    {
        // Response.Redirect with no second argument ends the response, so nothing after a GoBack
        // call runs.
        Response.Redirect(Session["ButtonBack"].ToString());
    }

    protected void imgSaveStatus_Click(object sender, ImageClickEventArgs e)
    {
        if (textChgAllowed.Text == "false" || !LayUtil.IsNumeric(ddStatus.SelectedValue))
            return;
        string strKind = StatusKind(ddStatus.SelectedValue);
        // For a closing status nothing is written here; only dialogReqStatus is shown.
        if (strKind == "2")
        {
            dialogReqStatus.WindowState = DialogWindowState.Normal;
            return;
        }
        if (strKind == "1")
        {
            // When a suspension is already running, only the status changes and no new suspension
            // row is added; otherwise the start date is preset to now for the dialog.
            if (RequestDA.CheckExistReqSus(ReqId))
            {
                SetStatus(ddStatus.SelectedValue);
                GoBack();
                return;
            }
            dpFromDate.Value = DateTime.Now;
            dialogReqSuspension.WindowState = DialogWindowState.Normal;
            return;
        }
        // For an open status, a running suspension ends now under the signed-in user before the
        // new status is saved.
        if (RequestDA.CheckExistReqSus(ReqId))
            RequestDA.CompleteReqSuspention(ReqId, DateTime.Now, Session["User"].ToString());
        SetStatus(ddStatus.SelectedValue);
        GoBack();
    }

    /// <summary>Completes the request: its status and close date.</summary>
    protected void imgCloseReq_Click(object sender, ImageClickEventArgs e)
    {
        if (RequestDA.CheckExistReqSus(ReqId))
            RequestDA.CompleteReqSuspention(ReqId, DateTime.Now, Session["User"].ToString());
        SetStatus(ddStatus.SelectedValue);
        // The close date is stamped after the status is saved, at the current time.
        RequestDA.UpdReqClsDate(ReqId, DateTime.Now);
        GoBack();
    }

    /// <summary>Suspends the request from the date chosen.</summary>
    protected void imgChgStatus_Click(object sender, ImageClickEventArgs e)
    {
        // An empty picker falls back to now; the start date goes to ReqInsertSus as text in
        // yyyy-MM-dd HH:mm:ss form.
        DateTime dtFrom = dpFromDate.Value is DateTime ? (DateTime)dpFromDate.Value : DateTime.Now;
        RequestDA.ReqInsertSus(ReqId, dtFrom.ToString("yyyy-MM-dd HH:mm:ss"), Session["User"].ToString());
        SetStatus(ddStatus.SelectedValue);
        GoBack();
    }

    protected void lbChgClsTime_Click(object sender, EventArgs e)
    {
        DataRow dr = GetReq();
        // Prefills the picker with the stored close date, or with now when the request or its
        // close date is missing.
        dpCls.Value = dr != null && dr["sys_requestclosedate"] != DBNull.Value ? dr["sys_requestclosedate"] : (object)DateTime.Now;
        dialogChgClsDate.WindowState = DialogWindowState.Normal;
    }

    protected void imgChgClsDate_Click(object sender, ImageClickEventArgs e)
    {
        // Only a real date is saved; the dialog closes either way and, unlike the status handlers,
        // the page stays where it is.
        if (dpCls.Value is DateTime)
            RequestDA.UpdReqClsDate(ReqId, (DateTime)dpCls.Value);
        dialogChgClsDate.WindowState = DialogWindowState.Hidden;
    }

    protected void imgSurvey_Click(object sender, ImageClickEventArgs e)
    {
        dialogSurvey.WindowState = DialogWindowState.Hidden;
        GoBack();
    }
}
