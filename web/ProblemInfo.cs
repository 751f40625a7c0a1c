/*
 * Serves the problem form page. Each request checks the sign-in, then reads the problem named by
 * ?sys_problem_id. When there is no problem id, it reads the incoming mail named by ?sys_mail_id
 * instead. It then loads the "problem" form XML, and LoadCtrl lays out that form's labels, shown
 * values, text boxes and buttons in absolute positions in phCtrls. GetValue is the one source of
 * field values for the layout, the audit and the escalation dates. On the first load of an
 * existing problem, the linked grids are bound. Every form button posts to btnSave_Click, which
 * writes the problem, audits the changed fields and redirects back; the delete and task handlers
 * also redirect.
 */
using System;
using System.Collections;
using System.Data;
using System.Data.SqlClient;
using System.Text;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Xml;
using Infragistics.Web.UI.GridControls;
using Infragistics.Web.UI.LayoutControls;

/// <summary>
/// ProblemInfo.aspx's code-behind (base of 025's precompiled probleminfo_aspx), in the shape of
/// its siblings Analyst_ReqInfo (026) and ChangeInfo (018): the problem form ([form] row "problem")
/// laid out in phCtrls, the problem's grids, and saving the problem from the form's buttons.
/// </summary>
public partial class ProblemInfo : System.Web.UI.Page, System.Web.SessionState.IRequiresSessionState
{
    protected System.Web.UI.WebControls.Label Label1;
    protected System.Web.UI.WebControls.Label Label2;
    protected System.Web.UI.WebControls.Label Label3;
    protected System.Web.UI.WebControls.Label Label4;
    protected System.Web.UI.ScriptManager ScriptManager1;
    protected System.Web.UI.HtmlControls.HtmlGenericControl StyleArea;
    protected System.Web.UI.UpdatePanel UpdatePanel1;
    protected System.Web.UI.WebControls.ImageButton btnCompltTask;
    protected System.Web.UI.WebControls.ImageButton btnDel;
    protected Infragistics.Web.UI.GridControls.WebDataGrid dgAttach;
    protected Infragistics.Web.UI.GridControls.WebDataGrid dgChange;
    protected Infragistics.Web.UI.GridControls.WebDataGrid dgReq;
    protected Infragistics.Web.UI.GridControls.WebDataGrid dgTask;
    protected Infragistics.Web.UI.LayoutControls.WebDialogWindow dialogDelConfirm;
    protected Infragistics.Web.UI.LayoutControls.WebDialogWindow dialogEsc;
    protected Infragistics.Web.UI.LayoutControls.WebDialogWindow dialogHidden;
    protected Infragistics.Web.UI.LayoutControls.WebDialogWindow dialogMsg;
    protected Infragistics.Web.UI.EditorControls.WebDatePicker dpEsc1;
    protected Infragistics.Web.UI.EditorControls.WebDatePicker dpEsc2;
    protected Infragistics.Web.UI.EditorControls.WebDatePicker dpEsc3;
    protected Infragistics.Web.UI.EditorControls.WebDatePicker dpExpire;
    protected Infragistics.Web.UI.DataSourceControls.DataView dvDetail;
    protected Infragistics.Web.UI.DataSourceControls.DataView dvMain;
    protected System.Web.UI.WebControls.TextBox ele_tabsize;
    protected Infragistics.Web.UI.GridControls.WebHierarchicalDataGrid hdgCommntData;
    protected Infragistics.Web.UI.DataSourceControls.WebHierarchicalDataSource hdsCommnt;
    protected System.Web.UI.WebControls.ImageButton imgLdDefEsc;
    protected System.Web.UI.WebControls.ImageButton imgSaveEsc;
    protected System.Web.UI.WebControls.Label lbComplt;
    protected System.Web.UI.WebControls.Label lbDelMSG;
    protected System.Web.UI.WebControls.Label lbMsg;
    protected System.Web.UI.WebControls.Label lbTTLEsc;
    protected System.Web.UI.WebControls.PlaceHolder phCtrls;
    protected System.Web.UI.WebControls.PlaceHolder phDG;
    protected System.Web.UI.WebControls.TextBox sys_asset_idH;
    protected System.Web.UI.WebControls.TextBox sys_assignedtoH;
    protected System.Web.UI.WebControls.TextBox sys_assignedtoanalgroupH;
    protected System.Web.UI.WebControls.TextBox sys_loggedbyH;
    protected System.Web.UI.WebControls.TextBox sys_requesttype_idH;
    protected System.Web.UI.WebControls.TextBox sys_siteidH;
    protected System.Web.UI.WebControls.TextBox sys_solution_idH;
    protected System.Web.UI.WebControls.TextBox textChgAllowed;
    protected System.Web.UI.WebControls.TextBox textIdH;
    protected System.Web.UI.WebControls.TextBox textItemH;
    protected System.Web.UI.WebControls.TextBox textTabCIdH;
    protected System.Web.UI.WebControls.Literal txtArray;
    protected Infragistics.Web.UI.GridControls.WebDataGrid dgCallback;
    protected Infragistics.Web.UI.GridControls.WebDataGrid dgCost;
    protected Infragistics.Web.UI.GridControls.WebDataGrid dgHistory;
    protected Infragistics.Web.UI.LayoutControls.WebTab tabLink;
    protected Infragistics.Web.UI.LayoutControls.WebDialogWindow dialogComComfirm;
    protected System.Web.UI.HtmlControls.HtmlForm form1;

