using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using Infragistics.WebUI.UltraWebGrid;
using Infragistics.WebUI.Shared;


public partial class CustomPager : System.Web.UI.UserControl
{
/// <summary>
/// The host page must set Grid before this control loads, because Page_Load and every handler
/// dereference it.
/// </summary>
public UltraWebGrid Grid = null;
public Lay ParentLay = null;
public PagerParam PP = null;

/// <summary>
/// This exposes the page drop-down so the host can fill it.
/// </summary>
public DropDownList P { get { return cboPage; } }
/*****************************************************************
* The page load event handler
*****************************************************************/
protected void Page_Load(object sender, EventArgs e)
{
    // The labels are set only on the first request. On postbacks they keep their view-state
    // values, and the button handlers refresh them.
    if (! IsPostBack)
	{
        //get the current page of the grid and display it.
        lblCurrent.Text = (Grid.DisplayLayout.Pager.Pager.CurrentPageIndex+1).ToString();
		//get the total number of rows of the grid and display it.
		lblRecordCount.Text = Grid.Rows.AllRowsCount.ToString();
        //get the total page count of the grid and display it.
		lblTotal.Text = Grid.Rows.PageCount.ToString();
    }

}

/******************************************************************
* The page change event handler
******************************************************************/
void OnGridPageChanged(object sender)
{
	//display the current page
	lblCurrent.Text = (Grid.DisplayLayout.Pager.Pager.CurrentPageIndex+1).ToString();
	//display the record count
	lblRecordCount.Text = Grid.Rows.AllRowsCount.ToString();
    //display the total pages
	lblTotal.Text = Grid.Rows.PageCount.ToString();
}

/******************************************************************
* Perform related control logic based on current page
******************************************************************/
protected void btnFirst_Click(object sender, ImageClickEventArgs e)
{
	//goto first page
	Grid.DisplayLayout.Pager.Pager.CurrentPageIndex = 0;
	// The grid is rebound after the index changes so it renders the requested page. The labels are
	// then refreshed from the grid.
	Grid.DataBind();

	OnGridPageChanged(sender);
}

/*****************************************************************
* Conduct "previous page" logic for grid
******************************************************************/
protected void btnPrev_Click(object sender, ImageClickEventArgs e)
{
	//if the current page is not 1, we then update the grid
	if(int.Parse(lblCurrent.Text) != 1)
	{
		// The label holds a 1-based page number, so a label value of 1 means page index 0, and the
		// index is not decremented below it.
		Grid.DisplayLayout.Pager.Pager.CurrentPageIndex -= 1;
        Grid.DataBind();
    }

	OnGridPageChanged(sender);
}

/******************************************************************
* Conduct "next page" logic for grid
******************************************************************/
protected void btnNext_Click(object sender, ImageClickEventArgs e)
{
	//if the current page is less than the total page count,
	//we then update the grid
	if(int.Parse(lblTotal.Text) > int.Parse(lblCurrent.Text))
	{
		// The index advances only while the displayed page number is less than the total page
		// count. For example, page 3 of 3 stays put.
		Grid.DisplayLayout.Pager.Pager.CurrentPageIndex += 1;
        Grid.DataBind();
    }

	OnGridPageChanged(sender);
}

/******************************************************************
* Conduct "last page" logic for grid
******************************************************************/
protected void btnLast_Click(object sender, ImageClickEventArgs e)
{
	//goto last page
	Grid.DisplayLayout.Pager.Pager.CurrentPageIndex = Grid.Rows.PageCount - 1;
    Grid.DataBind();

	OnGridPageChanged(sender);
}

/*******************************************************************
* Update page when the page number entered
******************************************************************/
protected void cboPage_SelectedIndexChanged(object sender, EventArgs e)
{
	//goto the selected page
	Grid.DisplayLayout.Pager.Pager.CurrentPageIndex = cboPage.SelectedIndex;
    Grid.DataBind();

	OnGridPageChanged(sender);
}

/*******************************************************************
* Rebind the grid when the page size changes
*******************************************************************/
protected void cboSize_SelectedIndexChanged(object sender, EventArgs e)
{
    // The grid is rebound and the labels are refreshed, because the page count and current page
    // shown can change with the number of rows per page.
    Grid.DisplayLayout.Pager.PageSize = int.Parse(cboSize.SelectedValue);
    Grid.DataBind();
	OnGridPageChanged(sender);
}
}
