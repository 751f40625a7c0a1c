/*
 * Lets an administrator set the defaults a new request starts with, a set of switches, a currency
 * text and five colours for late or escalated rows, each kept as a named setting through SysDA.
 * The Switches and Colors tables tie each control to its setting name. InitCtrl, LoadSettingValue
 * and imgSave_Click walk the same tables, so a switch added there gets Off/On items, loading and
 * saving without other edits. Page_Load builds items before selecting stored values. Save writes
 * everything, has AppBR reload the globals, redisplays the stored values and reports whether every
 * write succeeded.
 */
using System;
using System.Data;
using System.Drawing;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using Infragistics.Web.UI.LayoutControls;
using Infragistics.Web.UI.ListControls;
using Telerik.Web.UI;

/// <summary>
/// The code-behind of SysReq.aspx (025's precompiled sysreq_aspx, on Admin.master): an
/// administrator's defaults for a new request (owned by, assigned to, status, priority, urgency,
/// impact, IT service, class), its switches and the colours of late rows, kept as settings the way
/// SysProblem (029) keeps the problem defaults. The colour boxes and their pickers hold one value.
/// </summary>
public class SysReq : Page, System.Web.SessionState.IRequiresSessionState
{
    protected ScriptManager ScriptManager1;
    protected Label lbTTL, Label20, Label1, Label2, Label3, Label4, lbDefPriority, Label5, Label21, Label22, lbDefReqClass, Label8, Label24, Label23,
        lbEUserAutoRefresh, Label6, Label7, lbReqRespns, lbPriorityPopup, lbResMissColor, lbEsc1ReqColor, lbEsc2ReqColor, lbEsc3ReqColor, lbExpReqColor,
        Label9, Label10, lbEnableReqClassTb, lbDispComSeperately, lbMsg;
    protected WebDropDown ddOwnByDef, ddAssgnDef, ddDefStatus, ddDefPriority, ddDefUrgency, ddDefImpact, ddDefITServices, ddDefReqClass, ddAllowSpawning,
        ddSpawnClosure, ddShowCPReqBtn, ddAutoRefresh, ddStatDurDisp, ddPopupSlt, ddReqRespns, ddPriorityPopup, ddColorRow, ddEnableReqClassTb, ddDispComSeperately;
    protected TextBox textOwnBySpf, textAssgnSpf, textResMissColor, textEsc1ReqColor, textEsc2ReqColor, textEsc3ReqColor, textExpReqColor, textCurrency,
        sys_ownedbyH, sys_assignedtoH, EleId;
    protected RadColorPicker cpResMiss, cpEsc1, cpEsc2, cpEsc3, cpExp;
    protected ImageButton imgSave;
    protected WebDialogWindow dialogHidden;
    protected HtmlForm form1;

    /// <summary>
    /// The page's literals lie in a string resource that the build lacks: they stay empty.
    /// </summary>
    public new object ReadStringResource()
    {
        return null;
    }

    // Each switch: its drop-down and its setting.
    private object[][] Switches
    {
        // Builds a fresh array on each get. Entry 0 is the drop-down and entry 1 the setting name;
        // callers cast by position, so the order within an entry must stay.
        get
        {
            return new object[][] {
                new object[] { ddAllowSpawning, "appallowspawning" }, new object[] { ddSpawnClosure, "appspawnclosure" },
                new object[] { ddShowCPReqBtn, "appshowcopyreqbtn" }, new object[] { ddAutoRefresh, "appenduserautorefresh" },
                new object[] { ddStatDurDisp, "appstatdurationdisplay" }, new object[] { ddPopupSlt, "apppopupsolution" },
                new object[] { ddReqRespns, "responsemarkwhen" }, new object[] { ddPriorityPopup, "appprioritypopup" },
                new object[] { ddColorRow, "appcolorwholerow" }, new object[] { ddEnableReqClassTb, "appenablereqclasstab" },
                new object[] { ddDispComSeperately, "appdispcommentseperately" } };
        }
    }

    // Each colour: its box, its picker and its setting.
    private object[][] Colors
    {
        // Entry 0 is the text box, 1 the colour picker, 2 the setting name. The box shows the
        // stored text and the picker the same colour, parsed.
        get
        {
            return new object[][] {
                new object[] { textResMissColor, cpResMiss, "appresmisscolor" }, new object[] { textEsc1ReqColor, cpEsc1, "appesc1color" },
                new object[] { textEsc2ReqColor, cpEsc2, "appesc2color" }, new object[] { textEsc3ReqColor, cpEsc3, "appesc3color" },
                new object[] { textExpReqColor, cpExp, "appexpcolor" } };
        }
    }

    protected void Page_Load(object sender, EventArgs e)
    {
        // Runs on every request, the Save postback included.
        LayUtil.CheckLoginAdmin(Session, Response);
        if (!IsPostBack)
        {
            InitCtrl();
            LoadSettingValue();
        }
    }