    /// <summary>
    /// Keyed by field name. LoadCtrl sets "true" for each field that the form gives a text box.
    /// </summary>
    protected Hashtable htCtrl = new Hashtable();
    /// <summary>
    /// Rebuilt in Page_Load on every request before LoadCtrl runs, and walked again by
    /// btnSave_Click to collect the posted fields.
    /// </summary>
    protected XmlDocument xmlForm;
    /// <summary>
    /// Set by LoadCtrl when the form's commentsinline attribute is "true". It holds the sys_button7
    /// element, whose button is then not drawn.
    /// </summary>
    protected XmlElement nodeComment;
    protected string strTabHeight = "300";
    protected Telerik.Web.UI.RadEditor edtProblem;
    protected Telerik.Web.UI.RadEditor edtCause;
    protected Telerik.Web.UI.RadEditor edtSolution;
    /// <summary>
    /// Holds the problem's row, which GetValue reads as Rows[0]. It is null for a new problem and
    /// for an id that matches no row.
    /// </summary>
    private DataSet dsVal;
    /// <summary>
    /// Holds the incoming mail's row. It is read only when there is no problem id and sys_mail_id
    /// is numeric.
    /// </summary>
    private DataRow drMail;

    /// <summary>
    /// The page's literals lie in a string resource that the build lacks: they stay empty.
    /// </summary>
    public new object ReadStringResource()
    {
        return null;
    }

    private string ProblemId
    {
        // "" means a new problem. The id lives in ViewState so that it survives postbacks, and
        // btnSave_Click replaces it with the new id after an insert.
        get { return ViewState["sys_problem_id"] == null ? "" : ViewState["sys_problem_id"].ToString(); }
    }

