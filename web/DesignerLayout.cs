using System.Web;
using System.Web.SessionState;
using System.Web.UI.WebControls;
using System.Xml;

/// <summary>
/// What the designers (Admin_FormDesigner, Admin_FormDesignerSrch, Admin_FormDesignerResultSet)
/// share: the dragged positions posted in the hidden ele_* fields ("top,left"), the grid switch
/// that turns the snapping to the grid (Session["SnapGrid"]) off and on, and the step that
/// saveredirect posts ("type,element") after the places are saved.
/// </summary>
public static class DesignerLayout
{
    /// <summary>
    /// The property page of the posted saveredirect step, opened with the designer's own query and
    /// the element: page properties, preview (strPreview, the designer's own; null for none), inline
    /// comments, combo field, list filter; "" when no step was posted or no page of the site edits
    /// that type (the designer shows again).
    /// </summary>
    public static string NextStep(HttpRequest request, string strPreview)
    {
        string[] step = (request.Form["saveredirect"] ?? "").Split(new char[] { ',' }, 2);
        string strPage = null;
        switch (step[0])
        {
            case "page": strPage = "FormEditPage.aspx"; break;
            case "preview": strPage = strPreview; break;
            case "sys_button_inlinecomments": strPage = "FormEditInline.aspx"; break;
            case "fieldcombo": strPage = "FormEditComboField.aspx"; break;
            case "filter": strPage = "FormEditFilter.aspx"; break;
        }
        if (strPage == null)
            return "";
        System.Collections.Specialized.NameValueCollection query = HttpUtility.ParseQueryString(request.QueryString.ToString());
        query["element"] = step.Length > 1 ? step[1] : "";
        return strPage + "?" + query;
    }

    /// <summary>
    /// Takes the posted "top,left" of each element and of the toolbox into the form; true when any
    /// was posted.
    /// </summary>
    public static bool SavePositions(XmlDocument xmlForm, HttpRequest Request)
    {
        bool bChanged = false;
        foreach (XmlNode node in xmlForm.DocumentElement.ChildNodes)
        {
            string[] pos = Position(Request.Form["ele_" + node.Name]);
            if (pos == null)
                continue;
            LayUtil.SetAttribute(node, "top", pos[0]);
            LayUtil.SetAttribute(node, "left", pos[1]);
            bChanged = true;
        }
        string[] box = Position(Request.Form["ele_toolbox"]);
        if (box != null)
        {
            LayUtil.SetAttribute(xmlForm.DocumentElement, "toolboxtop", box[0]);
            LayUtil.SetAttribute(xmlForm.DocumentElement, "toolboxleft", box[1]);
            bChanged = true;
        }
        return bChanged;
    }

    private static string[] Position(string strValue)
    {
        if (string.IsNullOrEmpty(strValue))
            return null;
        string[] pos = strValue.Replace("px", "").Split(',');
        if (pos.Length != 2 || !LayUtil.IsNumeric(pos[0].Trim()) || !LayUtil.IsNumeric(pos[1].Trim()))
            return null;
        return new string[] { ((int)double.Parse(pos[0].Trim(), System.Globalization.CultureInfo.InvariantCulture)).ToString(), ((int)double.Parse(pos[1].Trim(), System.Globalization.CultureInfo.InvariantCulture)).ToString() };
    }

    /// <summary>
    /// Turns the snapping over and shows it on the switches. Snapping is on while Session["SnapGrid"]
    /// is unset or "false" (the head script rounds the dragged positions then).
    /// </summary>
    public static void ToggleSnapGrid(HttpSessionState Session, params ImageButton[] switches)
    {
        Session["SnapGrid"] = (Session["SnapGrid"] == null || Session["SnapGrid"].ToString() == "false") ? "true" : "false";
        ShowSnapGrid(Session, switches);
    }

    public static void ShowSnapGrid(HttpSessionState Session, params ImageButton[] switches)
    {
        bool bSnap = Session["SnapGrid"] == null || Session["SnapGrid"].ToString() == "false";
        foreach (ImageButton img in switches)
        {
            img.ImageUrl = bSnap ? "~/Application_Images/32x32/Tb_gridon_32px.png" : "~/Application_Images/32x32/Tb_gridoff_32px.png";
            img.AlternateText = bSnap ? "Snap to Grid: On" : "Snap to Grid: Off";
            img.ToolTip = img.AlternateText;
        }
    }
}
