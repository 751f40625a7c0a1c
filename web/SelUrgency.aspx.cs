/*
 * Popup page that lists urgency values in a grid and hands the chosen one back to the window that
 * opened it. The target element name arrives in the element query value and is saved in view state
 * on the first load. It is passed with each choice to window.opener.effect_urgency before the
 * popup closes itself, and the Clear link passes an empty value. The grid's column and link
 * template are rebuilt on every request.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using Infragistics.Web.UI.ListControls;
using Infragistics.Web.UI.GridControls;

public partial class SelUrgency : System.Web.UI.Page, System.Web.SessionState.IRequiresSessionState
{
    public DataSet ds;

    protected void Page_Load(object sender, EventArgs e)
    {
        LayUtil.CheckLoginUser(Session, Response);

        if (!IsPostBack)
        {
            InitMyCtrl();
        }
        // Runs on postbacks too, because the item template is an object set in code that view
        // state does not carry, so the column and rows must be rebuilt each time.
        UpdateList();
    }
    private void InitMyCtrl()
    {
        lbTTL.Text = "Select Urgency";
        ViewState["element"] = LayUtil.GetQueryString(Request, "element");
        hlClear.NavigateUrl = "javascript:window.opener.effect_urgency('','" + JsEncode(ViewState["element"].ToString()) + "');self.close();";
        hlClear.ImageUrl = "Application_Images/24x24/clear_icon_24px.png";
        hlClear.Text = "Clear";

    }    

    private static string JsEncode(string value)
    {
        System.Text.StringBuilder sb = new System.Text.StringBuilder();
        foreach (char c in value)
        {
            if ((c >= 'a' && c <= 'z') || (c >= 'A' && c <= 'Z') || (c >= '0' && c <= '9') || c == '_')
                sb.Append(c);
            else
                sb.Append("\\u").Append(((int)c).ToString("x4"));
        }
        return sb.ToString();
    }


    private void UpdateList()
    {
        dg.ClearDataSource();

        ds = LibUrgencyDA.GetItemInfo(""); 

        // With no data set or no tables, the grid stays cleared and no column is set up.
        if ((ds == null) || ds.Tables.Count <= 0)
            return;

        CreateColumns();

        dg.DataSource = ds;
        dg.DataBind();

        LayUtil.SetFont(form1, Application);
    }

    /// <summary>
    /// Adds the Urgency column only when the grid lacks one with that key, then always resets its
    /// style and gives it a fresh template.
    /// </summary>
    private void CreateColumns()
    {
        TemplateDataField ctrlName = (TemplateDataField)dg.Columns["Urgency"];
        if (ctrlName == null)
        {
            TemplateDataField colName = new TemplateDataField();
            colName.Key = "Urgency";
            colName.Header.Text = "Urgency";
            dg.Columns.Add(colName);
        }

        ctrlName = (TemplateDataField)dg.Columns["Urgency"];
        ctrlName.CssClass = "Col_Left";
        ctrlName.ItemTemplate = new NameTemplate(this);
    }
    /// <summary>
    /// Builds one link per row from the row's sys_urgency value. The page reference lets it read
    /// the page's protected ViewState, which a nested class may access through an instance of its
    /// enclosing type.
    /// </summary>
    private class NameTemplate : ITemplate
    {
        private SelUrgency pPage;
        public NameTemplate(SelUrgency page)
        {
            pPage = page;
        }
        public void InstantiateIn(Control container)
        {
            string typeCode;
            typeCode = ((System.Data.DataRowView)((Infragistics.Web.UI.TemplateContainer)container).DataItem)["sys_urgency"].ToString();
            HyperLink myLink = new HyperLink();
            myLink.NavigateUrl = "javascript:window.opener.effect_urgency('" + JsEncode(typeCode) + "','" + JsEncode(pPage.ViewState["element"].ToString()) +"');self.close();";
            myLink.Text = typeCode;
            container.Controls.Add(myLink);
        }
    }


    
    protected void ddCom_ValueChanged(object sender, DropDownValueChangedEventArgs e)
    {
        UpdateList();
    }
}
