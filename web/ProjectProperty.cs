/// <summary>
/// The project that 035 SelAssetAffected asks ProjectDA about.
/// </summary>
public class ProjectProperty
{
    public long ProjectID { get; set; }
}
