using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using Infragistics.Web.UI.GridControls;
using Infragistics.Web.UI.ListControls;
public partial class CustomPager : System.Web.UI.UserControl
{

    #region Custom Control Properties

    /// <summary>
    /// This will be used to set the CSS class for the control container
    /// </summary>
    public string CssClass { get; set; }

    /// <summary>
    /// This will be used to say whether it is required to implement the First/Last/PageIndex
    /// </summary>
    public bool GenerateFirstLastSection { get; set; }

    /// <summary>
    /// This will be used to say whether it is required to implement the Page Info section
    /// </summary>
    public bool GeneratePagerInfoSection { get; set; }

    /// <summary>
    /// This will be used to say whether it is required to implement the Go To Section
    /// </summary>
    public bool GenerateGoToSection { get; set; }

    /// <summary>
    /// This will be used to set the text to display if there are no pages to display
    /// </summary>
    public string NoPageText { get; set; }

    /// <summary>
    /// This will be used to indicate that the pageSize has been set const/ by parent
    /// </summary>
    public bool IspageSizeSetOnLoad { get; set; }

    #endregion

    #region Custom Events

    /// <summary>
    /// Declaration for page change event
    /// </summary>
    /// <param name="sender">sender</param>
    /// <param name="e">the event object</param>
    public delegate void PageChange(object sender, CustomPagerArgs e);

    /// <summary>
    /// This event will be used when the PageIndex has been called
    /// </summary>
    public event PageChange OnPageChange;

    /// <summary>
    /// Declaration for page size change event
    /// </summary>
    /// <param name="sender">sender</param>
    /// <param name="e">the CustomPagerSizeArgs object</param>
    public delegate void PageSizeChange(object sender, CustomPagerSizeArgs e);

    /// <summary>
    /// This event will be used when the PageSize has been changed
    /// </summary>
    public event PageSizeChange OnPageSizeChange;

    #endregion

    public int MinPageSize
    {
        get { return int.Parse(minPgSize.Value); }
    }
    public int PageSizeIncrement
    {
        get { return int.Parse(pgSizeIn.Value); }
    }


    private int _pageSize;

    /// <summary>
    /// This will be used to handle the number of rows per page
    /// </summary>
    public int CurrentPageSize
    {
        get
        {
            int result;
            return int.TryParse(lblvalueSize.Text, out result) ? result : -1;
        }

        set
        {
            var value1 = value;
            if (value > int.Parse(maxPgSize.Value))
                value1 = int.Parse(maxPgSize.Value);
            _pageSize = ((value1 / int.Parse(minPgSize.Value)) * int.Parse(minPgSize.Value));

            if (_pageSize < MinPageSize)
                _pageSize = MinPageSize;

            lblvalueSize.Text = _pageSize.ToString(System.Globalization.CultureInfo.CurrentCulture);
            I_select.Value = (value1 / Int32.Parse(pgSizeIn.Value)).ToString(System.Globalization.CultureInfo.CurrentCulture);
        }
    }

    protected void Page_PreRender(object sender, EventArgs e)
    {
        CurrentPageSize = CurrentPageSize;
    }

    /// <summary>
    /// This will be used to set the textbox that displays the page number, and go to specific page number
    /// </summary>
    /// <param name="pgNumber"></param>
    protected void SetGoToBox(int pgNumber)
    {
        txtPageNumber.Text = pgNumber.ToString(System.Globalization.CultureInfo.CurrentCulture);
    }

    /// <summary>
    /// This event will be used when the go to button has been clicked
    /// </summary>
    /// <param name="sender">sender object</param>
    /// <param name="e">sent event arg</param>
    protected void OnBtnGoToClick(object sender, EventArgs e)
    {
        int pgNumber = DataGrid.Behaviors.Paging.PageIndex + 1;
        if (!string.IsNullOrEmpty(txtPageNumber.Text))
            Int32.TryParse(txtPageNumber.Text, out pgNumber);

        if (pgNumber > DataGrid.Behaviors.Paging.PageCount && DataGrid.Behaviors.Paging.PageCount > 0)
            DataGrid.Behaviors.Paging.PageIndex = DataGrid.Behaviors.Paging.PageCount - 1;
        else if (pgNumber < 1)
            DataGrid.Behaviors.Paging.PageIndex = (0);
        else
            DataGrid.Behaviors.Paging.PageIndex = pgNumber - 1;

        if (OnPageChange != null)
        {
            OnPageChange(this, new CustomPagerArgs(DataGrid.Behaviors.Paging.PageCount));
        }

        if (DataGrid.DataSourceID == "")
        {
            DataGrid.DataBind();
        }

    }

