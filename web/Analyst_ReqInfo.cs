/*
 * Builds an analyst's request page from the form layout stored for the request's class. On every
 * load, postbacks included, MyInit reads the request whose id sits in ViewState (or, for a new
 * request, an incoming mail), loads the class's form XML, and LoadCtrl adds one absolutely placed
 * control per element to phCtrls. Control values come from GetValue only on first load, so posted
 * input survives a postback. Every form button runs btnSave_Click, which saves through GetInsCmd
 * for a new request or GetUpdCmd for the open one, both driven by the same XML, then redirects
 * back. On first load BindGrids fills the tab grids and OfferTaskTemplates may open its dialog;
 * the remaining handlers delete linked items, upload files, complete tasks or edit escalation
 * dates.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Text;
using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Xml;
using Infragistics.Web.UI.DataSourceControls;
using Infragistics.Web.UI.EditorControls;
using Infragistics.Web.UI.GridControls;
using Infragistics.Web.UI.LayoutControls;
using Infragistics.Web.UI.ListControls;

/// <summary>
/// The rest of ReqInfo.aspx's code-behind (026): the controls that the precompiled reqinfo_aspx
/// builds, the designed form of the request class laid out in phCtrls, loading a request, saving a
/// new one (GetInsCmd) or the open one, and the page's grids and dialogs.
/// </summary>
public partial class Analyst_ReqInfo : System.Web.UI.Page, System.Web.SessionState.IRequiresSessionState
{
    /// <summary>
    /// LoadCtrl writes a script here that declares two parallel arrays: the column name of each
    /// form field and the client ID of its control.
    /// </summary>
    protected Literal txtArray;
    /// <summary>
    /// Holds the request's stored priority, set on first load only.
    /// </summary>
    protected HtmlInputHidden hfpriority;
    protected ScriptManager ScriptManager1;
    protected PlaceHolder phCtrls;
    protected Label lbMsg;
    protected WebDialogWindow dialogMsg;
    protected Label lbTaskTemplateMsg;
    protected HyperLink hlNoTaskTemplate;
    protected ImageButton btnApplyTaskTemplate;
    protected WebDialogWindow dialogTaskTemplate;
    protected WebDialogWindow dialogEsc;
    protected Label lbTTLEsc;
    protected WebDatePicker dpEsc1;
    protected WebDatePicker dpEsc2;
    protected WebDatePicker dpEsc3;
    protected WebDatePicker dpExpire;
    protected ImageButton imgLdDefEsc;
    protected ImageButton imgSaveEsc;
    protected WebDialogWindow dialogPriorityChgExplanation;
    protected Label lbPriorityExplanation;
    protected TextBox tbPriorityExplanation;
    protected Label lbExplanationMsg;
    protected ImageButton imgPriorityExplanation;
    protected Label lbTTLTemplate;
    protected WebDataGrid dgReqTemplate;
    protected WebDataGrid dgAttach;
    protected WebDataGrid dgCallback;
    protected WebDataGrid dgCost;
    protected WebDataGrid dgHistory;
    protected WebTab tabLink;
    protected WebDataGrid dgProblem;
    protected WebDataGrid dgChange;
    protected WebHierarchicalDataGrid hdgCommntData;
    protected WebHierarchicalDataSource hdsCommnt;
    protected WebDataGrid dgTask;
    protected PlaceHolder phDG;
    protected UpdatePanel UpdatePanel1;
    protected Label Label5;
    protected FileUpload fuMain;
    protected Label lbAttachMsg;
    protected ImageButton btnUpload;
    protected WebDialogWindow dialogAttachInfo;
    protected Label lbComplt;
    protected ImageButton btnCompltTask;
    protected WebDialogWindow dialogComComfirm;
    protected HtmlForm form1;

    /// <summary>
    /// Keyed by column name; LoadCtrl stores "true" for each column the form gives an input. A
    /// column that appears twice only overwrites its entry.
    /// </summary>
    protected Hashtable htCtrl = new Hashtable();
    /// <summary>
    /// Values keyed by column; GetSuggestedUser writes sys_ownedby here.
    /// </summary>
    protected Hashtable htBRVal = new Hashtable();
    /// <summary>
    /// The class's designed form, rebuilt on every load; LoadCtrl, GetUpdCmd and GetUserInputText
    /// all walk it, so a save reads exactly the controls that were laid out.
    /// </summary>
    protected XmlDocument xmlForm;
    /// <summary>
    /// Set to the sys_button7 element when the form root has commentsinline="true"; that button is
    /// then not drawn.
    /// </summary>
    protected XmlElement nodeComment;
    /// <summary>
    /// Defaults to "300" and is replaced when the form root has a numeric tabheight attribute.
    /// </summary>
    protected string strTabHeight = "300";
    /// <summary>
    /// Taken from the stored request, or from ?reqclass= for a new one; an empty value becomes
    /// "(Default)".
    /// </summary>
    protected string strReqClass = "";
    protected string strReqLinkType = "";
    /// <summary>
    /// Counts the form fields bound to sys_requesttype_id; GetUpdCmd writes only the first of them.
    /// </summary>
    protected int nReqTypeCtrlCnt = 0;
    /// <summary>
    /// These stay null unless an HTML-editor field is bound to sys_problemdesc or sys_solutiondesc.
    /// </summary>
    protected Telerik.Web.UI.RadEditor edtProblem;
    protected Telerik.Web.UI.RadEditor edtSolution;
    /// <summary>
    /// Rebuilt by each LoadSus call.
    /// </summary>
    protected List<SusPeriod> listSus = new List<SusPeriod>();
    /// <summary>
    /// The open request's data. MyInit sets it to null for a new request or an id with no row, and
    /// GetValue reads only the first row of the first table.
    /// </summary>
    private DataSet dsVal;
    /// <summary>
    /// The incoming mail row, set only for a new request opened with a numeric ?sys_mail_id=.
    /// </summary>
    private DataRow drMail;

    /// <summary>
    /// The page's literals lie in a string resource that the build lacks: they stay empty.
    /// </summary>
    public new object ReadStringResource()
    {
        return null;
    }

    /// <summary>
    /// The order matters: the query values reach ViewState before MyInit reads them, and MyInit
    /// rebuilds the dynamic controls on every load so that a postback's posted values and button
    /// clicks find their controls.
    /// </summary>
    protected void Page_Load(object sender, EventArgs e)
    {
        LayUtil.CheckLoginUser(Session, Response);
        // These dialogs open on demand (ShowMsg, the upload and complete-task links), not over the form.
        foreach (WebDialogWindow dlg in new WebDialogWindow[] { dialogMsg, dialogAttachInfo, dialogComComfirm })
            dlg.WindowState = DialogWindowState.Hidden;
        if (!IsPostBack)
        {
            // The query values are captured once. Later postbacks read them from ViewState, so
            // btnSave_Click can replace the request id there after an insert.
            ViewState["sys_request_id"] = LayUtil.GetQueryString(Request, "sys_request_id");
            ViewState["field"] = LayUtil.GetQueryString(Request, "field");
            ViewState["reqclass"] = LayUtil.GetQueryString(Request, "reqclass");
            ViewState["sys_mail_id"] = LayUtil.GetQueryString(Request, "sys_mail_id");
            // For a new request ReqId is "", so the stored back link is
            // "ReqInfo.aspx?sys_request_id=".
            Session["CallbackBack"] = "ReqInfo.aspx?sys_request_id=" + ReqId;
        }
        MyInit();
        if (!IsPostBack)
        {
            // The grids and the template offer are filled only on first load; a postback ends in a
            // redirect or keeps what view state holds.
            BindGrids();
            OfferTaskTemplates();
        }
    }

    private string ReqId
    {
        // Returns "" when the query had no id, or when MyInit found no row for it and cleared it.
        get { return ViewState["sys_request_id"] == null ? "" : ViewState["sys_request_id"].ToString(); }
    }

    private void MyInit()
    {
        if (ReqId != "")
        {
            dsVal = RequestDA.GetReqById(ReqId);
            // An id with no stored row is handled as a new request: clearing the ViewState id
            // makes a later save insert rather than update.
            if (dsVal == null || dsVal.Tables.Count == 0 || dsVal.Tables[0].Rows.Count == 0)
            {
                dsVal = null;
                ViewState["sys_request_id"] = "";
            }
        }
        // A stored request's class wins over ?reqclass=.
        strReqClass = dsVal != null ? dsVal.Tables[0].Rows[0]["sys_requestclass_id"].ToString() : ViewState["reqclass"].ToString();
        if (strReqClass == "")
        {
            strReqClass = "(Default)";
        }
        if (dsVal != null)
        {
            strReqLinkType = dsVal.Tables[0].Rows[0]["sys_requestlinktype"].ToString();
        }
        // A mail is consulted only for a new request. For example, ?sys_mail_id=42 loads mail 42,
        // and GetValue then fills the summary, description, date, end user and site from it.
        if (dsVal == null && LayUtil.IsNumeric(ViewState["sys_mail_id"].ToString()))
        {
            DataSet dsMail = MailDA.LoadMailInById(ViewState["sys_mail_id"].ToString());
            drMail = dsMail != null && dsMail.Tables.Count > 0 && dsMail.Tables[0].Rows.Count > 0 ? dsMail.Tables[0].Rows[0] : null;
        }
        string strXml = FormDesignerDA.LoadClassFormXML("sys_requestclass_xmluserform", strReqClass);
        xmlForm = new XmlDocument();
        // An empty layout falls back to "<form/>", which has no children, so LoadCtrl draws no
        // fields.
        xmlForm.LoadXml(strXml != "" ? strXml : "<form/>");
        LoadCtrl();
    }

    /// <summary>
    /// Lays out the designed form: labels, hyperlinks, shown values, a text box, drop-down or editor
    /// for each field (htCtrl marks each field column with a control), and the form's buttons,
    /// each of which saves the request.
    /// </summary>
    private void LoadCtrl()
    {
        StringBuilder sbIds = new StringBuilder();
        StringBuilder sbFields = new StringBuilder();
        // The prefix of the lower-cased element name picks the control kind, while control IDs use
        // the element name as written.
        foreach (XmlNode xn in xmlForm.DocumentElement.ChildNodes)
        {
            XmlElement node = xn as XmlElement;
            // Text and comment nodes are skipped.
            if (node == null)
            {
                continue;
            }
            string strName = node.Name.ToLower();
            WebControl ctl = null;
            if (strName.StartsWith("label"))
            {
                Label lb = new Label();
                lb.ID = "lb" + node.Name;
                lb.Text = LayUtil.RplTm(Application, node.InnerText);
                ctl = lb;
            }
            else if (strName.StartsWith("displayfield"))
            {
                Label lb = new Label();
                lb.ID = "lb" + node.Name;
                // The value is HTML-encoded before line breaks are turned into tags. For example,
                // "a<b\r\nc" shows as "a&lt;b<BR>c", so only the inserted <BR> renders as markup.
                lb.Text = HttpUtility.HtmlEncode(GetValue(node.InnerText)).Replace("\r\n", "<BR>");
                ctl = lb;
            }
            else if (strName.StartsWith("hyperlink"))
            {
                HyperLink hl = new HyperLink();
                hl.ID = "hl" + node.Name;
                hl.NavigateUrl = node.GetAttribute("url");
                hl.Target = node.GetAttribute("target");
                hl.Text = LayUtil.RplTm(Application, node.InnerText);
                ctl = hl;
            }
            else if (strName.StartsWith("sys_button"))
            {
                // Under commentsinline="true" the sys_button7 element is remembered in
                // nodeComment, and continue skips placing any control for it.
                if (strName.StartsWith("sys_button7") && LayUtil.GetAttribute(xmlForm.DocumentElement, "commentsinline") == "true")
                {
                    nodeComment = node;
                    continue;
                }
                ImageButton btn = new ImageButton();
                btn.ID = node.Name;
                btn.ImageUrl = node.GetAttribute("image");
                btn.AlternateText = node.InnerText;
                // Every form button shares one handler, so any of them saves the request.
                btn.Click += new ImageClickEventHandler(btnSave_Click);
                ctl = btn;
            }
            else if (strName.StartsWith("sys_field") || strName.StartsWith("field"))
            {
                htCtrl[node.InnerText] = "true";
                if (node.InnerText == "sys_requesttype_id")
                {
                    nReqTypeCtrlCnt++;
                }
                string strVal = GetValue(node.InnerText);
                // A drop-down is used for element names starting with fieldc or sys_fieldc and for
                // the priority column. Otherwise an HTML editor is used when htmleditor="true",
                // and a text box in all other cases.
                if (strName.StartsWith("fieldc") || strName.StartsWith("sys_fieldc") || node.InnerText == "sys_requestpriority")
                {
                    WebDropDown dd = new WebDropDown();
                    dd.ID = "dd" + node.Name;
                    dd.DisplayMode = DropDownDisplayMode.DropDown;
                    FillDropDown(dd, node);
                    // The stored value is selected only on first load; on postback the analyst's
                    // posted choice is kept.
                    if (!IsPostBack && strVal != "")
                    {
                        dd.SelectedValue = strVal;
                    }
                    ctl = dd;
                }
                else if (node.GetAttribute("htmleditor") == "true")
                {
                    Telerik.Web.UI.RadEditor edt = LayUtil.CreateHTMLEditor(this, node);
                    edt.ID = "edt" + node.Name;
                    if (!IsPostBack)
                    {
                        edt.Content = strVal;
                    }
                    if (node.InnerText == "sys_problemdesc") edtProblem = edt;
                    if (node.InnerText == "sys_solutiondesc") edtSolution = edt;
                    // The editor is placed inside a positioned div and skips the shared steps
                    // below, so it gets no width or tab index from the node and no entry in
                    // arrField or arrClientID.
                    HtmlGenericControl div = new HtmlGenericControl("div");
                    Place(div.Style, node);
                    div.Controls.Add(edt);
                    phCtrls.Controls.Add(div);
                    continue;
                }
                else
                {
                    TextBox txt = new TextBox();
                    txt.ID = "text" + node.Name;
                    // A numeric height above 30 makes the text box multi-line. For example,
                    // height="80" gives an 80px multi-line box, while height="20" stays a single
                    // line.
                    if (LayUtil.IsNumeric(node.GetAttribute("height")) && int.Parse(node.GetAttribute("height")) > 30)
                    {
                        txt.TextMode = TextBoxMode.MultiLine;
                        txt.Height = new Unit(node.GetAttribute("height") + "px");
                    }
                    if (!IsPostBack)
                    {
                        txt.Text = strVal;
                    }
                    ctl = txt;
                }
                if (LayUtil.IsNumeric(node.GetAttribute("width")))
                {
                    ctl.Width = new Unit(node.GetAttribute("width") + "px");
                }
                // A comma is added to both lists together, which keeps them aligned: position i of
                // arrField names the column whose control appears at position i of arrClientID.
                if (sbIds.Length > 0)
                {
                    sbIds.Append(",");
                    sbFields.Append(",");
                }
                sbFields.Append("'" + node.InnerText + "'");
                sbIds.Append("'" + ctl.ClientID + "'");
            }
            else
            {
                // Element names with no known prefix get no control.
                continue;
            }
            // A numeric tabindex is parsed as a short, the type WebControl.TabIndex requires.
            if (LayUtil.IsNumeric(node.GetAttribute("tabindex")))
            {
                ctl.TabIndex = short.Parse(node.GetAttribute("tabindex"));
            }
            Place(ctl.Style, node);
            phCtrls.Controls.Add(ctl);
        }
        if (LayUtil.IsNumeric(LayUtil.GetAttribute(xmlForm.DocumentElement, "tabheight")))
        {
            strTabHeight = LayUtil.GetAttribute(xmlForm.DocumentElement, "tabheight");
        }
        // For example, with two fields this yields "var arrField = new
        // Array('sys_requestdate','sys_eusername'); var arrClientID = new Array('…','…');".
        txtArray.Text = "var arrField = new Array(" + sbFields + "); var arrClientID = new Array(" + sbIds + ");";
        textChgAllowed.Text = "true";
        // On postback the request-type box keeps its posted value; on first load it gets the
        // stored one.
        sys_requesttype_idH.Text = IsPostBack ? sys_requesttype_idH.Text : GetValue("sys_requesttype_id");
        // The other hidden boxes are filled only on first load and keep their posted values
        // afterwards.
        if (!IsPostBack)
        {
            sys_eusernameH.Text = GetValue("sys_eusername");
            sys_siteidH.Text = GetValue("sys_siteid");
            sys_assignedtoH.Text = GetValue("sys_assignedto");
            sys_assignedtoanalgroupH.Text = GetValue("sys_assignedtoanalgroup");
            sys_ownedbyH.Text = GetValue("sys_ownedby");
            sys_asset_idH.Text = GetValue("sys_asset_id");
            sys_asset_locationH.Text = GetValue("sys_asset_location");
            sys_solution_idH.Text = GetValue("sys_solution_id");
            sys_requestparent_idH.Text = GetValue("sys_requestparent_id");
            hfpriority.Value = GetValue("sys_requestpriority");
        }
    }

    /// <summary>
    /// Places the control absolutely from the node's top and left. For example, top="40" and
    /// left="120" give Top 40px and Left 120px; a missing attribute yields just "px".
    /// </summary>
    private static void Place(CssStyleCollection style, XmlElement node)
    {
        style["Top"] = node.GetAttribute("top") + "px";
        style["Left"] = node.GetAttribute("left") + "px";
        style["Position"] = "absolute";
    }

    /// <summary>
    /// A drop-down's items: those of the combo list the node's "values" names, or the priorities for
    /// the priority field.
    /// </summary>
    private void FillDropDown(WebDropDown dd, XmlElement node)
    {
        // The blank first item lets the field be left without a value, which GetUpdCmd then saves
        // as NULL.
        dd.Items.Add(new DropDownItem("", ""));
        if (node.InnerText == "sys_requestpriority")
        {
            // Priorities come from the priority table in id order, with the id serving as both the
            // text and the value.
            DataSet ds = ObnoVik.GetDSCMD(new SqlCommand("SELECT sys_priority_id FROM [priority] ORDER BY sys_priority_id"));
            if (ds != null && ds.Tables.Count > 0)
            {
                foreach (DataRow dr in ds.Tables[0].Rows)
                {
                    dd.Items.Add(new DropDownItem(dr[0].ToString(), dr[0].ToString()));
                }
            }
            return;
        }
        foreach (string strItem in FormXMLUtil.ComboItems(node))
        {
            dd.Items.Add(new DropDownItem(strItem, strItem));
        }
    }

    /// <summary>
    /// Tries the three ID prefixes that LoadCtrl gives inputs (text, dd, edt); returns null for
    /// elements without an input, such as labels.
    /// </summary>
    private Control FindInput(XmlElement node)
    {
        Control ctl = phCtrls.FindControl("text" + node.Name);
        if (ctl == null) ctl = phCtrls.FindControl("dd" + node.Name);
        if (ctl == null) ctl = phCtrls.FindControl("edt" + node.Name);
        return ctl;
    }

    /// <summary>
    /// What the analyst entered in the control of a form field ("" when the field has none).
    /// </summary>
    protected string GetUserInput(XmlElement node)
    {
        Control ctl = FindInput(node);
        // Text is trimmed, a missing drop-down selection becomes "", and editor content is
        // returned as is.
        if (ctl is TextBox) return ((TextBox)ctl).Text.Trim();
        if (ctl is WebDropDown) return ((WebDropDown)ctl).SelectedValue ?? "";
        if (ctl is Telerik.Web.UI.RadEditor) return ((Telerik.Web.UI.RadEditor)ctl).Content;
        return "";
    }

    protected string GetUserInputText(string strField)
    {
        // Returns "" when no element of the form is bound to that column.
        XmlElement node = FormXMLUtil.FindFieldNode(xmlForm, strField);
        if (node != null)
        {
            return GetUserInput(node);
        }
        return "";
    }

    protected string GetUserInputDD(string strField)
    {
        return GetUserInputText(strField);
    }

    protected string GetUserInputDate(string strField)
    {
        // Normalises a date by parsing it and formatting it again in the current culture; text
        // that does not parse gives "".
        string strVal = GetUserInputText(strField);
        DateTime dt;
        if (strVal != "" && DateTime.TryParse(strVal, out dt))
        {
            return dt.ToString();
        }
        return "";
    }

    /// <summary>
    /// The stored value of a column of the open request; a new request's date is now.
    /// </summary>
    protected string GetValue(string strField)
    {
        // Precedence: the stored row, then the mail, then the current time for the request date,
        // then "". For a stored request, a column missing from its row gives "" without consulting
        // the mail.
        if (dsVal != null)
        {
            if (dsVal.Tables[0].Columns.Contains(strField))
            {
                return dsVal.Tables[0].Rows[0][strField].ToString();
            }
            return "";
        }
        if (drMail != null)
        {
            string strMailVal = GetMailValue(drMail, strField);
            if (strMailVal != "")
            {
                return strMailVal;
            }
        }
        if (strField == "sys_requestdate")
        {
            return DateTime.Now.ToString();
        }
        return "";
    }

    /// <summary>
    /// What a mail converted to a request or problem gives its form: the subject as the summary,
    /// the body as the description, the date, and the sender's end user and site.
    /// </summary>
    public static string GetMailValue(DataRow drMail, string strField)
    {
        // Summary, description and date are answered from the mail itself before any end-user
        // lookup.
        switch (strField)
        {
            case "sys_problemsummary":
            case "sys_problem_summary": return drMail["sys_mail_subject"].ToString();
            case "sys_problemdesc": return drMail["sys_mail_body"].ToString();
            case "sys_requestdate":
            case "sys_problemdate": return drMail["sys_mail_date"].ToString();
        }
        // Any other field first looks up the end user whose email matches the mail's sender.
        DataSet dsEUser = UserDA.GetEUserInfoByEmail(drMail["sys_mail_fromemail"].ToString());
        DataRow drEUser = dsEUser != null && dsEUser.Tables.Count > 0 && dsEUser.Tables[0].Rows.Count > 0 ? dsEUser.Tables[0].Rows[0] : null;
        if (strField == "sys_eusername" && drEUser != null)
        {
            return drEUser["sys_eusername"].ToString();
        }
        if (strField == "sys_siteid")
        {
            // The mail's own site wins when it is non-empty or when no end user was found. For
            // example, a mail with site "" from an end user at site "HQ" gives "HQ".
            return drMail["sys_siteid"].ToString() != "" || drEUser == null ? drMail["sys_siteid"].ToString() : drEUser["sys_siteid"].ToString();
        }
        return "";
    }

    /// <summary>
    /// A user for a new request that names neither a user nor a group: the owned-by setting.
    /// </summary>
    protected string GetSuggestedUser()
    {
        // Only the "spec" setting writes a user. Otherwise the result is whatever htBRVal already
        // holds for sys_ownedby, or "".
        if (SysDA.GetSettingValue("appautopopulateownedby", Application) == "spec")
        {
            htBRVal["sys_ownedby"] = SysDA.GetSettingValue("appautopopulateownedbyspec", Application);
        }
        return htBRVal["sys_ownedby"] == null ? "" : htBRVal["sys_ownedby"].ToString();
    }

    /// <summary>
    /// The suspension periods that the deadlines of a request starting at strBegin skip: the
    /// request's own suspensions.
    /// </summary>
    protected void LoadSus(string strReqId, string strProblemId, string strSiteId, string strBegin)
    {
        // The list is reset on each call; an empty begin date or request id leaves it empty.
        listSus = new List<SusPeriod>();
        if (strBegin == "" || strReqId == "")
        {
            return;
        }
        SqlCommand cmd = new SqlCommand("SELECT sys_suspend_begin, sys_suspend_end FROM [suspend] WHERE sys_request_id=@id");
        cmd.Parameters.AddWithValue("@id", strReqId);
        DataSet ds = ObnoVik.GetDSCMD(cmd);
        if (ds == null || ds.Tables.Count == 0)
        {
            return;
        }
        foreach (DataRow dr in ds.Tables[0].Rows)
        {
            // A suspension with no end is kept as open, ending at DateTime.MaxValue.
            bool bOpen = dr[1] == DBNull.Value;
            listSus.Add(new SusPeriod((DateTime)dr[0], bOpen ? DateTime.MaxValue : (DateTime)dr[1], bOpen));
        }
    }

    /// <summary>
    /// A button of the form: saves the request (a new one by GetInsCmd), then shows it.
    /// </summary>
    protected void btnSave_Click(object sender, ImageClickEventArgs e)
    {
        if (ReqId == "")
        {
            // New-request path: after the insert, the new id is read back and stored in ViewState
            // so that the redirect opens the saved request.
            SqlCommand cmd = GetInsCmd();
            if (!ObnoVik.RunSqlCmd(cmd))
            {
                ShowMsg("The " + Application["apprequestterm"] + " could not be saved.");
                return;
            }
            ViewState["sys_request_id"] = RequestDA.GetMaxReqId();
            // The mail is deleted only when its attachments were copied to the new request.
            if (drMail != null && RequestDA.CopyAttachFrmMail(ViewState["sys_mail_id"].ToString(), ReqId))
            {
                MailDA.DelMailIn(ViewState["sys_mail_id"].ToString());
            }
        }
        else
        {
            if (!ObnoVik.RunSqlCmd(GetUpdCmd()))
            {
                ShowMsg("The " + Application["apprequestterm"] + " could not be saved.");
                return;
            }
        }
        // Redirecting reloads the page from the stored values and keeps the field parameter.
        Response.Redirect("ReqInfo.aspx?field=" + ViewState["field"] + "&sys_request_id=" + ViewState["sys_request_id"]);
    }

    /// <summary>
    /// Builds the UPDATE of the open request from the form's fields.
    /// </summary>
    private SqlCommand GetUpdCmd()
    {
        SqlCommand cmd = new SqlCommand();
        StringBuilder sb = new StringBuilder();
        bool bFirstType = true;
        foreach (XmlNode xn in xmlForm.DocumentElement.ChildNodes)
        {
            XmlElement node = xn as XmlElement;
            // Only field elements are written, and the request id column never is.
            if (node == null || !(node.Name.StartsWith("sys_field") || node.Name.StartsWith("field")) || node.InnerText == "sys_request_id")
            {
                continue;
            }
            // Only the first element bound to the request type is written; writing it again would
            // assign the same column twice in SET.
            if (node.InnerText == "sys_requesttype_id")
            {
                if (!bFirstType) continue;
                bFirstType = false;
            }
            string strVal = GetUserInput(node);
            if (node.InnerText == "sys_request_timespent" && strVal != "")
            {
                // Time spent is converted with RequestDA.Time2Mins before it is stored.
                strVal = RequestDA.Time2Mins(strVal);
            }
            sb.Append(sb.Length == 0 ? "" : ",");
            // Empty input sets the column to NULL without adding a parameter.
            if (strVal == "")
            {
                sb.Append("[" + node.InnerText + "]=NULL");
                continue;
            }
            // Each parameter is named after its element. For example, element field12 bound to
            // sys_requestdate gives "[sys_requestdate]=@field12".
            sb.Append("[" + node.InnerText + "]=@" + node.Name);
            // Request dates and any column whose designed type is DateTime are parsed to DateTime;
            // other values go through LayUtil.RplTm.
            if (node.InnerText == "sys_requestdate" || node.InnerText == "sys_requestclosedate" || DataDesignDA.GetFieldType("request", node.InnerText) == "DateTime")
            {
                cmd.Parameters.AddWithValue("@" + node.Name, DateTime.Parse(strVal));
            }
            else
            {
                cmd.Parameters.AddWithValue("@" + node.Name, LayUtil.RplTm(Application, strVal));
            }
        }
        // The last-update column is always appended, so the SET list is never empty, even for a
        // form with no fields.
        sb.Append((sb.Length == 0 ? "" : ",") + "[sys_request_lastupdate]=@sys_request_lastupdate");
        cmd.Parameters.AddWithValue("@sys_request_lastupdate", DateTime.Now);
        cmd.Parameters.AddWithValue("@sys_request_id", ReqId);
        cmd.CommandText = "UPDATE [request] SET " + sb + " WHERE [sys_request_id]=@sys_request_id";
        return cmd;
    }

    private void ShowMsg(string strMsg)
    {
        lbMsg.Text = strMsg;
        dialogMsg.WindowState = DialogWindowState.Normal;
    }

    /// <summary>
    /// Fills the tabs' grids of the open request.
    /// </summary>
    private void BindGrids()
    {
        // A new request has no grids to fill.
        if (ReqId == "")
        {
            return;
        }
        Bind(dgAttach, RequestDA.GetReqAttachment(ReqId));
        Bind(dgCallback, RequestDA.GetReqCallback(ReqId));
        Bind(dgCost, CostDA.LoadRequestCost(ReqId));
        Bind(dgHistory, RequestDA.GetReqHistory(ReqId, ""));
        Bind(dgProblem, RequestDA.GetLinkedProblem(ReqId));
        Bind(dgChange, RequestDA.GetLinkedChange(ReqId));
        Bind(dgTask, RequestDA.GetReqTasks(ReqId));
        tabLink.Visible = true;
        Bind(dgReqTemplate, RequestDA.GetReqTemplateByClass(strReqClass));
        // dgCost is bound a second time here, from costsummary ordered by cost date; this later
        // binding is what the grid shows.
        SqlCommand cmd = new SqlCommand("SELECT * FROM costsummary WHERE sys_request_id=@id ORDER BY sys_cost_date");
        cmd.Parameters.AddWithValue("@id", int.Parse(ReqId));
        Bind(dgCost, ObnoVik.GetDSCMD(cmd));
        // Comments are fetched for the session's user; only the first table is bound.
        DataSet dsCommnt = RequestDA.GetCommentByReqIdWithGrpRes(ReqId, Session["User"].ToString());
        if (dsCommnt != null && dsCommnt.Tables.Count > 0)
        {
            hdgCommntData.DataSource = dsCommnt.Tables[0];
            hdgCommntData.DataBind();
            hdgCommntData.Visible = true;
        }
    }

    /// <summary>
    /// A request whose type has task templates and that has no task yet is offered them.
    /// </summary>
    private void OfferTaskTemplates()
    {
        // A dialog appears only for a stored request with a type, at least one template for that
        // type, and no tasks yet.
        string strType = GetValue("sys_requesttype_id");
        DataSet ds = strType == "" ? null : TaskDA.GetTaskTemplates(strType);
        if (ReqId == "" || ds == null || ds.Tables.Count == 0 || ds.Tables[0].Rows.Count == 0 || RequestDA.GetReqTaskCnt(ReqId) > 0)
        {
            return;
        }
        lbTaskTemplateMsg.Text = "Apply the " + Application["appactionterm"] + " templates of " + strType + "?";
        dialogTaskTemplate.WindowState = DialogWindowState.Normal;
    }

    private static void Bind(WebDataGrid dg, DataSet ds)
    {
        // A null or table-less dataset leaves the grid untouched, including its visibility.
        if (ds == null || ds.Tables.Count == 0)
        {
            return;
        }
        dg.DataSource = ds.Tables[0];
        dg.DataBind();
        dg.Visible = true;
    }

    protected string GetChangeUrl(object obj) { return "ChangeInfo.aspx?sys_change_id=" + obj; }
    protected string GetProblemUrl(object obj) { return "ProblemInfo.aspx?sys_problem_id=" + obj; }
    /// <summary>
    /// Comment links carry from=req with the request id and field, so the comment page can return
    /// to this request.
    /// </summary>
    protected string GetCommntUrl(object obj) { return "ReqCommtInfo.aspx?from=req&sys_request_id=" + ReqId + "&sys_comment_id=" + obj + "&field=" + ViewState["field"]; }
    protected string GetCostTransactionUrl(object obj) { return "CostTransaction.aspx?sys_cost_id=" + obj; }
    protected string GetCallbackUrl(object obj) { return "ReqCallbackInfo.aspx?sys_request_id=" + ReqId + "&sys_callback_id=" + obj; }
    protected string GetTaskUrl(object obj) { return "ActionInfo.aspx?sys_request_id=" + ReqId + "&sys_action_id=" + obj; }
    protected string GetNoCommntText() { return "No " + Application["appcommentterm"] + "s"; }
    protected string GetNoTaskText() { return "No " + Application["appactionterm"] + "s"; }

    protected string GetCommntAuthor(object objUser, object objEUser)
    {
        // Prefers the analyst author and falls back to the end-user author; both empty gives "".
        return objUser != null && objUser.ToString() != "" ? objUser.ToString() : Convert.ToString(objEUser);
    }

    protected bool GetCommntDelete()
    {
        // Deleting comments is offered only to the session role "admin".
        return Session["Role"] != null && Session["Role"].ToString() == "admin";
    }

    protected string GetCommntVisibleText(object obj)
    {
        // Only the value "1" counts as public.
        return obj != null && obj.ToString() == "1" ? "Public" : "Private";
    }

    protected string GetCallbackStatus(object obj)
    {
        // Case-insensitive: "True" and "true" both give "On".
        return Convert.ToString(obj).ToLower() == "true" ? "On" : "Off";
    }

    protected void hdgData_RowIslandsPopulated(object sender, ContainerRowEventArgs e)
    {
    }

    protected void btnUpload_Click(object sender, ImageClickEventArgs e)
    {
        if (ReqId == "" || !fuMain.HasFile)
        {
            lbAttachMsg.Text = "Please select a file.";
            return;
        }
        // Path.GetFileName keeps only the name, so a client path is not used, and the target
        // directory is created before saving.
        string strFile = System.IO.Path.GetFileName(fuMain.FileName);
        string strPath = RequestDA.GetReqFileFullPath(ReqId, strFile);
        System.IO.Directory.CreateDirectory(System.IO.Path.GetDirectoryName(strPath));
        fuMain.SaveAs(strPath);
        Response.Redirect("ReqInfo.aspx?field=" + ViewState["field"] + "&sys_request_id=" + ReqId);
    }

    protected void btnCompltTask_Click(object sender, ImageClickEventArgs e)
    {
        // The request's suspensions are loaded from its request date and passed to
        // TaskDA.CompleteTask with the task id in textIdH.
        LoadSus(ReqId, "", "", GetValue("sys_requestdate"));
        TaskDA.CompleteTask(textIdH.Text, listSus);
        Response.Redirect("ReqInfo.aspx?field=" + ViewState["field"] + "&sys_request_id=" + ReqId);
    }

    protected void btnDel_Click(object sender, ImageClickEventArgs e)
    {
        // textItemH names the item kind and textIdH its id. An unknown kind deletes nothing but
        // still reloads; a cost id that is not a number becomes 0.
        switch (textItemH.Text)
        {
            case "attach": RequestDA.DelReqFile(ReqId, textIdH.Text); break;
            case "callback": RequestDA.DeleteReqCallback(textIdH.Text); break;
            case "task": RequestDA.DelTask(textIdH.Text); break;
            case "comment": RequestDA.DelComment(textIdH.Text); break;
            case "cost": CostDA.DeleteCost(LayUtil.GetInt(textIdH.Text, 0)); break;
        }
        Response.Redirect("ReqInfo.aspx?field=" + ViewState["field"] + "&sys_request_id=" + ReqId);
    }

    protected void btnApplyTaskTemplate_Click(object sender, ImageClickEventArgs e)
    {
        // Templates are applied for the request's current stored type.
        if (ReqId != "" && GetValue("sys_requesttype_id") != "")
        {
            TaskDA.ApplyTaskTemplates(GetValue("sys_requesttype_id"), ReqId);
        }
        Response.Redirect("ReqInfo.aspx?field=" + ViewState["field"] + "&sys_request_id=" + ReqId);
    }

    protected void imgLdDefEsc_Click(object sender, ImageClickEventArgs e)
    {
        // Loads the stored escalation and resolve dates into the pickers as strings.
        dpEsc1.Value = GetValue("sys_escalate1");
        dpEsc2.Value = GetValue("sys_escalate2");
        dpEsc3.Value = GetValue("sys_escalate3");
        dpExpire.Value = GetValue("sys_resolve");
    }

    protected void imgSaveEsc_Click(object sender, ImageClickEventArgs e)
    {
        SqlCommand cmd = new SqlCommand("UPDATE [request] SET sys_escalate1=@e1, sys_escalate2=@e2, sys_escalate3=@e3, sys_resolve=@ex WHERE sys_request_id=@id");
        // An empty picker stores NULL; the dialog closes after the update.
        cmd.Parameters.AddWithValue("@e1", dpEsc1.Value ?? (object)DBNull.Value);
        cmd.Parameters.AddWithValue("@e2", dpEsc2.Value ?? (object)DBNull.Value);
        cmd.Parameters.AddWithValue("@e3", dpEsc3.Value ?? (object)DBNull.Value);
        cmd.Parameters.AddWithValue("@ex", dpExpire.Value ?? (object)DBNull.Value);
        cmd.Parameters.AddWithValue("@id", ReqId);
        ObnoVik.RunSqlCmd(cmd);
        dialogEsc.WindowState = DialogWindowState.Hidden;
    }

    protected void imgPriorityExplanation_Click(object sender, ImageClickEventArgs e)
    {
        dialogPriorityChgExplanation.WindowState = DialogWindowState.Hidden;
    }

    private void BuildAttachEmptyRows(Control container)
    {
        container.Controls.Add(CreateNoRecordLabel("No Attachments"));
    }

    private static void BuildAttachBehaviors(Behaviors behaviors)
    {
        // The attachment grid allows column resizing.
        behaviors.Add(new ColumnResizing());
    }

    private TemplateDataField CreateAttachFirstColumn()
    {
        // The date column is 40 wide and links to the attachment URL built from the row's file
        // name.
        return CreateTemplateField("AttachDate", 40, "Date", container => container.Controls.Add(CreateBoundLink("lbAttachDate",
            c => DataBinder.Eval(c, "DataItem.AttachDate"), c => GetAttachUrl(DataBinder.Eval(c, "DataItem.FileName")))));
    }

    private void BuildAttachFileCell(Control container)
    {
        container.Controls.Add(CreateBoundLink("lbFileName", c => DataBinder.Eval(c, "DataItem.FileName"), c => GetAttachUrl(DataBinder.Eval(c, "DataItem.FileName"))));
    }

    protected string GetAttachUrl(object obj)
    {
        // The link carries the request id as both PRJ_ID and ITEM, with POS and ATT_ID fixed at 0.
        return "ReqAttach.aspx?PRJ_ID=" + ReqId + "&POS=0&ATT_ID=0&ITEM=" + ReqId;
    }
}