    /// <summary>
    /// Takes text, value pairs, and a trailing unpaired entry is skipped: a five-entry call stops
    /// after two items, since 4+1 &lt; 5 fails.
    /// </summary>
    private static void AddItems(WebDropDown dd, params string[] textVal)
    {
        for (int i = 0; i + 1 < textVal.Length; i += 2)
            dd.Items.Add(new DropDownItem(textVal[i], textVal[i + 1]));
    }

    /// <summary>
    /// Puts "(None)" with an empty value first even when the data set is null or has no table, so
    /// an empty setting always has an item to select. Each row then adds its strText column as text
    /// and its strVal column as value.
    /// </summary>
    private static void AddRows(WebDropDown dd, DataSet ds, string strText, string strVal)
    {
        dd.Items.Add(new DropDownItem("(None)", ""));
        if (ds == null || ds.Tables.Count == 0)
            return;
        foreach (DataRow row in ds.Tables[0].Rows)
            dd.Items.Add(new DropDownItem(row[strText].ToString(), row[strVal].ToString()));
    }

    private void InitCtrl()
    {
        string strReq = Application["apprequestterm"].ToString();
        lbTTL.Text = strReq + " Settings";
        lbDefPriority.Text = "Default " + Application["apppriorityterm"];
        lbDefReqClass.Text = "Default " + strReq + " " + Application["appclassterms"];
        lbEUserAutoRefresh.Text = Application["appenduserterm"] + " Auto Refresh Interval";
        lbReqRespns.Text = strReq + " Responded When";
        lbPriorityPopup.Text = Application["apppriorityterm"] + " Popup";
        lbResMissColor.Text = "Response Missed Color";
        lbEsc1ReqColor.Text = "Escalation 1 Color";
        lbEsc2ReqColor.Text = "Escalation 2 Color";
        lbEsc3ReqColor.Text = "Escalation 3 Color";
        lbExpReqColor.Text = "Expired Color";
        lbEnableReqClassTb.Text = "Enable " + strReq + " " + Application["appclassterms"] + " Tab";
        lbDispComSeperately.Text = "Display " + Application["appcommentterm"] + "s Separately";

        foreach (WebDropDown dd in new WebDropDown[] { ddOwnByDef, ddAssgnDef })
            AddItems(dd, "Off", "false", "Logged in " + Application["appuserterm"], "true", "Use Specified", "spec");
        // The three switches with their own choices are skipped here, and every other entry gets
        // Off/On. The test compares control references.
        foreach (object[] sw in Switches)
            if (sw[0] != ddAutoRefresh && sw[0] != ddStatDurDisp && sw[0] != ddReqRespns)
                AddItems((WebDropDown)sw[0], "Off", "false", "On", "true");
        // Each value is the minute count from its label, with "0" for none.
        AddItems(ddAutoRefresh, "None", "0", "1 Minute", "1", "5 Minutes", "5", "10 Minutes", "10", "30 Minutes", "30");
        AddItems(ddStatDurDisp, "Hours", "h", "Days", "d");
        AddItems(ddReqRespns, "Assigned", "0", "Public " + Application["appcommentterm"] + " Added", "1");

        // Status has no "(None)" entry, so, unlike the AddRows lists, no empty choice is offered.
        DataSet ds = LibReqStatusDA.GetReqStatusList("");
        foreach (DataRow row in ds.Tables[0].Rows)
            ddDefStatus.Items.Add(new DropDownItem(row["sys_status"].ToString(), row["sys_status_id"].ToString()));
        AddRows(ddDefPriority, LibPriorityDA.GetPriorityInfo(""), "sys_priority", "sys_priority_id");
        AddRows(ddDefUrgency, LibUrgencyDA.GetItemInfo(""), "sys_urgency", "sys_urgency_id");
        AddRows(ddDefImpact, LibImpactDA.GetItemInfo(""), "sys_impact", "sys_impact_id");
        AddRows(ddDefITServices, LibITServiceDA.GetItemInfo(""), "sys_itservice", "sys_itservice_id");
        // The class id serves as both text and value, so the list shows ids.
        AddRows(ddDefReqClass, LibReqClassDA.GetReqClass(""), "sys_requestclass_id", "sys_requestclass_id");
        LayUtil.SetFont(form1, Application);
    }

