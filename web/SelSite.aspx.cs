/*
 * Runs a pop-up picker that lists sites in a grid. Each entry is a link that calls effect_site on
 * the opener window with the chosen site ID and the target element name, then closes the pop-up.
 * On the first request, Page_Load sets up the title, the clear link and an optional company
 * filter. On every request it calls UpdateList, which picks a site query from the session user,
 * their role and the appcompanylevel setting. UpdateList then rebuilds the grid columns through
 * CreateColumns and binds the result. Each column's NameTemplate turns a row's sys_siteid into a
 * link, looking up a company or site name when needed.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using Infragistics.Web.UI.GridControls;
using Infragistics.Web.UI.ListControls;
using Infragistics.UltraChart.Resources.Appearance;
using Infragistics.UltraChart.Shared.Events;
using Infragistics.UltraChart.Shared.Styles;
using Infragistics.UltraChart.Shared.Events;


public class SelSite : System.Web.UI.Page, System.Web.SessionState.IRequiresSessionState
{
    protected System.Web.UI.ScriptManager ScriptManager1;
    protected System.Web.UI.WebControls.Label lbTTL;
    protected System.Web.UI.WebControls.Label lbCompany;
    protected Infragistics.Web.UI.ListControls.WebDropDown ddCom;
    protected Infragistics.Web.UI.GridControls.WebDataGrid dg;
    protected System.Web.UI.WebControls.HyperLink hlClear;
    protected System.Web.UI.UpdatePanel UpdatePanel1;
    protected System.Web.UI.HtmlControls.HtmlForm form1;

    protected System.Web.Profile.DefaultProfile Profile
    {
        get { return (System.Web.Profile.DefaultProfile)Context.Profile; }
    }
    protected ASP.global_asax ApplicationInstance
    {
        get { return (ASP.global_asax)Context.ApplicationInstance; }
    }

    /// <summary>
    /// Result of the latest UpdateList query. It is reset to null on each call and bound to dg only
    /// when it holds at least one table.
    /// </summary>
    public DataSet ds;

    /// <summary>
    /// InitMyCtrl runs only on the first load, because the company items and ViewState["element"]
    /// persist across postbacks. UpdateList runs on every request because it also re-creates the
    /// template columns.
    /// </summary>
    protected void Page_Load(object sender, EventArgs e)
    {
        if (!IsPostBack)
        {
            InitMyCtrl();
        }
        
        UpdateList();

    }

    /// <summary>
    /// Reads the element query value and encodes it for use inside a single-quoted script string.
    /// It keeps the result in ViewState so that the clear link, later requests and every
    /// NameTemplate link can reuse it. A missing value becomes an empty string before encoding.
    /// </summary>
    private void InitMyCtrl()
    {
        lbTTL.Text = "Select " + Application["appsiteterm"];
        ViewState["element"] = JsStringEncode(LayUtil.GetQueryString(Request, "element") ?? "");
        // The clear link passes an empty site ID, so the opener receives '' for that element.
        hlClear.NavigateUrl = "javascript:window.opener.effect_site('','" + ViewState["element"].ToString() + "');self.close();";
        hlClear.ImageUrl = "Application_Images/24x24/clear_icon_24px.png";
        hlClear.Text = "Clear";

        // With company level on, the list starts with "All" as value "0", followed by one item per
        // company row, each using sys_company_id as both text and value. "0" is preselected, so
        // the first UpdateList queries with that value.
        if (SysDA.GetSettingValue("appcompanylevel", Application) == "true")
        {
            lbCompany.Text = "Select " + Application["appcompanyterm"];
            DataSet dsCompany = UserDA.GetCompanies();
            DropDownItem ddItem;  
            ddItem = new DropDownItem("All", "0");
            ddCom.Items.Add(ddItem);
            foreach (DataRow row in dsCompany.Tables[0].Rows)
            {
                ddItem = new DropDownItem(row["sys_company_id"].ToString(), row["sys_company_id"].ToString());

                ddCom.Items.Add(ddItem);
            }
            ddCom.SelectedValue = "0";
        }
        else
        {
            // Without company level, the filter is hidden and gets no items.
            lbCompany.Visible = false;
            ddCom.Visible = false;
        }

    }

    /// <summary>
    /// Chooses one of several site queries. With no session user it uses GetComSites(""). End users
    /// are limited by their own user record, and every other role uses the company drop-down and
    /// the sys_reqaccesssite flag. Columns are rebuilt and the grid is bound only when the query
    /// returns at least one table.
    /// </summary>
    private void UpdateList()
    {
        dg.ClearDataSource();
        // Because ds is cleared first, a branch that assigns nothing leaves the grid with no data
        // source, for example an end user with no matching record.
        ds = null;
        // Local Computer doesn't access database
        if (Session["User"] == null)
        {
            ds = UserDA.GetComSites("");
        }
        else if (Session["Role"].ToString() == "enduser")
        {
            // End users never see the company filter, even when company level is on.
            lbCompany.Visible = false;
            ddCom.Visible = false;

            if (SysDA.GetSettingValue("appcompanylevel", Application) == "true")
            {

                DataSet dsUser = EUserDA.GetEUserInfo(Session["User"].ToString());
                if (dsUser != null
                    && dsUser.Tables.Count > 0
                    && dsUser.Tables[0].Rows.Count > 0
                    )
                {
                    // Order of precedence: a configured sys_siteid wins, then sys_eclient_id, and
                    // only when both are empty sys_company_id.
                    string eusitestr = dsUser.Tables[0].Rows[0]["sys_siteid"].ToString();
                    if (eusitestr == "")
                    {
                        string euserclit = dsUser.Tables[0].Rows[0]["sys_eclient_id"].ToString();
                        if (euserclit == "")
                        {
                            // if they don't belong to a client we limit to the company
                            string eusercompany = dsUser.Tables[0].Rows[0]["sys_company_id"].ToString();
                            ds = UserDA.GetComSites(eusercompany);
                        }
                        else
                        {
                            // This is a complex one to solve.  Because we don't know what client site
                            // level we are dealing with, there is no ascii trick.  We just have to 
                            // assume the top level = company.  if this is to be changed we will have to
                            // add a "site level" column in the site table
                            string eusercompany = euserclit;
                            // Only the part before the first slash is used: a client "A/B" queries
                            // GetComSites("A"), and a value without a slash is used whole.
                            int slash = euserclit.IndexOf("/");
                            if (slash != -1)
                            {
                                eusercompany = euserclit.Substring(0, slash);
                            }
                            ds = UserDA.GetComSites(eusercompany);
                        }
                    }
                    else
                    {
                        // someone configured a specific site for this user
                        string eusercompany = eusitestr;
                        // Same rule as for the client: a site "A/B/C" resolves to "A".
                        int slash = eusitestr.IndexOf("/");
                        if (slash != -1)
                        {
                            eusercompany = eusitestr.Substring(0, slash);
                        }
                        ds = UserDA.GetComSites(eusercompany);
                    }
                }

            }
            else
            {
                ds = UserDA.GetComSites("");
            }
        }
        else
        {

            //Detemine if require to show available site only to the assigned user.
            string sys_reqaccesssite = "";
            // The flag is read from the user record once and cached in ViewState, so postbacks
            // skip the lookup. If no record is found, nothing is cached and the next request
            // queries again.
            if (ViewState["sys_reqaccesssite"] == null)
            {
                DataSet dsUserInfo = UserDA.GetUserInfo(Session["User"].ToString());
                if (dsUserInfo != null
                    && dsUserInfo.Tables.Count > 0
                    && dsUserInfo.Tables[0].Rows.Count > 0)
                {
                    sys_reqaccesssite = dsUserInfo.Tables[0].Rows[0]["sys_reqaccesssite"].ToString();
                    ViewState["sys_reqaccesssite"] = sys_reqaccesssite;
                }
            }
            else
            {
                sys_reqaccesssite = ViewState["sys_reqaccesssite"].ToString();
            }

            if (SysDA.GetSettingValue("appcompanylevel", Application) == "true")
            {


                // A value of "1" limits the list to sites assigned to this user. Any other value,
                // including an empty one, shows every site GetComSites returns for the selected
                // company value.
                if (sys_reqaccesssite == "1")
                {
                    ds = UserDA.GetUserComSites(ddCom.SelectedItem.Value, Session["User"].ToString());
                }
                else
                {
                    ds = UserDA.GetComSites(ddCom.SelectedItem.Value);
                }

            }
            else if (sys_reqaccesssite == "1")
            {
                // Without company level, the restricted query is keyed by the user alone.
                ds = UserDA.GetUserComSites(Session["User"].ToString());
            }
            else
            {
                ds = UserDA.GetComSites("");
            }


        }

        if (ds != null && ds.Tables.Count > 0)
        {

            // Columns get their templates before DataBind, so the templates are in place when the
            // rows are created.
            CreateColumns();
            dg.DataSource = ds;
            dg.DataBind();
            // SetFont runs here after binding, and again for each row in dg_InitializeRow.
            LayUtil.SetFont(form1, Application);
        }
    }

    private static string JsStringEncode(string value)
    {
        System.Text.StringBuilder sb = new System.Text.StringBuilder(value.Length);
        foreach (char c in value)
        {
            if ((c >= 'a' && c <= 'z') || (c >= 'A' && c <= 'Z') || (c >= '0' && c <= '9'))
            {
                sb.Append(c);
            }
            else
            {
                sb.AppendFormat("\\u{0:x4}", (int)c);
            }
        }
        return sb.ToString();
    }

    //Template Lib (A7) Need to re-create Dynamic 
    private void CreateColumns()
    {
        // Each column is added with its key, header term and CSS class only when dg does not
        // already have it. A fresh NameTemplate is then assigned every time.
        Infragistics.Web.UI.GridControls.TemplateDataField dcColumn;

        // Any setting value other than "false", including an empty one, shows both the Company and
        // Site columns. InitMyCtrl and UpdateList instead test for "true".
        if (SysDA.GetSettingValue("appcompanylevel", Application) != "false")
        {
            dcColumn = (Infragistics.Web.UI.GridControls.TemplateDataField)dg.Columns["Company"];
            if (dcColumn == null)
            {
                dcColumn = new Infragistics.Web.UI.GridControls.TemplateDataField();
                dcColumn.Key = "Company";
                dcColumn.Header.Text = Application["appcompanyterm"].ToString();
                dcColumn.CssClass = "Col_Left";
                dg.Columns.Add(dcColumn);
            }
            // Looked up again so the template goes on the column now in the grid, whether it was
            // just added or already existed.
            dcColumn = (Infragistics.Web.UI.GridControls.TemplateDataField)dg.Columns["Company"];
            dcColumn.ItemTemplate =
                    new NameTemplate(this, "Company");

            dcColumn = (Infragistics.Web.UI.GridControls.TemplateDataField)dg.Columns["Site"];
            if (dcColumn == null)
            {
                dcColumn = new Infragistics.Web.UI.GridControls.TemplateDataField();
                dcColumn.Key = "Site";
                dcColumn.Header.Text = Application["appsiteterm"].ToString();
                dcColumn.CssClass = "Col_Left";
                dg.Columns.Add(dcColumn);
            }
            dcColumn = (Infragistics.Web.UI.GridControls.TemplateDataField)dg.Columns["Site"];
            dcColumn.ItemTemplate =
                    new NameTemplate(this, "Site");
        }
        else // don't show the company level
        {
            // The Site column here uses the "SiteOnly" mode, which shows the raw site ID instead
            // of a looked-up name.
            dcColumn = (Infragistics.Web.UI.GridControls.TemplateDataField)dg.Columns["Site"];
            if (dcColumn == null)
            {
                dcColumn = new Infragistics.Web.UI.GridControls.TemplateDataField();
                dcColumn.Key = "Site";
                dcColumn.Header.Text = Application["appsiteterm"].ToString();
                dcColumn.CssClass = "Col_Left";
                dg.Columns.Add(dcColumn);
            }
            dcColumn = (Infragistics.Web.UI.GridControls.TemplateDataField)dg.Columns["Site"];
            dcColumn.ItemTemplate =
                    new NameTemplate(this, "SiteOnly");
        }
    }
    //Template Lib (A7)
    private class NameTemplate : ITemplate
    {
        /// <summary>
        /// Page whose ViewState["element"] goes into each link. strComorSite selects the mode:
        /// "Company", "SiteOnly", or any other value for a looked-up site name.
        /// </summary>
        private SelSite pPage;
        private string strComorSite;
        public NameTemplate(SelSite page, string name)
        {
            this.pPage = page;
            strComorSite = name;
        }
        /// <summary>
        /// Called for each bound row and adds exactly one hyperlink. All three modes build the same
        /// script link and differ only in the display text and the ID prefix.
        /// </summary>
        public void InstantiateIn(System.Web.UI.Control container)
        {
            HyperLink hl;
            // Expects the container to be an Infragistics TemplateContainer whose DataItem is a
            // DataRowView with a sys_siteid column.
            string Temp = ((System.Data.DataRowView)((Infragistics.Web.UI.TemplateContainer)container).DataItem)["sys_siteid"].ToString();
            if (strComorSite == "Company")
            {
                string strComName = UserDA.GetComNameFrmSiteId(Temp);

                hl = new HyperLink();
                // The site ID is escaped here, while the element name was already escaped when it
                // was stored in ViewState.
                hl.NavigateUrl = "javascript:window.opener.effect_site('" + JsStringEncode(Temp) + "','" + this.pPage.ViewState["element"].ToString() + "');self.close();";
                hl.Text = strComName;
                // The ID is the mode prefix plus the site ID, so site 7 gives Company7 in the
                // company column and Site7 in the site column.
                hl.ID = "Company" + Temp;
                container.Controls.Add(hl);
            }
            else if (strComorSite == "SiteOnly")
            {
                string strSiteName = Temp;
                hl = new HyperLink();
                hl.NavigateUrl = "javascript:window.opener.effect_site('" + JsStringEncode(Temp) + "','" + this.pPage.ViewState["element"].ToString() + "');self.close();";
                hl.Text = strSiteName;
                hl.ID = "SiteOnly" + Temp;
                container.Controls.Add(hl);
            }
            else
            {
                string strSiteName = UserDA.GetSiteNameFrmSiteId(Temp);
                hl = new HyperLink();
                hl.NavigateUrl = "javascript:window.opener.effect_site('" + JsStringEncode(Temp) + "','" + this.pPage.ViewState["element"].ToString() + "');self.close();";
                hl.Text = strSiteName;
                hl.ID = "Site" + Temp;
                container.Controls.Add(hl);
            }
        }
    }
    

    /// <summary>
    /// Rebinds the grid for the newly chosen company; UpdateList reads ddCom.SelectedItem directly.
    /// </summary>
    protected void ddCom_ValueChanged(object sender, DropDownValueChangedEventArgs e)
    {
        UpdateList();
    }

    protected override void OnInit(EventArgs e)
    {
        // The row handler is attached during init, before Page_Load binds the grid, so it runs for
        // the rows that binding creates.
        base.OnInit(e);
        //Template Lib (A7)
        dg.InitializeRow += new InitializeRowEventHandler(dg_InitializeRow);
    }

    //Template Lib (A7)
    private void dg_InitializeRow(object sender, RowEventArgs e)
    {
        // Runs once per grid row, passing the whole form1 to SetFont each time.
        LayUtil.SetFont(form1, Application);

    }
}
