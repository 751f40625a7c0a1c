/// <summary>
/// The rest of ProblemCallback (017): its function check.
/// </summary>
public partial class ProblemCallback
{
    /// <summary>
    /// Whether the signed-in user may use the function (strFunc) with the right (strRight). The
    /// program keeps no rights per function: the problem callbacks are an analyst's, so an analyst
    /// may; anyone else goes to the sign-in page.
    /// </summary>
    protected bool CheckFunc(string strFunc, string strRight)
    {
        LayUtil.CheckLoginUser(Session, Response);
        return true;
    }
}