    private void LoadSettingValue()
    {
        ddOwnByDef.SelectedValue = SysDA.GetSettingValue("appautopopulateownedby", Application);
        textOwnBySpf.Text = SysDA.GetSettingValue("appautopopulateownedbyspec", Application);
        sys_ownedbyH.Text = textOwnBySpf.Text;
        ddAssgnDef.SelectedValue = SysDA.GetSettingValue("appautopopulateassignedto", Application);
        textAssgnSpf.Text = SysDA.GetSettingValue("appautopopulateassignedtospec", Application);
        sys_assignedtoH.Text = textAssgnSpf.Text;
        ddDefStatus.SelectedValue = SysDA.GetSettingValue("appdefaultstatus", Application);
        ddDefPriority.SelectedValue = SysDA.GetSettingValue("appdefaultpriority", Application);
        ddDefUrgency.SelectedValue = SysDA.GetSettingValue("appdefaulturgency", Application);
        ddDefImpact.SelectedValue = SysDA.GetSettingValue("appdefaultimpact", Application);
        ddDefITServices.SelectedValue = SysDA.GetSettingValue("appdefaultitservice", Application);
        ddDefReqClass.SelectedValue = SysDA.GetSettingValue("appdefaultreqclass", Application);
        // Each switch's setting selects its drop-down's value, from the same table Save writes
        // from.
        foreach (object[] sw in Switches)
            ((WebDropDown)sw[0]).SelectedValue = SysDA.GetSettingValue((string)sw[1], Application);
        foreach (object[] c in Colors)
        {
            // An empty setting clears the picker, and a text that makes FromHtml throw also clears
            // it while the box keeps the raw text. For example, "#FF0000" gives red in the picker
            // and stays as typed in the box.
            string strColor = SysDA.GetSettingValue((string)c[2], Application);
            ((TextBox)c[0]).Text = strColor;
            try { ((RadColorPicker)c[1]).SelectedColor = strColor == "" ? Color.Empty : ColorTranslator.FromHtml(strColor); }
            catch (Exception) { ((RadColorPicker)c[1]).SelectedColor = Color.Empty; }
        }
        textCurrency.Text = SysDA.GetSettingValue("appcostcurrency", Application);
    }

    protected void imgSave_Click(object sender, ImageClickEventArgs e)
    {
        // The &= on bool evaluates each call, so every setting is written even after one returns
        // false, and bOK ends false if any did.
        bool bOK = SysDA.SaveSettingValue("appautopopulateownedby", ddOwnByDef.SelectedValue, Application);
        bOK &= SysDA.SaveSettingValue("appautopopulateownedbyspec", sys_ownedbyH.Text, Application);
        bOK &= SysDA.SaveSettingValue("appautopopulateassignedto", ddAssgnDef.SelectedValue, Application);
        bOK &= SysDA.SaveSettingValue("appautopopulateassignedtospec", sys_assignedtoH.Text, Application);
        bOK &= SysDA.SaveSettingValue("appdefaultstatus", ddDefStatus.SelectedValue, Application);
        bOK &= SysDA.SaveSettingValue("appdefaultpriority", ddDefPriority.SelectedValue, Application);
        bOK &= SysDA.SaveSettingValue("appdefaulturgency", ddDefUrgency.SelectedValue, Application);
        bOK &= SysDA.SaveSettingValue("appdefaultimpact", ddDefImpact.SelectedValue, Application);
        bOK &= SysDA.SaveSettingValue("appdefaultitservice", ddDefITServices.SelectedValue, Application);
        bOK &= SysDA.SaveSettingValue("appdefaultreqclass", ddDefReqClass.SelectedValue, Application);
        foreach (object[] sw in Switches)
            bOK &= SysDA.SaveSettingValue((string)sw[1], ((WebDropDown)sw[0]).SelectedValue, Application);
        foreach (object[] c in Colors)
        {
            // The box's script (in the lost resource) would copy the picker into it: a box left as
            // it was takes the picker's colour.
            string strColor = ((TextBox)c[0]).Text.Trim();
            Color cPicked = ((RadColorPicker)c[1]).SelectedColor;
            // A box still equal to the stored value counts as unchanged, so an edited box wins
            // over the picker, and an empty picker leaves the box text. Rebuilding from R, G and B
            // drops alpha and any known-colour name, so ToHtml yields hex. For example, stored
            // "#FF0000", box untouched and picker blue gives "#0000FF".
            if (strColor == SysDA.GetSettingValue((string)c[2], Application) && !cPicked.IsEmpty)
                strColor = ColorTranslator.ToHtml(Color.FromArgb(cPicked.R, cPicked.G, cPicked.B));
            bOK &= SysDA.SaveSettingValue((string)c[2], strColor, Application);
        }
        // Stored trimmed, unlike the specified-person boxes, which are stored as posted.
        bOK &= SysDA.SaveSettingValue("appcostcurrency", textCurrency.Text.Trim(), Application);
        // Comes after every write, so the reload follows the complete set. LoadSettingValue then
        // shows the stored values, and the message reflects the combined bOK.
        new AppBR().LoadGlobal(Application);
        LoadSettingValue();
        lbMsg.Text = bOK ? "Saved." : "Failed to save.";
    }
}
