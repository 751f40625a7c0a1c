/*
 * Builds a field-mapping screen for importing a tab-separated file of end users, then imports it
 * row by row into the euser table. The file name comes from the query string. Page_Init re-reads
 * the file's header line and the euser column list on every request and recreates one dropdown per
 * header, so the posted selections are restored before imgSave_Click reads them. On save, each
 * data line is matched to the header by position. It becomes an UPDATE when the user name exists
 * or an INSERT when it does not, and outcome counts are shown in a dialog.
 */
using System;
using System.Data;
using System.IO;
using System.Web.Hosting;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using Infragistics.Web.UI.LayoutControls;
using Infragistics.Web.UI.ListControls;

public class Admin_UtlImportEUserMapping : System.Web.UI.Page, System.Web.SessionState.IRequiresSessionState
{
    /// <summary>
    /// Outcome codes returned by ProcessLine. UpdEUserDB turns each code into one of its row
    /// counters.
    /// </summary>
    private const int ResultImported = 0;
    private const int ResultBlankUserName = 1;
    private const int ResultUpdated = 2;
    private const int ResultInvalidForeignKey = 3;
    private const int ResultLicense = 4;

    /// <summary>
    /// Header names from the import file's first line, in file order. ProcessLine pairs data field
    /// N with entry N, so empty entries still hold their position.
    /// </summary>
    public string[] strHeaderArray;
    public DataSet dsField;

    protected ScriptManager ScriptManager1;
    protected Label lbTTL;
    protected PlaceHolder phMapping;
    protected ImageButton imgSave;
    protected Label lbTotal;
    protected Label lbNullPK;
    protected Label lbInvalidPK;
    protected Label lbInvalidFK;
    protected Label lbLicense;
    protected Label lbValid;
    protected WebDialogWindow dialogInfo;
    protected UpdatePanel UpdatePanel1;
    protected HtmlForm form1;

    /// <summary>
    /// Controls are rebuilt here on every request, postbacks included. This gives the dynamic
    /// dropdowns their IDs before posted values are loaded. ViewState is not yet restored during
    /// Init, so the file name is taken from the query string.
    /// </summary>
    private void Page_Init()
    {
        if (ViewState["FileName"] == null)
        {
            ViewState["FileName"] = LayUtil.GetQueryString(Request, "filename");
        }
        PrepareData();

        HtmlTable table = new HtmlTable();
        // Empty header names get no row and no dropdown. ProcessLine skips the same entries, so
        // the two stay in step.
        foreach (string strHeader in strHeaderArray)
        {
            if (strHeader != "")
            {
                AddHeaderRow(strHeader, table);
            }
        }
        phMapping.Controls.Add(table);
    }

    protected void Page_Load(object sender, EventArgs e)
    {
        LayUtil.CheckLoginAdmin(Session, Response);
        if (!IsPostBack)
        {
            InitCtrl();
        }
        LayUtil.SetFont(form1, Application);
    }

    private void InitCtrl()
    {
        lbTTL.Text = "Import " + Application["appenduserterm"] + ": Map Fields";
        dialogInfo.WindowState = DialogWindowState.Hidden;
    }

    private void PrepareData()
    {
        string strFileName = ViewState["FileName"].ToString();
        // The returned path is discarded. The call is kept for its check: it throws if the name
        // resolves outside the import folder, which stops the page before the header is read.
        GetImportFilePath(strFileName);
        strHeaderArray = SysUtlDA.GetFileHeader(strFileName);
        dsField = DataDesignDA.GetTblCol("euser");
    }

    private void AddHeaderRow(string strHeaderName, HtmlTable table)
    {
        Label lbHeader = new Label();
        lbHeader.Text = "'" + strHeaderName + "'";
        // ProcessLine finds the dropdown by the same "dd" + header ID. Each header name therefore
        // has to produce a distinct control ID.
        lbHeader.ID = "lb" + strHeaderName;

        WebDropDown dd = new WebDropDown();
        dd.ID = "dd" + strHeaderName;
        dd.Width = new Unit("240px");
        dd.DropDownContainerHeight = new Unit("0px");
        dd.DropDownContainerMaxHeight = new Unit("300px");
        SetDDOption(dd);

        HtmlImage imgArrow = new HtmlImage();
        imgArrow.Src = "Application_Images/24x24/Arrow.png";
        imgArrow.Border = 0;

        HtmlTableRow row = new HtmlTableRow();
        HtmlTableCell cell = new HtmlTableCell();
        cell.Controls.Add(lbHeader);
        row.Cells.Add(cell);

        cell = new HtmlTableCell();
        cell.Width = "120px";
        cell.Align = "center";
        cell.Controls.Add(imgArrow);
        row.Cells.Add(cell);

        cell = new HtmlTableCell();
        cell.Width = "180px";
        cell.Controls.Add(dd);
        row.Cells.Add(cell);

        table.Rows.Add(row);
    }

