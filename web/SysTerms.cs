using System.Web.UI;
using System.Web.UI.WebControls;

/// <summary>
/// The rest of SysTerms (029): the controls of its markup (SysTerms.aspx), and the terms'
/// load and save, kept as settings (the Application's app*term names) the way SysProblem keeps its
/// defaults; after a save AppBR.LoadGlobal takes them up and bRefresh reloads Analyst.aspx.
/// </summary>
public partial class SysTerms : System.Web.SessionState.IRequiresSessionState
{
    protected ScriptManager ScriptManager1;
    protected Label lbTTL, lbMsg;
    protected TextBox textUserTerm, textReqTerm, textEUserTerm, textReqTypeTerm, textDeptTerm, textActTerm, textSiteTerm,
        textActTypeTerm, textComTerm, textCommTerm, textPriorityTerm, textSurTerm, textSoluTerm;
    protected ImageButton imgSave;
    protected System.Web.UI.HtmlControls.HtmlForm form1;

    public bool bRefresh;

    private TextBox[] Boxes
    {
        get { return new TextBox[] { textUserTerm, textEUserTerm, textDeptTerm, textSiteTerm, textComTerm, textPriorityTerm, textSoluTerm, textReqTerm, textReqTypeTerm, textActTerm, textActTypeTerm, textCommTerm, textSurTerm }; }
    }

    private static readonly string[] Keys = { "appuserterm", "appenduserterm", "appeclientterm", "appsiteterm", "appcompanyterm", "apppriorityterm", "appsolutionterm", "apprequestterm", "apprequesttypeterm", "appactionterm", "appactiontypeterm", "appcommentterm", "appsurveyterm" };

    private void LoadTerms()
    {
        for (int i = 0; i < Keys.Length; i++)
        {
            Boxes[i].Text = SysDA.GetSettingValue(Keys[i], Application);
        }
        LayUtil.SetFont(form1, Application);
    }

    protected void imgSave_Click(object sender, ImageClickEventArgs e)
    {
        for (int i = 0; i < Keys.Length; i++)
        {
            SysDA.SaveSettingValue(Keys[i], Boxes[i].Text, Application);
        }
        AppBR appBR = new AppBR();
        appBR.LoadGlobal(Application);
        lbMsg.Text = "Saved.";
        bRefresh = true;
    }
}
