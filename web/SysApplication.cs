using System.Web.UI;
using System.Web.UI.WebControls;
using Infragistics.Web.UI.ListControls;
using Telerik.Web.UI;

/// <summary>
/// The controls of SysApplication.aspx that 007 SysApplication.aspx.cs uses, and its master typed
/// as Admin.master (which shows lbSubTree).
/// </summary>
public partial class SysApplication
{
    protected ScriptManager ScriptManager1;
    protected TextBox textAppTitle;
    protected TextBox textAppBackColor;
    protected TextBox textAppBackImg;
    protected TextBox tbUserDefColor;
    protected RadColorPicker cpUserDefColor;
    protected Label lbColorScheme;
    protected WebDropDown ddColorScheme;
    protected WebDropDown ddCompany;
    protected WebDropDown ddProblemChange;
    protected ImageButton imgSave;

    public new Admin_Admin_Master Master
    {
        get { return (Admin_Admin_Master)base.Master; }
    }
}
