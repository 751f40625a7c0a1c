/*
 * Edits one row of the table that a derived class names through Tbl and KeyCol: its weekly hours,
 * its closed periods in the suspend table, and its deletion. A row button's CommandArgument puts
 * the row's id in IdH. The hours save and the closed-period insert read that id back, so the
 * matching edit button must run before them. Hours move between fourteen time editors and the
 * openN/closeN elements. Closed periods are shown in dgCPList, which UpdateCPList rebinds after
 * each change. Cmd builds every parameterised command handed to ObnoVik.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Xml;

/// <summary>
/// What UGCompany.aspx (034) and UGDept.aspx (035) share, both precompiled with the same dialogs:
/// the weekly working hours of one row (its sys_workinghours_xml, in the form of
/// ConfigXML/config_hours.xml: openN/closeN, N=1 Monday .. 7 Sunday, empty for a closed day; the
/// service reads it when it times requests), its closed periods (suspend rows keyed by the row's id)
/// and the delete of a row. Admin_UGCompany and Admin_UGDept name the table and key.
/// </summary>
public abstract class UGHoursPage : System.Web.UI.Page, System.Web.SessionState.IRequiresSessionState
{
    protected global::Infragistics.Web.UI.EditorControls.WebDatePicker dateEnd;
    protected global::Infragistics.Web.UI.EditorControls.WebDatePicker dateStart;
    protected global::Infragistics.Web.UI.GridControls.WebDataGrid dgCPList;
    protected global::Infragistics.Web.UI.LayoutControls.WebDialogWindow dialogCP;
    protected global::Infragistics.Web.UI.LayoutControls.WebDialogWindow dialogCPInfo;
    protected global::Infragistics.Web.UI.LayoutControls.WebDialogWindow dialogDelConfirm;
    protected global::Infragistics.Web.UI.LayoutControls.WebDialogWindow dialogHidden;
    protected global::Infragistics.Web.UI.LayoutControls.WebDialogWindow dialogHours;
    /// <summary>
    /// The fourteen time editors. Editors() orders them Monday to Sunday with open before close,
    /// and both hours handlers rely on that index order.
    /// </summary>
    protected global::Infragistics.WebUI.WebDataInput.WebDateTimeEdit tFriClose;
    protected global::Infragistics.WebUI.WebDataInput.WebDateTimeEdit tFriOpen;
    protected global::Infragistics.WebUI.WebDataInput.WebDateTimeEdit tMonClose;
    protected global::Infragistics.WebUI.WebDataInput.WebDateTimeEdit tMonOpen;
    protected global::Infragistics.WebUI.WebDataInput.WebDateTimeEdit tSatClose;
    protected global::Infragistics.WebUI.WebDataInput.WebDateTimeEdit tSatOpen;
    protected global::Infragistics.WebUI.WebDataInput.WebDateTimeEdit tSunClose;
    protected global::Infragistics.WebUI.WebDataInput.WebDateTimeEdit tSunOpen;
    protected global::Infragistics.WebUI.WebDataInput.WebDateTimeEdit tThuClose;
    protected global::Infragistics.WebUI.WebDataInput.WebDateTimeEdit tThuOpen;
    protected global::Infragistics.WebUI.WebDataInput.WebDateTimeEdit tTueClose;
    protected global::Infragistics.WebUI.WebDataInput.WebDateTimeEdit tTueOpen;
    protected global::Infragistics.WebUI.WebDataInput.WebDateTimeEdit tWenClose;
    protected global::Infragistics.WebUI.WebDataInput.WebDateTimeEdit tWenOpen;
    protected global::System.Web.UI.HtmlControls.HtmlForm form1;
    protected global::System.Web.UI.ScriptManager ScriptManager1;
    protected global::System.Web.UI.UpdatePanel UpdatePanel1;
    protected global::System.Web.UI.WebControls.ImageButton ImageButton2;
    protected global::System.Web.UI.WebControls.ImageButton ImageButton3;
    protected global::System.Web.UI.WebControls.ImageButton btnCPAdd;
    protected global::System.Web.UI.WebControls.ImageButton btnDel;
    /// <summary>
    /// Label2 to Label22, in numeric order, form seven triplets of day, open caption and close
    /// caption that SetDayLabels fills. Label24 and Label25 are not part of that set.
    /// </summary>
    protected global::System.Web.UI.WebControls.Label Label10;
    protected global::System.Web.UI.WebControls.Label Label11;
    protected global::System.Web.UI.WebControls.Label Label12;
    protected global::System.Web.UI.WebControls.Label Label13;
    protected global::System.Web.UI.WebControls.Label Label14;
    protected global::System.Web.UI.WebControls.Label Label15;
    protected global::System.Web.UI.WebControls.Label Label16;
    protected global::System.Web.UI.WebControls.Label Label17;
    protected global::System.Web.UI.WebControls.Label Label18;
    protected global::System.Web.UI.WebControls.Label Label19;
    protected global::System.Web.UI.WebControls.Label Label20;
    protected global::System.Web.UI.WebControls.Label Label21;
    protected global::System.Web.UI.WebControls.Label Label22;
    protected global::System.Web.UI.WebControls.Label Label24;
    protected global::System.Web.UI.WebControls.Label Label25;
    protected global::System.Web.UI.WebControls.Label Label2;
    protected global::System.Web.UI.WebControls.Label Label3;
    protected global::System.Web.UI.WebControls.Label Label4;
    protected global::System.Web.UI.WebControls.Label Label5;
    protected global::System.Web.UI.WebControls.Label Label6;
    protected global::System.Web.UI.WebControls.Label Label7;
    protected global::System.Web.UI.WebControls.Label Label8;
    protected global::System.Web.UI.WebControls.Label Label9;
    protected global::System.Web.UI.WebControls.Label lbCPMSG;
    protected global::System.Web.UI.WebControls.Label lbDelMSG;
    protected global::System.Web.UI.WebControls.Label lbHoursMsg;
    protected global::System.Web.UI.WebControls.Label lbTTL;
    /// <summary>
    /// Not read or written by any code in this class.
    /// </summary>
    protected global::System.Web.UI.WebControls.TextBox CurSel;
    /// <summary>
    /// The suspend id being edited. btnEditCPListPre_Clicked sets it and the Edit branch of
    /// btnCPSave_Click reads it.
    /// </summary>
    protected global::System.Web.UI.WebControls.TextBox textCPSusIdH;
    /// <summary>
    /// btnDel_Click deletes the row whose key equals this box's text.
    /// </summary>
    protected global::System.Web.UI.WebControls.TextBox textNameH;
    /// <summary>
    /// btnEditCPListPre_Clicked sets this to "Edit". With any other value, btnCPSave_Click inserts
    /// a new period instead of updating one.
    /// </summary>
    protected global::System.Web.UI.WebControls.TextBox textOP;
    /// <summary>The table (company, eclient), its key column and the suspend column that names a row of it.</summary>
    protected abstract string Tbl { get; }
    protected abstract string KeyCol { get; }
    /// <summary>The hidden box holding the id of the row whose hours or closed periods are open.</summary>
    protected abstract TextBox IdH { get; }
    /// <summary>
    /// Rebinds the page's main grid. btnDel_Click calls it so that the deleted row disappears from
    /// the list.
    /// </summary>
    protected abstract void UpdateDG();

    /// <summary>
    /// The page's literals lie in a string resource that the build lacks: they stay empty.
    /// </summary>
    public new object ReadStringResource()
    {
        return null;
    }

    /// <summary>
    /// Day i fills labels[3i], labels[3i+1] and labels[3i+2] with the day name, the open caption
    /// and the close caption, each resolved by LayUtil.RplTmNo from a {{...}} token. For example,
    /// i=2 (wednesday) fills Label8, Label9 and Label10.
    /// </summary>
    protected void SetDayLabels()
    {
        string[] days = { "monday", "tuesday", "wednesday", "thursday", "friday", "saturday", "sunday" };
        Label[] labels = { Label2, Label3, Label4, Label5, Label6, Label7, Label8, Label9, Label10, Label11, Label12, Label13, Label14, Label15, Label16, Label17, Label18, Label19, Label20, Label21, Label22 };
        for (int i = 0; i < 7; i++)
        {
            labels[i * 3].Text = LayUtil.RplTmNo(Application, "{{" + days[i] + "}}");
            labels[i * 3 + 1].Text = LayUtil.RplTmNo(Application, "{{opentime}}");
            labels[i * 3 + 2].Text = LayUtil.RplTmNo(Application, "{{closetime}}");
        }
    }

    /// <summary>
    /// Returns a new array in day order: index 2i is the open time of day i+1 and index 2i+1 is its
    /// close time.
    /// </summary>
    private Infragistics.WebUI.WebDataInput.WebDateTimeEdit[] Editors()
    {
        return new Infragistics.WebUI.WebDataInput.WebDateTimeEdit[] { tMonOpen, tMonClose, tTueOpen, tTueClose, tWenOpen, tWenClose, tThuOpen, tThuClose, tFriOpen, tFriClose, tSatOpen, tSatClose, tSunOpen, tSunClose };
    }

    protected static SqlCommand Cmd(string strSql, params object[] nameValues)
    {
        SqlCommand cmd = new SqlCommand(strSql);
        for (int i = 0; i + 1 < nameValues.Length; i += 2)
            cmd.Parameters.AddWithValue((string)nameValues[i], nameValues[i + 1] ?? DBNull.Value);
        return cmd;
    }

    /// <summary>
    /// For the lists by company (UGDept, UGSite): names the company column, fills ddCom with "All" and
    /// the companies and chooses the one ?sys_company_id= names.
    /// </summary>
    protected void FillCompanies(Infragistics.Web.UI.ListControls.WebDropDown ddCom, Label lbCompany)
    {
        lbCompany.Text = LayUtil.RplTmNo(Application, "{{company}}");
        ddCom.Items.Clear();
        ddCom.Items.Add(new Infragistics.Web.UI.ListControls.DropDownItem("All", "0"));
        DataSet ds = UserDA.GetCompanies();
        foreach (DataRow dr in ds.Tables[0].Rows)
            ddCom.Items.Add(new Infragistics.Web.UI.ListControls.DropDownItem(dr["sys_company_name"].ToString() == "" ? dr["sys_company_id"].ToString() : dr["sys_company_name"].ToString(), dr["sys_company_id"].ToString()));
        ddCom.SelectedValue = LayUtil.GetQueryString(Request, "sys_company_id");
        // If the query value matches no item, the first item, "All", is chosen.
        if (ddCom.SelectedIndex < 0)
            ddCom.SelectedIndex = 0;
    }

    /// <summary>
    /// Shows every row with its company (dgWithCom, from all()) while ddCom says "All", else the rows
    /// of the chosen company (dgWithoutCom, from ofCom(company id)).
    /// </summary>
    protected static void BindByCompany(Infragistics.Web.UI.ListControls.WebDropDown ddCom, Infragistics.Web.UI.GridControls.WebDataGrid dgWithCom,
        Infragistics.Web.UI.GridControls.WebDataGrid dgWithoutCom, Func<DataSet> all, Func<string, DataSet> ofCom)
    {
        string strCom = ddCom.SelectedValue;
        // An empty value counts as "All", as does "0", the value FillCompanies gives that item.
        bool bAll = strCom == "" || strCom == "0";
        dgWithCom.Visible = bAll;
        dgWithoutCom.Visible = !bAll;
        // Only the visible grid is cleared and rebound. The hidden one keeps whatever it last
        // held.
        Infragistics.Web.UI.GridControls.WebDataGrid grid = bAll ? dgWithCom : dgWithoutCom;
        grid.ClearDataSource();
        grid.DataSource = bAll ? all() : ofCom(strCom);
        grid.DataBind();
    }

    /// <summary>
    /// Reads the row of Tbl whose KeyCol equals strId. It returns null when the result is null, has
    /// no table or has no row, so callers must check for null.
    /// </summary>
    protected DataRow GetRow(string strId)
    {
        DataSet ds = ObnoVik.GetDSCMD(Cmd("SELECT * FROM " + Tbl + " WHERE " + KeyCol + "=@id", "@id", strId));
        if (ds == null || ds.Tables.Count == 0 || ds.Tables[0].Rows.Count == 0)
            return null;
        return ds.Tables[0].Rows[0];
    }

    /// <summary>
    /// Keeps the row id in IdH for the later save. It then loads the row's own hours, or the global
    /// hours from UserDA.LoadGlobalHoursXML when the row is missing or its hours column is empty.
    /// </summary>
    protected void btnEditWHPre_Clicked(object sender, ImageClickEventArgs e)
    {
        string strId = ((ImageButton)sender).CommandArgument;
        IdH.Text = strId;
        SetDayLabels();
        DataRow dr = GetRow(strId);
        XmlDocument xml;
        if (dr != null && dr["sys_workinghours_xml"].ToString() != "")
        {
            xml = new XmlDocument();
            xml.LoadXml(dr["sys_workinghours_xml"].ToString());
        }
        else
            xml = UserDA.LoadGlobalHoursXML();
        Infragistics.WebUI.WebDataInput.WebDateTimeEdit[] editors = Editors();
        // Example: i=0 reads open1 and close1 into tMonOpen and tMonClose, and i=6 reads open7 and
        // close7 into tSunOpen and tSunClose.
        for (int i = 0; i < 7; i++)
        {
            editors[i * 2].Value = HourOf(xml, "open" + (i + 1));
            editors[i * 2 + 1].Value = HourOf(xml, "close" + (i + 1));
        }
        // Clears the message left by an earlier save before the dialog opens.
        lbHoursMsg.Text = "";
        dialogHours.Show();
    }

    /// <summary>
    /// Returns null when there is no document, no node or only blank text, which leaves the editor
    /// empty for a closed day. Otherwise the text is parsed as a TimeSpan and added to today's
    /// date, so "08:30" gives today at 08:30. Text that TimeSpan.Parse cannot read throws.
    /// </summary>
    private static object HourOf(XmlDocument xml, string strNode)
    {
        XmlNode node = xml == null ? null : xml.DocumentElement.SelectSingleNode(strNode);
        if (node == null || node.InnerText.Trim() == "")
            return null;
        return DateTime.Today.Add(TimeSpan.Parse(node.InnerText.Trim()));
    }

    /// <summary>
    /// Rebuilds the whole hours document from the editors instead of changing the stored one, so
    /// each save writes all fourteen elements. An editor without a DateTime value gives an empty
    /// element, which HourOf reads back as a closed day.
    /// </summary>
    protected void btnHoursSave_Click(object sender, ImageClickEventArgs e)
    {
        XmlDocument xml = new XmlDocument();
        xml.AppendChild(xml.CreateElement("hours"));
        Infragistics.WebUI.WebDataInput.WebDateTimeEdit[] editors = Editors();
        for (int i = 0; i < 14; i++)
        {
            // Even i gives open times and odd i gives close times, both for day i/2+1. For
            // example, i=5 gives close3 from tWenClose.
            XmlElement el = xml.CreateElement((i % 2 == 0 ? "open" : "close") + (i / 2 + 1));
            object v = editors[i].Value;
            // Only hours and minutes in 24-hour form are kept, so seconds and the date part are
            // dropped.
            el.InnerText = v is DateTime ? ((DateTime)v).ToString("HH:mm") : "";
            xml.DocumentElement.AppendChild(el);
        }
        // Writes to the row id that btnEditWHPre_Clicked stored in IdH. The bool returned by
        // RunSqlCmd chooses the message.
        if (ObnoVik.RunSqlCmd(Cmd("UPDATE " + Tbl + " SET sys_workinghours_xml=@xml WHERE " + KeyCol + "=@id", "@xml", xml.OuterXml, "@id", IdH.Text)))
            lbHoursMsg.Text = "Saved.";
        else
            lbHoursMsg.Text = "The hours could not be saved.";
        dialogHours.Show();
    }

    /// <summary>
    /// Remembers the row whose closed periods are being shown, then lists them.
    /// </summary>
    protected void btnEditCPPre_Clicked(object sender, ImageClickEventArgs e)
    {
        IdH.Text = ((ImageButton)sender).CommandArgument;
        UpdateCPList();
    }

    /// <summary>
    /// Lists the suspend rows of the row in IdH that belong to no request and no problem, earliest
    /// start first, and shows dialogCP. The closed-period handlers call it after each change so the
    /// grid matches the table.
    /// </summary>
    protected void UpdateCPList()
    {
        dgCPList.ClearDataSource();
        dgCPList.DataSource = ObnoVik.GetDSCMD(Cmd("SELECT * FROM suspend WHERE " + KeyCol + "=@id AND sys_request_id IS NULL AND sys_problem_id IS NULL ORDER BY sys_suspend_begin", "@id", IdH.Text));
        dgCPList.DataBind();
        dialogCP.Show();
    }

    /// <summary>
    /// Switches the period form to Edit mode for the suspend id in CommandArgument and preloads
    /// that period's dates. If no row is found, the date pickers keep their previous values.
    /// </summary>
    protected void btnEditCPListPre_Clicked(object sender, ImageClickEventArgs e)
    {
        string strId = ((ImageButton)sender).CommandArgument;
        DataSet ds = ObnoVik.GetDSCMD(Cmd("SELECT * FROM suspend WHERE sys_suspend_id=@id", "@id", LayUtil.GetInt(strId, 0)));
        textOP.Text = "Edit";
        textCPSusIdH.Text = strId;
        lbCPMSG.Text = "";
        if (ds != null && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
        {
            dateStart.Value = ds.Tables[0].Rows[0]["sys_suspend_begin"];
            dateEnd.Value = ds.Tables[0].Rows[0]["sys_suspend_end"];
        }
        // UpdateCPList shows dialogCP again, and dialogCPInfo is shown after it.
        UpdateCPList();
        dialogCPInfo.Show();
    }

    protected void btnCPSave_Click(object sender, ImageClickEventArgs e)
    {
        // Both pickers must hold a DateTime value. Otherwise the message is set and dialogCPInfo
        // reopens without saving.
        if (!(dateStart.Value is DateTime) || !(dateEnd.Value is DateTime))
        {
            lbCPMSG.Text = "Please input the start and end dates.";
            dialogCPInfo.Show();
            return;
        }
        DateTime dtStart = (DateTime)dateStart.Value, dtEnd = (DateTime)dateEnd.Value;
        // A start equal to the end is accepted. Only a start after the end is refused.
        if (dtStart > dtEnd)
        {
            lbCPMSG.Text = "Start Date is later than End Date. Please change Start Date.";
            dialogCPInfo.Show();
            return;
        }
        // "Edit" updates the period held in textCPSusIdH. Any other value inserts a new period
        // under the row id in IdH, using KeyCol as the suspend column.
        if (textOP.Text == "Edit")
            ObnoVik.RunSqlCmd(Cmd("UPDATE suspend SET sys_suspend_begin=@begin, sys_suspend_end=@end WHERE sys_suspend_id=@id", "@begin", dtStart, "@end", dtEnd, "@id", LayUtil.GetInt(textCPSusIdH.Text, 0)));
        else
            ObnoVik.RunSqlCmd(Cmd("INSERT INTO suspend (" + KeyCol + ", sys_suspend_begin, sys_suspend_end) VALUES (@id, @begin, @end)", "@id", IdH.Text, "@begin", dtStart, "@end", dtEnd));
        lbCPMSG.Text = "Saved.";
        UpdateCPList();
    }

    /// <summary>
    /// Deletes the suspend row whose id is the clicked button's CommandArgument, then relists the
    /// periods of the row in IdH.
    /// </summary>
    protected void btnSusDel_Click(object sender, ImageClickEventArgs e)
    {
        ObnoVik.RunSqlCmd(Cmd("DELETE FROM suspend WHERE sys_suspend_id=@id", "@id", LayUtil.GetInt(((ImageButton)sender).CommandArgument, 0)));
        UpdateCPList();
    }

    /// <summary>
    /// Deletes the row of Tbl whose key equals textNameH, hides the confirm dialog and rebinds the
    /// main grid. The row's suspend rows are not touched here.
    /// </summary>
    protected void btnDel_Click(object sender, ImageClickEventArgs e)
    {
        ObnoVik.RunSqlCmd(Cmd("DELETE FROM " + Tbl + " WHERE " + KeyCol + "=@id", "@id", textNameH.Text));
        dialogDelConfirm.Hide();
        UpdateDG();
    }
}