    private void SetDDOption(WebDropDown dd)
    {
        dd.Items.Clear();
        // "(None)" has value "0", which ProcessLine treats as "do not import this field". Every
        // other item's value is a real euser column name.
        DropDownItem item = new DropDownItem("(None)", "0");
        dd.Items.Add(item);
        foreach (DataRow dr in dsField.Tables[0].Rows)
        {
            item = new DropDownItem(dr["ColName"].ToString(), dr["ColName"].ToString());
            dd.Items.Add(item);
        }
        dd.SelectedValue = "0";
        dd.DropDownContainerHeight = new Unit("160px");
    }

    protected void imgSave_Click(object sender, ImageClickEventArgs e)
    {
        UpdEUserDB();
    }

    private void UpdEUserDB()
    {
        int nTotal = 0;
        int nLicense = 0;
        int nUpdated = 0;
        int nInvalidFK = 0;
        int nValid = 0;
        int nNullPK = 0;

        string strFileName = ViewState["FileName"].ToString();
        FileInfo file = new FileInfo(GetImportFilePath(strFileName));

        using (FileStream fs = file.OpenRead())
        {
            StreamReader reader = new StreamReader(fs);
            // Discards the header line, so nTotal counts only data lines. For example, a header
            // plus three lines, one of which has an empty user name, gives 3 processed, 1 omitted,
            // and 2 split between updated and imported.
            reader.ReadLine();
            while (!reader.EndOfStream)
            {
                nTotal++;
                string strLine = reader.ReadLine();
                switch (ProcessLine(strLine))
                {
                    case ResultImported:
                        nValid++;
                        break;
                    case ResultBlankUserName:
                        nNullPK++;
                        break;
                    case ResultUpdated:
                        nUpdated++;
                        break;
                    case ResultInvalidForeignKey:
                        nInvalidFK++;
                        break;
                    case ResultLicense:
                        nLicense++;
                        break;
                }
            }
        }

        lbTotal.Text = nTotal.ToString() + " Rows Processed";
        lbNullPK.Text = nNullPK.ToString() + " rows omitted because they have a blank Username";
        // This label is reused to show the count of rows that updated an existing user.
        lbInvalidPK.Text = nUpdated.ToString() + " rows updated as Username is already Present";
        lbInvalidFK.Text = nInvalidFK.ToString() + " rows omitted because because of invalid Foreign Key (sys_eclient or sys_siteid)";
        lbLicense.Text = nLicense.ToString() + " rows omitted because because of License limitations";
        lbValid.Text = nValid.ToString() + " rows imported sucessfully";
        dialogInfo.WindowState = DialogWindowState.Normal;
    }

