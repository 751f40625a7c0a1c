/*
 * Shows and edits the cost transactions of one cost listing, which come in two kinds: labour
 * entries and item entries, plus a summary date, description and total. Page_Load checks roles and
 * the license, then on the first request fills the labour-user and cost-item dropdowns, the labour
 * grid and the summary. Each kind has one entry form used for both adding and editing. textOP
 * holds "Add" or "Edit", and textIDH holds the transaction id taken from a grid row, so an edit
 * pre-handler must run before the matching add button for that click to update rather than insert.
 * Most handlers build a fresh CostDA and CostBO keyed on the session values clsys_costlisting_id
 * and usr_login. After a change they rebind the affected grid and call summaryBinding, so the
 * shown total follows the stored data.
 */
using System;
using System.Configuration;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Data;
using System.Data.SqlClient;
using Telerik.Web.UI;

public partial class CostTransn : System.Web.UI.Page
{
    /// <summary>
    /// Used only for the role check at the start of Page_Load.
    /// </summary>
    AdminUser adminUser = new AdminUser();

    protected void Page_Load(object sender, EventArgs e)
    {
        // When the role check fails, the rest of loading is skipped, so no session values are read
        // and nothing is bound.
        if (adminUser.authRoles((Page)this, new string[] { "Administrator", "Manager", "Analyst" }) == false) { return; }

        zensanexLicense license = new zensanexLicense();

        // The result is not tested here, unlike in the handlers, so loading continues whatever
        // checkLicense returns.
        license.checkLicense(Page);

        CostDA da = new CostDA();
        CostBO obj = new CostBO();

        lbUser.Font.Bold = true;
        lbUser.ForeColor = System.Drawing.Color.Black;
        // Both session keys must be present: calling ToString on a missing entry throws a
        // NullReferenceException.
        lbUser.Text = Session["usr_first_name"].ToString() + " " + Session["usr_last_name"].ToString();


        // Dropdowns and grids are bound only on the first request. On postbacks the controls keep
        // their contents through view state, and the handlers rebind what they change.
        if (Page.IsPostBack == false)
        {
            
            obj.Usr_login = Session["usr_login"].ToString();
            DataSet ds = da.GetLabourUserName(obj);
            ddLabourUser.Items.Clear();
            // The value comes from the first column and the text from the third, so the column
            // order returned by GetLabourUserName matters.
            ddLabourUser.ValueField = ds.Tables[0].Columns[0].ColumnName.ToString();
            ddLabourUser.TextField = ds.Tables[0].Columns[2].ColumnName.ToString();
            ddLabourUser.DataSource = ds;
            ddLabourUser.DataBind();

            obj.Clsys_costlisting_id = Session["clsys_costlisting_id"].ToString();
            DataSet ds2 = da.GetCostLabour(obj);
            dgLabour.DataSource = ds2;
            dgLabour.DataBind();

            summaryBinding();

            DataSet ds3 = null;
            ds3 = da.GetCostItems(obj);
            ddCostItems.Items.Clear();
            ddCostItems.ValueField = ds3.Tables[0].Columns[0].ColumnName.ToString();
            ddCostItems.TextField = ds3.Tables[0].Columns[1].ColumnName.ToString();
            ddCostItems.DataSource = ds3;
            ddCostItems.DataBind();

            // Prefills the item form from whatever ddCostItems selected after binding.
            GetCostItem();

        }
        

    }

