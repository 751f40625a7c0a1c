/*
 * Closes a pop-up after passing the chosen solution back to the window that opened it.
 * FrameworkInitialize puts the page inside Common.master and registers two content templates. The
 * head template renders a script that calls effect_solution on window.opener with strSolId,
 * strSolDesc and the ViewState "element" value, then closes itself. Each value is escaped by
 * ToScriptString, because it is written inside a single-quoted JavaScript string.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;

public partial class SelReqTypeEffectSoluBack : System.Web.UI.Page
{
    protected override void FrameworkInitialize()
    {
        base.FrameworkInitialize();
        this.MasterPageFile = "~/Common.master";
        this.AddContentTemplate("head", new CompiledTemplateBuilder(this.BuildHeadContent));
        this.AddContentTemplate("ContentPlaceHolder1", new CompiledTemplateBuilder(this.BuildMainContent));
    }

    private void BuildHeadContent(Control container)
    {
        container.SetRenderMethodDelegate(new RenderMethod(this.RenderHeadContent));
    }

    private void RenderHeadContent(HtmlTextWriter writer, Control container)
    {
        // The script's fourth argument to effect_solution is always an empty string.
        writer.Write("\r\n    <script type=\"text/javascript\" language=\"javascript\">\r\n        var p = window.opener;\r\n        window.opener.effect_solution('");
        writer.Write(ToScriptString(strSolId));
        writer.Write("', '");
        writer.Write(ToScriptString(strSolDesc));
        writer.Write("', '");
        // ViewState["element"] must be set before rendering, or ToString throws here.
        writer.Write(ToScriptString(this.ViewState["element"].ToString()));
        writer.Write("', '');\r\n        self.close();\r\n    </script>\r\n");
    }

    private void BuildMainContent(Control container)
    {
        ((IParserAccessor)container).AddParsedSubObject(new LiteralControl("\r\n"));
    }

    private static string ToScriptString(object value)
    {
        string text = Convert.ToString(value);
        // Backslashes are escaped first so later replacements' backslashes aren't doubled; a'b
        // becomes a\'b, and "</" becomes "<\/" so a value cannot end the script element.
        return text.Replace("\\", "\\\\").Replace("'", "\\'").Replace("\r", "\\r").Replace("\n", "\\n").Replace("</", "<\\/");
    }
}
