using System;
using System.Web;

/// <summary>
/// A page's address as 012 CostTransn's back link reads it: BackPage is the page named by its
/// ?back= (the cost total it came from), "" when none.
/// </summary>
public class DepLinkUrl
{
    private readonly Uri url;

    public DepLinkUrl(string strUrl)
    {
        url = new Uri(strUrl);
    }

    public string BackPage()
    {
        string strBack = HttpUtility.ParseQueryString(url.Query)["back"] ?? "";
        int i = strBack.IndexOfAny(new[] { '?', '#' });
        return System.IO.Path.GetFileName(i < 0 ? strBack : strBack.Substring(0, i));
    }
}
