using System;
using System.Data;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using Infragistics.Web.UI.GridControls;
using DataView = Infragistics.Web.UI.DataSourceControls.DataView;
using Infragistics.Web.UI.DataSourceControls;

/// <summary>
/// Code-behind of SelReqTypeEffectSolu.aspx (026's precompiled selreqtypeeffectsolu_aspx): the
/// solutions of the request type ?requesttype_id= (the step after SelReqTypeEffect.aspx), each
/// linking to SelReqTypeEffectSoluBack.aspx, which hands it to the opener's ?element=.
/// </summary>
public partial class SelReqTypeEffectSolu : System.Web.UI.Page, System.Web.SessionState.IRequiresSessionState
{
    protected ScriptManager ScriptManager1;
    protected Label lbTTL;
    protected WebHierarchicalDataGrid hdgData;
    protected HyperLink hlClose;
    protected DataView dvMain;
    protected DataView dvDetail;
    protected WebHierarchicalDataSource hds;
    protected UpdatePanel UpdatePanel1;
    protected HtmlForm form1;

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
        if (!IsPostBack)
        {
            ViewState["element"] = LayUtil.GetQueryString(Request, "element");
            lbTTL.Text = LayUtil.RplTm(Application, "Select {{solution}}");
            hlClose.Text = "Close";
        }
        // The solutions of the type, viewed twice: the main rows and, joined on
        // sys_solution_id, their problem and solution text as the detail band.
        DataSet ds = RequestDA.GetSolutionByReqType(LayUtil.GetQueryString(Request, "requesttype_id"), false);
        if (ds == null || ds.Tables.Count == 0)
            return;
        dvMain.DataSource = ds;
        dvDetail.DataSource = ds;
        hdgData.DataSource = hds;
        hdgData.DataBind();
    }

    public string GetURL(object objId)
    {
        return "SelReqTypeEffectSoluBack.aspx?element=" + HttpUtility.UrlEncode(Convert.ToString(ViewState["element"]))
            + "&sys_solution_id=" + HttpUtility.UrlEncode(Convert.ToString(objId));
    }
}
