using System;
using System.Data;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using Infragistics.Web.UI.GridControls;

/// <summary>
/// Code-behind of SelAnalGrp.aspx (011's precompiled selanalgrp_aspx): the popup that picks an
/// analyst group for the opener's ?element= (window.opener.effect_analgroup, as SelUser's
/// effect_user). ?user= narrows the list to the groups of that analyst's sites (and the cross-site
/// groups); ?reqtype= offers the request type's suggested group first.
/// </summary>
public partial class SelAnalGrp : System.Web.UI.Page, System.Web.SessionState.IRequiresSessionState
{
    protected global::System.Web.UI.ScriptManager ScriptManager1;
    protected global::System.Web.UI.WebControls.Label lbTTL;
    protected global::System.Web.UI.WebControls.Label lbSuggestMsg;
    protected global::System.Web.UI.WebControls.HyperLink hlSuggested;
    protected global::System.Web.UI.WebControls.Label lbFilterAnalGrp;
    protected global::Infragistics.Web.UI.GridControls.WebDataGrid dg;
    protected global::System.Web.UI.WebControls.HyperLink hlClear;
    protected global::System.Web.UI.HtmlControls.HtmlForm form1;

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
        string strUser = LayUtil.GetQueryString(Request, "user");
        if (!IsPostBack)
        {
            ViewState["element"] = LayUtil.GetQueryString(Request, "element");
            lbTTL.Text = "Select Group";
            hlClear.NavigateUrl = PickUrl("");
            string strSuggest = "";
            string strReqType = LayUtil.GetQueryString(Request, "reqtype");
            if (strReqType != "")
                strSuggest = UserDA.GetReqTypeSuggestedGrp(strReqType);
            lbSuggestMsg.Visible = hlSuggested.Visible = strSuggest != "";
            lbSuggestMsg.Text = "Suggested Group: ";
            hlSuggested.Text = HttpUtility.HtmlEncode(strSuggest);
            hlSuggested.NavigateUrl = PickUrl(strSuggest);
            lbFilterAnalGrp.Visible = strUser != "";
            lbFilterAnalGrp.Text = HttpUtility.HtmlEncode(LayUtil.RplTm(Application, "Only the groups of the sites of {{user}} " + strUser + " are listed."));
            LayUtil.SetFont(form1, Application);
        }
        dg.ClearDataSource();
        dg.DataSource = UserDA.GetAnalGrp_SelGrp(strUser, strUser == "" ? "0" : "1");
        dg.DataBind();
    }

    protected override void OnInit(EventArgs e)
    {
        base.OnInit(e);
        dg.InitializeRow += new InitializeRowEventHandler(dg_InitializeRow);
    }

    private void dg_InitializeRow(object sender, RowEventArgs e)
    {
        DataRowView drv = e.Row.DataItem as DataRowView;
        if (drv == null)
            return;
        string strGrp = drv["sys_analgroup"].ToString();
        HyperLink hl = new HyperLink();
        hl.Text = HttpUtility.HtmlEncode(strGrp);
        hl.NavigateUrl = PickUrl(strGrp);
        foreach (GridRecordItem item in e.Row.Items)
            if (item.Column.Key == "Grpname")
                item.TemplateContainer.Controls.Add(hl);
    }

    private string PickUrl(string strGrp)
    {
        return "javascript:window.opener.effect_analgroup('" + JsString(strGrp) + "','" + JsString(Convert.ToString(ViewState["element"])) + "');self.close();";
    }

    private static string JsString(string value)
    {
        System.Text.StringBuilder sb = new System.Text.StringBuilder();
        foreach (char c in value ?? string.Empty)
        {
            if (char.IsLetterOrDigit(c) && c < 128)
                sb.Append(c);
            else
                sb.Append("\\u").Append(((int)c).ToString("x4"));
        }
        return sb.ToString();
    }
}
