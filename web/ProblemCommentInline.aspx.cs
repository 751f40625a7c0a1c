/*
 * Shows a problem's comments on one page and lets the user delete one. The problem ID comes from
 * the PRBID query value. On first load the comments are fetched and bound, and the add and back
 * links are set. A delete postback reads the selected comment ID from a hidden text box and
 * removes it if it belongs to this problem. It then re-fetches the comments and shows any error in
 * a dialog.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using Infragistics.Web.UI.GridControls;

public partial class ProblemCommentInline : System.Web.UI.Page
{
    protected void Page_Load(object sender, EventArgs e)
    {
        ((Label)Master.FindControl("pagetitle")).Text = "Time Entry & Problem Management>Review & " + Application["appcommentterm"] + "</br></br>";
        // DefaultButton wants an ID relative to the form's naming container, so the container's
        // UniqueID and one separator character are cut off the button's UniqueID.
        this.Form.DefaultButton = this.btnDel.UniqueID.Substring(this.Form.NamingContainer.UniqueID.Length + 1);
        if (!IsPostBack)
        {          
            int intTaskID = Convert.ToInt32(Request.QueryString.Get("PRBID"));
            DataSet dsComments = LayDALC.getProblemComments(intTaskID);
            Response.Cache.SetCacheability(HttpCacheability.NoCache);
            dvMain.DataSource = dsComments;
            dvDetail.DataSource = dsComments;
            // The grid binds to hds rather than dsComments; the two detail views get the DataSet
            // directly.
            hdgData.DataSource = hds;
            hdgData.DataBind();
            hlAdd.NavigateUrl = "AddProblemComment.aspx?PRBID=" + intTaskID;
            hlBack.NavigateUrl = "ProblemComments.aspx?PRBID=" + intTaskID;
        }
    }
    protected void hdgData_RowIslandsPopulated(object sender, ContainerRowEventArgs e)
    {
    }

    
    protected String strAPPURL;
    protected int intCmtID = 0;
    public String GetContent(Object strContent)
    {
        return strContent.ToString();
    }
    public String GetAuthor(Object Val_Id, Object Val_Name)
    {
        String strName = "";
        // A DBNull author ID yields an empty string.
        if (!Val_Id.Equals(DBNull.Value))
        {
            int id = Convert.ToInt32(Val_Id);
            // For ID 1984 the name passed in is returned as is; every other ID is resolved through
            // getRESName.
            if (id == 1984)
                strName = Val_Name.ToString();
            else
                strName = LayDALC.getRESName(id);
        }
        return strName;
    }
    public String GetURL(Object strTaskID)
    {
        strAPPURL = ((CmnFunctions)Application["appcmnfuns"]).GetSystemSettings("APP_URL");
        int intTaskID = Convert.ToInt32(strTaskID);
        // The argument is sent as CMTID and paired with this page's PRBID.
        return strAPPURL + "ProblemCommentView.aspx?PRBID="+LayUtil.Int2String(Convert.ToInt32(Request.QueryString.Get("PRBID")))+"&CMTID=" + intTaskID;
    }
    
    protected void  btnDel_Click(object sender, ImageClickEventArgs e)
    {
        LayUtil.CheckLoginUser(Session, Response);
        int intCommentID=0;
        try
        {
            // "0" in the hidden box means no comment is selected, so nothing is deleted or
            // rebound.
            if (textNameH.Text != "0")
            {
                intCommentID = int.Parse(textNameH.Text);
                // Deletes only if the ID is among this problem's comments; then the list is
                // re-read so the deleted row disappears.
                if (LayDALC.getProblemComments(Convert.ToInt32(Request.QueryString.Get("PRBID"))).Tables[0].Select("sys_comment_id=" + intCommentID).Length > 0)
                    LayDALC.deleteComment(intCommentID);
                DataSet dsComments = LayDALC.getProblemComments(Convert.ToInt32(Request.QueryString.Get("PRBID")));
                dvMain.DataSource = dsComments;
                dvDetail.DataSource = dsComments;
                hdgData.DataSource = hds;
                hdgData.DataBind();
            }
        }
        catch (Exception ex)
        {
            // Parse or data errors are shown in the dialog and do not propagate.
            invokeMessageBox(ex.Message);
        }

    }
    public void invokeMessageBox(String strMsg)
    {
        lbDelMSG.Text = strMsg;
        // Setting the state to Normal is what makes the hidden dialog appear.
        dialogHidden.WindowState = Infragistics.Web.UI.LayoutControls.DialogWindowState.Normal;
    }
}
