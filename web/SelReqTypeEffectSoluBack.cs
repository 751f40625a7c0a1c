using System;
using System.Data;

/// <summary>
/// The rest of SelReqTypeEffectSoluBack (036): the solution picked in SelReqTypeEffectSolu.aspx
/// (?sys_solution_id=), handed with its text to the opener's ?element= by the page's script.
/// </summary>
public partial class SelReqTypeEffectSoluBack
{
    protected string strSolId = "";
    protected string strSolDesc = "";

    protected void Page_Load(object sender, EventArgs e)
    {
        LayUtil.CheckLoginUser(Session, Response);
        ViewState["element"] = LayUtil.GetQueryString(Request, "element");
        strSolId = LayUtil.GetQueryString(Request, "sys_solution_id");
        DataSet ds = RequestDA.GetSolutionById(strSolId);
        if (ds != null && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
            strSolDesc = ds.Tables[0].Rows[0]["sys_solutiondesc"].ToString();
    }
}
