/// <summary>
/// The query keys 035 SelAssetAffected reads.
/// </summary>
public static class QueryString
{
    public static class KeyName
    {
        public const string CMFPROJECTID = "CMFPROJECTID";
    }
}
