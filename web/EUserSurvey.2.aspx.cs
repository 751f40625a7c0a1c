/*
 * Shows the current user's incomplete surveys in the grid dg on the page's first request.
 * Page_Load calls PopulateData only when the request isn't a postback, and PopulateData binds the
 * table that GetSurvey builds from an Oracle query, so postbacks don't requery.
 */
using BRINENEX.Data.Customer;

using System;
using System.Data;
using System.Linq;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;

using BRINENEX.Data;
using BRINENEX.Database.ORA;
using BRINENEX.Web;

/******************XML************************/
using System.Xml.XPath;
using System.Xml.Xsl;
using Telerik.Web.UI;
using Infragistics.Web.UI.GridControls;
using BRINENEX.BusinessRule;
using System.Linq.Expressions;
/************************************************/
public partial class EUserSurvey : System.Web.UI.Page
{
    #region PageMethods
    protected void Page_Load(object sender, EventArgs e)
    {
        if (!IsPostBack)
        {
            PopulateData();
        }                
    }

    private void PopulateData()
    {
        DataTable dt = GetSurvey();
        dg.DataSource = dt;
        dg.DataBind();
    }
    #endregion

    #region GetData

    private DataTable GetSurvey()
    {
        long userId;
        // If the user ID can't be parsed, userId stays 0 and the query filters on admin user 0.
        long.TryParse(Convert.ToString(ApplicationSettings.UserID), out userId);

        string _sql = "select sys_survey_id, sys_request_id, sys_surveydate from SYSTEM_survey where COMPLETE='N' ";
        _sql += " and sys_eu_adminuser_id = " + userId;

        if (!IsPostBack)
        {
            // add_months(sys_date,-1) keeps the month up to sys_date, excluding the start and
            // including the end; the only caller runs on first load, so this filter applies there.
            _sql += " and sys_surveydate > add_months(sys_date,-1) and sys_surveydate <= sys_date ";
        }

        _sql += " order by sys_surveydate ";

        DataTable dt = new DataTable();
        dt = ApplicationGlobal.OraDBUtil.GetDataTableFromSQL(_sql);
        return dt;
    }
    #endregion
}
