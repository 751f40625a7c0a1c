/// <summary>
/// The client callback commands of 035 SelAssetAffected.
/// </summary>
public static class CommandsHelper
{
    public enum Commands
    {
        None,
        AddItem
    }
}