    /// <summary>
    /// This will be used to set the control parameters
    /// </summary>
    /// <param name="grd">the grid to wotk on</param>
    public void BindPageInformation(Infragistics.Web.UI.GridControls.WebDataGrid grd)
    {
        DataGrid = grd;
        global::LayUtil.requestInfo.LastPage = grd.Behaviors.Paging.PageIndex + 1;
        global::LayUtil.requestInfo.TotalPage = grd.Behaviors.Paging.PageCount;
        if (DataGrid != null && DataGrid.Behaviors.Paging.PageCount >= 0)
        {
            MainPanel.Visible = true;
            PagerInfo.Visible = (GeneratePagerInfoSection == true)
                                  ? true
                                  : false;
            PagerButtons.Visible = (GenerateFirstLastSection == true)
                                       ? true
                                       : false;
            GoToSection.Visible = (GenerateGoToSection == true) ? true : false;
            int recCount = (((DataGrid.Behaviors.Paging.PageIndex + 1) * CurrentPageSize)
                            < DataGrid.Rows.Count)
                               ? ((DataGrid.Behaviors.Paging.PageIndex + 1) * CurrentPageSize)
                               : DataGrid.Rows.Count;
            SetLabels(
                ((DataGrid.Behaviors.Paging.PageIndex * CurrentPageSize) +
                 1),
                recCount, DataGrid.Rows.Count);

            imgBtnFirst.CommandArgument = "First";
            imgBtnFirst.CommandName = "PageIndex";
            imgBtnPrev.CommandArgument = "Prev";
            imgBtnPrev.CommandName = "PageIndex";
            imgBtnNext.CommandArgument = "Next";
            imgBtnNext.CommandName = "PageIndex";
            imgBtnLast.CommandArgument = "Last";
            imgBtnLast.CommandName = "PageIndex";


            imgBtnFirst.Enabled = (DataGrid.Behaviors.Paging.PageIndex > 0) ? true : false;
            imgBtnPrev.Enabled = (DataGrid.Behaviors.Paging.PageIndex > 0) ? true : false;
            imgBtnNext.Enabled =
                (DataGrid.Behaviors.Paging.PageIndex != (DataGrid.Behaviors.Paging.PageCount - 1)) ? true : false;
            imgBtnLast.Enabled =
                (DataGrid.Behaviors.Paging.PageIndex != (DataGrid.Behaviors.Paging.PageCount - 1)) ? true : false;

            imgBtnFirst.ImageUrl = (DataGrid.Behaviors.Paging.PageIndex > 0)
                                       ? "~/Application_Images/28px/first_active_28px.png"
                                       : "~/Application_Images/28px/first_inactive_28px.png";
            imgBtnPrev.ImageUrl = (DataGrid.Behaviors.Paging.PageIndex > 0)
                                      ? "~/Application_Images/28px/back_active_28px.png"
                                      : "~/Application_Images/28px/back_inactive_28px.png";
            imgBtnNext.ImageUrl =
                (DataGrid.Behaviors.Paging.PageIndex != (DataGrid.Behaviors.Paging.PageCount - 1))
                    ? "~/Application_Images/28px/forward_active_28px.png"
                    : "~/Application_Images/28px/forward_inactive_28px.png";
            imgBtnLast.ImageUrl =
                (DataGrid.Behaviors.Paging.PageIndex != (DataGrid.Behaviors.Paging.PageCount - 1))
                    ? "~/Application_Images/28px/last_active_28px.png"
                    : "~/Application_Images/28px/last_inactive_28px.png";

            SetGoToBox(DataGrid.Behaviors.Paging.PageIndex + 1);
        }
    }

