/// <summary>
/// The hidden author field of ChangeCommtInfo.aspx that 027 changecommtinfo.aspx.cs fills and its designer file lacks.
/// </summary>
public partial class ChangeCommtInfo
{
    protected global::System.Web.UI.WebControls.TextBox sys_usernameH;
}