    protected void Page_Load(object sender, EventArgs e)
    {
        // Runs before anything is read. btnSave_Click later relies on Session["User"] being set.
        LayUtil.CheckLoginUser(Session, Response);
        // These dialogs open on demand (a message, the escalation dates, a delete), not over the form.
        foreach (WebDialogWindow dlg in new WebDialogWindow[] { dialogMsg, dialogEsc, dialogDelConfirm })
            dlg.WindowState = DialogWindowState.Hidden;
        // The query string is read only on the first request. Postbacks keep the ids held in
        // ViewState.
        if (!IsPostBack)
        {
            ViewState["sys_problem_id"] = LayUtil.GetQueryString(Request, "sys_problem_id");
            ViewState["sys_mail_id"] = LayUtil.GetQueryString(Request, "sys_mail_id");
        }
        if (ProblemId != "")
        {
            dsVal = ProblemDA.GetProblemById(ProblemId);
            // An id that finds no row leaves dsVal null. GetValue then falls through to the mail
            // or the defaults, and the grids below are not bound.
            if (dsVal == null || dsVal.Tables.Count == 0 || dsVal.Tables[0].Rows.Count == 0)
            {
                dsVal = null;
            }
        }
        else if (LayUtil.IsNumeric(ViewState["sys_mail_id"].ToString()))
        {
            DataSet dsMail = MailDA.LoadMailInById(ViewState["sys_mail_id"].ToString());
            // Takes the mail's first row, or null when the query returned nothing.
            drMail = dsMail != null && dsMail.Tables.Count > 0 && dsMail.Tables[0].Rows.Count > 0 ? dsMail.Tables[0].Rows[0] : null;
        }
        string strXml = FormDesignerDA.LoadFormXMLFromDB("problem");
        xmlForm = new XmlDocument();
        // An empty form definition becomes the empty root "<form/>". LoadCtrl then adds nothing,
        // and a save finds no fields and only redirects.
        xmlForm.LoadXml(strXml != "" ? strXml : "<form/>");
        // Runs on postbacks too. The dynamic buttons must be re-created with the same IDs for
        // their Click to reach btnSave_Click, and btnSave_Click finds each text box by "text" plus
        // the element name.
        LoadCtrl();
        // Grids are bound only on the first load of a problem that was found; postbacks do not
        // rebind them here.
        if (!IsPostBack && dsVal != null)
        {
            Bind(dgReq, ProblemDA.GetLinkedRequest(ProblemId));
            Bind(dgChange, ProblemDA.GetLinkedChange(ProblemId));
            // The link tab is shown only when a problem row exists.
            tabLink.Visible = true;
            Bind(dgHistory, ProblemDA.GetProblemHistory(ProblemId, ""));
            Bind(dgAttach, ProblemDA.GetProblemAttachment(ProblemId));
            // This call and ProblemRows both parse ProblemId as an int, so the id must be numeric
            // by this point.
            Bind(dgCost, CostDA.LoadProbelmCost(int.Parse(ProblemId)));
            Bind(dgTask, ProblemRows("SELECT * FROM [action] WHERE sys_problem_id=@id ORDER BY sys_action_id"));
            Bind(dgCallback, ProblemRows("SELECT * FROM [callback] WHERE sys_problem_id=@id ORDER BY sys_callback_datetime desc"));
            DataSet dsCommnt = ProblemRows("SELECT * FROM [comments] WHERE sys_problem_id=@id ORDER BY sys_commentdate desc");
            // The comments grid is bound and shown only when the query returned a table.
            if (dsCommnt != null && dsCommnt.Tables.Count > 0)
            {
                hdgCommntData.DataSource = dsCommnt.Tables[0];
                hdgCommntData.DataBind();
                hdgCommntData.Visible = true;
            }
        }
    }

    private DataSet ProblemRows(string strSql)
    {
        SqlCommand cmd = new SqlCommand(strSql);
        cmd.Parameters.AddWithValue("@id", int.Parse(ProblemId));
        return ObnoVik.GetDSCMD(cmd);
    }

    private static void Bind(WebDataGrid dg, DataSet ds)
    {
        // When there is a null set or no table, the grid keeps whatever visibility the markup gave
        // it.
        if (ds == null || ds.Tables.Count == 0)
        {
            return;
        }
        dg.DataSource = ds.Tables[0];
        dg.DataBind();
        dg.Visible = true;
    }

    protected string GetValue(string strField)
    {
        // When the problem row has the column, its value wins even if empty, and the mail is not
        // consulted.
        if (dsVal != null && dsVal.Tables[0].Columns.Contains(strField))
        {
            return dsVal.Tables[0].Rows[0][strField].ToString();
        }
        // The mail is used only when there is no problem row and it has a non-empty value for this
        // field.
        if (dsVal == null && drMail != null && Analyst_ReqInfo.GetMailValue(drMail, strField) != "")
        {
            return Analyst_ReqInfo.GetMailValue(drMail, strField);
        }
        // A new problem's date defaults to the current time. Any other field gives "", including a
        // column the problem row lacks.
        return dsVal == null && strField == "sys_problemdate" ? DateTime.Now.ToString() : "";
    }