    protected void btnAddLabour_Clicked(object sender, ImageClickEventArgs e)
    {
        zensanexLicense license = new zensanexLicense();
        if (license.checkLicense(Page) == false) { return; }
        else
        {

            // An empty cost box becomes "0" so the two decimal.Parse calls below do not throw on
            // an empty string.
            if (textLabourCost.Text.Length < 1)
            {
                textLabourCost.Text = "0";
            }

            CostDA da = new CostDA();
            CostBO obj = new CostBO();

            
            obj.Clsys_costlisting_id = Session["clsys_costlisting_id"].ToString();
            obj.Usr_login = Session["usr_login"].ToString();
            // Labour rows are stored with this fixed library id, while item rows take theirs from
            // ddCostItems.
            obj.Sys_costtransaction_library_id = "sys_0000000";
            obj.Sys_costtransaction_quantity = 0;
            // Value and total are both the entered cost. The start and finish times are stored but
            // do not enter the figure.
            obj.Sys_costtransaction_value = decimal.Parse(textLabourCost.Text);
            obj.Sys_costtransaction_description = textLabourDesc.Text;
            obj.Sys_costtransaction_starttime = DateTime.Parse(dpLabourStart.Value.ToString());
            obj.Sys_costtransaction_finishtime = DateTime.Parse(dpLabourFinish.Value.ToString());
            obj.Sys_costtransaction_total = decimal.Parse(textLabourCost.Text);
            obj.Sys_costtransaction_analyst = ddLabourUser.SelectedValue.ToString();

            // Any text other than "Add" or "Edit" saves nothing, yet the grid and summary are
            // still rebound.
            if (textOP.Text == "Add")
			{
				da.AddCostTransaction(obj);
			}
			else if (textOP.Text == "Edit")
			{
                da.EditCostTransaction(obj, textIDH.Text);
                // Switching back to "Add" makes the next click insert a new row instead of
                // updating the same id again.
                textOP.Text = "Add";

			}

            DataSet ds = da.GetCostLabour(obj);
            dgLabour.DataSource = ds;
            dgLabour.DataBind();

            summaryBinding();

            // Clears the labour form and resets both pickers to the current time, ready for the
            // next entry.
            ddLabourUser.SelectedValue = null;
            textLabourDesc.Text = "";
            textLabourCost.Text = "";

           

            dpLabourStart.Value = DateTime.Now;
            dpLabourFinish.Value = DateTime.Now;

        }

    }

    protected void btnAddItem_Clicked(object sender, ImageClickEventArgs e)
    {
        zensanexLicense license = new zensanexLicense();
        if (license.checkLicense(Page) == false) { return; }
        else
        {

            CostDA da = new CostDA();
            CostBO obj = new CostBO();

            obj.Clsys_costlisting_id = Session["clsys_costlisting_id"].ToString();
            obj.Usr_login = Session["usr_login"].ToString();
            obj.Sys_costtransaction_library_id = ddCostItems.SelectedValue.ToString();
            int itemQty;
            decimal itemCost, itemTotal;
            // If any of the three boxes fails to parse, the handler returns without saving or
            // clearing the form. For example, a quantity of "2.5" fails int.TryParse.
            if (!int.TryParse(textItemQty.Text, out itemQty) || !decimal.TryParse(textItemCost.Text, out itemCost) || !decimal.TryParse(textItemTotal.Text, out itemTotal)) { return; }
            obj.Sys_costtransaction_quantity = itemQty;
            obj.Sys_costtransaction_value = itemCost;
            obj.Sys_costtransaction_description = textItemDesc.Text;
            obj.Sys_costtransaction_starttime = LayUtil.stddate();
            obj.Sys_costtransaction_finishtime = LayUtil.stddate();
            obj.Sys_costtransaction_total = itemTotal;
            // Item rows carry a single space as the analyst, since no labour user applies.
            obj.Sys_costtransaction_analyst = " ";

            if (textOP.Text == "Add")
            {

                da.AddCostTransaction(obj);
            }
            else if (textOP.Text == "Edit")
            {

                da.EditCostTransaction(obj, textIDH.Text);
                textOP.Text = "Add";

            }

            DataSet ds = da.GetCostItems(obj);
            dgItem.DataSource = ds;
            dgItem.DataBind();

            summaryBinding();

            // Clears the item form after a save. The dropdown selection is cleared too, so
            // GetCostItem would fall to its empty branch.
            ddCostItems.SelectedValue = null;
            textItemDesc.Text = "";
            textItemCost.Text = "";
            textItemQty.Text = "";
            textItemTotal.Text = "";

        }

    }

    protected void ddCostItems_SelectionChanged(Object sender, Infragistics.Web.UI.ListControls.DropDownSelectionChangedEventArgs e)
    {
        GetCostItem();
    }

