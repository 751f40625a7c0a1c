/*
 * Lets an administrator view and change the global security settings, each through one drop-down
 * plus one free-text default login. Settings() is the single table that drives both directions. On
 * first load, Page_Load walks it to label each drop-down, fill its choices and select the stored
 * value. On save, imgSave_Click walks the same rows and writes each drop-down's selected value
 * back under the row's setting key. The table is rebuilt on every call and read by position in
 * both methods, so its rows and column order are the only link between a drop-down and its
 * setting.
 */
using System;
using System.Web.UI;
using System.Web.UI.WebControls;
using Infragistics.Web.UI.LayoutControls;
using Infragistics.Web.UI.ListControls;

/// <summary>
/// Code-behind of SysSecurity.aspx (009's precompiled syssecurity_aspx): the global security
/// settings on three tabs (general, end user, analyst). Each drop-down edits one setting (Yes/No
/// switches are "true"/"false"); Save stores them all.
/// </summary>
public class SysSecurity : System.Web.UI.Page, System.Web.SessionState.IRequiresSessionState
{
    protected ScriptManager ScriptManager1;
    protected System.Web.UI.HtmlControls.HtmlForm form1;
    protected WebTab wtSetting;
    protected Label lbTTL, lbMsg, Label6, Label25, lbEUserDefLogin;
    protected TextBox textEUserDefLogin;
    protected ImageButton imgSave;
    /// <summary>
    /// Each of these drop-downs is bound through exactly one row of Settings(). A drop-down left
    /// out of that table is neither filled on load nor saved.
    /// </summary>
    protected WebDropDown ddAuditFullPromDesc, ddAllowReqDateEdit, ddClsWTInComTask, ddAllowEUserLogin, ddEUserPageIntvl, ddEUserOwnReq,
        ddEUserAttch, ddEUserAttchDel, ddEUserAttchOvrWrt, ddEUserHideLogoff, ddAllowEUserSelfSv, ddAllowEUserSelfReg, ddAllowEUserMtDetl,
        ddAllowEUserChgPass, ddEUserMinPassLen, ddAllowEUserLogNewReq, ddAllowViewOpenReq, ddAllowViewClsReq, ddAllowViewAllReq,
        ddAllowEUserSrchReq, ddAllowEUserHelp, ddEUserHomeScrn, ddPrvEUserEdtClsReq, ddPrvEUserEdtOpenReq, ddAllowEUserCloseReq,
        ddResEUserReqClsss, ddEUserCommRdNotify, ddClsByOwnerOnly, ddUserMinPassLen, ddHideUserLogOff, ddPrvUserEdtClsReq, ddDefCommStatus;
    /// <summary>
    /// These labels are paired with drop-downs in Settings(). ddAuditFullPromDesc and
    /// ddClsWTInComTask have no label there, and lbEUserDefLogin is set directly in Page_Load.
    /// </summary>
    protected Label lbAllowReqDateEdit, lbAllowEUserLogin, lbEUserPageIntvl, lbEUserOwnReq, lbEUserAttch, lbEUserAttchDel, lbEUserAttchOvrWrt,
        lbEUserHideLogoff, lbAllowEUserSelfSv, lbAllowEUserSelfReg, lbAllowEUserMtDetl, lbAllowEUserChgPass, lbEUserMinPassLen,
        lbAllowEUserLogNewReq, lbAllowViewOpenReq, lbAllowViewClsReq, lbAllowViewAllReq, lbAllowEUserSrchReq, lbAllowEUserHelp,
        lbEUserHomeScrn, lbPrvEUserEdtClsReq, lbPrvEUserEdtOpenReq, lbAllowEUserCloseReq, lbResEUserReqClsss, lbEUserCommRdNotify,
        lbClsByOwnerOnly, lbUserMinPassLen, lbHideUserLogOff, lbPrvUserEdtClsReq, lbDefCommStatus;

    /// <summary>
    /// Flat text/value pairs: even indexes are shown, odd indexes are stored. So choosing "Yes"
    /// saves "true".
    /// </summary>
    private static readonly string[] YesNo = { "Yes", "true", "No", "false" };
    /// <summary>
    /// Same pair layout, with shown text and stored value equal: choosing "8" shows and stores "8".
    /// </summary>
    private static readonly string[] PassLen = { "0", "0", "4", "4", "6", "6", "8", "8", "10", "10", "12", "12" };

