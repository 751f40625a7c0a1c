/*
 * Reads report context values from the query string on each request and logs the page visit. On
 * the first load it sets the dialog caption from N and, if the session holds a ReportLayoutWChart
 * under "Property", picks a fill routine by its layout code. The save click copies the text boxes
 * into that session object and shows a confirmation or failure dialog.
 */
#region Using Directives
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Data.SqlClient;
using Infragistics.Web.UI.NavigationControls;
using Infragistics.Web.UI.LayoutControls;
using System.Drawing.Drawing2D;

using System.Web.Mail;
#endregion //Using Directives

public partial class ReportLayoutChart : System.Web.UI.Page
{

    #region Properties
    /// <summary>
    /// Fields start as empty strings, so a missing query key leaves "" rather than null and later
    /// checks such as _N != "" need no null test.
    /// </summary>
    string _PLNT = "", _RGN = "", _BR = "", _AO = "", _LN = "", _USRID = "", _RPTID = "";
    public string PLNT { get { return _PLNT; } set { _PLNT = value; } }
    public string RGN { get { return _RGN; } set { _RGN = value; } }
    public string BR { get { return _BR; } set { _BR = value; } }
    public string AO { get { return _AO; } set { _AO = value; } }
    public string LN { get { return _LN; } set { _LN = value; } }
    public string USRID { get { return _USRID; } set { _USRID = value; } }
    public string RPTID { get { return _RPTID; } set { _RPTID = value; } }

    string _N = "";
    public string N { get { return _N; } set { _N = value; } }

    #endregion //Properties

    #region Event Handler

    /// <summary>
    /// A new page object is built for each request, so this stays null until a handler loads it
    /// from the session in that same request.
    /// </summary>
    private ReportLayoutWChart pobjNavigator;
    protected void Page_Load(object sender, System.EventArgs e)
    {
        // These reads run on postbacks too, so the fields always match the current request's query
        // string.
        _PLNT = (Request.QueryString["PLNT"] == null) ? "" : Request.QueryString["PLNT"].ToString();
        _RGN = (Request.QueryString["RGN"] == null) ? "" : Request.QueryString["RGN"].ToString();
        _BR = (Request.QueryString["BR"] == null) ? "" : Request.QueryString["BR"].ToString();
        _AO = (Request.QueryString["AO"] == null) ? "" : Request.QueryString["AO"].ToString();
        _LN = (Request.QueryString["LN"] == null) ? "" : Request.QueryString["LN"].ToString();
        _USRID = (Request.QueryString["USRID"] == null) ? "" : Request.QueryString["USRID"].ToString();
        _RPTID = (Request.QueryString["RPTID"] == null) ? "" : Request.QueryString["RPTID"].ToString();

        _N = (Request.QueryString["N"] == null) ? "" : Request.QueryString["N"].ToString();

        if (!Page.IsPostBack)
        {
            ManageFormHeader();
            // N comes from the query string, so it is HTML-encoded before it becomes the caption.
            if (_N != "") dialogInfo.Header.CaptionText = HttpUtility.HtmlEncode(_N);
            if (CheckSesionExists())
                pobjNavigator = (ReportLayoutWChart)Session["Property"];

            if (pobjNavigator != null)
            {
                // Only the exact code "BS" selects FillBSForm; any other code, for example "EMB",
                // falls through to FillEMBForm.
                if (pobjNavigator.LayoutCode.Equals("BS"))
                { FillBSForm(); }
                else { FillEMBForm(); }
            }
        }
        // Logging runs on every request, postbacks included, after the first-load branch.
        log m_objLog = new log();
        m_objLog.Log_Info(2, PgName, LN, USRID); // ************ Log into the System ********

    }

    /// <summary>
    /// True whenever the "Property" entry holds any object.
    /// </summary>
    bool CheckSesionExists()
    {
        if (Session["Property"] != null)
            return true;
        else
            return false;
    }

    void FillEMBForm()
    {

    }
    void FillBSForm()
    {

    }


    protected void imgSave_Click(object sender, ImageClickEventArgs e)
    {
        try
        {
            // If the session entry is missing, pobjNavigator stays null, the first property
            // assignment throws, and the catch shows the failure message.
            if (CheckSesionExists())
                pobjNavigator = (ReportLayoutWChart)Session["Property"];
            // The entry is cleared while the object is edited; the catch puts it back if it was
            // loaded, so a failed save does not leave the session empty.
            Session["Property"] = null;
            pobjNavigator.SubCategoryWidth = textWidth.Text;
            pobjNavigator.SubCategoryHeight = textHeight.Text;
            pobjNavigator.LeftMargin = textLeft.Text;
            pobjNavigator.TopMargin = textTop.Text;
            pobjNavigator.GrpByCaption = textGrpbyCaption.Text;
            pobjNavigator.TotalCaption = textTotalCaption.Text;
            pobjNavigator.ReportForm.GlobalH = textGlobalH.Text;
            pobjNavigator.ReportForm.FormH = textFormH.Text;
            pobjNavigator.ReportForm.RequestClassH = textReqClassH.Text;
            pobjNavigator.ReportForm.EleH = textEleH.Text;
            pobjNavigator.ReportForm.FieldH = textFieldH.Text;
            pobjNavigator.ReportForm.QkInfoH = textQukInfoH.Text;
            pobjNavigator.ReportForm.ResetH = textRessetH.Text;
            pobjNavigator.ReportForm.BrandH = textBrandH.Text;

            Session["Property"] = pobjNavigator;

            dialogInfo.Visible = true;
            // A number without a unit suffix is parsed as pixels.
            dialogInfo.Height = new Unit("130");
            dialogInfo.Width = new Unit("392");
            dialogInfo.Left = new Unit("230");
            dialogInfo.Top = new Unit("280");
            dialogInfo.Header.CaptionText = "Layout Alert Massage";
            // This replaces the caption set just above: the HTML-encoded N when present, otherwise
            // "Update Confirmation".
            if (_N != "") dialogInfo.Header.CaptionText = HttpUtility.HtmlEncode(_N); else dialogInfo.Header.CaptionText = "Update Confirmation";

            lbInfo.Text = "Results format has been updated";
        }
        catch (Exception exp)
        {
            if (pobjNavigator != null)
                Session["Property"] = pobjNavigator;
            dialogInfo.Visible = true;
            dialogInfo.Header.CaptionText = "Update Confirmation";
            // The exception message is HTML-encoded before it is shown in the label.
            lbInfo.Text = "Results format could not be updated: " + HttpUtility.HtmlEncode(exp.Message);
        }

    }

    #region ManageFormHeader

    private void ManageFormHeader()
    {
    }
    #endregion ManageFormHeader

    #endregion //Event Handlers
}