    /// <summary>
    /// Labels, shown values and a text box for each field of the problem form; its buttons save.
    /// </summary>
    private void LoadCtrl()
    {
        foreach (XmlNode xn in xmlForm.DocumentElement.ChildNodes)
        {
            XmlElement node = xn as XmlElement;
            // Text and comment nodes are skipped.
            if (node == null) continue;
            // Only the prefix tests use the lowercased name; IDs keep node.Name as written. For
            // example, element Label3 matches "label" and gets the ID "lbLabel3".
            string strName = node.Name.ToLower();
            WebControl ctl;
            if (strName.StartsWith("label"))
            {
                ctl = new Label { ID = "lb" + node.Name, Text = LayUtil.RplTm(Application, node.InnerText) };
            }
            else if (strName.StartsWith("displayfield"))
            {
                // The value is HTML-encoded because a Label writes its Text without escaping.
                ctl = new Label { ID = "lb" + node.Name, Text = HttpUtility.HtmlEncode(GetValue(node.InnerText)) };
            }
            else if (strName.StartsWith("sys_button"))
            {
                // With inline comments, the sys_button7 element is kept in nodeComment instead of
                // becoming a button.
                if (strName.StartsWith("sys_button7") && LayUtil.GetAttribute(xmlForm.DocumentElement, "commentsinline") == "true") { nodeComment = node; continue; }
                ImageButton btn = new ImageButton { ID = node.Name, ImageUrl = node.GetAttribute("image"), AlternateText = node.InnerText };
                // Every button drawn calls the same save handler, whichever one it is.
                btn.Click += new ImageClickEventHandler(btnSave_Click);
                ctl = btn;
            }
            else if (strName.StartsWith("sys_field") || strName.StartsWith("field"))
            {
                htCtrl[node.InnerText] = "true";
                TextBox txt = new TextBox { ID = "text" + node.Name };
                // The value is filled only on the first request, so posted edits are not
                // overwritten on a postback.
                if (!IsPostBack) txt.Text = GetValue(node.InnerText);
                // The width is applied only when it is numeric; for example, width "200" gives
                // 200px.
                if (LayUtil.IsNumeric(node.GetAttribute("width"))) txt.Width = new Unit(node.GetAttribute("width") + "px");
                ctl = txt;
            }
            else
            {
                // Elements with any other name are ignored.
                continue;
            }
            // Places the control from the element's top and left attributes.
            // XmlElement.GetAttribute returns "" for a missing attribute, which leaves only "px".
            ctl.Style["Top"] = node.GetAttribute("top") + "px";
            ctl.Style["Left"] = node.GetAttribute("left") + "px";
            ctl.Style["Position"] = "absolute";
            phCtrls.Controls.Add(ctl);
        }
        textChgAllowed.Text = "true";
    }

    /// <summary>
    /// A button of the form: writes the form's fields to the open problem, or makes a new one with
    /// the problem settings' defaults (SysProblem) where the form leaves them out, writes each
    /// changed field to the problem's history, then shows it.
    /// </summary>
    protected void btnSave_Click(object sender, ImageClickEventArgs e)
    {
        Hashtable ht = new Hashtable();
        foreach (XmlNode xn in xmlForm.DocumentElement.ChildNodes)
        {
            XmlElement node = xn as XmlElement;
            // sys_problem_id is left out so the key is never written. When two elements name the
            // same field, the later one's text wins.
            if (node != null && (node.Name.StartsWith("sys_field") || node.Name.StartsWith("field")) && node.InnerText != "sys_problem_id")
                ht[node.InnerText] = ((TextBox)phCtrls.FindControl("text" + node.Name)).Text.Trim();
        }
        string strUser = Session["User"].ToString();
        bool bNew = ProblemId == "";
        // Defaults apply only to a new problem, and only to fields that are missing or blank.
        if (bNew)
        {
            AddDefault(ht, "sys_problem_status", SysDA.GetSettingValue("appdefaultstatusproblem", Application));
            AddDefault(ht, "sys_priority", SysDA.GetSettingValue("appdefaultpriorityproblem", Application));
            AddDefault(ht, "sys_urgency", SysDA.GetSettingValue("appdefaulturgencyproblem", Application));
            AddDefault(ht, "sys_impact", SysDA.GetSettingValue("appdefaultimpactproblem", Application));
            // The two user fields follow DefaultUser; the date falls back to now.
            AddDefault(ht, "sys_loggedby", DefaultUser("appautopopulateloggedbyproblem", "appautopopulateloggededbyspecproblem", strUser));
            AddDefault(ht, "sys_assignedto", DefaultUser("appautopopulateassignedtoproblem", "appautopopulateassignedtospecproblem", strUser));
            AddDefault(ht, "sys_problemdate", DateTime.Now.ToString());
        }
        SqlCommand cmd = new SqlCommand();
        StringBuilder sbCols = new StringBuilder(), sbVals = new StringBuilder();
        foreach (DictionaryEntry de in ht)
        {
            // A new problem builds sbCols "[a],[b]" and sbVals "@a,@b". An update builds
            // "[a]=@a,[b]=@b", and sbVals goes unread.
            string strField = de.Key.ToString(), strVal = de.Value.ToString(), strSep = sbCols.Length == 0 ? "" : ",";
            sbCols.Append(strSep + "[" + strField + "]" + (bNew ? "" : "=@" + strField));
            sbVals.Append(strSep + "@" + strField);
            // A blank value becomes NULL. A DateTime field, or sys_problemdate, goes through
            // DateTime.Parse, which throws on text it cannot read.
            if (strVal == "")
                cmd.Parameters.AddWithValue("@" + strField, DBNull.Value);
            else if (DataDesignDA.GetFieldType("problem", strField) == "DateTime" || strField == "sys_problemdate")
                cmd.Parameters.AddWithValue("@" + strField, DateTime.Parse(strVal));
            else
                cmd.Parameters.AddWithValue("@" + strField, strVal);
        }
        // With no fields there is no SQL; the method only redirects.
        if (ht.Count > 0)
        {
            // The UPDATE's WHERE clause reads this parameter.
            cmd.Parameters.AddWithValue("@sys_problem_id", ProblemId);
            cmd.CommandText = bNew ? "INSERT INTO [problem](" + sbCols + ") VALUES(" + sbVals + ")" : "UPDATE [problem] SET " + sbCols + " WHERE [sys_problem_id]=@sys_problem_id";
            // On failure the message dialog opens and the page stays without redirecting.
            if (!ObnoVik.RunSqlCmd(cmd))
            {
                lbMsg.Text = "The problem could not be saved.";
                dialogMsg.WindowState = DialogWindowState.Normal;
                return;
            }
            if (bNew)
            {
                // Takes the new id as max(sys_problem_id) read right after the insert. From here
                // on, ProblemId returns it for the attachment copy, the audit and the redirect.
                ViewState["sys_problem_id"] = ObnoVik.GetDSSQL("SELECT max(sys_problem_id) FROM [problem]").Tables[0].Rows[0][0].ToString();
                // The mail's attachments are copied to the new problem, and the mail is deleted
                // only when that copy succeeds.
                if (drMail != null && ProblemDA.CopyAttachFrmMail(ViewState["sys_mail_id"].ToString(), ProblemId))
                    MailDA.DelMailIn(ViewState["sys_mail_id"].ToString());
            }
            // One timestamp is shared by every audit row of this save.
            DateTime dtNow = DateTime.Now;
            foreach (DictionaryEntry de in ht)
            {
                // dsVal still holds the row loaded before the save, so GetValue gives the old
                // value. For a new problem the old value comes from the mail or "": for example, a
                // posted status "Open" against "" is logged as Created.
                if (de.Value.ToString() != GetValue(de.Key.ToString()))
                    ProblemDA.InsProblemAudit(ProblemId, dtNow, strUser, bNew ? "Created" : "Updated", de.Key.ToString(), GetValue(de.Key.ToString()), de.Value.ToString());
            }
        }
        // The redirect reloads the page with a GET, which shows the saved state.
        Response.Redirect("ProblemInfo.aspx?sys_problem_id=" + ProblemId);
    }