    /// <summary>
    /// The page's literals lie in a string resource that the build lacks: they stay empty.
    /// </summary>
    public new object ReadStringResource()
    {
        // Always null, so nothing is read from a resource.
        return null;
    }

    /// <summary>Each drop-down with its label, its setting and its choices (text, value pairs).</summary>
    private object[][] Settings()
    {
        // Row columns, read by index in both Page_Load and imgSave_Click: 0 drop-down, 1 label or
        // null, 2 label template with {{...}} terms, 3 setting key, 4 choice pairs. The array is
        // built anew per call and reads the control fields as they are at that moment.
        return new object[][] {
            new object[] { ddAuditFullPromDesc, null, "", "appauditfullproblemdesc", YesNo },
            new object[] { ddAllowReqDateEdit, lbAllowReqDateEdit, "Allow {{request}} Date Edit", "appallowreqdateedit", YesNo },
            new object[] { ddClsWTInComTask, null, "", "appclosewithincompletetasks", YesNo },
            new object[] { ddAllowEUserLogin, lbAllowEUserLogin, "Allow {{enduser}} Login", "appallowenduserlogin", YesNo },
            new object[] { ddEUserPageIntvl, lbEUserPageIntvl, "{{enduser}} Page Refresh", "appenduserpageinterval", new string[] { "None", "0", "1 Minute", "60", "5 Minutes", "300", "10 Minutes", "600" } },
            new object[] { ddEUserOwnReq, lbEUserOwnReq, "{{enduser}} sees only own {{request}}s", "appenduserownreq", YesNo },
            new object[] { ddEUserAttch, lbEUserAttch, "{{enduser}} Attachments", "appenduserattach", YesNo },
            new object[] { ddEUserAttchDel, lbEUserAttchDel, "{{enduser}} Deletes Attachments", "appenduserattachdel", YesNo },
            new object[] { ddEUserAttchOvrWrt, lbEUserAttchOvrWrt, "{{enduser}} Overwrites Attachments", "appenduserattachoverwrite", YesNo },
            new object[] { ddEUserHideLogoff, lbEUserHideLogoff, "Hide {{enduser}} Log Off", "appenduserhidelogoff", YesNo },
            new object[] { ddAllowEUserSelfSv, lbAllowEUserSelfSv, "Allow {{enduser}} Self Service", "appallowenduserselfservice", YesNo },
            new object[] { ddAllowEUserSelfReg, lbAllowEUserSelfReg, "Allow {{enduser}} Self Registration", "appallowenduserselfreg", YesNo },
            new object[] { ddAllowEUserMtDetl, lbAllowEUserMtDetl, "Allow {{enduser}} to Maintain Details", "appallowendusermaintaindetails", YesNo },
            new object[] { ddAllowEUserChgPass, lbAllowEUserChgPass, "Allow {{enduser}} to Change Password", "appallowenduserchgpass", YesNo },
            new object[] { ddEUserMinPassLen, lbEUserMinPassLen, "{{enduser}} Minimum Password Length", "appenduserminpasslen", PassLen },
            new object[] { ddAllowEUserLogNewReq, lbAllowEUserLogNewReq, "Allow {{enduser}} to Log New {{request}}s", "appallowenduserlognewreq", YesNo },
            new object[] { ddAllowViewOpenReq, lbAllowViewOpenReq, "Allow {{enduser}} to View Open {{request}}s", "appallowenduserviewopenreq", YesNo },
            new object[] { ddAllowViewClsReq, lbAllowViewClsReq, "Allow {{enduser}} to View Closed {{request}}s", "appallowenduserviewclosedreq", YesNo },
            new object[] { ddAllowViewAllReq, lbAllowViewAllReq, "Allow {{enduser}} to View All {{request}}s", "appallowenduserviewallreq", YesNo },
            new object[] { ddAllowEUserSrchReq, lbAllowEUserSrchReq, "Allow {{enduser}} to Search {{request}}s", "appallowendusersrchreq", YesNo },
            new object[] { ddAllowEUserHelp, lbAllowEUserHelp, "Allow {{enduser}} Help", "appallowenduserhelp", YesNo },
            new object[] { ddEUserHomeScrn, lbEUserHomeScrn, "{{enduser}} Home Screen", "appenduserhomescreen", new string[] { "Home", "Home", "Search", "SrchReq", "Self Service", "SelfService", "Survey", "Survey", "My Detail", "Detail" } },
            new object[] { ddPrvEUserEdtClsReq, lbPrvEUserEdtClsReq, "Prevent {{enduser}} Editing Closed {{request}}s", "apppreventenduseredtclosedreq", YesNo },
            new object[] { ddPrvEUserEdtOpenReq, lbPrvEUserEdtOpenReq, "Prevent {{enduser}} Editing Open {{request}}s", "apppreventenduseredtopenreq", YesNo },
            new object[] { ddAllowEUserCloseReq, lbAllowEUserCloseReq, "Allow {{enduser}} to Close {{request}}s", "appallowenduserclosereq", YesNo },
            new object[] { ddResEUserReqClsss, lbResEUserReqClsss, "Restrict {{enduser}} {{request}} Classes", "apprestrictenduserreqclass", YesNo },
            new object[] { ddEUserCommRdNotify, lbEUserCommRdNotify, "Notify when {{enduser}} reads a {{comment}}", "appendusercommentreadnotify", YesNo },
            new object[] { ddClsByOwnerOnly, lbClsByOwnerOnly, "Close by Owner Only", "appclosebyowneronly", YesNo },
            new object[] { ddUserMinPassLen, lbUserMinPassLen, "{{user}} Minimum Password Length", "appuserminpasslen", PassLen },
            new object[] { ddHideUserLogOff, lbHideUserLogOff, "Hide {{user}} Log Off", "apphideuserlogoff", YesNo },
            new object[] { ddPrvUserEdtClsReq, lbPrvUserEdtClsReq, "Prevent {{user}} Editing Closed {{request}}s", "apppreventuseredtclosedreq", YesNo },
            new object[] { ddDefCommStatus, lbDefCommStatus, "Default {{comment}} Status", "commentdefaultpublicprivate", new string[] { "Public", "public", "Private", "private" } },
        };
    }

