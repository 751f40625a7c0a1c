using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Xml;
using Infragistics.Web.UI.ListControls;

/// <summary>
/// The rest of EReqInfo (008 holds its GetInsCmd and GetUpdCmd): the end user's request form.
/// It lays out the request class's end-user form (sys_requestclass_xmlenduserform; a class without
/// one gets a plain form of summary and description), shows the end user's request ?sys_request_id=
/// or a new one of class ?reqclass=, and any of the form's buttons saves it: a new request is the
/// end user's own, with the deadlines of its priority.
/// </summary>
public partial class EReqInfo : System.Web.SessionState.IRequiresSessionState
{
    protected System.Web.UI.HtmlControls.HtmlForm form1;
    protected Label lbTTL;
    protected Label lbMsg;
    protected PlaceHolder phCtrls;
    protected TextBox sys_requesttype_idH;

    protected Hashtable htBRVal = new Hashtable();
    protected Hashtable htCtrl = new Hashtable();
    protected XmlDocument xmlForm;
    protected string strReqClass = "";
    protected string strReqLinkType = "";
    protected List<SusPeriod> listSus = new List<SusPeriod>();
    private DataSet dsVal;

    private const string DefaultForm = "<form><label1 left=\"10\" top=\"10\">Summary</label1><sys_field1 left=\"120\" top=\"10\" width=\"400\">sys_problemsummary</sys_field1>"
        + "<label2 left=\"10\" top=\"40\">Description</label2><sys_field2 left=\"120\" top=\"40\" width=\"400\" height=\"120\">sys_problemdesc</sys_field2>"
        + "<sys_button1 left=\"120\" top=\"180\" image=\"Application_Images/24x24/Save_icon_24px.png\">Save</sys_button1></form>";

    protected void Page_Load(object sender, EventArgs e)
    {
        LayUtil.CheckLoginEUser(Session, Response);
        if (!IsPostBack)
        {
            ViewState["sys_request_id"] = LayUtil.GetQueryString(Request, "sys_request_id");
            ViewState["reqclass"] = LayUtil.GetQueryString(Request, "reqclass");
        }
        if (ReqId != "")
        {
            dsVal = RequestDA.GetReqById(ReqId);
            // An end user sees only his own requests.
            if (dsVal == null || dsVal.Tables.Count == 0 || dsVal.Tables[0].Rows.Count == 0
                || dsVal.Tables[0].Rows[0]["sys_eusername"].ToString() != Session["User"].ToString())
            {
                dsVal = null;
                ViewState["sys_request_id"] = "";
            }
        }
        strReqClass = dsVal != null ? dsVal.Tables[0].Rows[0]["sys_requestclass_id"].ToString() : ViewState["reqclass"].ToString();
        if (strReqClass == "")
            strReqClass = SysDA.GetSettingValue("appdefaultreqclass", Application);
        if (dsVal != null)
            strReqLinkType = dsVal.Tables[0].Rows[0]["sys_requestlinktype"].ToString();
        string strXml = FormDesignerDA.LoadClassFormXML("sys_requestclass_xmlenduserform", strReqClass);
        xmlForm = new XmlDocument();
        xmlForm.LoadXml(strXml != "" ? strXml : DefaultForm);
        LoadCtrl();
        if (!IsPostBack)
        {
            lbTTL.Text = ReqId == "" ? LayUtil.RplTm(Application, "New {{request}}") : LayUtil.RplTm(Application, "{{request}} ") + ReqId;
            LayUtil.SetFont(form1, Application);
        }
    }

    private string ReqId
    {
        get { return ViewState["sys_request_id"] == null ? "" : ViewState["sys_request_id"].ToString(); }
    }