    /// <summary>
    /// For example, a form that leaves sys_priority blank gets the appdefaultpriorityproblem
    /// setting.
    /// </summary>
    private static void AddDefault(Hashtable ht, string strField, string strVal)
    {
        if (!ht.ContainsKey(strField) || ht[strField].ToString() == "")
            ht[strField] = strVal;
    }

    /// <summary>A new problem's analyst by the setting strSetting: the signed-in one ("true"), the specified one ("spec") or none.</summary>
    private string DefaultUser(string strSetting, string strSpecSetting, string strUser)
    {
        // A setting of "true" gives the signed-in user and "spec" gives the value of
        // strSpecSetting; anything else gives "".
        string strOpt = SysDA.GetSettingValue(strSetting, Application);
        return strOpt == "true" ? strUser : strOpt == "spec" ? SysDA.GetSettingValue(strSpecSetting, Application) : "";
    }

    /// <summary>
    /// Only the file name is URL-encoded; the other Get...Url helpers append their ids as given.
    /// </summary>
    protected string GetAttachUrl(object obj) { return "ProblemAttach.aspx?sys_problem_id=" + ProblemId + "&file=" + HttpUtility.UrlEncode(Convert.ToString(obj)); }
    protected string GetCallbackUrl(object obj) { return "ProblemCallbackInfo.aspx?sys_problem_id=" + ProblemId + "&sys_callback_id=" + obj; }
    /// <summary>
    /// "True" in any letter case shows as On; anything else, null included, shows as Off.
    /// </summary>
    protected string GetCallbackStatus(object obj) { return Convert.ToString(obj).ToLower() == "true" ? "On" : "Off"; }
    protected string GetChangeUrl(object obj) { return "ChangeInfo.aspx?sys_change_id=" + obj; }
    /// <summary>
    /// Uses the analyst author when one is set, otherwise the end user; a null end user gives "".
    /// </summary>
    protected string GetCommntAuthor(object objUser, object objEUser) { return objUser != null && objUser.ToString() != "" ? objUser.ToString() : Convert.ToString(objEUser); }
    /// <summary>
    /// Only the role "admin" may delete comments.
    /// </summary>
    protected bool GetCommntDelete() { return Session["Role"] != null && Session["Role"].ToString() == "admin"; }
    protected string GetCommntUrl(object obj) { return "ProblemCommtInfo.aspx?from=problem&sys_problem_id=" + ProblemId + "&sys_comment_id=" + obj; }
    protected string GetCostTransactionUrl(object obj) { return "CostTransaction.aspx?sys_cost_id=" + obj; }
    /// <summary>
    /// Adds an "s" to the configured term; for example, a term of "Note" gives "No Notes".
    /// </summary>
    protected string GetNoCommntText() { return "No " + Application["appcommentterm"] + "s"; }
    protected string GetNoReqText() { return "No " + Application["apprequestterm"] + "s"; }
    protected string GetNoTaskText() { return "No " + Application["appactionterm"] + "s"; }
    protected string GetReqUrl(object obj) { return "ReqInfo.aspx?sys_request_id=" + obj; }
    /// <summary>
    /// Only "1" counts as Completed; any other value shows as Open.
    /// </summary>
    protected string GetTaskStatus(object obj) { return Convert.ToString(obj) == "1" ? "Completed" : "Open"; }
    protected string GetTaskUrl(object obj) { return "ActionInfo.aspx?sys_problem_id=" + ProblemId + "&sys_action_id=" + obj; }

