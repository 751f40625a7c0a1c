/*
 * Sends an administrator from the quick form designer to the editor page for one kind of form
 * element. Page_Load runs the admin login check, then redirects only when the toelementtype query
 * value is non-empty; otherwise the page renders normally.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Xml;
using Infragistics.Web.UI.ListControls;

public class Admin_FormDesignerQukSave : System.Web.UI.Page, System.Web.SessionState.IRequiresSessionState
{
    public new object ReadStringResource() { return null; } // The page's literals lie in a string resource that the build lacks: they stay empty.
    public XmlDocument xmlForm = new XmlDocument();

    protected void Page_Load(object sender, EventArgs e)
    {
        LayUtil.CheckLoginAdmin(Session, Response);
        if (LayUtil.GetQueryString(Request, "toelementtype").Length > 0)
            RedirectEditPage();
    }

    /// <summary>
    /// Builds the target URL from the quickinfo and toelement query values and redirects to it.
    /// Seven element types each have their own editor page, and any other value keeps the default
    /// FormDesignerQuk.aspx. For example, toelementtype=label, quickinfo=3 and toelement=lb1 give
    /// FormEditLabel.aspx?quickinfo=3&amp;element=lb1.
    /// </summary>
    public void RedirectEditPage()
    {
        string toElementType = LayUtil.GetQueryString(Request, "toelementtype");
        string reqClass, toForm, toElement, brand, searchform, quickinfo;

        toForm = LayUtil.GetQueryString(Request, "toform");
        reqClass = LayUtil.GetQueryString(Request, "reqclass");
        brand = LayUtil.GetQueryString(Request, "brand");

        toElement = LayUtil.GetQueryString(Request, "toelement");
        searchform = LayUtil.GetQueryString(Request, "searchform");
        quickinfo = LayUtil.GetQueryString(Request, "quickinfo");

        string goUrl = "FormDesignerQuk.aspx?quickinfo=" + quickinfo + "&element=" + toElement;

        switch (toElementType)
        {
            case "displayfield":
                goUrl = "FormEditDispField.aspx?quickinfo=" + quickinfo + "&element=" + toElement;
                break;
            case "label":
                goUrl = "FormEditLabel.aspx?quickinfo=" + quickinfo + "&element=" + toElement;
                break;
            case "hyperlink":
                goUrl = "FormEditHyperLink.aspx?quickinfo=" + quickinfo + "&element=" + toElement;
                break;
            case "image":
                goUrl = "FormEditImage.aspx?quickinfo=" + quickinfo + "&element=" + toElement;
                break;
            case "page":
                goUrl = "FormEditPage.aspx?quickinfo=" + quickinfo + "&element=" + toElement;
                break;
            case "sys_button":
                goUrl = "FormEditBtn.aspx?quickinfo=" + quickinfo + "&element=" + toElement;
                break;
            case "preview":
                goUrl = "FormEditPrv.aspx?quickinfo=" + quickinfo + "&element=" + toElement;
                break;
        }

        // Response.Redirect with a single argument ends the current response, so nothing after
        // this call runs for the request.
        Response.Redirect(goUrl);
    }
}
