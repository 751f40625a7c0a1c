using System.Collections.Specialized;
using System.Web;

/// <summary>
/// The values of the page's controls as posted (028 EReqChgStatus hands them to ISNull.Set).
/// </summary>
public class PgControls
{
    public static NameValueCollection Request(HttpRequest request)
    {
        return request.Form;
    }
}
