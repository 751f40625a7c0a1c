using System.Web;
using System.Web.SessionState;
using System.Web.UI.WebControls;
using System.Xml;

/// <summary>
/// What the designers (Admin_FormDesigner, Admin_FormDesignerSrch, Admin_FormDesignerResultSet)
/// share: the dragged positions posted in the hidden ele_* fields ("top,left") and the grid switch
/// that turns the snapping to the grid (Session["SnapGrid"]) off and on.
/// </summary>
public static class DesignerLayout
{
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
