/*
 * Shows the request templates in a grid and lets the administrator rename or delete them through
 * dialogs opened by setting WindowState. Each request reloads the request class list into nReqCnt
 * and strDefReqClass, then rebinds the grid. Edit puts the template id in textNameH and its name
 * in dialogInfo. btnUpdate_Click renames that id, and btnDel_Click deletes the id found in
 * textNameH. GetUrl builds each row's link to the template's detail page.
 */
using System;
using System.Data;
using System.Web.UI;
using System.Web.UI.WebControls;
using Infragistics.Web.UI.LayoutControls;
using Infragistics.Web.UI.ListControls;

/// <summary>
/// Code-behind of LibReqTemplate.aspx (012's precompiled libreqtemplate_aspx): the administrator's
/// list of request templates. A template opens in LibReqTemplateInfo.aspx; its name is edited in
/// dialogInfo (btnEdit_Click, btnUpdate_Click) and it is deleted after the confirm dialog
/// (btnDel_Click, with its id in textNameH). Add goes straight to the only request class, or asks
/// for the class first (dialogSelReqClass).
/// </summary>
public partial class LibReqTemplate : System.Web.UI.Page, System.Web.SessionState.IRequiresSessionState
{
    protected ScriptManager ScriptManager1;
    protected UpdatePanel UpdatePanel1;
    protected System.Web.UI.HtmlControls.HtmlForm form1;
    protected Label lbTTL;
    protected ImageButton btnAddPre;
    protected Infragistics.Web.UI.GridControls.WebDataGrid dg;
    protected Label Label1;
    protected Label Label2;
    protected Label Label3;
    protected Label Label5;
    protected TextBox textName;
    protected ImageButton btnUpdate;
    protected Label lbMSG;
    protected WebDialogWindow dialogInfo;
    protected WebDialogWindow dialogDelConfirm;
    protected Label lbDelMSG;
    protected ImageButton btnDel;
    protected WebDialogWindow dialogSelReqClass;
    protected WebDropDown ddReqClass;
    protected Label lbReqClass;
    protected WebDialogWindow dialogHidden;
    protected TextBox textNameH;
    protected TextBox textOP;

    /// <summary>
    /// The number of request classes, counted again on every request so that postback handlers and
    /// markup see the current count.
    /// </summary>
    protected int nReqCnt;
    /// <summary>
    /// The id of the first request class returned, or "" when there are none.
    /// </summary>
    protected string strDefReqClass = "";

    /// <summary>
    /// The page's literals lie in a string resource that the build lacks: they stay empty.
    /// </summary>
    public new object ReadStringResource()
    {
        return null;
    }

    protected void Page_Load(object sender, EventArgs e)
    {
        LayUtil.CheckLoginAdmin(Session, Response);
        // The class list is loaded before the IsPostBack test, so both counts are set on postbacks
        // too. The drop-down is bound only on the first load.
        DataSet dsClass = LibReqClassBR.GetReqClassList();
        if (dsClass != null && dsClass.Tables.Count > 0)
        {
            nReqCnt = dsClass.Tables[0].Rows.Count;
            if (nReqCnt > 0)
                strDefReqClass = dsClass.Tables[0].Rows[0]["sys_requestclass_id"].ToString();
        }
        if (!IsPostBack)
        {
            lbTTL.Text = LayUtil.RplTm(Application, "{{request}} Templates");
            ddReqClass.ValueField = "sys_requestclass_id";
            // Text and value both come from the class id, so each item shows the id itself.
            ddReqClass.TextField = "sys_requestclass_id";
            ddReqClass.DataSource = dsClass;
            ddReqClass.DataBind();
            LayUtil.SetFont(form1, Application);
        }
        // The grid is rebound on every request. Handlers that change templates rebind it again
        // afterwards.
        BindGrid();
    }

    private void BindGrid()
    {
        dg.ClearDataSource();
        dg.DataSource = LibReqTemplateDA.GetTemplateList();
        dg.DataBind();
    }

    public string GetUrl(object objReqId, object objReqClass)
    {
        // Both values are URL-encoded, and null becomes "". For example, (12, "IT") gives
        // "LibReqTemplateInfo.aspx?reqclass=IT&sys_request_id=12".
        return "LibReqTemplateInfo.aspx?reqclass=" + Server.UrlEncode(Convert.ToString(objReqClass)) + "&sys_request_id=" + Server.UrlEncode(Convert.ToString(objReqId));
    }

    protected void btnEdit_Click(object sender, ImageClickEventArgs e)
    {
        string strId = ((ImageButton)sender).CommandArgument;
        DataSet ds = RequestDA.GetReqTemplateById(strId);
        // If no template has this id, the dialog is not opened.
        if (ds == null || ds.Tables.Count == 0 || ds.Tables[0].Rows.Count == 0)
            return;
        textNameH.Text = strId;
        textOP.Text = "Edit";
        textName.Text = ds.Tables[0].Rows[0]["sys_requesttemplate"].ToString();
        lbMSG.Text = "";
        // Setting WindowState to Normal is what opens the dialog. It stays visible after the
        // postback.
        dialogInfo.WindowState = DialogWindowState.Normal;
    }

    protected void btnUpdate_Click(object sender, ImageClickEventArgs e)
    {
        // A blank or spaces-only name keeps the dialog open with the message and writes nothing.
        if (textName.Text.Trim() == "")
        {
            lbMSG.Text = "Please enter a name.";
            dialogInfo.WindowState = DialogWindowState.Normal;
            return;
        }
        // Renames the template whose id btnEdit_Click put in textNameH, using the trimmed name.
        LibReqTemplateDA.UpdTemplateName(textNameH.Text, textName.Text.Trim());
        dialogInfo.WindowState = DialogWindowState.Hidden;
        BindGrid();
    }

    protected void btnDel_Click(object sender, ImageClickEventArgs e)
    {
        // Deletes the template whose id is currently in textNameH.
        LibReqTemplateDA.DelTemplate(textNameH.Text);
        dialogDelConfirm.WindowState = DialogWindowState.Hidden;
        BindGrid();
    }
}
