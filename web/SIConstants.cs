/// <summary>
/// The connections 019 UGAnalGroup names: its groups and its look-up settings both lie in the program's database.
/// </summary>
public class SIConstants
{
    public static string OPSDB_CONN_STRING { get { return DataCommon.ConnectionString; } }
    public static string COMMON_UOM_CONFIG { get { return DataCommon.ConnectionString; } }
}