    /// <summary>
    /// Lays out the form: labels, shown values, a text box or drop-down for each field (htCtrl marks
    /// each field column with a control) and the buttons.
    /// </summary>
    private void LoadCtrl()
    {
        foreach (XmlNode xn in xmlForm.DocumentElement.ChildNodes)
        {
            XmlElement node = xn as XmlElement;
            if (node == null)
                continue;
            string strName = node.Name.ToLower();
            WebControl ctl;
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
                lb.Text = HttpUtility.HtmlEncode(GetValue(node.InnerText)).Replace("\r\n", "<BR>");
                ctl = lb;
            }
            else if (strName.StartsWith("sys_button"))
            {
                ImageButton btn = new ImageButton();
                btn.ID = node.Name;
                btn.ImageUrl = node.GetAttribute("image");
                btn.AlternateText = node.InnerText;
                btn.Click += new ImageClickEventHandler(btnSave_Click);
                ctl = btn;
            }
            else if (strName.StartsWith("sys_field") || strName.StartsWith("field"))
            {
                htCtrl[node.InnerText] = "true";
                string strVal = GetValue(node.InnerText);
                if (strName.StartsWith("fieldc") || strName.StartsWith("sys_fieldc") || node.InnerText == "sys_requestpriority")
                {
                    WebDropDown dd = new WebDropDown();
                    dd.ID = "dd" + node.Name;
                    if (node.InnerText == "sys_requestpriority")
                    {
                        DataSet ds = LibPriorityDA.GetPriorityInfo("");
                        if (ds != null && ds.Tables.Count > 0)
                            foreach (DataRow dr in ds.Tables[0].Rows)
                                dd.Items.Add(new DropDownItem(dr["sys_priority"].ToString(), dr["sys_priority_id"].ToString()));
                    }
                    else
                    {
                        foreach (string strItem in FormXMLUtil.ComboItems(node))
                            dd.Items.Add(new DropDownItem(strItem, strItem));
                    }
                    if (!IsPostBack && strVal != "")
                        dd.SelectedValue = strVal;
                    ctl = dd;
                }
                else
                {
                    TextBox txt = new TextBox();
                    txt.ID = "text" + node.Name;
                    if (LayUtil.IsNumeric(node.GetAttribute("height")) && int.Parse(node.GetAttribute("height")) > 30)
                    {
                        txt.TextMode = TextBoxMode.MultiLine;
                        txt.Height = new Unit(node.GetAttribute("height") + "px");
                    }
                    if (!IsPostBack)
                        txt.Text = strVal;
                    ctl = txt;
                }
                if (LayUtil.IsNumeric(node.GetAttribute("width")))
                    ctl.Width = new Unit(node.GetAttribute("width") + "px");
            }
            else
                continue;
            ctl.Style["Top"] = node.GetAttribute("top") + "px";
            ctl.Style["Left"] = node.GetAttribute("left") + "px";
            ctl.Style["Position"] = "absolute";
            phCtrls.Controls.Add(ctl);
        }
        if (!IsPostBack)
            sys_requesttype_idH.Text = GetValue("sys_requesttype_id");
    }

    private Control FindInput(XmlElement node)
    {
        Control ctl = phCtrls.FindControl("text" + node.Name);
        return ctl ?? phCtrls.FindControl("dd" + node.Name);
    }

    /// <summary>
    /// What the end user entered in the control of a form field ("" when the field has none).
    /// </summary>
    protected string GetUserInput(XmlElement node)
    {
        Control ctl = FindInput(node);
        if (ctl is TextBox) return ((TextBox)ctl).Text.Trim();
        if (ctl is WebDropDown) return ((WebDropDown)ctl).SelectedValue ?? "";
        return "";
    }

    protected string GetUserInputText(string strField)
    {
        XmlElement node = FormXMLUtil.FindFieldNode(xmlForm, strField);
        return node != null ? GetUserInput(node) : "";
    }

    protected string GetUserInputDD(string strField)
    {
        return GetUserInputText(strField);
    }

    protected string GetUserInputDate(string strField)
    {
        DateTime dt;
        string strVal = GetUserInputText(strField);
        return strVal != "" && DateTime.TryParse(strVal, out dt) ? dt.ToString() : "";
    }

    /// <summary>
    /// The stored value of a column of the open request; a new request's date is now.
    /// </summary>
    protected string GetValue(string strField)
    {
        if (dsVal != null)
            return dsVal.Tables[0].Columns.Contains(strField) ? dsVal.Tables[0].Rows[0][strField].ToString() : "";
        return strField == "sys_requestdate" ? DateTime.Now.ToString() : "";
    }

    /// <summary>
    /// An end user's new request naming neither analyst nor group goes to the analyst the
    /// end-user auto-assignment picks (the least loaded), when appautoassignenduserrequest is on.
    /// </summary>
    protected string GetSuggestedUser()
    {
        if (SysDA.GetSettingValue("appautoassignenduserrequest", Application) == "true")
        {
            string strUser = UserDA.GetLoadSuggestedUser();
            if (strUser != "")
                htBRVal["sys_assignedto"] = strUser;
        }
        return htBRVal["sys_assignedto"] == null ? "" : htBRVal["sys_assignedto"].ToString();
    }

    /// <summary>
    /// The suspension periods that the deadlines of a request starting at strBegin skip: the
    /// request's own suspensions.
    /// </summary>
    protected void LoadSus(string strReqId, string strSiteId, string strBegin)
    {
        listSus = new List<SusPeriod>();
        if (strBegin == "" || strReqId == "")
            return;
        SqlCommand cmd = new SqlCommand("SELECT sys_suspend_begin, sys_suspend_end FROM [suspend] WHERE sys_request_id=@id");
        cmd.Parameters.AddWithValue("@id", int.Parse(strReqId));
        DataSet ds = ObnoVik.GetDSCMD(cmd);
        if (ds == null || ds.Tables.Count == 0)
            return;
        foreach (DataRow dr in ds.Tables[0].Rows)
        {
            bool bOpen = dr[1] == DBNull.Value;
            listSus.Add(new SusPeriod((DateTime)dr[0], bOpen ? DateTime.MaxValue : (DateTime)dr[1], bOpen));
        }
    }

    /// <summary>
    /// A button of the form: saves the request (a new one by GetInsCmd, as the end user's), then
    /// shows it.
    /// </summary>
    protected void btnSave_Click(object sender, ImageClickEventArgs e)
    {
        if (ReqId == "")
        {
            if (!ObnoVik.RunSqlCmd(GetInsCmd()))
            {
                lbMsg.Text = "The " + Application["apprequestterm"] + " could not be saved.";
                return;
            }
            ViewState["sys_request_id"] = RequestDA.GetMaxReqId();
            SqlCommand cmd = new SqlCommand("UPDATE [request] SET sys_eusername=@strEUser, sys_requestdate=isnull(sys_requestdate, getdate()) WHERE sys_request_id=@id");
            cmd.Parameters.AddWithValue("@strEUser", Session["User"].ToString());
            cmd.Parameters.AddWithValue("@id", int.Parse(ReqId));
            ObnoVik.RunSqlCmd(cmd);
        }
        else if (!ObnoVik.RunSqlCmd(GetUpdCmd()))
        {
            lbMsg.Text = "The " + Application["apprequestterm"] + " could not be saved.";
            return;
        }
        Response.Redirect("EReqInfo.aspx?sys_request_id=" + ReqId);
    }
}
