using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using Infragistics.Web.UI.GridControls;
using Infragistics.Web.UI.LayoutControls;

/// <summary>
/// The controls of AWAssetInfoRPC.aspx that its code-behind (002 AWAssetInfoRPC.aspx.cs) uses and that
/// no designer file declares.
/// </summary>
public partial class AWAssetInfoRPC
{
    protected HtmlForm form1;
    protected Label lbTTL;
    protected WebTab tabAssetInfo;
    protected Label lbType, lbMake, lbModel, lbTag, lbSN, lbIPAddr, lbMacAddr, lbDomain;
    protected Label lbLastAudit, lbScannerType, lbFamily, lbExtendedName, lbProductID, lbCDKey;
    protected Panel pnlOSInfo;
    protected WebDataGrid dgReq, dgProblem, dgChg;
}
