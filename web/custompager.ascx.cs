/*
 * Wraps a PageControl pager in a user control. Most properties read and write the inner control
 * directly, while its page commands and the page-size dropdown are passed on to the hosting page
 * through the OnPageChange and OnPageSizeChange events. On each load the dropdown is synced to the
 * current PageSize unless IspageSizeSetOnLoad was set to false.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using ASPnetControls;


public partial class CustomPager : System.Web.UI.UserControl
{
    /// <summary>
    /// Defaults to true; a host sets it false through IspageSizeSetOnLoad to keep Page_Load from
    /// overwriting the dropdown's selection.
    /// </summary>
    private bool ispageSizeSetOnLoad = true;
    public delegate void PageChange(object sender, CommandEventArgs e);
    public delegate void PageSizeChange(int pageSize, string controlAttribute);
    public event PageChange OnPageChange;
    public event PageSizeChange OnPageSizeChange;    

    protected void Page_Load(Object sender, EventArgs e)
    {
        // Any exception from selecting the value, such as a PageSize missing from the dropdown
        // items, is swallowed so the page still loads.
        try
        {
                if (ispageSizeSetOnLoad)
                {
                    ddlPageSize.SelectedValue = PageSize.ToString();
                }
        }
        catch (Exception ex)
        {

        }
    }


    
    protected void ddlPageSize_SelectedIndexChanged(Object sender, System.EventArgs e)
    {
            if (OnPageSizeChange != null)
            {
                if (ddlPageSize.SelectedValue != null)
                {
                    if (OnPageSizeChange != null)
                    {
                        // A selected value of 0 or less falls back to the current PageSize, so a
                        // "0" item sends PageSize rather than zero. ControlAttribute goes along so
                        // one handler can tell several pagers apart.
                        int pageSize = Convert.ToInt32(ddlPageSize.SelectedValue);
                        OnPageSizeChange(pageSize > 0 ? pageSize : PageSize, ControlAttribute);
                    }
                }
            }
    }
 
    public bool IspageSizeSetOnLoad
    {
        get { return ispageSizeSetOnLoad; }
        set { ispageSizeSetOnLoad = value; }
    }
    
    public int NumbersofPages
    {
        get
        {
            return PageControl.NumbersofPages;
        }
    }

    public string ControlAttribute { get; set;}

    public int CurrentIndex
    {
        get{ return PageControl.CurrentIndex;}
        set{ PageControl.CurrentIndex = value;}
    }

    public int PageSize
    {
        get { return PageControl.PageSize;}
        set { PageControl.PageSize = value;}
    }

    public bool GenerateFirstLastSection
    {
        get { return PageControl.GenerateFirstLastSection;}
        set { PageControl.GenerateFirstLastSection = value;}
    }

    public bool GeneratePagerInfoSection
    {
        get{return PageControl.GeneratePagerInfoSection;}
        set{PageControl.GeneratePagerInfoSection = value;}
    }

    public bool GenerateGoToSection
    {
        get{return PageControl.GenerateGoToSection;}
        set{PageControl.GenerateGoToSection = value;}
    }

    public double ItemCount
    {
        get{return PageControl.ItemCount;}
        set{PageControl.ItemCount = value;}
    }

    public int MinRowNumber
    {
        get{return PageControl.MinRowNumber;}
        set{PageControl.MinRowNumber = value;}
    }

    public int MaxRowNumber
    {
        get{return PageControl.MaxRowNumber;}
        set{PageControl.MaxRowNumber = value;}
    }

    public String RequestClass
    {
        get { return PageControl.RequestClass; }
        set { PageControl.RequestClass = value; }
    }    

    /// <summary>
    /// Forwards the inner control's command arguments unchanged, but with this user control as the
    /// sender.
    /// </summary>
    protected void PageControl_Command(Object sender, CommandEventArgs e)
    {
            if (OnPageChange != null)
            {
                OnPageChange(this, e);
            }
    }
}
