using System;
using System.Data;
using System.Web.UI;
using System.Web.UI.WebControls;

/// <summary>
/// Code-behind of SelProblem.aspx (029's precompiled selproblem_aspx, an analyst's pop-up): every
/// problem in the grid dg (columns ProblemId and ReqType, whose templates the markup leaves empty),
/// each a link that hands its id to window.opener.effect_problem(id, element) and closes, as
/// SelChange (033) does for changes; Clear hands on an empty id.
/// </summary>
public class SelProblem : Page, System.Web.SessionState.IRequiresSessionState
{
    protected ScriptManager ScriptManager1;
    protected Label lbTTL;
    protected Infragistics.Web.UI.GridControls.WebDataGrid dg;
    protected HyperLink hlClear;
    protected System.Web.UI.HtmlControls.HtmlForm form1;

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
            lbTTL.Text = "Select Problem";
            hlClear.NavigateUrl = "javascript:window.opener.effect_problem('','" + JsString(ViewState["element"].ToString()) + "');self.close();";
            hlClear.ImageUrl = "Application_Images/24x24/clear_icon_24px.png";
        }
        dg.ClearDataSource();
        ((Infragistics.Web.UI.GridControls.TemplateDataField)dg.Columns["ProblemId"]).ItemTemplate = new CellTemplate(this, "sys_problem_id");
        ((Infragistics.Web.UI.GridControls.TemplateDataField)dg.Columns["ReqType"]).ItemTemplate = new CellTemplate(this, "sys_requesttype_id");
        dg.DataSource = ProblemDA.GetProblems();
        dg.DataBind();
        LayUtil.SetFont(form1, Application);
    }

    private static string JsString(string value)
    {
        System.Text.StringBuilder sb = new System.Text.StringBuilder();
        foreach (char c in value ?? string.Empty)
        {
            if ((c >= 'a' && c <= 'z') || (c >= 'A' && c <= 'Z') || (c >= '0' && c <= '9'))
                sb.Append(c);
            else
                sb.Append("\\u").Append(((int)c).ToString("x4"));
        }
        return sb.ToString();
    }

    /// <summary>
    /// A cell: the row's field strField as a link that picks the row's problem.
    /// </summary>
    private class CellTemplate : ITemplate
    {
        private SelProblem pPage;
        private string strField;

        public CellTemplate(SelProblem page, string field)
        {
            pPage = page;
            strField = field;
        }

        public void InstantiateIn(Control container)
        {
            DataRowView row = (DataRowView)((Infragistics.Web.UI.TemplateContainer)container).DataItem;
            HyperLink link = new HyperLink();
            link.NavigateUrl = "javascript:window.opener.effect_problem('" + JsString(row["sys_problem_id"].ToString()) + "','" + JsString(pPage.ViewState["element"].ToString()) + "');self.close();";
            link.Text = System.Web.HttpUtility.HtmlEncode(row[strField].ToString());
            container.Controls.Add(link);
        }
    }
}
