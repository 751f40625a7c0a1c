namespace WebUtilities
{
    /// <summary>The site's helpers that the column editor (004 FormEditRSField) calls.</summary>
    public class clsUtilities
    {
        /// <summary>The site's virtual root, ending in "/".</summary>
        public string GetAppPath()
        {
            return System.Web.HttpRuntime.AppDomainAppVirtualPath.TrimEnd('/') + "/";
        }
    }
}
