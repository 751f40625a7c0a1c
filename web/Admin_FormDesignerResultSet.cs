using System;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Xml;

/// <summary>
/// Code-behind of FormDesignerResultSet.aspx (017's precompiled formdesignerresultset_aspx): the
/// designer of a result set's layout (ResultSetLayoutPage), the way Admin_FormDesigner designs the
/// forms: a post brings the dragged positions in the hidden ele_* fields ("top,left"), the list's
/// new size from its resizer (textWidthH/textHeightH) and the columns resized or moved; all are
/// stored. The grid switch turns the snapping to the grid (Session["SnapGrid"]) off and on.
/// </summary>
public class Admin_FormDesignerResultSet : ResultSetLayoutPage
{
    protected Infragistics.WebUI.WebResizingExtender ext;
    protected ImageButton imgGridSwitch4;
    protected TextBox textHeightH, textWidthH;

    protected void Page_Load(object sender, EventArgs e)
    {
        bool bChanged = LoadLayout();
        if (IsPostBack && (SavePositions() | SaveSize() | bChanged))
            SaveLayout();
        imgGridSwitch4.Click += new ImageClickEventHandler(imgGridSwitch_Click);
        SetGridSwitch();
        BindGrid();
        LayUtil.SetFont(aspnetForm, Application);
    }

    private bool SaveSize()
    {
        string strWidth = textWidthH.Text.Replace("px", ""), strHeight = textHeightH.Text.Replace("px", "");
        textWidthH.Text = textHeightH.Text = "";
        if (dgNode == null || !LayUtil.IsNumeric(strWidth) || !LayUtil.IsNumeric(strHeight))
            return false;
        LayUtil.SetAttribute(dgNode, "width", ((int)double.Parse(strWidth, System.Globalization.CultureInfo.InvariantCulture)).ToString());
        LayUtil.SetAttribute(dgNode, "height", ((int)double.Parse(strHeight, System.Globalization.CultureInfo.InvariantCulture)).ToString());
        return true;
    }

    /// <summary>
    /// Takes the posted "top,left" of each element and of the toolbox into the layout; true when any
    /// was posted.
    /// </summary>
    private bool SavePositions()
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

    protected void imgGridSwitch_Click(object sender, ImageClickEventArgs e)
    {
        Session["SnapGrid"] = (Session["SnapGrid"] == null || Session["SnapGrid"].ToString() == "false") ? "true" : "false";
        SetGridSwitch();
    }

    private void SetGridSwitch()
    {
        bool bSnap = Session["SnapGrid"] == null || Session["SnapGrid"].ToString() == "false";
        imgGridSwitch4.ImageUrl = bSnap ? "~/Application_Images/32x32/Tb_gridon_32px.png" : "~/Application_Images/32x32/Tb_gridoff_32px.png";
        imgGridSwitch4.AlternateText = bSnap ? "Snap to Grid: On" : "Snap to Grid: Off";
        imgGridSwitch4.ToolTip = imgGridSwitch4.AlternateText;
    }
}
