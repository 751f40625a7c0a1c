/// <summary>
/// SysAppearance class.
/// </summary>
/// <remarks>
/// Auto-generated class.
/// </remarks>
public partial class SysAppearance {
    
    protected global::System.Web.UI.ScriptManager ScriptManager1;
    
    protected global::System.Web.UI.WebControls.Label lbTTL;
    
    protected global::Infragistics.Web.UI.GridControls.WebDataGrid WebDataGrid1;
    
    protected global::System.Web.UI.WebControls.RadioButton radioAppletini;
    
    protected global::Infragistics.Web.UI.GridControls.WebDataGrid WebDataGrid2;
    
    protected global::System.Web.UI.WebControls.RadioButton radioCaribbean;
    
    protected global::Infragistics.Web.UI.GridControls.WebDataGrid WebDataGrid3;
    
    protected global::System.Web.UI.WebControls.RadioButton radioClaymation;
    
    protected global::Infragistics.Web.UI.GridControls.WebDataGrid WebDataGrid4;
    
    protected global::System.Web.UI.WebControls.RadioButton radioElectricBlue;
    
    protected global::Infragistics.Web.UI.GridControls.WebDataGrid WebDataGrid5;
    
    protected global::System.Web.UI.WebControls.RadioButton radioHarvest;
    
    protected global::Infragistics.Web.UI.GridControls.WebDataGrid WebDataGrid6;
    
    protected global::System.Web.UI.WebControls.RadioButton radioLucidDream;
    
    protected global::Infragistics.Web.UI.GridControls.WebDataGrid WebDataGrid7;
    
    protected global::System.Web.UI.WebControls.RadioButton radioNautilus;
    
    protected global::Infragistics.Web.UI.GridControls.WebDataGrid WebDataGrid8;
    
    protected global::System.Web.UI.WebControls.RadioButton radioOffice2007Black;
    
    protected global::Infragistics.Web.UI.GridControls.WebDataGrid WebDataGrid9;
    
    protected global::System.Web.UI.WebControls.RadioButton radioOffice2007Blue;
    
    protected global::Infragistics.Web.UI.GridControls.WebDataGrid WebDataGrid10;
    
    protected global::System.Web.UI.WebControls.RadioButton radioOffice2007Silver;
    
    protected global::Infragistics.Web.UI.GridControls.WebDataGrid WebDataGrid11;
    
    protected global::System.Web.UI.WebControls.RadioButton radioPear;
    
    protected global::Infragistics.Web.UI.GridControls.WebDataGrid WebDataGrid12;
    
    protected global::System.Web.UI.WebControls.RadioButton radioRedPlanet;
    
    protected global::Infragistics.Web.UI.GridControls.WebDataGrid WebDataGrid13;
    
    protected global::System.Web.UI.WebControls.RadioButton radioRubberBlack;
    
    protected global::Infragistics.Web.UI.GridControls.WebDataGrid WebDataGrid14;
    
    protected global::System.Web.UI.WebControls.RadioButton radioTrendy;
    
    protected global::Infragistics.Web.UI.GridControls.WebDataGrid WebDataGrid15;
    
    protected global::System.Web.UI.WebControls.RadioButton radioLayton;
    
    protected global::System.Web.UI.WebControls.SqlDataSource SqlDataSource1;
    
    protected global::System.Web.UI.WebControls.SqlDataSource SqlDataSource2;
    
    protected global::System.Web.UI.WebControls.Label Label52;
    
    protected global::Infragistics.Web.UI.ListControls.WebDropDown ddFont;
    
    protected global::System.Web.UI.WebControls.Label Label53;
    
    protected global::System.Web.UI.WebControls.TextBox textFontColor;
    
    protected global::System.Web.UI.WebControls.Label Label54;
    
    protected global::Infragistics.Web.UI.ListControls.WebDropDown ddFontSize;
    
    protected global::System.Web.UI.WebControls.Label Label57;
    
    protected global::System.Web.UI.WebControls.TextBox textTTLFontColor;
    
    protected global::System.Web.UI.WebControls.Label Label58;
    
    protected global::Infragistics.Web.UI.ListControls.WebDropDown ddTTLFontSize;
    
    protected global::Infragistics.Web.UI.LayoutControls.WebTab wtSetting;
    
    protected global::System.Web.UI.WebControls.Label lbMsg;
    
    protected global::System.Web.UI.WebControls.ImageButton imgSave;
    
    protected global::System.Web.UI.HtmlControls.HtmlForm form1;
}
