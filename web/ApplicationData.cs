/// <summary>
/// The deletes that 015 ReqComment asks for: a "COMMENT" source deletes the comment (RequestDA.DelComment).
/// The result is "" when done, else the reason.
/// </summary>
public static class ApplicationData
{
    public static string deleteCommentSourcePackage(long lngUserKey, long lngSourceId, string strSourceType, int iFlags)
    {
        if (strSourceType != "COMMENT")
            return "Unknown source type " + strSourceType + ".";
        return RequestDA.DelComment(lngSourceId.ToString()) ? "" : "The comment could not be deleted.";
    }
}
