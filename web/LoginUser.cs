using System.Web.UI.WebControls;

/// <summary>
/// The controls of LoginUser.aspx that its code-behind (030 LoginUser.aspx.cs) uses and lacks.
/// </summary>
public partial class LoginUser
{
    protected TextBox txtUser;
    protected Button btnContinue;
}