    protected void imgLdDefEsc_Click(object sender, ImageClickEventArgs e)
    {
        // Loads the stored dates through GetValue, so without a problem row each picker gets "".
        dpEsc1.Value = GetValue("sys_escalate1");
        dpEsc2.Value = GetValue("sys_escalate2");
        dpEsc3.Value = GetValue("sys_escalate3");
        dpExpire.Value = GetValue("sys_resolve");
    }

    /// <summary>
    /// A null picker writes NULL. The dialog is hidden afterwards, and there is no redirect.
    /// </summary>
    protected void imgSaveEsc_Click(object sender, ImageClickEventArgs e)
    {
        SqlCommand cmd = new SqlCommand("UPDATE [problem] SET sys_escalate1=@e1, sys_escalate2=@e2, sys_escalate3=@e3, sys_resolve=@ex WHERE sys_problem_id=@id");
        cmd.Parameters.AddWithValue("@e1", dpEsc1.Value ?? (object)DBNull.Value);
        cmd.Parameters.AddWithValue("@e2", dpEsc2.Value ?? (object)DBNull.Value);
        cmd.Parameters.AddWithValue("@e3", dpEsc3.Value ?? (object)DBNull.Value);
        cmd.Parameters.AddWithValue("@ex", dpExpire.Value ?? (object)DBNull.Value);
        cmd.Parameters.AddWithValue("@id", ProblemId);
        ObnoVik.RunSqlCmd(cmd);
        dialogEsc.WindowState = DialogWindowState.Hidden;
    }

    protected void btnDel_Click(object sender, ImageClickEventArgs e)
    {
        // textItemH names the kind of item and textIdH its id. An unknown kind deletes nothing but
        // still redirects.
        switch (textItemH.Text)
        {
            case "task": RequestDA.DelTask(textIdH.Text); break;
            case "comment": RequestDA.DelComment(textIdH.Text); break;
            case "callback": RequestDA.DeleteReqCallback(textIdH.Text); break;
            case "cost": CostDA.DeleteCost(LayUtil.GetInt(textIdH.Text, 0)); break;
            // Path.GetFileName keeps only the last segment of textIdH, so the file is looked up in
            // this problem's attachment folder.
            case "attach": System.IO.File.Delete(Server.MapPath(DataCommon.ProblemAttachFolder + ProblemId + "/" + System.IO.Path.GetFileName(textIdH.Text))); break;
        }
        Response.Redirect("ProblemInfo.aspx?sys_problem_id=" + ProblemId);
    }

    protected void btnCompltTask_Click(object sender, ImageClickEventArgs e)
    {
        // Completes the task whose id is in textIdH, then reloads the page.
        TaskDA.CompleteTask(textIdH.Text, null);
        Response.Redirect("ProblemInfo.aspx?sys_problem_id=" + ProblemId);
    }

    protected void hdgData_RowIslandsPopulated(object sender, ContainerRowEventArgs e)
    {
    }
}