    /// <summary>
    /// Prefills the item form from the selected cost item: cost and description come from the first
    /// row of the lookup, quantity is set to 1 and the total equals the cost. For example, a base
    /// value of 12.50 gives quantity 1 and total 12.50. With nothing selected, the cost becomes "0"
    /// and quantity and total are blanked.
    /// </summary>
    private void GetCostItem()
    {
        zensanexLicense license = new zensanexLicense();
        if (license.checkLicense(Page) == false) { return; }
        else
        {

            if (ddCostItems.SelectedValue != null)
            {
                CostDA da = new CostDA();
                CostBO obj = new CostBO();
                obj.Clsys_costlisting_id = Session["clsys_costlisting_id"].ToString();

                DataSet ds = da.GetCostItem(obj, ddCostItems.SelectedValue.ToString());

                // The lookup must return at least one row, or Rows[0] throws.
                textItemCost.Text = ds.Tables[0].Rows[0]["sys_costbase_value"].ToString();
                textItemDesc.Text = ds.Tables[0].Rows[0]["sys_costbase_description"].ToString();
                textItemQty.Text = "1";
                textItemTotal.Text = textItemCost.Text;
            }
            else
            {
                textItemCost.Text = "0";
                textItemQty.Text = "";
                textItemTotal.Text = "";
            }
        }
    }

    /// <summary>
    /// Saves only the listing's summary description and date, then rebinds both grids and the
    /// summary and shows lbSummary in green as confirmation.
    /// </summary>
    protected void imgSave_Click(object sender, ImageClickEventArgs e)
    {
        zensanexLicense license = new zensanexLicense();
        if (license.checkLicense(Page) == false) { return; }
        else
        {

            CostDA da = new CostDA();
            CostBO obj = new CostBO();

            obj.Clsys_costlisting_id = Session["clsys_costlisting_id"].ToString();
            obj.Usr_login = Session["usr_login"].ToString();
            obj.Sys_costtransaction_description = textSummary.Text;
            obj.Sys_costtransaction_date = DateTime.Parse(dpDate.Value.ToString());

            da.EditMainCostTransaction(obj);

            DataSet ds = da.GetCostLabour(obj);
            dgLabour.DataSource = ds;
            dgLabour.DataBind();

            DataSet ds3 = da.GetCostItems(obj);
            dgItem.DataSource = ds3;
            dgItem.DataBind();

            summaryBinding();

            lbSummary.Visible = true;
            lbSummary.Font.Bold = true;
            lbSummary.ForeColor = System.Drawing.Color.DarkGreen;

           

        }

    }

    /// <summary>
    /// Loads the clicked grid row into the labour form and switches to Edit mode. The update itself
    /// happens when btnAddLabour_Clicked next runs. The link button's NamingContainer is the grid
    /// row that holds it.
    /// </summary>
    protected void btnEditLabourPre_Clicked(Object sender, EventArgs e)
    {
        LinkButton linkButton = (LinkButton)sender;
        GridDataItem dataItem = (GridDataItem)linkButton.NamingContainer;

        CostDA da = new CostDA();
        CostBO obj = new CostBO();
        obj.Clsys_costlisting_id = Session["clsys_costlisting_id"].ToString();
        obj.Usr_login = Session["usr_login"].ToString();
        obj.Sys_costtransaction_id = gridValue(dataItem, "sys_costtransaction_id");

        DataSet ds = da.GetACostLabour(obj);

        
            headerMessage("Edit Cost Transaction");
            dialogMsg.Visible = true;
            dialogMsg.Open();
        

        ddLabourUser.SelectedValue = gridValue(dataItem, "sys_costtransaction");
        textLabourDesc.Text = gridValue(dataItem, "sys_costtransaction_description");
        textLabourCost.Text = gridValue(dataItem, "sys_costtransaction_value");

        // gridValue returns "" for a missing or blank cell, and DateTime.Parse throws on that, so
        // both time cells must hold dates.
        dpLabourStart.Value = DateTime.Parse(gridValue(dataItem, "sys_costtransaction_starttime"));

        dpLabourFinish.Value = DateTime.Parse(gridValue(dataItem, "sys_costtransaction_finishtime"));

        textOP.Text = "Edit";
        textIDH.Text = gridValue(dataItem, "sys_costtransaction_id");
    }

