/*
 * Popup page that lists action types as a tree and sends the chosen one back to the window that
 * opened it. On the first load it checks the login, keeps the element query value in view state,
 * builds the tree recursively from the type data and sets the title. Each node's link calls
 * effect_actiontype on the opener window with the type ID and the element value, then closes the
 * popup.
 */
#pragma warning disable 1591
#pragma warning disable 436

using System;

public class SelActionType : System.Web.UI.Page, System.Web.SessionState.IRequiresSessionState {
    
    protected global::System.Web.UI.ScriptManager ScriptManager1;
    
    protected global::System.Web.UI.WebControls.Label lbTTL;
    
    protected global::Infragistics.Web.UI.NavigationControls.WebDataTree treeTaskTypes;
    
    protected global::System.Web.UI.WebControls.Panel Panel1;
    
    protected global::System.Web.UI.WebControls.ImageButton btnClose;
    
    protected global::System.Web.UI.UpdatePanel UpdatePanel1;
    
    protected global::System.Web.UI.HtmlControls.HtmlForm form1;
    
    protected void Page_Load(object sender, System.EventArgs e) {
        LayUtil.CheckLogin(Session, Response);
        // ViewState["element"] is stored before LoadTypesTree runs, because the node links built
        // there read it.
        if(!IsPostBack)
        {
            ViewState["element"] = LayUtil.GetQueryString(Request,"element");
		    LoadTypesTree();
            InitMyCtrl();  
        }  
    }
    
    private void InitMyCtrl()
    {
        lbTTL.Text = "Select "+Application["appactiontypeterm"].ToString();
        LayUtil.SetFont(form1, Application);
    }

    private void LoadTypesTree()
    {
        // A single root node, captioned with the action type term, holds the types returned for an
        // empty parent key. LoadSubTree then expands each of those types, and finally the root is
        // expanded and selected.
        treeTaskTypes.Nodes.Clear();
	    System.Data.DataSet dsTypes = LibTaskTypeBR.GetTaskTypeNodes("");

        Infragistics.Web.UI.NavigationControls.DataTreeNode pNode = 
            new Infragistics.Web.UI.NavigationControls.DataTreeNode();
        pNode.Text=Application["appactiontypeterm"].ToString();
        treeTaskTypes.Nodes.Add(pNode);

        Infragistics.Web.UI.NavigationControls.DataTreeNode sNode;
        foreach(System.Data.DataRow dr in dsTypes.Tables[0].Rows)
        {
            sNode=new Infragistics.Web.UI.NavigationControls.DataTreeNode();
            sNode.Text=dr["sys_actiontype_id"].ToString();
            sNode.NavigateUrl = "javascript:window.opener.effect_actiontype('"+
                JsString(dr["sys_actiontype_id"].ToString())+"','"+JsString(ViewState["element"].ToString())+"');self.close();";

            pNode.Nodes.Add(sNode);
            LoadSubTree(sNode.Text,sNode);
	    }
        pNode.ExpandChildren();
        pNode.Selected=true;
    }

    /// <summary>
    /// Adds each child type of strParent under pNode and recurses with that child's ID as the next
    /// parent. The recursion goes as deep as the type hierarchy does.
    /// </summary>
    private void LoadSubTree(string strParent,Infragistics.Web.UI.NavigationControls.DataTreeNode pNode)
    {
        System.Data.DataSet dsTypes = LibTaskTypeBR.GetTaskTypeNodes(strParent);

        Infragistics.Web.UI.NavigationControls.DataTreeNode sNode;
        String strNodeName;
        foreach(System.Data.DataRow dr in dsTypes.Tables[0].Rows)
        {
            sNode=new Infragistics.Web.UI.NavigationControls.DataTreeNode();
            strNodeName = dr["sys_actiontype_id"].ToString();
            sNode.Text=strNodeName;
            sNode.NavigateUrl = "javascript:window.opener.effect_actiontype('"+
                JsString(dr["sys_actiontype_id"].ToString())+"','"+JsString(ViewState["element"].ToString())+"');self.close();";

            pNode.Nodes.Add(sNode);
            LoadSubTree(strNodeName,sNode);
	    }
    }
    
    private static string JsString(string value)
    {
        System.Text.StringBuilder sb = new System.Text.StringBuilder();
        foreach (char c in value)
        {
            if (c < 128 && char.IsLetterOrDigit(c))
                sb.Append(c);
            else
                sb.Append("\\u").Append(((int)c).ToString("x4"));
        }
        return sb.ToString();
    }
    
    protected System.Web.Profile.DefaultProfile Profile {
        get {
            return ((System.Web.Profile.DefaultProfile)(Context.Profile));
        }
    }
    
    protected ASP.global_asax ApplicationInstance {
        get {
            return ((ASP.global_asax)(Context.ApplicationInstance));
        }
    }
}

#pragma warning restore 1591
