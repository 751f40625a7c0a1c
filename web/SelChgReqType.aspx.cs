/*
 * Builds a tree of request class types for the request named in the query string, for admin users
 * only. On first load InitCtrl stores request_id and isshowclear in ViewState, shows the clear
 * link only when isshowclear is "Y", and ends the response if request_id is empty or no main types
 * come back. Each main type row becomes a root node through CreateMainNode. That method fetches
 * the subtypes, and CreateSubNode goes two levels further down through GetReqSubType2By and
 * GetReqSubType3By. Subtype and second-level nodes are attached only when they end up with
 * children, while main nodes are always added.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using Telerik.Web.UI;

public partial class SelChgReqType : System.Web.UI.Page
{
    protected void Page_Load(object sender, EventArgs e)
    {
        // The login check runs on every request, postbacks included, before any control is built.
        LayUtil.CheckLoginAdmin(Session, Response);

        if (!IsPostBack)
        {
            InitCtrl();
        }
    }

    private void InitCtrl()
    {
        lbTTL.Text = "Request " + Application["appclassterms"] + " Types";

        // Both query values go into ViewState so that they survive postbacks. The helpers below
        // read request_id from there rather than from the query.
        ViewState["request_id"] = LayUtil.GetQueryString(Request, "request_id");
        ViewState["isshowclear"] = LayUtil.GetQueryString(Request, "isshowclear");

        if((string)ViewState["isshowclear"] == "Y")
        {
            hlClear.Visible = true;
        }
        else
        {
            hlClear.Visible = false;
        }

        if (ViewState["request_id"].ToString() == "" || 
            ViewState["request_id"].ToString() == ""
            )
        {
            Response.End();
            return;
        }
 
        // This flag is read from the application settings as the text "true". Either branch clears
        // the tree and fills it from the main types of this request.
        string strTypeOnly = SysDA.GetSettingValue("appsubreqclassactive", Application);
        if (strTypeOnly == "true")
        {
            treeChgReqTypes.Nodes.Clear();

            DataSet ds = RequestBR.GetReqMainTypeBy(ViewState["request_id"].ToString());

            if (ds == null ||
                ds.Tables.Count <= 0 ||
                ds.Tables[0].Rows.Count <= 0
                )
            {
                Response.End();
                this.Dispose();
                return;
            }

            foreach (DataRow drMain in ds.Tables[0].Rows)
            {
                CreateMainNode(drMain);
            }
        }
        else
        {
            treeChgReqTypes.Nodes.Clear();

            DataSet ds = RequestBR.GetReqMainTypeBy(ViewState["request_id"].ToString());

            if (ds == null ||
                ds.Tables.Count <= 0 ||
                ds.Tables[0].Rows.Count <= 0
                )
            {
                Response.End();
                this.Dispose();
                return;
            }

            foreach (DataRow drMain in ds.Tables[0].Rows)
            {
                CreateMainNode(drMain);
            }
        }

        // The font is applied after the tree is filled.
        LayUtil.SetFont(form1, Application);
    }

    private void CreateMainNode(DataRow drMain)
    {
        // The class id serves as the node's Value and DataKeyValue and is the key for the subtype
        // lookup.
        string strMainType = drMain["reqclass_id"].ToString();

        RadTreeNode NewNode = new RadTreeNode();
        NewNode.Value = drMain["reqclass_id"].ToString();
        NewNode.DataKeyValue = drMain["reqclass_id"].ToString();
        NewNode.Text = drMain["reqclass_desc"].ToString();

        DataSet dsSub = RequestBR.GetReqSubTypeBy(ViewState["request_id"].ToString(), strMainType);

        // If the subtype set is null or has no tables, the main node is still added, just without
        // children.
        if (dsSub != null && dsSub.Tables.Count > 0)
        {
            foreach (DataRow drSub in dsSub.Tables[0].Rows)
            {
                CreateSubNode(NewNode, drSub);

            }
        }

        treeChgReqTypes.Nodes.Add(NewNode);
    }

    /// <summary>
    /// A subtype node is kept only if at least one second-level node survives under it. For
    /// example, if subtype A has second-level B and B has no third-level rows, B is dropped, then A
    /// is dropped, and the main node shows no child for A.
    /// </summary>
    private void CreateSubNode(RadTreeNode ParentNode, DataRow drSub)
    {
        string strSubType = drSub["reqsubclass_id"].ToString();

        RadTreeNode NewNode = new RadTreeNode();
        NewNode.Value = drSub["reqsubclass_id"].ToString();
        NewNode.DataKeyValue = drSub["reqsubclass_id"].ToString();
        NewNode.Text = drSub["reqsubclass_desc"].ToString();

        DataSet dsSub = RequestBR.GetReqSubType2By(ViewState["request_id"].ToString(), strSubType);

        if (dsSub != null && dsSub.Tables.Count > 0)
        {
            foreach (DataRow drSub2 in dsSub.Tables[0].Rows)
            {
                string strSubType2 = drSub2["reqsubclass2_id"].ToString();

                RadTreeNode NewNode2 = new RadTreeNode();
                NewNode2.Value = drSub2["reqsubclass2_id"].ToString();
                NewNode2.DataKeyValue = drSub2["reqsubclass2_id"].ToString();
                NewNode2.Text = drSub2["reqsubclass2_desc"].ToString();

                // The second-level id is the key for fetching the third-level rows under this
                // node.
                DataSet dsSub2 = RequestBR.GetReqSubType3By(ViewState["request_id"].ToString(), strSubType2);

                if (dsSub2 != null && dsSub2.Tables.Count > 0)
                {
                    foreach (DataRow drSub3 in dsSub2.Tables[0].Rows)
                    {
                        CreateSub3Node(NewNode2, drSub3);

                    }
                }

                // A second-level node with no third-level children is discarded here.
                if (NewNode2.Nodes.Count != 0)
                {
                    NewNode.Nodes.Add(NewNode2);
                }
            }

        }
        if (NewNode.Nodes.Count != 0)
        {
            ParentNode.Nodes.Add(NewNode);
        }
    }

    /// <summary>
    /// Third-level rows are leaves and are always added to their parent.
    /// </summary>
    private void CreateSub3Node(RadTreeNode ParentNode, DataRow drSub3)
    {
        RadTreeNode NewNode = new RadTreeNode();
        NewNode.Value = drSub3["reqsubclass3_id"].ToString();
        NewNode.DataKeyValue = drSub3["reqsubclass3_id"].ToString();
        NewNode.Text = drSub3["reqsubclass3_desc"].ToString();

        ParentNode.Nodes.Add(NewNode);
    }
}