    /// <summary>
    /// Same as the labour pre-handler, but it fills the item form, including quantity and total,
    /// for btnAddItem_Clicked to update.
    /// </summary>
    protected void btnEditItemPre_Clicked(Object sender, EventArgs e)
    {
        LinkButton linkButton = (LinkButton)sender;
        GridDataItem dataItem = (GridDataItem)linkButton.NamingContainer;

        CostDA da = new CostDA();
        CostBO obj = new CostBO();
        obj.Clsys_costlisting_id = Session["clsys_costlisting_id"].ToString();
        obj.Usr_login = Session["usr_login"].ToString();
        obj.Sys_costtransaction_id = gridValue(dataItem, "sys_costtransaction_id");

        DataSet ds = da.GetACostLabour(obj);

        
            headerMessage("Edit Cost Transaction");
            dialogMsg.Visible = true;
            dialogMsg.Open();
        

        ddCostItems.SelectedValue = gridValue(dataItem, "sys_costtransaction");

        textItemDesc.Text = gridValue(dataItem, "sys_costtransaction_description");

        textItemCost.Text = gridValue(dataItem, "sys_costtransaction_value");

        textItemQty.Text = gridValue(dataItem, "sys_costtransaction_quantity");

        textItemTotal.Text = gridValue(dataItem, "sys_costtransaction_total");

        textOP.Text = "Edit";
        textIDH.Text = gridValue(dataItem, "sys_costtransaction_id");
    }


    /// <summary>
    /// Only records the row's id. btnDel_Click later reads it from textIDH to know which
    /// transaction to delete.
    /// </summary>
    protected void btnDelPre_Clicked(Object sender, EventArgs e)
    {

        ImageButton btn = (ImageButton)sender;
        GridDataItem dataItem = (GridDataItem)btn.NamingContainer;

        textIDH.Text = gridValue(dataItem, "sys_costtransaction_id");

    }


    protected void btnDel_Click(Object sender, EventArgs e)
    {
        CostDA da = new CostDA();
        CostBO obj = new CostBO();

        dialogDelConfirm.Visible = false;

        zensanexLicense license = new zensanexLicense();
        if (license.checkLicense(Page) == false) { return; }
        else
        {

            obj.Clsys_costlisting_id = Session["clsys_costlisting_id"].ToString();
            obj.Usr_login = Session["usr_login"].ToString();
            obj.Sys_costtransaction_id = textIDH.Text;
            // The id is copied into obj before textIDH is reset to "0", so a later delete cannot
            // reuse the old id.
            textIDH.Text = "0";

            da.DelCostTransaction(obj);

            DataSet ds = da.GetCostLabour(obj);
            dgLabour.DataSource = ds;
            dgLabour.DataBind();

            DataSet ds3 = da.GetCostItems(obj);
            dgItem.DataSource = ds3;
            dgItem.DataBind();

            summaryBinding();

        }

    }

    /// <summary>
    /// Reads the first row of GetCostting, whose column names are qualified with their table. It
    /// then fills the date picker, the summary text and the total label. For example, a listing
    /// value of 1234.5 prints with F2 as "Total: " followed by the currency setting and "1234.50".
    /// </summary>
    private void summaryBinding()
    {

        zensanexLicense license = new zensanexLicense();
        if (license.checkLicense(Page) == false) { return; }
        else
        {

            CostDA da = new CostDA();
            CostBO obj = new CostBO();
            obj.Clsys_costlisting_id = Session["clsys_costlisting_id"].ToString();
            DataSet ds = da.GetCostting(obj);

            // The stored date text must match "yyyy-MM-dd HH:mm:ss" exactly, or ParseExact throws
            // a FormatException.
            DateTime logdate = DateTime.ParseExact(ds.Tables[0].Rows[0]["sys_costlisting.sys_costlisting_date"].ToString(), "yyyy-MM-dd HH:mm:ss", System.Globalization.CultureInfo.InvariantCulture);

            dpDate.Value = logdate;
            textSummary.Text = ds.Tables[0].Rows[0]["sys_costlisting.sys_costlisting_description"].ToString();

            lbTotal.Text = "Total: " + ConfigurationManager.AppSettings["appcostcurrency"].ToString() + " " + String.Format("{0:F2}", ds.Tables[0].Rows[0]["clsys_costlisting.clsys_costlisting_value"]);

            String url = Request.QueryString["start"];

            // With start=labour in the query string, the labour form is cleared and both pickers
            // are set to LayUtil.stddate(). Since summaryBinding runs after every change, this
            // reset repeats on each save.
            if (url == "labour")
            {
                ddLabourUser.SelectedValue = null;
                textLabourDesc.Text = "";
                textLabourCost.Text = "";
                dpLabourStart.Value = LayUtil.stddate();
                dpLabourFinish.Value = LayUtil.stddate();
            }
        }
    }

