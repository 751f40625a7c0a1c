using System.Web;

/// <summary>
/// 019 UGAnalGroup's term tags: {{typeofrequest}} and {{usergridterm}} are the request-type and
/// analyst terms, which LayUtil.RplTm sets as {{requesttype}} and {{user}}.
/// </summary>
public class FormatUtil
{
    public static string ConvertTemplateTermsToScreenRelatedTerms(HttpApplicationState app, string str)
    {
        return LayUtil.RplTm(app, str.Replace("{{typeofrequest}}", "{{requesttype}}").Replace("{{usergridterm}}", "{{user}}"));
    }
}