    /// <summary>
    /// This will be used to calculate the values of various IDs grid data
    /// </summary>
    /// <param name="left"></param>
    /// <param name="right"></param>
    /// <param name="total"></param>
    protected void SetLabels(int left, int right, int total)
    {
        lblLeft.Text = global::LayUtil.GetPSCulture(left);
        lblRight.Text = global::LayUtil.GetPSCulture(right);
        lblTotal.Text = global::LayUtil.GetPSCulture(total);
    }

    protected void BindPageSize(object sender, EventArgs e)
    {
        ImageButton imageButton = (ImageButton)sender;
        CurrentPageSize += (imageButton.ID == "imgbtnPlus") ? int.Parse(pgSizeIn.Value) : -(int.Parse(pgSizeIn.Value));
        IspageSizeSetOnLoad = true;
        ResetPager();
    }

    private void ResetPager()
    {
        if ((int.Parse(totPg.Value) > 0) && (lblvalueSize.Text != "0"))
        {
            DataGrid.Behaviors.Paging.PageSize = CurrentPageSize;
            DataGrid.Behaviors.Paging.PageIndex =
                   ((int.Parse(indexID.Value) * int.Parse(minPgSize.Value)) / CurrentPageSize);
            DataGrid.Behaviors.Paging.PageCount = (int.Parse(totPg.Value) + CurrentPageSize - 1) / CurrentPageSize;
            DataGrid.Rows.FirstNotVisible = DataGrid.Behaviors.Paging.PageIndex * CurrentPageSize;
             if (OnPageSizeChange != null)
            {
                OnPageSizeChange(this, new CustomPagerSizeArgs(DataGrid.Behaviors.Paging.PageCount, CurrentPageSize));
            }
            if (DataGrid.DataSourceID == "")
            {
                DataGrid.DataBind();
            }
        }
    }

    #region Hidden Fields

    /// <summary>
    /// This property will be used to set the index ID to disply in the grid
    /// </summary>
    public int ColIndexID
    {
        get { return (Int32.Parse(indexID.Value)); }
        set { indexID.Value = value.ToString(System.Globalization.CultureInfo.CurrentCulture); }
    }

    /// <summary>
    /// This property will be used to set the min page size   
    /// </summary>
    public int MinPgSize
    {
        get { return Int32.Parse(minPgSize.Value); }
        set { minPgSize.Value = value.ToString(System.Globalization.CultureInfo.CurrentCulture); }
    }

    /// <summary>
    /// This property will be used to set the total page number of the items
    /// </summary>
    public int TotalPg
    {
        get { return Int32.Parse(totPg.Value); }
        set { totPg.Value = value.ToString(System.Globalization.CultureInfo.CurrentCulture); }
    }

    /// <summary>
    /// This property will be used to set the page size incement for each increment
    /// </summary>
    public int PgSizeIN
    {
        get { return Int32.Parse(pgSizeIn.Value); }
        set { pgSizeIn.Value = value.ToString(System.Globalization.CultureInfo.CurrentCulture); }
    }

    /// <summary>
    /// This property will be used to set the maximum size of the page 
    /// </summary>
    public int MaxPageSize
    {
        get { return Int32.Parse(maxPgSize.Value); }
        set { maxPgSize.Value = value.ToString(System.Globalization.CultureInfo.CurrentCulture); }
    }

    #endregion

    #region Properties

    private WebDataGrid _dataGrid;

    /// <summary>
    /// Gets or sets the grid the pager works on.
    /// </summary>
    /// <value>The data grid.</value>
    public WebDataGrid DataGrid
    {
        get
        {
            return _dataGrid;
        }
        set
        {
            _dataGrid = value;
        }
    }

    #endregion
}

#region Custom Page Args

public class CustomPagerArgs : EventArgs
{
    int intPageCount = 0;
    public CustomPagerArgs(int _pageCount)
    {
        intPageCount = _pageCount;
    }
}
public class CustomPagerSizeArgs : EventArgs
{
    int intPageCount = 0;
    int intPageSize = 0;
    public CustomPagerSizeArgs(int _pageCount, int _pageSize)
    {
        intPageCount = _pageCount;
        intPageSize = _pageSize;
    }
}
#endregion
