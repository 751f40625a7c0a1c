/*
 * The change form is rebuilt from the layout XML on every request, because its controls are made
 * in code and must exist again on a postback before a save button's click can fire. Each control's
 * value comes through GetValue: from the loaded change (dsVal), else from an inbound mail
 * (drMail), else from defaults. A save turns the text boxes into column/value pairs (GetInput) and
 * writes them with one INSERT or UPDATE. It then redirects to the saved change, whose first load
 * binds the related grids. The change, asset and mail ids stay in view state between postbacks.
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
using Infragistics.Web.UI.DataSourceControls;
using Infragistics.Web.UI.GridControls;
using Infragistics.Web.UI.LayoutControls;

/// <summary>
/// The rest of ChangeInfo.aspx's code-behind (018), in the shape of its siblings Analyst_ReqInfo
/// (026) and ProblemInfo (025): the controls that the precompiled changeinfo_aspx builds, the change
/// form ([form] row "change") laid out in phCtrls, loading a change, saving a new one or the open
/// one from the form's buttons, and the change's grids.
/// </summary>
public partial class ChangeInfo
{
    protected System.Web.UI.ScriptManager ScriptManager1;
    protected System.Web.UI.UpdatePanel UpdatePanel1;
    protected System.Web.UI.HtmlControls.HtmlForm form1;
    protected PlaceHolder phCtrls;
    protected PlaceHolder phDG;
    protected WebDialogWindow dialogMsg;
    protected Label lbMsg;
    protected WebDialogWindow dialogDelConfirm;
    protected Label lbDelMSG;
    protected ImageButton btnDel;
    protected WebDialogWindow dialogApplyApproval;
    protected WebDialogWindow dialogComComfirm;
    protected Label lbComplt;
    protected ImageButton btnCompltTask;
    protected TextBox textChgAllowed;
    protected WebDataGrid dgCallback;
    protected WebDataGrid dgCost;
    protected WebDataGrid dgHistory;
    protected WebDataGrid dgReq;
    protected WebDataGrid dgProblem;
    protected WebDataGrid dgTask;
    protected WebTab tabLink;
    protected WebHierarchicalDataGrid hdgCommntData;
    protected WebHierarchicalDataSource hdsCommnt;
    protected Infragistics.Web.UI.DataSourceControls.DataView dvMain;
    protected Infragistics.Web.UI.DataSourceControls.DataView dvDetail;
    protected HyperLink hlIdproblem;
    protected HyperLink hlDateproblem;
    protected HyperLink hlTypeproblem;
    protected HyperLink hlPriorityproblem;
    protected HyperLink hlSummaryproblem;

    /// <summary>
    /// Keyed by column name, this marks each field the form gives a text box; LoadCtrl fills it.
    /// </summary>
    protected Hashtable htCtrl = new Hashtable();
    protected XmlDocument xmlForm;
    /// <summary>
    /// Holds the comment button left off the form when the layout shows comments inline.
    /// </summary>
    protected XmlElement nodeComment;
    /// <summary>
    /// The open change's rows, or null for a new change, including when the query id names no row.
    /// </summary>
    private DataSet dsVal;
    /// <summary>
    /// The inbound mail a new change is drawn from, or null.
    /// </summary>
    private DataRow drMail;

    /// <summary>
    /// The page's literals lie in a string resource that the build lacks: they stay empty.
    /// </summary>
    public new object ReadStringResource()
    {
        return null;
    }

    private string ChangeId
    {
        // "" means a new change; btnSave_Click sets the id after an insert.
        get { return ViewState["sys_change_id"] == null ? "" : ViewState["sys_change_id"].ToString(); }
    }

    protected void Page_Load(object sender, EventArgs e)
    {
        LayUtil.CheckLoginUser(Session, Response);
        if (!IsPostBack)
        {
            // These ids are read only on first load; Session["CallbackBack"] is set to this
            // change's page.
            ViewState["sys_change_id"] = LayUtil.GetQueryString(Request, "sys_change_id");
            ViewState["sys_asset_id"] = LayUtil.GetQueryString(Request, "sys_asset_id");
            ViewState["sys_mail_id"] = LayUtil.GetQueryString(Request, "sys_mail_id");
            Session["CallbackBack"] = "ChangeInfo.aspx?sys_change_id=" + ChangeId;
        }
        if (ChangeId != "")
        {
            // The change is reloaded on every request, since dsVal is not kept between postbacks.
            // An id with no row clears the stored id, so the page then acts as a new change.
            dsVal = ChangeDA.GetChangeById(ChangeId);
            if (dsVal == null || dsVal.Tables.Count == 0 || dsVal.Tables[0].Rows.Count == 0)
            {
                dsVal = null;
                ViewState["sys_change_id"] = "";
            }
        }
        // A mail is read only when no change is loaded and the stored mail id is numeric.
        if (dsVal == null && LayUtil.IsNumeric(ViewState["sys_mail_id"].ToString()))
        {
            DataSet dsMail = MailDA.LoadMailInById(ViewState["sys_mail_id"].ToString());
            drMail = dsMail != null && dsMail.Tables.Count > 0 && dsMail.Tables[0].Rows.Count > 0 ? dsMail.Tables[0].Rows[0] : null;
        }
        // The layout is read and the controls rebuilt on postbacks too, so the dynamic text boxes
        // and save buttons exist when posted values and clicks are applied. An empty layout gives
        // an empty form.
        string strXml = FormDesignerDA.LoadFormXMLFromDB("change");
        xmlForm = new XmlDocument();
        xmlForm.LoadXml(strXml != "" ? strXml : "<form/>");
        LoadCtrl();
        if (!IsPostBack && ChangeId != "")
        {
            // The change whose comments ChangeComment.aspx (the comment frame) lists, and whether it is closed.
            Session["KeyValue"] = ChangeId;
            // A status whose sys_change_suspend is "2" counts as Completed; any other value gives
            // "Open".
            Session["Jobstatus"] = ObnoVik.GetRecFromTbl("changestatus", GetValue("sys_change_status"), "sys_change_status_id", "sys_change_suspend") == "2" ? "Completed" : "Open";
            BindGrids();
        }
    }

    /// <summary>
    /// The stored value of a column of the open change; a new change's date is now and its asset
    /// the one it was opened from.
    /// </summary>
    protected string GetValue(string strField)
    {
        // A loaded change always wins, and a column it lacks gives "". Mail values and defaults
        // apply only when no change is loaded.
        if (dsVal != null)
        {
            return dsVal.Tables[0].Columns.Contains(strField) ? dsVal.Tables[0].Rows[0][strField].ToString() : "";
        }
        if (drMail != null)
        {
            // Both spellings of the summary column take the mail's subject; columns not listed
            // here fall through to the defaults below.
            switch (strField)
            {
                case "sys_changesummary":
                case "sys_change_summary": return drMail["sys_mail_subject"].ToString();
                case "sys_change_desc": return drMail["sys_mail_body"].ToString();
                case "sys_changedate": return drMail["sys_mail_date"].ToString();
                case "sys_siteid": return Analyst_ReqInfo.GetMailValue(drMail, strField);
            }
        }
        // Example: a new change opened without a mail shows the current time as sys_changedate,
        // the query string's asset as sys_asset_id, and "" for every other column.
        if (strField == "sys_changedate")
        {
            return DateTime.Now.ToString();
        }
        if (strField == "sys_asset_id" && ViewState["sys_asset_id"] != null)
        {
            return ViewState["sys_asset_id"].ToString();
        }
        return "";
    }

    private static bool IsField(XmlElement node)
    {
        // This test is case-sensitive, unlike LoadCtrl's other tests, which lower-case the name.
        // LoadCtrl and GetInput both use it, so the boxes made are exactly the boxes read.
        return node.Name.StartsWith("sys_field") || node.Name.StartsWith("field");
    }

    /// <summary>
    /// Labels, hyperlinks, shown values and a text box for each field of the change form; its
    /// buttons save the change.
    /// </summary>
    private void LoadCtrl()
    {
        // Each element's name picks its kind, and elements of no known kind are skipped. Control
        // IDs come from the element names, so they are the same on every rebuild, and GetInput
        // finds a field's box as "text" plus the name.
        foreach (XmlNode xn in xmlForm.DocumentElement.ChildNodes)
        {
            XmlElement node = xn as XmlElement;
            if (node == null) continue;
            string strName = node.Name.ToLower();
            WebControl ctl;
            if (strName.StartsWith("label"))
            {
                ctl = new Label { ID = "lb" + node.Name, Text = LayUtil.RplTm(Application, node.InnerText) };
            }
            else if (strName.StartsWith("displayfield"))
            {
                // The value is HTML-encoded before CRLF breaks become <BR>, so stored text shows
                // as typed while the inserted break tags still render.
                ctl = new Label { ID = "lb" + node.Name, Text = HttpUtility.HtmlEncode(GetValue(node.InnerText)).Replace("\r\n", "<BR>") };
            }
            else if (strName.StartsWith("hyperlink"))
            {
                ctl = new HyperLink { ID = "hl" + node.Name, NavigateUrl = node.GetAttribute("url"), Target = node.GetAttribute("target"), Text = LayUtil.RplTm(Application, node.InnerText) };
            }
            else if (strName.StartsWith("sys_button"))
            {
                // When the form's commentsinline attribute is "true", the sys_button7 element
                // becomes no button and is kept in nodeComment instead.
                if (strName.StartsWith("sys_button7") && LayUtil.GetAttribute(xmlForm.DocumentElement, "commentsinline") == "true")
                {
                    nodeComment = node;
                    continue;
                }
                ImageButton btn = new ImageButton { ID = node.Name, ImageUrl = node.GetAttribute("image"), AlternateText = node.InnerText };
                btn.Click += new ImageClickEventHandler(btnSave_Click);
                ctl = btn;
            }
            else if (IsField(node))
            {
                htCtrl[node.InnerText] = "true";
                TextBox txt = new TextBox { ID = "text" + node.Name };
                // A numeric height above 30 makes the box multi-line at that height: "80" gives an
                // 80px area, while "30" or a non-number keeps a single line.
                if (LayUtil.IsNumeric(node.GetAttribute("height")) && int.Parse(node.GetAttribute("height")) > 30)
                {
                    txt.TextMode = TextBoxMode.MultiLine;
                    txt.Height = new Unit(node.GetAttribute("height") + "px");
                }
                // The box is filled only on first load; on a postback it keeps what the user
                // posted.
                if (!IsPostBack) txt.Text = GetValue(node.InnerText);
                if (LayUtil.IsNumeric(node.GetAttribute("width"))) txt.Width = new Unit(node.GetAttribute("width") + "px");
                ctl = txt;
            }
            else
            {
                continue;
            }
            // Placement is absolute, from the top and left attributes in pixels.
            if (LayUtil.IsNumeric(node.GetAttribute("tabindex"))) ctl.TabIndex = short.Parse(node.GetAttribute("tabindex"));
            ctl.Style["Top"] = node.GetAttribute("top") + "px";
            ctl.Style["Left"] = node.GetAttribute("left") + "px";
            ctl.Style["Position"] = "absolute";
            phCtrls.Controls.Add(ctl);
        }
        textChgAllowed.Text = "true";
        if (!IsPostBack)
        {
            sys_assignedtoH.Text = GetValue("sys_assignedto");
            sys_assignedtoanalgroupH.Text = GetValue("sys_assignedtoanalgroup");
            sys_assignedtocabgroupH.Text = GetValue("sys_assignedtocabgroup");
        }
    }

    /// <summary>
    /// The form's values by column, with the change settings' defaults for a new change's status,
    /// impact and urgency where the form leaves them out.
    /// </summary>
    private Hashtable GetInput()
    {
        Hashtable ht = new Hashtable();
        foreach (XmlNode xn in xmlForm.DocumentElement.ChildNodes)
        {
            XmlElement node = xn as XmlElement;
            // The key column is never collected, so neither the INSERT nor the UPDATE sets it.
            if (node == null || !IsField(node) || node.InnerText == "sys_change_id") continue;
            TextBox txt = (TextBox)phCtrls.FindControl("text" + node.Name);
            ht[node.InnerText] = txt.Text.Trim();
        }
        // For a new change, blank or missing status, impact and urgency take the change settings'
        // defaults, a blank date takes the current time, and the asset comes from GetValue. The
        // last-update time is stamped on every save.
        if (ChangeId == "")
        {
            AddDefault(ht, "sys_change_status", "appdefaultstatuschange");
            AddDefault(ht, "sys_impact", "appdefaultimpactchange");
            AddDefault(ht, "sys_urgency", "appdefaulturgencychange");
            if (!ht.ContainsKey("sys_changedate") || ht["sys_changedate"].ToString() == "") ht["sys_changedate"] = DateTime.Now.ToString();
            if (!ht.ContainsKey("sys_asset_id")) ht["sys_asset_id"] = GetValue("sys_asset_id");
        }
        ht["sys_change_lastupdate"] = DateTime.Now.ToString();
        return ht;
    }

    private void AddDefault(Hashtable ht, string strField, string strSetting)
    {
        // Only a missing or empty value is replaced; a value typed on the form wins.
        if (!ht.ContainsKey(strField) || ht[strField].ToString() == "")
        {
            ht[strField] = SysDA.GetSettingValue(strSetting, Application);
        }
    }

    private static bool IsDateField(string strField)
    {
        // The three named columns are always dates; any other column counts as a date when
        // DataDesignDA reports "DateTime".
        return strField == "sys_changedate" || strField == "sys_changeclosedate" || strField == "sys_change_lastupdate" || DataDesignDA.GetFieldType("change", strField) == "DateTime";
    }

    private static void AddParam(SqlCommand cmd, string strField, string strVal)
    {
        // An empty value is stored as NULL. A date column gets a parsed DateTime, whose text
        // btnSave_Click has already checked with TryParse.
        if (strVal == "")
            cmd.Parameters.AddWithValue("@" + strField, DBNull.Value);
        else if (IsDateField(strField))
            cmd.Parameters.AddWithValue("@" + strField, DateTime.Parse(strVal));
        else
            cmd.Parameters.AddWithValue("@" + strField, strVal);
    }

    private void ShowMsg(string strMsg)
    {
        lbMsg.Text = strMsg;
        dialogMsg.WindowState = DialogWindowState.Normal;
    }

    /// <summary>
    /// A button of the form: saves the change (a new one, whose id is read back, or the open one),
    /// then shows it.
    /// </summary>
    protected void btnSave_Click(object sender, ImageClickEventArgs e)
    {
        Hashtable ht = GetInput();
        SqlCommand cmd = new SqlCommand();
        StringBuilder sbCols = new StringBuilder();
        StringBuilder sbVals = new StringBuilder();
        foreach (DictionaryEntry de in ht)
        {
            string strField = de.Key.ToString();
            DateTime dt;
            // Every non-empty date is checked before any SQL runs, so one bad date shows a message
            // and nothing is saved.
            if (de.Value.ToString() != "" && IsDateField(strField) && !DateTime.TryParse(de.Value.ToString(), out dt))
            {
                ShowMsg("\"" + de.Value + "\" is not a valid date.");
                return;
            }
            // Columns and parameters are added in one pass over the same entries, so they stay
            // aligned whatever order the Hashtable yields. For entries a and b, a new change gives
            // INSERT INTO [change]([a],[b]) VALUES(@a,@b), and the open one gives UPDATE [change]
            // SET [a]=@a,[b]=@b WHERE [sys_change_id]=@sys_change_id.
            string strSep = sbCols.Length == 0 ? "" : ",";
            sbCols.Append(strSep + "[" + strField + "]" + (ChangeId == "" ? "" : "=@" + strField));
            sbVals.Append(strSep + "@" + strField);
            AddParam(cmd, strField, de.Value.ToString());
        }
        if (ChangeId == "")
        {
            cmd.CommandText = "INSERT INTO [change](" + sbCols + ") VALUES(" + sbVals + ")";
        }
        else
        {
            cmd.Parameters.AddWithValue("@sys_change_id", ChangeId);
            cmd.CommandText = "UPDATE [change] SET " + sbCols + " WHERE [sys_change_id]=@sys_change_id";
        }
        // A failed write shows a message and leaves the page as it is.
        if (!ObnoVik.RunSqlCmd(cmd))
        {
            ShowMsg("The " + Application["appchangeterm"] + " could not be saved.");
            return;
        }
        if (ChangeId == "")
        {
            // The new id is read back as the table's highest sys_change_id. The mail the change
            // came from, if any, is then deleted.
            ViewState["sys_change_id"] = ObnoVik.GetDSSQL("SELECT MAX(sys_change_id) FROM [change]").Tables[0].Rows[0][0].ToString();
            if (drMail != null)
            {
                MailDA.DelMailIn(ViewState["sys_mail_id"].ToString());
            }
        }
        // The redirect loads the saved change on a fresh first load, which resets the form from
        // the database and binds the grids.
        Response.Redirect("ChangeInfo.aspx?sys_change_id=" + ChangeId);
    }

    private DataSet ChangeRows(string strSql)
    {
        SqlCommand cmd = new SqlCommand(strSql);
        cmd.Parameters.AddWithValue("@id", ChangeId);
        return ObnoVik.GetDSCMD(cmd);
    }

    /// <summary>
    /// Fills the grids of the open change: linked requests and problems, tasks, history, callbacks
    /// and comments.
    /// </summary>
    private void BindGrids()
    {
        // BindGrids is called only on the first load of an existing change.
        Bind(dgReq, ChangeDA.GetLinkedRequest(ChangeId));
        Bind(dgProblem, ChangeDA.GetLinkedProblem(ChangeId));
        Bind(dgTask, ChangeRows("SELECT * FROM [action] WHERE sys_change_id=@id ORDER BY sys_action_id"));
        Bind(dgHistory, ChangeRows("SELECT * FROM [auditchange] WHERE sys_change_id=@id ORDER BY sys_timestamp desc"));
        Bind(dgCallback, ChangeRows("SELECT * FROM [callback] WHERE sys_change_id=@id ORDER BY sys_callback_datetime desc"));
        Bind(dgCost, ChangeRows("SELECT * FROM costsummary WHERE sys_change_id=@id ORDER BY sys_cost_date"));
        Bind(dgAttach, ChangeDA.GetChangeAttachment(ChangeId));
        tabLink.Visible = true;
        DataSet dsCommnt = ChangeRows("SELECT * FROM [comments] WHERE sys_change_id=@id ORDER BY sys_commentdate desc");
        if (dsCommnt != null && dsCommnt.Tables.Count > 0)
        {
            hdgCommntData.DataSource = dsCommnt.Tables[0];
            hdgCommntData.DataBind();
            hdgCommntData.Visible = true;
        }
    }

    private static void Bind(WebDataGrid dg, DataSet ds)
    {
        // A missing result leaves the grid unbound and its visibility as the markup set it.
        if (ds == null || ds.Tables.Count == 0)
        {
            return;
        }
        dg.DataSource = ds.Tables[0];
        dg.DataBind();
        dg.Visible = true;
    }

    protected string GetNoReqText() { return "No " + Application["apprequestterm"] + "s"; }
    protected string GetNoTaskText() { return "No " + Application["appactionterm"] + "s"; }
    protected string GetNoCommntText() { return "No " + Application["appcommentterm"] + "s"; }
    protected string GetReqUrl(object obj) { return "ReqInfo.aspx?sys_request_id=" + obj; }
    protected string GetProblemUrl(object obj) { return "ProblemInfo.aspx?sys_problem_id=" + obj; }
    protected string GetTaskUrl(object obj) { return "ActionInfo.aspx?sys_change_id=" + ChangeId + "&sys_action_id=" + obj; }
    /// <summary>
    /// Status "1" reads "Completed"; any other value, null included, reads "Open".
    /// </summary>
    protected string GetTaskStatus(object obj) { return Convert.ToString(obj) == "1" ? "Completed" : "Open"; }
    protected string GetCommntUrl(object obj) { return "ChangeCommtInfo.aspx?sys_change_id=" + ChangeId + "&sys_comment_id=" + obj; }
    protected string GetCommntAuthor(object objUser, object objEUser) { return objUser != null && objUser.ToString() != "" ? objUser.ToString() : Convert.ToString(objEUser); }
    protected string GetCommntVisibleText(object obj) { return obj != null && obj.ToString() == "1" ? "Public" : "Private"; }
    /// <summary>
    /// Only the role "admin" may delete comments; a missing role may not.
    /// </summary>
    protected bool GetCommntDelete() { return Session["Role"] != null && Session["Role"].ToString() == "admin"; }
    protected string GetCallbackUrl(object obj) { return "ChangeCallbackInfo.aspx?sys_change_id=" + ChangeId + "&sys_callback_id=" + obj; }

    protected void hdgData_RowIslandsPopulated(object sender, ContainerRowEventArgs e)
    {
    }

    protected void btnCompltTask_Click(object sender, ImageClickEventArgs e)
    {
        // This completes the task whose id textIdH holds, then reloads the change so its grids
        // show the result.
        TaskDA.CompleteTask(textIdH.Text, null);
        Response.Redirect("ChangeInfo.aspx?sys_change_id=" + ChangeId);
    }

    protected void btnDel_Click(object sender, ImageClickEventArgs e)
    {
        // textItemH names the kind of row that textIdH identifies. An unknown kind deletes
        // nothing, and the page reloads either way.
        switch (textItemH.Text)
        {
            case "task": RequestDA.DelTask(textIdH.Text); break;
            case "comment": RequestDA.DelComment(textIdH.Text); break;
            case "callback": RequestDA.DeleteReqCallback(textIdH.Text); break;
            case "cost": CostDA.DeleteCost(LayUtil.GetInt(textIdH.Text, 0)); break;
        }
        Response.Redirect("ChangeInfo.aspx?sys_change_id=" + ChangeId);
    }
}
