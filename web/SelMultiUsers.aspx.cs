/*
 * Fills the source list box of a multi-user picker. The "multitype" query value names a setting,
 * and only when that setting's value is "Election" does a user list load; any other value leaves
 * the list empty.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using Telerik.Web.UI;

public partial class SelMultiUsers : System.Web.UI.Page
{

    protected void Page_Load(object sender, EventArgs e)
    {
        if (!IsPostBack)
        {
            InitCtrl();
        }
    }

    private void InitCtrl()
    {
        lbTTL.Text = "Select Users";

        ViewState["multitype"] = LayUtil.GetQueryString(Request, "multitype");

        ViewState["element"] = LayUtil.GetQueryString(Request, "element");

        // The query value is used as the setting key, not as the type itself.
        string strMultiType = SysDA.GetSettingValue(ViewState["multitype"].ToString(), Application);

        string strSiteID = LayUtil.GetQueryString(Request, "selsiteid");

        if (strSiteID == "")
        {
            // With no selsiteid in the query, the site comes from the current profile.
            strSiteID = Convert.ToString(Profile["Site_ID"]);
        }

        //Election
        if (strMultiType == "Election")
        {
            // Each item shows Name_Text and carries sys_eusername as its value.
            DataSet dsElection = UserBR.GetEUserListMultiElection(strSiteID, "");

            RadListBoxSource.DataTextField = "Name_Text";

            RadListBoxSource.DataValueField = "sys_eusername";
            RadListBoxSource.DataSource = dsElection;
            RadListBoxSource.DataBind();
        }
    }
}
