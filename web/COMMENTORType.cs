/// <summary>Who wrote a comment (015 ReqComment's authors): no one known, an analyst or an end user.</summary>
public enum COMMENTORType
{
    NONE = 0,
    ANALYST = 1,
    ENDUSER = 2
}
