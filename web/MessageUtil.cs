/// <summary>
/// The outcome messages of a settings save, as FormDesignerSetting (015) shows them.
/// </summary>
public static class MessageUtil
{
    public const string UpdateDone = "Saved.";
    public const string UpdateError = "Failed to save.";

    /// <summary>The text to show for a message.</summary>
    public static string Show(string strMessage)
    {
        return strMessage;
    }
}