    private int ProcessLine(string strLine)
    {
        int nPwdIndex = -1;
        string strPwd = "";
        string strUserName = "";
        string strClientId = "";
        string strSiteId = "";
        string strInsert = "INSERT INTO [euser](";
        string strValues = "";
        string strUpdate = "UPDATE euser SET ";

        // Fields are split on tabs and paired with headers by index. A short line leaves its
        // missing trailing fields as NULL.
        string[] arrValues = strLine.Split('\t');
        bool bFirst = true;

        for (int nIndex = 0; nIndex < strHeaderArray.Length; nIndex++)
        {
            string strHeader = strHeaderArray[nIndex];
            if (strHeader == "")
            {
                continue;
            }

            WebDropDown dd = phMapping.FindControl("dd" + strHeader) as WebDropDown;
            string strColName = dd.SelectedValue;

            string strSqlValue;
            string strRawValue;
            // An empty or missing field becomes SQL NULL. The raw value is then the text "NULL",
            // which the user-name and foreign-key checks below treat as absent.
            if (nIndex < arrValues.Length && arrValues[nIndex] != "")
            {
                strRawValue = arrValues[nIndex];
                // Single quotes are doubled so the value stays inside its SQL string literal.
                strSqlValue = "'" + strRawValue.Replace("'", "''") + "'";
            }
            else
            {
                strSqlValue = "NULL";
                strRawValue = "NULL";
            }

            // The password is never written by the INSERT or UPDATE text. It is kept aside and
            // stored through UpdEndUserPass once the row exists.
            if (strColName == "sys_euserpwd")
            {
                if (strSqlValue != "NULL")
                {
                    nPwdIndex = nIndex;
                    strPwd = strRawValue;
                }
            }
            else if (strColName != "0" && !LayUtil.IsNumeric(strColName) && IsKnownColumn(strColName))
            {
                if (!bFirst)
                {
                    strInsert += ", ";
                    strValues += ", ";
                    strUpdate += ", ";
                }
                bFirst = false;
                strInsert += strColName;
                strValues += strSqlValue;
                strUpdate = strUpdate + strColName + "=" + strSqlValue;

                if (strColName == "sys_eusername")
                {
                    strUserName = strRawValue;
                }
                else if (strColName == "sys_eclient_id")
                {
                    strClientId = strRawValue;
                }
                else if (strColName == "sys_siteid")
                {
                    strSiteId = strRawValue;
                }
            }
        }

        strInsert += ") VALUES (";
        strValues += ")";
        strInsert += strValues;
        strUpdate = strUpdate + " WHERE sys_eusername='" + strUserName.Replace("'", "''") + "'";

        // Covers both an unmapped user-name column ("") and an empty field ("NULL"). A literal
        // user name of NULL is also treated as blank.
        if (strUserName == "NULL" || strUserName == "")
        {
            return ResultBlankUserName;
        }
        // Client and site IDs are checked only when supplied. A missing value passes, and an
        // unknown one rejects the whole row.
        if (strClientId != "NULL" && !string.IsNullOrEmpty(strClientId) && !UserDA.CheckExistDeptById(strClientId))
        {
            return ResultInvalidForeignKey;
        }
        if (strSiteId != "NULL" && !string.IsNullOrEmpty(strSiteId) && !UserDA.CheckExistSiteById(strSiteId))
        {
            return ResultInvalidForeignKey;
        }

        // An existing user is updated without any license check. Only new users below go through
        // CheckEUserLicense.
        if (EUserDA.CheckExistEUser(strUserName))
        {
            ObnoVik.RunSqlCmd(strUpdate);
            if (nPwdIndex != -1)
            {
                UserDA.UpdEndUserPass(strUserName, strPwd);
            }
            return ResultUpdated;
        }

        if (!CheckEUserLicense())
        {
            return ResultLicense;
        }

        ObnoVik.RunSqlCmd(strInsert);
        if (nPwdIndex != -1)
        {
            UserDA.UpdEndUserPass(strUserName, strPwd);
        }
        return ResultImported;
    }

    private string GetImportFilePath(string strFileName)
    {
        string strFolder = HostingEnvironment.MapPath(DataCommon.ImportFolder);
        string strBase = Path.GetFullPath(strFolder);
        // The trailing separator keeps a sibling folder whose name merely starts with the import
        // folder's name from passing the prefix test.
        if (!strBase.EndsWith(Path.DirectorySeparatorChar.ToString()))
        {
            strBase += Path.DirectorySeparatorChar;
        }
        // GetFullPath resolves ".." segments, so a name that climbs out of the folder fails the
        // StartsWith check and throws.
        string strPath = Path.GetFullPath(strFolder + strFileName);
        if (!strPath.StartsWith(strBase, StringComparison.OrdinalIgnoreCase))
        {
            throw new ArgumentException("The file name does not refer to a file in the import folder.");
        }
        return strPath;
    }

    private bool IsKnownColumn(string strColName)
    {
        // Exact, case-sensitive linear match against the ColName values loaded in PrepareData.
        foreach (DataRow dr in dsField.Tables[0].Rows)
        {
            if (dr["ColName"].ToString() == strColName)
            {
                return true;
            }
        }
        return false;
    }

    private bool CheckEUserLicense()
    {
        return LicenseDA.AddNewEUser(Application);
    }
}
