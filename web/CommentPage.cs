/// <summary>
/// The comment list modes that 015 ReqComment reads from its "reqtype" cookie: 1 lists the analyst's
/// own requests' comments (keyed by the cookie "largestreqid"); any other by "maxdevelopmentreqid".
/// </summary>
public static class CommentPage
{
    public const int OWNREQ = 1;
}
