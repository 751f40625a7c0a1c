using System;
using System.Data;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Xml;
using Infragistics.Web.UI.GridControls;
using Infragistics.Web.UI.ListControls;

/// <summary>
/// Base of the analyst's request list (002 Analyst_UserRequest, and CustomPager's host): the list's
/// layout is an XML form (xmlForm) whose nodes with grid="Y" are the grid's columns in gridcolumn
/// order (fieldname, width, visible); the analyst's settings (xmlSettings: the layout in use,
/// layoutname, and the page's own values) and each named layout are the analyst's rows of [userform]
/// ("settings_reqlist", "reqlist_" + name). The grid (dgResult, in phCtrls) lists the requests that
/// the query's filter selects (RequestDA.GetReqList).
/// </summary>
public class Lay : System.Web.UI.Page, System.Web.SessionState.IRequiresSessionState
{
    protected virtual string SettingsId { get { return "settings_reqlist"; } }
    protected virtual string LayoutPrefix { get { return "reqlist_"; } }
    /// <summary>The id field of the list's rows; its cell links the row's page (InfoUrl + id).</summary>
    protected virtual string IdField { get { return "sys_request_id"; } }
    protected virtual string InfoUrl { get { return "ReqInfo.aspx?sys_request_id="; } }

    protected PlaceHolder phCtrls;
    protected WebDropDown ddFilter;
    protected WebDataGrid dgResult;

    protected XmlDocument xmlForm;
    protected XmlDocument xmlSettings;
    protected DataSet dsForm;
    protected string[] actualcolnames = new string[0];
    protected string layoutname = "Default";
    /// <summary>The layout that xmlForm was loaded from.</summary>
    string formlayout;

    /// <summary>The seconds of the page's meta refresh (the analyst's sys_autorefresh), "" for none.</summary>
    public string AutoRefresh = "";

    /// <summary>The grid raises its client column events (resize, move) for Grid_StateChanged.</summary>
    protected virtual bool IsLatestApp
    {
        get { return false; }
    }

    /// <summary>The filter last used is kept in a cookie and used when the query names none.</summary>
    protected virtual bool HandleCookies
    {
        get { return false; }
    }

    protected virtual void AutoAssignControls(DataRow contextRow)
    {
    }

    protected virtual void AutoFormatControls()
    {
    }

    protected virtual void AutoValidateControls(DataRow contextRow)
    {
    }

    protected virtual void Grid_StateChanged()
    {
    }

    protected override void OnInit(EventArgs e)
    {
        base.OnInit(e);
        LayUtil.CheckLoginUser(Session, Response);
        string strUser = Session["User"].ToString();

        xmlSettings = new XmlDocument();
        string strXml = FormDesignerDA.LoadUserRessetForm(SettingsId, strUser);
        xmlSettings.LoadXml(strXml != "" ? strXml : "<settings layoutname=\"Default\" />");
        if (LayUtil.GetAttribute(xmlSettings.DocumentElement, "layoutname") != "")
            layoutname = LayUtil.GetAttribute(xmlSettings.DocumentElement, "layoutname");

        xmlForm = new XmlDocument();
        strXml = FormDesignerDA.LoadUserRessetForm(LayoutPrefix + layoutname, strUser);
        xmlForm.LoadXml(strXml != "" ? strXml : DefaultLayout());
        formlayout = layoutname;

        DataSet dsUser = UserDA.GetUserInfo(strUser);
        if (dsUser != null && dsUser.Tables.Count > 0 && dsUser.Tables[0].Rows.Count > 0)
        {
            string strRefresh = dsUser.Tables[0].Rows[0]["sys_autorefresh"].ToString();
            if (strRefresh != "" && strRefresh != "0")
                AutoRefresh = strRefresh;
        }

        dgResult = new WebDataGrid();
        dgResult.ID = "dgResult";
        dgResult.AutoGenerateColumns = false;
        dgResult.Width = Unit.Percentage(100);
        if (IsLatestApp)
        {
            ColumnResizing resizing = new ColumnResizing();
            resizing.ColumnResizingClientEvents.ColumnResized = "dgResult_ColResized";
            dgResult.Behaviors.Add(resizing);
            ColumnMoving moving = new ColumnMoving();
            moving.ColumnMovingClientEvents.HeaderDropped = "dgResult_ColDropped";
            dgResult.Behaviors.Add(moving);
        }
        phCtrls.Controls.Add(dgResult);
    }

