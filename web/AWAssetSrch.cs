using System;
using System.Data;
using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using Infragistics.Web.UI.EditorControls;
using Infragistics.Web.UI.GridControls;
using Infragistics.Web.UI.LayoutControls;
using Infragistics.Web.UI.ListControls;

/// <summary>
/// Code-behind of AWAssetSrch.aspx (004's precompiled awassetsrch_aspx, on Analyst.master): "Find
/// Asset". The keyword is looked for in each ticked criterion (the asset's own fields, its audited
/// hardware, files and internet history, its installed applications, or one user data field); a
/// date user data field also takes a From/To range. Each row found says where the keyword was
/// found (DataFrom) and the value found (ExactVal) and links to the asset's information page.
/// The hidden filter keeps the rows of one "Found In" place.
/// </summary>
public class AWAssetSrch : Page, System.Web.SessionState.IRequiresSessionState
{
    protected ScriptManager ScriptManager1;
    protected UpdatePanel UpdatePanel1;
    protected HtmlForm form1;
    protected Label lbTTL;
    protected TextBox textKey;
    protected ImageButton imgSearch;
    protected Label Label1, Label2;
    protected CheckBox checkBoxAssetNames, checkBoxSerialNumber, checkBoxHardware, checkBoxAssetTag, checkBoxIPAddress,
        checkBoxScannedFiles, checkBoxAssetMake, checkBoxMACAddress, checkBoxInternet, checkBoxAssetModel,
        checkBoxUserDefined, checkBoxInstalledApplications;
    protected DropDownList drplstUserDefinedFields;
    protected Panel pnlUserDefinedFields, pnlDate, Panel1, Panel2;
    protected WebDatePicker CalendarFrom, CalendarTo;
    protected WebDataGrid dgResultData;
    protected Label lblTest, lbMsg;
    protected WebDialogWindow dialogMsg, dialogHidden;
    protected PlaceHolder phCtrls;
    protected WebDropDown ddFilter;
    protected Infragistics.WebUI.WebResizingExtender extSize;
    protected HtmlGenericControl StyleArea;
    protected TextBox textColNameH, textColWidthH, textMoveColH, textTargetIndexH, textNameH, textIDH, textOPH, textHeightH, textWidthH;

    /// <summary>The seconds of the page's meta refresh (the analyst's sys_autorefresh), "" for none.</summary>
    public string AutoRefresh = "";

    /// <summary>
    /// The page's literals lie in a string resource that the build lacks: they stay empty.
    /// </summary>
    public new object ReadStringResource()
    {
        return null;
    }

    protected void Page_Load(object sender, EventArgs e)
    {
        LayUtil.CheckLoginUser(Session, Response);
        DataSet dsUser = UserDA.GetUserInfo(Session["User"].ToString());
        if (dsUser != null && dsUser.Tables.Count > 0 && dsUser.Tables[0].Rows.Count > 0)
        {
            string strRefresh = dsUser.Tables[0].Rows[0]["sys_autorefresh"].ToString();
            if (strRefresh != "" && strRefresh != "0")
                AutoRefresh = strRefresh;
        }
        if (!IsPostBack)
        {
            dialogMsg.WindowState = DialogWindowState.Hidden;
            LayUtil.SetFont(form1, Application);
        }
    }

    protected void imgSearch_Click(object sender, ImageClickEventArgs e)
    {
        string strKey = textKey.Text.Trim();
        if (strKey == "")
        {
            ShowMsg("Please enter a keyword.");
            return;
        }
        DataTable dt = Search(strKey);
        if (dt == null)
        {
            ShowMsg("Please select at least one criterion.");
            return;
        }
        ViewState["Result"] = dt;
        ddFilter.Items.Clear();
        ddFilter.Items.Add(new DropDownItem("All", ""));
        foreach (DataRow dr in dt.DefaultView.ToTable(true, "DataFrom").Rows)
            ddFilter.Items.Add(new DropDownItem(dr["DataFrom"].ToString(), dr["DataFrom"].ToString()));
        ddFilter.SelectedValue = "";
        BindResult();
    }

    /// <summary>
    /// The rows found for strKey in every ticked criterion; null when none is ticked.
    /// </summary>
    private DataTable Search(string strKey)
    {
        DataTable dt = null;
        string[,] fields = {
            { "_name", "Asset Name" }, { "_serial", "Serial Number" }, { "_assettag", "Asset Tag" }, { "_ipaddress", "IP Address" },
            { "_make", "Asset Make" }, { "_macaddress", "MAC Address" }, { "_model", "Asset Model" } };
        CheckBox[] fieldBoxes = { checkBoxAssetNames, checkBoxSerialNumber, checkBoxAssetTag, checkBoxIPAddress, checkBoxAssetMake, checkBoxMACAddress, checkBoxAssetModel };
        for (int i = 0; i < fieldBoxes.Length; i++)
        {
            if (fieldBoxes[i].Checked)
                dt = Merge(dt, AssetDA.GetAssetsByField(fields[i, 0], strKey), fields[i, 1]);
        }
        string[,] items = { { "Hardware", "Hardware Items" }, { "File", "Scanned Files" }, { "Internet", "Internet History" } };
        CheckBox[] itemBoxes = { checkBoxHardware, checkBoxScannedFiles, checkBoxInternet };
        for (int i = 0; i < itemBoxes.Length; i++)
        {
            if (itemBoxes[i].Checked)
                dt = Merge(dt, AssetDA.GetAssetsByItem(items[i, 0], strKey), items[i, 1]);
        }
        if (checkBoxInstalledApplications.Checked)
            dt = Merge(dt, AssetDA.GetAssetsByApp(strKey), "Installed Applications");
        if (checkBoxUserDefined.Checked && drplstUserDefinedFields.SelectedValue != "")
        {
            DataTable dtUser = Merge(null, AssetDA.GetAssetsByUserData(int.Parse(drplstUserDefinedFields.SelectedValue), strKey), drplstUserDefinedFields.SelectedItem.Text);
            if (pnlDate.Visible)
            {
                // A date field keeps the values within From..To (either end may be left open).
                foreach (DataRow dr in dtUser.Select())
                {
                    DateTime d;
                    if (!DateTime.TryParse(dr["ExactVal"].ToString(), out d)
                        || (CalendarFrom.Value is DateTime && d.Date < CalendarFrom.Date.Date)
                        || (CalendarTo.Value is DateTime && d.Date > CalendarTo.Date.Date))
                        dr.Delete();
                }
                dtUser.AcceptChanges();
            }
            dt = Merge(dt, dtUser, null);
        }
        return dt;
    }

