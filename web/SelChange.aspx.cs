/*
 * Popup page that lists changes in a grid whose cells link back to the opener window: clicking one
 * calls the opener's effect_change with that row's change id and the element name from the query
 * string, then closes the popup. The element name is kept in ViewState on the first request so
 * later postbacks still have it. Columns and their templates are set up again on every load before
 * binding. The Clear link calls the same function with an empty id.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;

public class SelChange : System.Web.UI.Page
{
    protected System.Web.UI.ScriptManager ScriptManager1;
    protected System.Web.UI.WebControls.Label lbTTL;
    protected Infragistics.Web.UI.GridControls.WebDataGrid dg;
    protected System.Web.UI.WebControls.HyperLink hlClear;
    protected System.Web.UI.HtmlControls.HtmlForm form1;

    //*** Required by Analyst.Master ****
    protected global::System.Web.Profile.DefaultProfile Profile
    {
        get
        {
            return (global::System.Web.Profile.DefaultProfile)this.Context.Profile;
        }
    }
    protected ASP.global_asax ApplicationInstance
    {
        get
        {
            return (ASP.global_asax)this.Context.ApplicationInstance;
        }
    }
    //***********************************

    public Hashtable htUserSite;
    public Hashtable htUserGrp;

    /// <summary>
    /// The login check comes first; only the first request runs InitCtrl, while the list is rebound
    /// on every request.
    /// </summary>
    protected void Page_Load(object sender, EventArgs e)
    {
        //Exit it the session is not active
        LayUtil.CheckLoginUser(Session, Response);

        if (!IsPostBack)
        {
            InitCtrl();
        }

        UpdateList();
    }

    private void InitCtrl()
    {
        // CellTemplate and the Clear link both read this value, so on postbacks it comes from
        // ViewState because InitCtrl does not run again.
        this.ViewState["element"] = LayUtil.GetQueryString(Request, "element");
        this.lbTTL.Text = "Select Problem";

        this.hlClear.NavigateUrl = "javascript:window.opener.effect_change('','" + JsString(this.ViewState["element"].ToString()) + "');self.close();";
        this.hlClear.ImageUrl = "Application_Images/24x24/clear_icon_24px.png";
        this.hlClear.Text = "Clear";

    }

    private static string JsString(string value)
    {
        System.Text.StringBuilder sb = new System.Text.StringBuilder();
        foreach (char c in value ?? string.Empty)
        {
            if ((c >= 'a' && c <= 'z') || (c >= 'A' && c <= 'Z') || (c >= '0' && c <= '9'))
                sb.Append(c);
            else
                sb.Append("\\u").Append(((int)c).ToString("x4"));
        }
        return sb.ToString();
    }

    private void UpdateList()
    {
        // The old source is cleared, and columns are created before DataBind so each row finds its
        // template when the grid builds its cells.
        dg.ClearDataSource();

        DataSet ds = ChangeDA.GetChanges();

        CreateColumns();

        this.dg.DataSource = ds;
        this.dg.DataBind();
        LayUtil.SetFont(this.form1, Application);
    }
    private void CreateColumns()
    {
        // A column is added only when its key is missing, so repeated loads do not duplicate it;
        // it is then fetched again so col refers to the grid's column in both cases.
        Infragistics.Web.UI.GridControls.TemplateDataField col = (Infragistics.Web.UI.GridControls.TemplateDataField)this.dg.Columns["ChangeId"];
        if (col == null)
        {
            Infragistics.Web.UI.GridControls.TemplateDataField column = new Infragistics.Web.UI.GridControls.TemplateDataField();
            column.Key = "ChangeId";
            column.Header.Text = "ID";
            this.dg.Columns.Add(column);
        }
        col = (Infragistics.Web.UI.GridControls.TemplateDataField)this.dg.Columns["ChangeId"];
        col.ItemTemplate = new CellTemplate(this, "sys_change_id");

        col = (Infragistics.Web.UI.GridControls.TemplateDataField)this.dg.Columns["ChangeType"];
        if (col == null)
        {
            Infragistics.Web.UI.GridControls.TemplateDataField column = new Infragistics.Web.UI.GridControls.TemplateDataField();
            column.Key = "ChangeType";
            column.Header.Text = "Change Type";
            this.dg.Columns.Add(column);
        }
        col = (Infragistics.Web.UI.GridControls.TemplateDataField)this.dg.Columns["ChangeType"];
        col.ItemTemplate = new CellTemplate(this, "sys_change_type");

    }

    /// <summary>
    /// Template class
    /// </summary>
    private class CellTemplate : System.Web.UI.ITemplate
    {
        private SelChange pPage;         //owning page
        private string strField;        //field name to populate the cell


       public CellTemplate(SelChange page, string field)
        {
            this.pPage = page;
            this.strField = field;
        }


       /// <summary>
       /// The link target always uses sys_change_id, and only the text uses strField, so both cells
       /// of a row with id 42 call effect_change('42', element).
       /// </summary>
       public void InstantiateIn(System.Web.UI.Control container)
        {
            string col = ((System.Data.DataRowView)((Infragistics.Web.UI.TemplateContainer)container).DataItem)["sys_change_id"].ToString();

            System.Web.UI.WebControls.HyperLink link = new System.Web.UI.WebControls.HyperLink();
            link.NavigateUrl = "javascript:window.opener.effect_change('" + JsString(col) + "','" + JsString(this.pPage.ViewState["element"].ToString()) + "');self.close();";
            link.Text = ((System.Data.DataRowView)((Infragistics.Web.UI.TemplateContainer)container).DataItem)[this.strField].ToString();
            container.Controls.Add(link);

        }


    }


}