    protected override void OnLoad(EventArgs e)
    {
        if (IsPostBack)
        {
            AutoValidateControls(null);
            Grid_StateChanged();
        }
        base.OnLoad(e);
        if (!IsPostBack)
        {
            ddFilter.Items.Clear();
            ddFilter.Items.Add(new DropDownItem("Default", "Default"));
            DataSet ds = FormDesignerDA.GetUserRessetForms(LayoutPrefix, Session["User"].ToString());
            if (ds != null && ds.Tables.Count > 0)
            {
                foreach (DataRow dr in ds.Tables[0].Rows)
                {
                    string strName = dr["sys_form_id"].ToString().Substring(LayoutPrefix.Length);
                    if (strName != "Default")
                        ddFilter.Items.Add(new DropDownItem(strName, strName));
                }
            }
            ddFilter.SelectedValue = layoutname;
            AutoAssignControls(null);
        }
        Grid_Bind();
        AutoFormatControls();
    }

    /// <summary>
    /// The standard layout: the request's id, date, status, type, end user and assignee.
    /// </summary>
    protected virtual string DefaultLayout()
    {
        string[] fields = { "sys_request_id", "sys_requestdate", "status", "sys_requesttype_id", "sys_eusername", "sys_assignedto" };
        string[] captions = { "ID", "Date", "Status", "Type", "End User", "Assigned To" };
        System.Text.StringBuilder sb = new System.Text.StringBuilder("<form>");
        for (int i = 0; i < fields.Length; i++)
            sb.Append("<field fieldname=\"" + fields[i] + "\" caption=\"" + captions[i] + "\" grid=\"Y\" gridcolumn=\"" + (i + 1) + "\" width=\"120\" visible=\"true\" />");
        return sb.Append("</form>").ToString();
    }

    /// <summary>
    /// Lays out the grid's columns from the layout's grid nodes and binds the filter's requests.
    /// </summary>
    protected void Grid_Bind()
    {
        string strFilter = LayUtil.GetQueryString(Request, "filter");
        if (HandleCookies)
        {
            if (strFilter == "")
                strFilter = LayUtil.GetCookie(Request, Server, "reqlistfilter");
            else
                LayUtil.SetCookie(Response, "reqlistfilter", strFilter, 30);
        }
        if (strFilter == "")
            strFilter = "myassignedopen";

        XmlNodeList gridnodes = xmlForm.DocumentElement.SelectNodes("*[(@grid='Y')]");
        actualcolnames = new string[gridnodes.Count];
        dgResult.Columns.Clear();
        for (int i = 0; i < gridnodes.Count; i++)
        {
            XmlNode N = gridnodes[i];
            actualcolnames[i] = LayUtil.GetAttribute(N, "fieldname");
            if (!LayUtil.GetBoolAttribute(N, "visible", true))
                continue;
            ControlDataField col;
            if (actualcolnames[i] == IdField)
                col = new TemplateDataField { ItemTemplate = new InfoLinkTemplate(IdField, InfoUrl) };
            else
                col = new BoundDataField { DataFieldName = actualcolnames[i] };
            col.Key = actualcolnames[i];
            col.Header.Text = LayUtil.GetAttribute(N, "caption") != "" ? LayUtil.GetAttribute(N, "caption") : actualcolnames[i];
            if (LayUtil.IsNumeric(LayUtil.GetAttribute(N, "width")))
                col.Width = Unit.Pixel(int.Parse(LayUtil.GetAttribute(N, "width")));
            dgResult.Columns.Add(col);
        }
        ViewState["actualcolnames"] = actualcolnames;

        // A group queue's list (UserGrpQue's filter "grp...:group") is that group's.
        int nGrp = strFilter.StartsWith("grp") ? strFilter.IndexOf(':') : -1;
        dsForm = GetList(nGrp < 0 ? strFilter : strFilter.Substring(0, nGrp), nGrp < 0 ? Session["User"].ToString() : strFilter.Substring(nGrp + 1));
        dgResult.ClearDataSource();
        if (dsForm != null && dsForm.Tables.Count > 0)
            dgResult.DataSource = dsForm.Tables[0];
        dgResult.DataBind();
    }

