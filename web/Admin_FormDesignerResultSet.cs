using System;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Xml;

/// <summary>
/// Code-behind of FormDesignerResultSet.aspx (017's precompiled formdesignerresultset_aspx): the
/// designer of a result set's layout (ResultSetLayoutPage), the way Admin_FormDesigner designs the
/// forms: a post brings the dragged positions in the hidden ele_* fields ("top,left"), the list's
/// new size from its resizer (textWidthH/textHeightH) and the columns resized or moved; all are
/// stored, then saveredirect's step opens its property page (DesignerLayout.NextStep). The grid
/// switch turns the snapping to the grid (Session["SnapGrid"]) off and on.
/// </summary>
public class Admin_FormDesignerResultSet : ResultSetLayoutPage
{
    protected Infragistics.WebUI.WebResizingExtender ext;
    protected ImageButton imgGridSwitch4;
    protected TextBox textHeightH, textWidthH;

    protected void Page_Load(object sender, EventArgs e)
    {
        bool bChanged = LoadLayout();
        if (IsPostBack && (DesignerLayout.SavePositions(xmlForm, Request) | SaveSize() | bChanged))
            SaveLayout();
        string strNext = DesignerLayout.NextStep(Request, "FormEditRSPrv.aspx");
        if (strNext != "")
        {
            Response.Redirect(strNext);
            return;
        }
        imgGridSwitch4.Click += new ImageClickEventHandler(imgGridSwitch_Click);
        DesignerLayout.ShowSnapGrid(Session, imgGridSwitch4);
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

    protected void imgGridSwitch_Click(object sender, ImageClickEventArgs e)
    {
        DesignerLayout.ToggleSnapGrid(Session, imgGridSwitch4);
    }
}
