using System;
using System.Web.UI;
using System.Web.UI.WebControls;
using Infragistics.Web.UI.ListControls;

/// <summary>
/// Code-behind of FormEditRSPrv.aspx (015's precompiled formeditrsprv_aspx): the preview of a result
/// set's layout (ResultSetLayoutPage): its filter drop-down and its list with the layout's columns;
/// columns resized or moved here are stored too. Back ("Design Mode") returns to the designer.
/// </summary>
public class Admin_FormEditRSPrv : ResultSetLayoutPage
{
    protected WebDropDown ddFilter;
    protected ImageButton imgBack;

    protected void Page_Load(object sender, EventArgs e)
    {
        if (LoadLayout())
            SaveLayout();
        imgBack.Click += new ImageClickEventHandler(imgBack_Click);
        if (!IsPostBack && filNode != null)
            ddFilter.Items.Add(new DropDownItem(filNode.InnerText, filNode.InnerText));
        BindGrid();
        LayUtil.SetFont(aspnetForm, Application);
    }

    protected void imgBack_Click(object sender, ImageClickEventArgs e)
    {
        Response.Redirect("FormDesignerResultSet.aspx?resultset=" + Server.UrlEncode(textRessetH.Text) + "&global=" + Server.UrlEncode(textGlobalH.Text));
    }
}