    /// <summary>The rows of the list strFilter: the requests (a problem or change list lists its own);
    /// "search": what the analyst's last request search (SrchReq.aspx) finds.</summary>
    protected virtual DataSet GetList(string strFilter, string strUser)
    {
        if (strFilter == "search" && Session["SrchReq"] is System.Collections.IDictionary)
            return RequestDA.GetReqSrch((System.Collections.IDictionary)Session["SrchReq"]);
        return RequestDA.GetReqList(strFilter, strUser);
    }

    protected override void LoadViewState(object savedState)
    {
        base.LoadViewState(savedState);
        if (ViewState["actualcolnames"] != null)
            actualcolnames = (string[])ViewState["actualcolnames"];
    }

    /// <summary>
    /// Stores the layout in use and the analyst's settings.
    /// </summary>
    protected void SaveFormSettings()
    {
        string strUser = Session["User"].ToString();
        LayUtil.SetAttribute(xmlSettings.DocumentElement, "layoutname", layoutname);
        if (layoutname == formlayout)
            FormDesignerDA.SaveUserRessetForm(LayoutPrefix + layoutname, strUser, xmlForm.OuterXml);
        FormDesignerDA.SaveUserRessetForm(SettingsId, strUser, xmlSettings.OuterXml);
    }

    protected void AutoAssignFromXML(XmlElement root, Control container, DataRow row, string[] excludes)
    {
        if (row == null)
            return;
        foreach (XmlNode N in root.ChildNodes)
        {
            string strField = LayUtil.GetAttribute(N, "fieldname");
            if (strField == "" || Array.IndexOf(excludes, strField) != -1 || !row.Table.Columns.Contains(strField))
                continue;
            ITextControl ctl = container.FindControl(strField) as ITextControl;
            if (ctl != null)
                ctl.Text = row[strField].ToString();
        }
    }

    /// <summary>
    /// Applies the layout's widths to the grid's columns.
    /// </summary>
    protected void AutoFormatFromXML(XmlElement root, Control container)
    {
        WebDataGrid dg = container.FindControl("dgResult") as WebDataGrid;
        if (dg == null)
            return;
        foreach (XmlNode N in root.SelectNodes("*[(@grid='Y')]"))
        {
            GridField col = dg.Columns.FromKey(LayUtil.GetAttribute(N, "fieldname"));
            if (col != null && LayUtil.IsNumeric(LayUtil.GetAttribute(N, "width")))
                col.Width = Unit.Pixel(int.Parse(LayUtil.GetAttribute(N, "width")));
        }
    }

    protected void SetAttribute(XmlNode node, string strName, string strValue)
    {
        LayUtil.SetAttribute(node, strName, strValue);
        SaveFormSettings();
    }

    /// <summary>
    /// Shows the message in an alert and stops the page where it stands.
    /// </summary>
    protected void AlertAndReturn(string strMsg)
    {
        ClientScript.RegisterStartupScript(GetType(), "alert", "alert('" + strMsg.Replace("'", "\\'") + "');", true);
    }

    /// <summary>
    /// The text numbered nId; the site holds no translations, so the default text.
    /// </summary>
    protected string tr(int nId, string strDefault)
    {
        return strDefault;
    }

    /// <summary>
    /// The page that shows the named procedure's result: its name with .aspx.
    /// </summary>
    public string LookupProcedure(string strName)
    {
        return strName + ".aspx";
    }
}

/// <summary>A list's id cell: a link to the row's page (the url followed by the row's id).</summary>
public class InfoLinkTemplate : ITemplate
{
    private readonly string strField, strUrl;

    public InfoLinkTemplate(string strField, string strUrl)
    {
        this.strField = strField;
        this.strUrl = strUrl;
    }

    public void InstantiateIn(Control container)
    {
        HyperLink hl = new HyperLink();
        Label text = new Label { ID = "v" };
        hl.Controls.Add(text);
        hl.DataBinding += delegate
        {
            string strId = Convert.ToString(DataBinder.Eval(((IDataItemContainer)hl.NamingContainer).DataItem, strField));
            text.Text = HttpUtility.HtmlEncode(strId);
            hl.NavigateUrl = strUrl + HttpUtility.UrlEncode(strId);
        };
        container.Controls.Add(hl);
    }
}
