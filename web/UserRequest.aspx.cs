/*
 * Serves a request page whose controls and grid columns are defined by the XML document in
 * xmlForm. Assigning, formatting and validating the controls all read that document, and
 * validation gathers every error into one alert. Client-side grid changes arrive in hidden text
 * boxes: a resize sets a column's width, and a move swaps a column's attributes with the column at
 * the target position. Both are written back with SaveFormSettings. A filter change saves the
 * layout name and reloads the page, and each postback stores the divider size in xmlSettings.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Xml;
using System.Drawing.Printing;
using Infragistics;
using Infragistics.Web.UI.GridControls;
using Infragistics.Web.UI.ListControls;
using Infragistics.WebUI.UltraWebGrid;
using Infragistics.WebUI.UltraWebChart;
using Infragistics.WebUI.WebDataInput;
using Infragistics.WebUI.WebSchedule;

public partial class Analyst_UserRequest : Lay
{
    #region Override plumbing

    protected override bool IsLatestApp
    {
      get { return true;}
    }

    protected override bool HandleCookies
    {
      get { return true; }

    }

    protected override void AutoAssignControls(DataRow contextRow)
    {
        // These hidden fields carry values posted back by the client and are read elsewhere in
        // this class, so they are handed to AutoAssignFromXML as exclusions.
        string[] excludes = { "textColNameH", "textColWidthH", "textHeightH", "textWidthH" ,"textTabClientIDH"};
        AutoAssignFromXML(xmlForm.DocumentElement, phCtrls, contextRow, excludes);
    }

    protected override void AutoFormatControls()
    {
        AutoFormatFromXML(xmlForm.DocumentElement, phCtrls);
    }

    protected override void AutoValidateControls(DataRow contextRow)
    {
        // A missing layout view in the session counts as 0; any other value is parsed as an int,
        // so non-numeric text throws here.
        string errors = LayUtil.AutoValidateFromXML(xmlForm.DocumentElement, phCtrls, dsForm, contextRow, Session["applayoutview"] == null ? 0 : int.Parse(Session["applayoutview"].ToString()));
        // An empty string means no errors. The "\\r\\n" literals put the characters backslash-r
        // backslash-n into the text, not real line breaks.
        if (errors != "")
            AlertAndReturn(tr(8404, "Input Errors") + "\\r\\n--------------------\\r\\n" + errors);
    }

    #endregion

    #region Grid

    protected override void Grid_StateChanged()
    {
        // Two independent requests may be pending: a resize, given by textColNameH and
        // textColWidthH, and a move, given by textMoveColH and textTargetIndexH. Each hidden box
        // is cleared once it is handled, so the next postback does not repeat the change.
        int colid;
        string colname = textColNameH.Text;
        if (colname != "")
        {
            // The gridcolumn attribute is 1-based while the array index is 0-based, so colid 0
            // matches gridcolumn=1.
            colid = Array.IndexOf(actualcolnames, colname);
            if (colid != -1)
            {
                XmlNode N = LayUtil.FindMatchingNode(xmlForm.DocumentElement, "*[(@grid='Y') and (@gridcolumn=" + (colid + 1) + ")]");
                // The posted width text is stored as it stands, without parsing.
                LayUtil.SetAttribute(N, "width", textColWidthH.Text);
            }
            // The box is cleared and settings are saved even when the name is not in
            // actualcolnames.
            textColNameH.Text = "";
            SaveFormSettings();
        }
        colname = textMoveColH.Text;
        if (colname != "")
        {
            int target = 0;
            int ind = 0;
            int targetindex;
            // colid indexes the full list of grid nodes, hidden ones included, while targetindex
            // counts only visible nodes.
            colid = Array.IndexOf(actualcolnames, colname);
            XmlNodeList gridnodes = xmlForm.DocumentElement.SelectNodes("*[(@grid='Y')]");
            // An unknown name, an index past the list or a non-numeric target skips the swap, but
            // the box is still cleared, settings are saved and the grid is rebound.
            if (colid != -1 && colid < gridnodes.Count && int.TryParse(textTargetIndexH.Text, out targetindex))
            {
                // This counts visible grid nodes until the client's target index is reached.
                // Hidden nodes advance only ind, so ind stays an index into the full list. With
                // targetindex 2 and enough visible nodes, the loop stops at the third visible node.
                foreach (XmlNode N in gridnodes)
                {
                    if (!LayUtil.GetBoolAttribute(N, "visible", true))
                    {
                        ind++;
                        continue;
                    }
                    if (target == targetindex)
                        break;
                    target++;
                    ind++;
                }
                // If targetindex is past the last visible node, the loop runs out with ind equal
                // to Count and no swap happens. For example, with three visible nodes and a
                // targetindex of 5, the loop ends without a match.
                if (ind < gridnodes.Count)
                {
                    // read target node attributes
                    XmlNode targetnode = LayUtil.FindMatchingNodes(xmlForm.DocumentElement, "*[(@grid='Y')]")[ind];
                    string fieldname = LayUtil.GetAttribute(targetnode, "fieldname");
                    string location = LayUtil.GetAttribute(targetnode, "location");
                    string zdisplaynew = LayUtil.GetAttribute(targetnode, "zdisplaynew");
                    string relatewith = LayUtil.GetAttribute(targetnode, "relatewith");
                    string linkformname = LayUtil.GetAttribute(targetnode, "linkformname");
                    string expcalc = LayUtil.GetAttribute(targetnode, "expcalc");
                    string expalt = LayUtil.GetAttribute(targetnode, "expalt");
                    string popquery = LayUtil.GetAttribute(targetnode, "popquery");
                    string popflags = LayUtil.GetAttribute(targetnode, "popflags");
                    string onchange = LayUtil.GetAttribute(targetnode, "onchange");
                    string onchangens = LayUtil.GetAttribute(targetnode, "onchangens");
                    string caption = LayUtil.GetAttribute(targetnode, "caption");

                    // copy source node attributes to the target node
                    XmlNode movenode = LayUtil.FindMatchingNodes(xmlForm.DocumentElement, "*[(@grid='Y')]")[colid];
                    // A move is done by swapping these twelve attributes between two nodes. The
                    // nodes themselves stay in place, so their gridcolumn and width attributes do
                    // not change.
                    LayUtil.SetAttribute(targetnode, "fieldname", LayUtil.GetAttribute(movenode, "fieldname"));
                    LayUtil.SetAttribute(targetnode, "location", LayUtil.GetAttribute(movenode, "location"));
                    LayUtil.SetAttribute(targetnode, "zdisplaynew", LayUtil.GetAttribute(movenode, "zdisplaynew"));
                    LayUtil.SetAttribute(targetnode, "relatewith", LayUtil.GetAttribute(movenode, "relatewith"));
                    LayUtil.SetAttribute(targetnode, "linkformname", LayUtil.GetAttribute(movenode, "linkformname"));
                    LayUtil.SetAttribute(targetnode, "expcalc", LayUtil.GetAttribute(movenode, "expcalc"));
                    LayUtil.SetAttribute(targetnode, "expalt", LayUtil.GetAttribute(movenode, "expalt"));
                    LayUtil.SetAttribute(targetnode, "popquery", LayUtil.GetAttribute(movenode, "popquery"));
                    LayUtil.SetAttribute(targetnode, "popflags", LayUtil.GetAttribute(movenode, "popflags"));
                    LayUtil.SetAttribute(targetnode, "onchange", LayUtil.GetAttribute(movenode, "onchange"));
                    LayUtil.SetAttribute(targetnode, "onchangens", LayUtil.GetAttribute(movenode, "onchangens"));
                    LayUtil.SetAttribute(targetnode, "caption", LayUtil.GetAttribute(movenode, "caption"));

                    // set source node attributes to the values we pulled out prior
                    LayUtil.SetAttribute(movenode, "fieldname", fieldname);
                    LayUtil.SetAttribute(movenode, "location", location);
                    LayUtil.SetAttribute(movenode, "zdisplaynew", zdisplaynew);
                    LayUtil.SetAttribute(movenode, "relatewith", relatewith);
                    LayUtil.SetAttribute(movenode, "linkformname", linkformname);
                    LayUtil.SetAttribute(movenode, "expcalc", expcalc);
                    LayUtil.SetAttribute(movenode, "expalt", expalt);
                    LayUtil.SetAttribute(movenode, "popquery", popquery);
                    LayUtil.SetAttribute(movenode, "popflags", popflags);
                    LayUtil.SetAttribute(movenode, "onchange", onchange);
                    LayUtil.SetAttribute(movenode, "onchangens", onchangens);
                    LayUtil.SetAttribute(movenode, "caption", caption);
                }
            }

            textMoveColH.Text = "";
            SaveFormSettings();
            // Only the move path rebinds here; a resize just saves the new width.
            Grid_Bind();
        }
    }

    #endregion

    protected void Filter_ValueChanged(object sender, DropDownValueChangedEventArgs e)
    {
        // The chosen item's text becomes the layout name, and it is saved before the redirect.
        layoutname = ddFilter.SelectedItem.Text;
        SaveFormSettings();
        // Redirecting to the same raw URL reloads the page as a fresh request under the saved
        // layout.
        Response.Redirect(Page.Request.RawUrl);
        return;
    }

    protected void Page_Load(object sender, EventArgs e)
    {
        if (IsPostBack)
        {

            if (textWidthH.Text != "")
            {
                // The height is parsed only when a width was posted, and it must then be numeric
                // too. A width of 300 and a height of 200 are stored as "300,200".
                int width = int.Parse(textWidthH.Text);
                int height = int.Parse(textHeightH.Text);
                SetAttribute(xmlSettings.DocumentElement, "userrequestdividerposition", width.ToString() + "," + height.ToString());
            }
        }
    }


}
