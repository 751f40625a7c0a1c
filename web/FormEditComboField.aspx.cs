/*
 * Lets a posted DLFormLang form value set this page's culture while its control tree is being
 * built.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Data.SqlClient;
using Infragistics.Web.UI.GridControls;
using Infragistics.Web.UI;
using Infragistics.Web.UI.ListControls;
using Infragistics.Web.UI.LayoutControls;
using Infragistics.WebUI.UltraWebGrid;


public partial class Admin_FormEditComboField : System.Web.UI.Page
{
    protected override void InitializeCulture()
    {
        // A missing or whitespace-only value keeps the default culture; otherwise the trimmed
        // value, such as "fr-FR", becomes both Culture and UICulture.
        if (Request.Form["DLFormLang"] != null && Request.Form["DLFormLang"].ToString().Trim() != "")
        {
            base.Culture = Request.Form["DLFormLang"].ToString().Trim();
            base.UICulture = Request.Form["DLFormLang"].ToString().Trim();
        }
        base.InitializeCulture();
    }

}
