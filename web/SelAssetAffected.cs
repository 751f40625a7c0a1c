using System;
using System.Web.UI.HtmlControls;
using Telerik.Web.UI;

/// <summary>
/// The controls of SelAssetAffected.aspx (035, a page with no markup in the part: see
/// web/SelAssetAffected.aspx) and the members its code-behind calls that no file declares.
/// </summary>
public partial class SelAssetAffected
{
    protected HtmlForm form1;
    protected RadTreeView treeAsset;
    protected RadListBox RadListBoxDestination;

    /// <summary>The project (a change, ?CMFPROJECTID=) whose affected assets are picked.</summary>
    protected long SelectedProjectID
    {
        get { return ViewState["SelectedProjectID"] == null ? 0 : (long)ViewState["SelectedProjectID"]; }
        set { ViewState["SelectedProjectID"] = value; }
    }

    /// <summary>The program's font settings on the page, as its other pages set them.</summary>
    private void ApplyConvention()
    {
        LayUtil.SetFont(form1, Application);
    }
}
