using System;
using System.Web.UI;
using System.Web.UI.WebControls;
using Infragistics.Web.UI.GridControls;

/// <summary>
/// Code-behind of UserGrpQue.aspx (028's precompiled usergrpque_aspx): the analyst groups' queues,
/// open requests (and, with problems and changes on, problems and changes) per group split into
/// unassigned and assigned, from RequestDA.GetGrpQue / GetReqGrpQue (001). Each count links to the
/// group's list of that kind (UserRequest, UserProblem, UserChange, filter "grp...:group"; the
/// "No Group" row is that of no group).
/// </summary>
public class UserGrpQue : System.Web.UI.Page, System.Web.SessionState.IRequiresSessionState
{
    protected System.Web.UI.HtmlControls.HtmlForm form1;
    protected ScriptManager ScriptManager1;
    protected UpdatePanel UpdatePanel1;
    protected Label lbTTL;
    protected WebDataGrid dgGrpRPC, dgGrpReq;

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
            lbTTL.Text = Application["appuserterm"] + " Group Queues";
            LayUtil.SetFont(form1, Application);
        }
        bool bRPC = SysDA.GetSettingValue("apprpclevel", Application) == "true";
        dgGrpRPC.Visible = bRPC;
        dgGrpReq.Visible = !bRPC;
        if (bRPC)
        {
            dgGrpRPC.DataSource = RequestDA.GetGrpQue(Session["User"].ToString());
            dgGrpRPC.DataBind();
        }
        else
        {
            dgGrpReq.DataSource = RequestDA.GetReqGrpQue();
            dgGrpReq.DataBind();
        }
    }

    public string GetUnAssgnReqUrl(object objGrp)
    {
        return GrpUrl("UserRequest", "grpunassignedopen", objGrp);
    }

    public string GetAssgnReqUrl(object objGrp)
    {
        return GrpUrl("UserRequest", "grpassignedopen", objGrp);
    }

    public string GetUnAssgnProblemUrl(object objGrp)
    {
        return GrpUrl("UserProblem", "grpunassignedopen", objGrp);
    }

    public string GetAssgnProblemUrl(object objGrp)
    {
        return GrpUrl("UserProblem", "grpassignedopen", objGrp);
    }

    public string GetUnAssgnChgUrl(object objGrp)
    {
        return GrpUrl("UserChange", "grpunassignedopen", objGrp);
    }

    public string GetAssgnChgUrl(object objGrp)
    {
        return GrpUrl("UserChange", "grpassignedopen", objGrp);
    }

    private string GrpUrl(string strPage, string strFilter, object objGrp)
    {
        string strGrp = Convert.ToString(objGrp);
        return strPage + ".aspx?filter=" + Server.UrlEncode(strFilter + ":" + (strGrp == "No Group" ? "" : strGrp));
    }
}
