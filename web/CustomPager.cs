using System;
using System.Globalization;
using System.Web.UI.WebControls;
using Infragistics.Web.UI.GridControls;

/// <summary>
/// The controls of CustomPager.ascx (022's precompiled custompager_ascx) that its code-behind (022 custompager.ascx.cs) uses,
/// and what 027's copy of the pager adds for a WebDataGrid (its markup, 027 CustomPager.ascx, and its host UGEUser): the
/// "x - y of n" info, first/previous/next/last, the go-to box and the page size. Its page changes are raised
/// as this class's OnPageChange (CustomPagerArgs is a CommandEventArgs) and OnPageSizeChange (size, ControlAttribute).
/// </summary>
public partial class CustomPager
{
    protected global::ASPnetControls.PagerV2_8 PageControl;
    protected global::System.Web.UI.WebControls.DropDownList ddlPageSize;

    /// <summary>
    /// 022's view puts its pager in PageControl; under 027's view, which has none, this one (outside the
    /// control tree) keeps the section switches that both views set.
    /// </summary>
    public CustomPager()
    {
        PageControl = new global::ASPnetControls.PagerV2_8();
    }

    protected Panel MainPanel, PagerInfo, PagerButtons, GoToSection;
    protected Label lblLeft, lblRight, lblTotal, lblvalueSize;
    protected ImageButton imgBtnFirst, imgBtnPrev, imgBtnNext, imgBtnLast;
    protected TextBox txtPageNumber;
    protected HiddenField indexID, minPgSize, totPg, pgSizeIn, maxPgSize, I_select;

    public string CssClass { get; set; }
    public string NoPageText { get; set; }
    public WebDataGrid DataGrid { get; set; }

    public int MinPageSize { get { return int.Parse(minPgSize.Value); } }
    public int PageSizeIncrement { get { return int.Parse(pgSizeIn.Value); } }
    public int ColIndexID { get { return int.Parse(indexID.Value); } set { indexID.Value = value.ToString(CultureInfo.CurrentCulture); } }
    public int MinPgSize { get { return int.Parse(minPgSize.Value); } set { minPgSize.Value = value.ToString(CultureInfo.CurrentCulture); } }
    public int TotalPg { get { return int.Parse(totPg.Value); } set { totPg.Value = value.ToString(CultureInfo.CurrentCulture); } }
    public int PgSizeIN { get { return int.Parse(pgSizeIn.Value); } set { pgSizeIn.Value = value.ToString(CultureInfo.CurrentCulture); } }
    public int MaxPageSize { get { return int.Parse(maxPgSize.Value); } set { maxPgSize.Value = value.ToString(CultureInfo.CurrentCulture); } }

    /// <summary>
    /// Rows a page: a multiple of the minimum page size, between it and the maximum.
    /// </summary>
    public int CurrentPageSize
    {
        get
        {
            int result;
            return lblvalueSize != null && int.TryParse(lblvalueSize.Text, out result) ? result : -1;
        }
        set
        {
            if (lblvalueSize == null)
                return;
            int value1 = Math.Min(value, int.Parse(maxPgSize.Value));
            int size = Math.Max((value1 / MinPageSize) * MinPageSize, MinPageSize);
            lblvalueSize.Text = size.ToString(CultureInfo.CurrentCulture);
            I_select.Value = (value1 / PageSizeIncrement).ToString(CultureInfo.CurrentCulture);
        }
    }

    protected void Page_PreRender(object sender, EventArgs e)
    {
        CurrentPageSize = CurrentPageSize;
    }

    protected void OnBtnGoToClick(object sender, EventArgs e)
    {
        var paging = DataGrid.Behaviors.Paging;
        int pgNumber = paging.PageIndex + 1;
        string strCmd = ((ImageButton)sender).CommandArgument;
        if (strCmd == "First") pgNumber = 1;
        else if (strCmd == "Prev") pgNumber--;
        else if (strCmd == "Next") pgNumber++;
        else if (strCmd == "Last") pgNumber = paging.PageCount;
        else if (!string.IsNullOrEmpty(txtPageNumber.Text)) int.TryParse(txtPageNumber.Text, out pgNumber);
        paging.PageIndex = pgNumber > paging.PageCount && paging.PageCount > 0 ? paging.PageCount - 1 : Math.Max(pgNumber - 1, 0);
        if (OnPageChange != null)
            OnPageChange(this, new CustomPagerArgs(paging.PageCount));
        if (DataGrid.DataSourceID == "")
            DataGrid.DataBind();
    }

    /// <summary>
    /// Shows the grid's rows of the current page ("x - y of n") and the page buttons.
    /// </summary>
    public void BindPageInformation(WebDataGrid grd)
    {
        DataGrid = grd;
        var paging = grd.Behaviors.Paging;
        MainPanel.Visible = true;
        PagerInfo.Visible = GeneratePagerInfoSection;
        PagerButtons.Visible = GenerateFirstLastSection;
        GoToSection.Visible = GenerateGoToSection;
        int nSize = paging.Enabled ? paging.PageSize : grd.Rows.Count;
        int nTotal = grd.Rows.Count;
        lblLeft.Text = LayUtil.GetPSCulture(nTotal == 0 ? 0 : paging.PageIndex * nSize + 1);
        lblRight.Text = LayUtil.GetPSCulture(Math.Min((paging.PageIndex + 1) * nSize, nTotal));
        lblTotal.Text = LayUtil.GetPSCulture(nTotal);
        bool bFirst = paging.PageIndex > 0, bLast = paging.PageIndex < paging.PageCount - 1;
        SetButton(imgBtnFirst, "First", bFirst, "first");
        SetButton(imgBtnPrev, "Prev", bFirst, "back");
        SetButton(imgBtnNext, "Next", bLast, "forward");
        SetButton(imgBtnLast, "Last", bLast, "last");
        txtPageNumber.Text = (paging.PageIndex + 1).ToString(CultureInfo.CurrentCulture);
    }

    private static void SetButton(ImageButton btn, string strArg, bool bActive, string strImg)
    {
        btn.CommandName = "PageIndex";
        btn.CommandArgument = strArg;
        btn.Enabled = bActive;
        btn.ImageUrl = "~/Application_Images/28px/" + strImg + (bActive ? "_active_28px.png" : "_inactive_28px.png");
    }

    protected void BindPageSize(object sender, EventArgs e)
    {
        ImageButton imageButton = (ImageButton)sender;
        CurrentPageSize += imageButton.ID == "imgbtnPlus" ? PageSizeIncrement : -PageSizeIncrement;
        IspageSizeSetOnLoad = true;
        if (int.Parse(totPg.Value) > 0 && lblvalueSize.Text != "0")
        {
            DataGrid.Behaviors.Paging.PageSize = CurrentPageSize;
            DataGrid.Behaviors.Paging.PageIndex = (int.Parse(indexID.Value) * MinPageSize) / CurrentPageSize;
            if (OnPageSizeChange != null)
                OnPageSizeChange(CurrentPageSize, ControlAttribute);
            if (DataGrid.DataSourceID == "")
                DataGrid.DataBind();
        }
    }
}

/// <summary>
/// A page change of 027's pager, raised as the pager's command (CommandName "PageIndex", the page count as argument).
/// </summary>
public class CustomPagerArgs : CommandEventArgs
{
    public CustomPagerArgs(int _pageCount) : base("PageIndex", _pageCount)
    {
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
