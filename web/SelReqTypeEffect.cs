using System;
using System.Data;
using System.Web.UI;

/// <summary>
/// Code-behind of SelReqTypeEffect.aspx (009's precompiled selreqtypeeffect_aspx): the step of the
/// request-type popup after a type is picked (?requesttype_id=, for the opener's ?element=). It
/// hands the opener the type, its priority and the suggested analyst and group (the request
/// type's own preference, else the parent types', as the service assigns; ?siteid= keeps the
/// analyst at the site when appautoassigncontraintosite is on), then shows the type's pop-up
/// solutions (SelReqTypeEffectSolu.aspx) if it has any, or closes.
/// </summary>
public partial class SelReqTypeEffect : System.Web.UI.Page, System.Web.SessionState.IRequiresSessionState
{
    protected string strSuggestedUser = "";
    protected string strSuggestedGrp = "";
    protected bool bPopSolution;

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
        string strReqType = LayUtil.GetQueryString(Request, "requesttype_id");
        string strSite = LayUtil.GetQueryString(Request, "siteid");
        ViewState["requesttype_id"] = strReqType;
        ViewState["sys_requesttype_id"] = strReqType;
        ViewState["element"] = LayUtil.GetQueryString(Request, "element");
        ViewState["priority_id"] = "";

        DataSet dsType = LibReqTypeDA.GetReqTypeInfo("");
        System.Collections.Hashtable htParent = new System.Collections.Hashtable();
        if (dsType != null && dsType.Tables.Count > 0)
        {
            foreach (DataRow dr in dsType.Tables[0].Rows)
            {
                htParent[dr["sys_requesttype_id"].ToString()] = dr["sys_requesttypeparent_id"].ToString();
                if (dr["sys_requesttype_id"].ToString() == strReqType)
                    ViewState["priority_id"] = dr["sys_priority_id"].ToString();
            }
        }
        bool bSite = strSite != "" && SysDA.GetSettingValue("appautoassigncontraintosite", Application) == "true";
        string strTemp = strReqType;
        while (strTemp != "" && strSuggestedUser == "")
        {
            strSuggestedUser = bSite ? UserDA.GetReqTypeSuggestedUserSiteRes(strTemp, strSite) : UserDA.GetReqTypeSuggestedUser(strTemp);
            strTemp = Convert.ToString(htParent[strTemp]);
        }
        strTemp = strReqType;
        while (strTemp != "" && strSuggestedGrp == "")
        {
            strSuggestedGrp = UserDA.GetReqTypeSuggestedGrp(strTemp);
            strTemp = Convert.ToString(htParent[strTemp]);
        }

        DataSet dsSolu = RequestDA.GetSolutionByReqType(strReqType, true);
        bPopSolution = strReqType != "" && dsSolu != null && dsSolu.Tables.Count > 0 && dsSolu.Tables[0].Rows.Count > 0;
    }
}
