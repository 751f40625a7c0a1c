using System;
using System.Data;
using System.Data.SqlClient;
using System.Web;
using System.Web.UI;
using Infragistics.Web.UI.ListControls;

/// <summary>
/// The list and lookup helpers of UGGrpSetting.aspx (007): the choices of its drop-downs, and the
/// signed-in analyst's site.
/// </summary>
public static class Misc
{
    /// <summary>
    /// Fills dd from data (rows with strText and strVal), keeping the item chosen before when it is
    /// still there, else choosing the first.
    /// </summary>
    public static void loadDropDownList(WebDropDown dd, object data, string strText, string strVal)
    {
        string strSel = dd.SelectedValue;
        dd.TextField = strText;
        dd.ValueField = strVal;
        dd.DataSource = data;
        dd.DataBind();
        SafeSelect(dd, Math.Max(0, dd.Items.IndexOf(dd.Items.FindItemByValue(strSel))));
    }

    /// <summary>
    /// The choices (Text, Val) of a setting: with bAll, every member of the setting's enum; else
    /// the list that the member names: yes/no unless the name says otherwise.
    /// </summary>
    public static DataTable FillResponseData(Enum setting, bool bAll)
    {
        DataTable dt = new DataTable();
        dt.Columns.Add("Text");
        dt.Columns.Add("Val");
        if (bAll)
        {
            foreach (object o in Enum.GetValues(setting.GetType()))
                dt.Rows.Add(o.ToString(), Convert.ToInt32(o).ToString());
            return dt;
        }
        switch (setting.ToString())
        {
            case "HomeScreen":
                return FillResponseData(enumHomeScreen.Helpdesk, true);
            case "RefrshInterval":
                AddRows(dt, "Off", "0", "1 Minute", "60", "2 Minutes", "120", "5 Minutes", "300", "10 Minutes", "600", "15 Minutes", "900", "30 Minutes", "1800");
                break;
            case "DefGroup":
                foreach (DataRow dr in ObnoVik.GetDSSQL("SELECT sys_analgroup FROM [analgroup] ORDER BY sys_analgroup").Tables[0].Rows)
                    dt.Rows.Add(dr[0].ToString(), dr[0].ToString());
                break;
            case "UrPriority":
                AddRows(dt, "Group Priority", ((int)enumSites.UserPriority_UseGroupPriority).ToString(), "User Priority", ((int)enumSites.UserPriority_UseUserPriority).ToString());
                break;
            case "EmailAc":
                AddRows(dt, "None", "0", "Mail of no site", "1", "Own sites and no site", "2", "Own sites", "3");
                break;
            default:
                AddRows(dt, "Yes", "1", "No", "0");
                break;
        }
        return dt;
    }

    private static void AddRows(DataTable dt, params string[] textValues)
    {
        for (int i = 0; i + 1 < textValues.Length; i += 2)
            dt.Rows.Add(textValues[i], textValues[i + 1]);
    }

    /// <summary>
    /// The analyst groups that overflow mail may go to (Name, ID: the group's name), after a blank one
    /// for none, as the site and company pages offer them (UGMailOverPage).
    /// </summary>
    public static DataSet GetSiteMailUserGrp()
    {
        return ObnoVik.GetDSSQL("SELECT '' AS Name, '' AS ID UNION ALL SELECT sys_analgroup, sys_analgroup FROM [analgroup] ORDER BY 1");
    }

    /// <summary>Chooses the item at index, when there is one.</summary>
    public static void SafeSelect(WebDropDown dd, int index)
    {
        if (index >= 0 && index < dd.Items.Count)
            dd.SelectedItemIndex = index;
    }

    /// <summary>The index of the chosen item, -1 when none is chosen.</summary>
    public static int SafeGetSelectedIndex(WebDropDown dd)
    {
        return dd.SelectedItemIndex;
    }

    /// <summary>The signed-in analyst's site (his user row's sys_siteid).</summary>
    public static string GetSiteID()
    {
        DataSet ds = UserDA.GetUserInfo(Convert.ToString(HttpContext.Current.Session["User"]));
        return ds != null && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0 ? ds.Tables[0].Rows[0]["sys_siteid"].ToString() : "";
    }

    /// <summary>
    /// The parent (strField: CoParentCompID, SiteParent) of a company or site: this program keeps
    /// companies and sites with no parent, so there is none (0).
    /// </summary>
    public static long QueryLookup(int id, string strField)
    {
        return 0;
    }

    /// <summary>Closes the page's window once it is shown.</summary>
    public static void CloseMeWin(Page page)
    {
        page.ClientScript.RegisterStartupScript(page.GetType(), "CloseMeWin", "window.close();", true);
    }
}
