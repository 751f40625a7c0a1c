/// <summary>
/// What an analyst signed in from LoginUser may reach (Session["Login_Security"]): the administration
/// pages when the analyst's role is administrator.
/// </summary>
public class Security
{
    public Security(bool bAdmin)
    {
        AdminAccess = bAdmin;
    }

    public bool AdminAccess { get; private set; }
}
