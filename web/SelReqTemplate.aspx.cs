using System;
using System.Data;
using Infragistics.Web.UI.GridControls;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;

public partial class SelReqTemplate : System.Web.UI.Page
{
    /// <summary>
    /// Template columns are not kept in view state, so the grid is rebuilt and rebound on every
    /// request, postbacks included.
    /// </summary>
    protected void Page_Load(object sender, EventArgs e)
    {
        //Check session
        LayUtil.CheckLogin(Session, Response);
        if (!IsPostBack)
        {
            //Init control
            InitCtrl();
        }
        //Update list
        UpdateTemplateList();
    }
    private void InitCtrl()
    {
        //Template class
        ViewState["reqclass"] = LayUtil.GetQueryString(Request, "reqclass");
        //Title
        lbTTLTemplate.Text = Application["apprequestterm"] + " Template";
        //Set the page font
        LayUtil.SetFont(form1, Application);
    }
    private void UpdateTemplateList()
    {
        // Set only on the first load; on a postback it comes from view state.
        string strClass = ViewState["reqclass"].ToString();

        // With no class given, the grid is left unbound and shows nothing.
        if ("".Equals(strClass))
            return;

        //Create grid columns
        AddColumn(dgReqTemplate);
        //Set data for grid
        dgReqTemplate.DataSource = RequestDA.GetReqTemplateByClass(strClass);
        //Bind grid
        dgReqTemplate.DataBind();
    }
    /// <summary>
    /// Add a template column to the grid view
    /// </summary>
    private void AddColumn(WebDataGrid dgResult)
    {
        string strKey = "sys_requesttemplate";

        //Get template column
        TemplateDataField tf = (TemplateDataField)dgResult.Columns[strKey];

        // The column is added only once, so repeated calls never add a duplicate key.
        if (tf == null)
        {
            TemplateDataField tfField = new TemplateDataField();

            tfField.Key = strKey;

            dgResult.Columns.Add(tfField);
        }

        tf = (TemplateDataField)dgResult.Columns[strKey];
        // The item template is set on every call, because a template object is not restored on
        // postback.
        tf.ItemTemplate = new RequestCell();
    }

    protected override void OnInit(EventArgs e)
    {
        base.OnInit(e);

        // Hooked in OnInit so the handler is attached before the grid binds in Page_Load.
        dgReqTemplate.InitializeRow += new Infragistics.Web.UI.GridControls.InitializeRowEventHandler(dg_InitializeRow);
    }
    //The event for row initialization
    private void dg_InitializeRow(Object sender, Infragistics.Web.UI.GridControls.RowEventArgs e)
    {
        //Set the page font
        LayUtil.SetFont(form1, Application);
    }

    /// <summary>
    /// Class for grid cell
    /// </summary>
    #region Grid Cell

    private class RequestCell : ITemplate
    {
        public RequestCell()
        {
        }

        public void InstantiateIn(Control container)
        {
            HyperLink hlUrl = new HyperLink();
            // The link carries the row's request id to the apply page, and the text is the
            // template name. Both columns must be in the data returned for the class.
            hlUrl.NavigateUrl = "SelReqTemplateApply.aspx?templateid=" + ((DataRowView)((Infragistics.Web.UI.TemplateContainer)container).DataItem)["sys_request_id"].ToString();
            hlUrl.Text = ((DataRowView)((Infragistics.Web.UI.TemplateContainer)container).DataItem)["sys_requesttemplate"].ToString();

            //Add server control to container Controls collection
            container.Controls.Add(hlUrl);
        }
    }

    #endregion
}
