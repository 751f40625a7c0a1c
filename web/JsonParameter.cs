/// <summary>
/// The command a client callback posts (__CALLBACKPARAM) to 035 SelAssetAffected.
/// </summary>
public class JsonParameter
{
    public CommandsHelper.Commands Command { get; set; }
}
