using System.Data;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using Infragistics.Web.UI.GridControls;

/// <summary>
/// The controls of AWGrpInfo.aspx that its code-behind (033 AWGrpInfo.aspx.cs) uses and that no
/// designer file declares, and the group's assets it lists.
/// </summary>
public partial class AWGrpInfo
{
    protected HtmlForm form1;
    protected ScriptManager ScriptManager1;
    protected Label lbTTL;
    protected WebDataGrid dg;

    /// <summary>
    /// The assets of the group ?GrpName= (an asset location): those at the location and at every
    /// location below it, with the name of the location each is at.
    /// </summary>
    protected DataSet GetGroupDetail()
    {
        DataSet ds = new DataSet();
        DataSet dsGrp = AssetDA.GetLocsByName(Request.QueryString["GrpName"] ?? "");
        if (dsGrp != null && dsGrp.Tables.Count > 0)
        {
            foreach (DataRow dr in dsGrp.Tables[0].Rows)
                AddLocAssets(ds, dr["_locationid"].ToString());
        }
        return ds;
    }

    private void AddLocAssets(DataSet ds, string strLocId)
    {
        DataSet dsAssets = AssetDA.GetAssetsByLoc(int.Parse(strLocId));
        if (dsAssets != null && dsAssets.Tables.Count > 0)
        {
            if (ds.Tables.Count == 0)
                ds.Tables.Add(dsAssets.Tables[0].Clone());
            ds.Tables[0].Merge(dsAssets.Tables[0]);
        }
        DataSet dsSub = AssetDA.GetLocsByParent(strLocId);
        if (dsSub != null && dsSub.Tables.Count > 0)
        {
            foreach (DataRow dr in dsSub.Tables[0].Rows)
                AddLocAssets(ds, dr["_locationid"].ToString());
        }
    }
}