    /// <summary>
    /// Fills the labour cost with the chosen user's hourly rate and the description with "For "
    /// plus the user's first and last name. The rate lookup must return a row.
    /// </summary>
    protected void ddLabourUser_SelectionChanged(Object sender, Infragistics.Web.UI.ListControls.DropDownSelectionChangedEventArgs e)
    {

        CostDA da = new CostDA();
        CostBO obj = new CostBO();

        obj.Usr_login = Session["usr_login"].ToString();

        DataSet ds = da.GetLabourUserRate(obj, ddLabourUser.SelectedValue.ToString());
        textLabourCost.Text = ds.Tables[0].Rows[0]["usr_labour_rate.usr_labour_rate_hour"].ToString();
        textLabourDesc.Text = "For " + ds.Tables[0].Rows[0]["usr_user.usr_first_name_f"].ToString() + " " + ds.Tables[0].Rows[0]["usr_user.usr_last_name_f"].ToString();
    }

    /// <summary>
    /// Scans every cell of the row for one whose ID matches name, so the last match wins. It
    /// returns "" when no cell matches, and also for "&amp;nbsp;", the text a grid cell shows when
    /// it is empty.
    /// </summary>
    private string gridValue(GridDataItem dataItem, string name) 
    {
        string value = "";

        for (int i = 0; i < dataItem.Cells.Count; i++) { 
            if(dataItem.Cells[i].ID == name){
                
				value = dataItem.Cells[i].Text.ToString();

				if (value == "&nbsp;"){
					value = "";
				}
			}
		}

		return value;
	}

    protected void textItemQty_TextChanged(Object sender, EventArgs e)
    {
        // For example, quantity "3" and cost "12.50" give 3 × 12.50m = 37.50, which is shown as
        // "37.50". An empty or "0" quantity sets both quantity and total to "0".
        if ((textItemQty.Text != "0") & (textItemQty.Text != ""))
        {
            textItemTotal.Text = (int.Parse(textItemQty.Text.ToString()) * decimal.Parse(textItemCost.Text.ToString())).ToString();
        }
        else
        {
            textItemQty.Text = "0";
            textItemTotal.Text = textItemQty.Text.ToString();
        }
    }

    protected void dpLabourStart_ValueChanged(object sender, Infragistics.Web.UI.EditorControls.TextEditorValueChangedEventArgs e)
    {
        // Only the date parts are compared, so a start later than the finish on the same day
        // passes. When the start day falls after the finish day, an error dialog opens and the
        // start is set to the finish value.
        if (DateTime.Compare(DateTime.Parse(dpLabourStart.Value.ToString()).Date, DateTime.Parse(dpLabourFinish.Value.ToString()).Date) > 0)
        {

            headerMessage("Start Date Error");
            dialogMsg.Open();
            dpLabourStart.Value = dpLabourFinish.Value;
        }
    }

    /// <summary>
    /// Only sets the caption of dialogMsg. Callers open the dialog themselves afterward.
    /// </summary>
    private void headerMessage(string header)
    {
        Infragistics.Web.UI.LayoutControls.DialogWindowHeader window = dialogMsg.Header;
        window.CaptionText = header;
    }

    protected void DepLink(object sender, EventArgs e)
    {

        DepLinkUrl h = new DepLinkUrl(Request.Url.AbsoluteUri);
        // Returns to TotalCost.aspx with mode=back&myType=act when DepLinkUrl reports that page as
        // the back page. Otherwise it goes to laTotalCost.aspx with mode=back.
        if (h.BackPage() == "TotalCost.aspx")
            {
            Response.Redirect("TotalCost.aspx?mode=back&myType=act");
        }
		else
		{
			Response.Redirect("laTotalCost.aspx?mode=back");
		}

    }
}
