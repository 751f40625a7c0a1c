/// <summary>
/// The rest of EmailSignature (014): the typed Master that its MasterType directive implies.
/// </summary>
public partial class EmailSignature
{
    public new Analyst_Analyst_Master Master
    {
        get { return (Analyst_Analyst_Master)base.Master; }
    }
}
