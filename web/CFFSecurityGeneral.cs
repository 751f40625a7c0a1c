using System.Web;

namespace SecurityUtilities
{
    /// <summary>The page rights that the column editor (004 FormEditRSField) checks.</summary>
    public class CFFSecurityGeneral
    {
        /// <summary>
        /// Whether the signed-in analyst may open the page strPage: the designers' pages ("50") are
        /// the administrator's, as LayUtil.CheckLoginAdmin lets them in. strSite and strCompany narrow
        /// nothing in this program.
        /// </summary>
        public bool checkAuthorize(string strPage, string strSite, string strCompany)
        {
            HttpContext ctx = HttpContext.Current;
            return ctx.Session != null && ctx.Session["User"] != null && ctx.Session["User"].ToString() != ""
                && ctx.Session["Role"] != null && ctx.Session["Role"].ToString() == "administrator";
        }
    }
}
