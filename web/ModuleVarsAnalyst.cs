/// <summary>
/// The error page (without .aspx) 027 ChangeCommtInfo sends a failed save to.
/// </summary>
public class ModuleVarsAnalyst
{
    public const string vErrorPage = "Error";
}