    protected void Page_Load(object sender, EventArgs e)
    {
        // Runs on every request, postbacks included, before any setting is shown or saved.
        LayUtil.CheckLoginAdmin(Session, Response);
        // On postback the drop-downs keep the posted selections. Refilling them here would reset
        // the choices to the stored values before imgSave_Click reads them.
        if (IsPostBack)
            return;
        lbTTL.Text = "Security";
        foreach (object[] row in Settings())
        {
            WebDropDown dd = (WebDropDown)row[0];
            // Rows with a null label only get their choices and selection.
            if (row[1] != null)
                ((Label)row[1]).Text = LayUtil.RplTm(Application, (string)row[2]);
            string[] items = (string[])row[4];
            // Clearing first means the choices come only from the row's pairs, whatever the markup
            // held.
            dd.Items.Clear();
            // Steps by pairs while a value exists: the 8-entry page-refresh array gives four items
            // at i = 0, 2, 4, 6. A trailing odd entry would be dropped.
            for (int i = 0; i + 1 < items.Length; i += 2)
                dd.Items.Add(new DropDownItem(items[i], items[i + 1]));
            // Selection comes after the items exist, so the stored value can match one of them.
            // For example, a stored "300" selects "5 Minutes".
            dd.SelectedValue = SysDA.GetSettingValue((string)row[3], Application);
        }
        lbEUserDefLogin.Text = LayUtil.RplTm(Application, "{{enduser}} Default Login");
        textEUserDefLogin.Text = SysDA.GetSettingValue("appenduserdeflogin", Application);
        LayUtil.SetFont(form1, Application);
    }

    protected void imgSave_Click(object sender, ImageClickEventArgs e)
    {
        bool bOK = true;
        foreach (object[] row in Settings())
            bOK &= SysDA.SaveSettingValue((string)row[3], ((WebDropDown)row[0]).SelectedValue ?? "", Application);
        bOK &= SysDA.SaveSettingValue("appenduserdeflogin", textEUserDefLogin.Text.Trim(), Application);
        // Only the combined result is reported, not which setting failed.
        lbMsg.Text = bOK ? "Saved." : "The settings could not be saved.";
    }
}
