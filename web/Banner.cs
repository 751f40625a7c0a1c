/*
 * Page_Load prepares the banner from the settings in Application. It hides the message dialog and
 * adds the HTML-encoded title to phCtrls in bold, using the configured colour and size. It reads
 * the whiteboard margin, scroll delay and scroll step from the "banner" form XML. It then joins
 * the whiteboard subjects into strWB for the ticker. The public string fields carry these values
 * out of Page_Load.
 */
using System;
using System.Data;
using System.Text;
using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Xml;
using Infragistics.Web.UI.LayoutControls;

/// <summary>
/// Code-behind of Banner.aspx (030), the top frame of Login.aspx and EUser.aspx: the application's
/// title in phCtrls and, when there are whiteboard notes, their subjects in the scrolling ticker.
/// </summary>
public partial class Banner : System.Web.UI.Page
{
    protected HtmlHead Head1;
    protected ScriptManager ScriptManager1;
    protected UpdatePanel UpdatePanel1;
    protected PlaceHolder phCtrls;
    protected Label lbWBLeft;
    protected WebDialogWindow dialogMsg;
    protected Label lbMsg;
    protected HtmlGenericControl StyleArea;
    protected HtmlForm form1;

    public string strBackColor = "";
    public string strWB = "";
    public string strTitleColor = "";
    /// <summary>
    /// These defaults stay in place for any attribute that the banner form XML lacks.
    /// </summary>
    public string strWBLeftMargin = "0";
    public string strWBScrollDelay = "85";
    public string strWBScrollStep = "6";
    public string strTickerColor = "";

    protected void Page_Load(object sender, EventArgs e)
    {
        dialogMsg.WindowState = DialogWindowState.Hidden;

        strBackColor = Convert.ToString(Application["appbackcolor"]);
        strTitleColor = Convert.ToString(Application["apptitlefontcolor"]);
        // The ticker takes the title colour, which is "" when that setting is unset.
        strTickerColor = strTitleColor;

        Label lbTitle = new Label();
        lbTitle.Text = HttpUtility.HtmlEncode(Convert.ToString(Application["apptitle"]));
        lbTitle.Font.Bold = true;
        if (strTitleColor != "")
            lbTitle.Style["color"] = strTitleColor;
        // The setting holds plain pixels, so "24" becomes "24px".
        if (Convert.ToString(Application["apptitlefontpx"]) != "")
            lbTitle.Style["font-size"] = Application["apptitlefontpx"].ToString() + "px";
        phCtrls.Controls.Add(lbTitle);

        // The whiteboard's left margin, scroll delay and scroll step, as FormEditPage.aspx?form=banner stores them.
        string strXml = FormDesignerDA.LoadFormXMLFromDB("banner");
        XmlDocument xmlForm = new XmlDocument();
        // An empty form falls back to "<form/>", so LoadXml still gets a root and all three
        // defaults stay.
        xmlForm.LoadXml(strXml != "" ? strXml : "<form/>");
        XmlElement root = xmlForm.DocumentElement;
        if (LayUtil.GetAttribute(root, "leftmargin") != "") strWBLeftMargin = LayUtil.GetAttribute(root, "leftmargin");
        if (LayUtil.GetAttribute(root, "scrolldelay") != "") strWBScrollDelay = LayUtil.GetAttribute(root, "scrolldelay");
        if (LayUtil.GetAttribute(root, "scrollstep") != "") strWBScrollStep = LayUtil.GetAttribute(root, "scrollstep");

        DataSet ds = SysDA.GetWhiteBoard("");
        if (ds != null && ds.Tables.Count > 0)
        {
            StringBuilder sb = new StringBuilder();
            foreach (DataRow dr in ds.Tables[0].Rows)
            {
                // The separator goes only between subjects: rows "A" and "B" give "A
                // &nbsp;&nbsp;&nbsp; B". With no rows, strWB stays "".
                if (sb.Length > 0)
                    sb.Append(" &nbsp;&nbsp;&nbsp; ");
                // Subjects are encoded because strWB is already HTML, given the separator's
                // entities.
                sb.Append(HttpUtility.HtmlEncode(dr["sys_whiteboard_subject"].ToString()));
            }
            strWB = sb.ToString();
        }
    }
}
