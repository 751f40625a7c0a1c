using System;
using System.Data;
using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Xml;
using Infragistics.Web.UI.NavigationControls;

/// <summary>
/// Code-behind of SelSolu.aspx (020's precompiled selsolu_aspx): the popup that picks a solution.
/// The tree holds the request types (value: the type's id) with their solutions below them (key
/// "solution", value: the solution's id); the keyword keeps the solutions whose problem or solution
/// text holds it. A click on a solution shows its texts and points Select at
/// SelReqTypeEffectSoluBack.aspx, which hands it to the opener's ?element=.
/// </summary>
public class SelSolu : System.Web.UI.Page, System.Web.SessionState.IRequiresSessionState
{
    protected ScriptManager ScriptManager1;
    protected Label Label1;
    protected TextBox textKeyWord;
    protected ImageButton imgSearch;
    protected ImageButton imgRestore;
    protected ImageButton imgAdd;
    protected HyperLink hlClear;
    protected WebDataTree tree;
    protected HyperLink hlSel;
    protected Label Label2;
    protected Telerik.Web.UI.RadEditor radProblemDesc;
    protected Label lbSolDesc;
    protected Telerik.Web.UI.RadEditor radSolDesc;
    protected PlaceHolder phInfo;
    protected HtmlForm form1;

    protected XmlDocument xmlForm;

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
        string strXml = FormDesignerDA.LoadFormXMLFromDB("solution");
        xmlForm = new XmlDocument();
        xmlForm.LoadXml(strXml != "" ? strXml : "<form/>");
        LayUtil.SetFont(form1, Application);
        if (!IsPostBack)
        {
            Label1.Text = "Keyword:";
            lbSolDesc.Text = LayUtil.RplTm(Application, "{{solution}} Desc:");
            hlClear.NavigateUrl = SelectUrl("");
            hlSel.Visible = false;
            FillTree("");
        }
    }

    private string SelectUrl(string strSolId)
    {
        return "SelReqTypeEffectSoluBack.aspx?element=" + HttpUtility.UrlEncode(LayUtil.GetQueryString(Request, "element"))
            + "&sys_solution_id=" + HttpUtility.UrlEncode(strSolId);
    }

    /// <summary>
    /// The request types as a tree, each with its solutions that hold the keyword (all for "").
    /// A type is kept when it or a type below it has such solutions, or when no keyword is given.
    /// </summary>
    private void FillTree(string strKeyWord)
    {
        tree.Nodes.Clear();
        DataSet ds = RequestDA.GetReqTypeList();
        if (ds == null || ds.Tables.Count == 0)
            return;
        AddTypes(tree.Nodes, ds.Tables[0], "", strKeyWord.Trim().ToLower());
    }

    private void AddTypes(DataTreeNodeCollection nodes, DataTable dt, string strParent, string strKeyWord)
    {
        foreach (DataRow dr in dt.Rows)
        {
            if (dr["sys_requesttypeparent_id"].ToString() != strParent)
                continue;
            string strId = dr["sys_requesttype_id"].ToString();
            DataTreeNode node = new DataTreeNode(dr["sys_requesttype_id"].ToString(), strId);
            node.Key = "reqtype";
            AddTypes(node.Nodes, dt, strId, strKeyWord);
            DataSet dsSol = RequestDA.GetSolutionByReqType(strId, false);
            if (dsSol != null && dsSol.Tables.Count > 0)
            {
                foreach (DataRow drSol in dsSol.Tables[0].Rows)
                {
                    string strProblem = drSol["sys_problemdesc"].ToString();
                    if (strKeyWord != "" && !strProblem.ToLower().Contains(strKeyWord) && !drSol["sys_solutiondesc"].ToString().ToLower().Contains(strKeyWord))
                        continue;
                    string strText = LayUtil.RemoveTroublesomeCharacters(strProblem);
                    if (strText.Length > 60)
                        strText = strText.Substring(0, 60) + "...";
                    DataTreeNode solNode = new DataTreeNode(strText == "" ? drSol["sys_solution_id"].ToString() : strText, drSol["sys_solution_id"].ToString());
                    solNode.Key = "solution";
                    node.Nodes.Add(solNode);
                }
            }
            if (strKeyWord == "" || node.Nodes.Count > 0)
            {
                node.Expanded = strKeyWord != "";
                nodes.Add(node);
            }
        }
    }

    protected void imgSearch_Click(object sender, ImageClickEventArgs e)
    {
        FillTree(textKeyWord.Text);
    }

    protected void imgRestore_Click(object sender, ImageClickEventArgs e)
    {
        textKeyWord.Text = "";
        FillTree("");
    }

    protected void tree_NodeClick(object sender, DataTreeNodeClickEventArgs e)
    {
        if (e.Node == null || e.Node.Key != "solution")
        {
            phInfo.Visible = hlSel.Visible = false;
            return;
        }
        DataSet ds = RequestDA.GetSolutionById(e.Node.Value);
        if (ds == null || ds.Tables.Count == 0 || ds.Tables[0].Rows.Count == 0)
            return;
        radProblemDesc.Content = ds.Tables[0].Rows[0]["sys_problemdesc"].ToString();
        radSolDesc.Content = ds.Tables[0].Rows[0]["sys_solutiondesc"].ToString();
        hlSel.NavigateUrl = SelectUrl(e.Node.Value);
        hlSel.Visible = phInfo.Visible = true;
    }
}
