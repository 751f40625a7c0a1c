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
public partial class SelAnalGrp : PickerPage
{
    protected override string PickFunction { get { return "effect_analgroup"; } }

    protected global::System.Web.UI.WebControls.Label lbSuggestMsg;
    protected global::System.Web.UI.WebControls.HyperLink hlSuggested;
    protected global::System.Web.UI.WebControls.Label lbFilterAnalGrp;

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

    protected override void InitializeRow(GridRecord row, DataRowView drv)
    {
        string strGrp = drv["sys_analgroup"].ToString();
        Cell(row, "Grpname").Controls.Add(PickLink(strGrp));
    }
}