    /// <summary>
    /// Adds ds's rows to dt with DataFrom = strFrom (null: as they are); the first table found starts dt.
    /// </summary>
    private static DataTable Merge(DataTable dt, object src, string strFrom)
    {
        DataTable dtSrc = src is DataSet ? (((DataSet)src).Tables.Count > 0 ? ((DataSet)src).Tables[0] : null) : src as DataTable;
        if (dt == null)
        {
            dt = new DataTable("Result");
            foreach (string strCol in new string[] { "ICON", "_ASSETID", "_NAME", "_IPADDRESS", "FULLLOCATIONNAME", "_ASSETTAG", "DataFrom", "ExactVal" })
                dt.Columns.Add(strCol, typeof(string));
        }
        if (dtSrc == null)
            return dt;
        foreach (DataRow dr in dtSrc.Rows)
        {
            DataRow drNew = dt.NewRow();
            foreach (DataColumn col in dt.Columns)
            {
                if (dtSrc.Columns.Contains(col.ColumnName))
                    drNew[col.ColumnName] = dr[col.ColumnName].ToString();
            }
            if (strFrom != null)
                drNew["DataFrom"] = strFrom;
            if (dtSrc.Columns.Contains("ItemName") && dr["ItemName"].ToString() != "")
                drNew["ExactVal"] = dr["ItemName"] + ": " + dr["ExactVal"];
            dt.Rows.Add(drNew);
        }
        return dt;
    }

    private void BindResult()
    {
        DataTable dt = ViewState["Result"] as DataTable;
        if (dt == null)
            return;
        DataView dv = new DataView(dt);
        if (ddFilter.SelectedValue != "")
            dv.RowFilter = "DataFrom='" + ddFilter.SelectedValue.Replace("'", "''") + "'";
        dgResultData.ClearDataSource();
        dgResultData.DataSource = dv;
        dgResultData.DataBind();
    }

    private void ShowMsg(string strMsg)
    {
        lbMsg.Text = strMsg;
        dialogMsg.WindowState = DialogWindowState.Normal;
    }

    /// <summary>
    /// Ticking "User Defined Fields" shows the field list (filled from the user data fields).
    /// </summary>
    protected void checkBoxUserDefined_CheckedChanged(object sender, EventArgs e)
    {
        pnlUserDefinedFields.Visible = checkBoxUserDefined.Checked;
        if (checkBoxUserDefined.Checked && drplstUserDefinedFields.Items.Count == 0)
        {
            drplstUserDefinedFields.Items.Add(new ListItem("", ""));
            DataSet ds = AssetDA.GetUserDataFields();
            if (ds != null && ds.Tables.Count > 0)
            {
                foreach (DataRow dr in ds.Tables[0].Rows)
                    drplstUserDefinedFields.Items.Add(new ListItem(dr["_name"].ToString(), dr["_fieldid"].ToString()));
            }
        }
        if (!checkBoxUserDefined.Checked)
            pnlDate.Visible = false;
    }

    /// <summary>
    /// A date field shows the From/To range.
    /// </summary>
    protected void drplstUserDefinedFields_SelectedIndexChanged(object sender, EventArgs e)
    {
        pnlDate.Visible = false;
        DataSet ds = AssetDA.GetUserDataFields();
        if (ds != null && ds.Tables.Count > 0)
        {
            foreach (DataRow dr in ds.Tables[0].Rows)
            {
                if (dr["_fieldid"].ToString() == drplstUserDefinedFields.SelectedValue)
                    pnlDate.Visible = dr["_type"].ToString().ToLower() == "date";
            }
        }
    }

    protected void Filter_ValueChanged(object sender, DropDownValueChangedEventArgs e)
    {
        BindResult();
    }

    /// <summary>
    /// The link of a result row: the asset's information page, with its requests, problems and
    /// changes (whose asset is the asset's name).
    /// </summary>
    public string GetNavJS(object objAssetId, object objName)
    {
        string strUrl = "AWAssetInfoRPC.aspx?AssetID=" + HttpUtility.UrlEncode(Convert.ToString(objAssetId)) + "&sys_asset_id=" + HttpUtility.UrlEncode(Convert.ToString(objName));
        return "javascript:window.location.href='" + HttpUtility.JavaScriptStringEncode(strUrl) + "';";
    }

    /// <summary>
    /// The image of the asset's type (assettypes._icon, a path under the site), "" for none.
    /// </summary>
    public string GetIcon(object objIcon)
    {
        return HttpUtility.HtmlAttributeEncode(Convert.ToString(objIcon));
    }
}
