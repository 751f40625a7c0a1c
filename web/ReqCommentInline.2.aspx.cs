/*
 * Shows comments in an Infragistics hierarchical grid and deletes them in two steps. A row's image
 * button puts the comment id and a "Delete" marker into hidden text fields, and the confirm button
 * then deletes the comment and rebinds the grid. Grid layout is carried across requests in
 * Session["GridState"]. Helper methods format author names, a visibility icon and an edit link.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Data.SqlClient;

using Infragistics.Web.UI.GridControls;
using Infragistics.Web.UI.LayoutControls;


public partial class ReqCommentInline : System.Web.UI.Page
{
    protected void Page_Load(object sender, EventArgs e)
    {
        Config.CreateDBProject();
        // On a first request, any saved state is still applied before it is cleared below.
        if (Session["GridState"] != null)
        {
            hdgData.LoadStateString = Session["GridState"].ToString();
        }
        if (!Page.IsPostBack)
        {
            Session["GridState"] = null;
        }
    }
    protected void hdgData_RowIslandsPopulated(object sender, Infragistics.Web.UI.GridControls.ContainerRowEventArgs e)
    {
        // Rows are expanded only when the event args carry parent keys.
        if (e.Args.ParentKeys.Length > 0)
        {
            e.Row.Expanded = true;
        }
    }
    protected void btnDel_Click(object sender, EventArgs e)
    {
        // The delete runs only after btnDelPre_Clicked has set the marker, and int.Parse throws if
        // textNameH does not hold an integer.
        if (textOP.Text == "Delete")
        {
            Config.DeleteComment(int.Parse(textNameH.Text));
        }

        // The state is saved before DataBind so the next Page_Load can restore the layout.
        Session["GridState"] = hdgData.GetLoadStateString();
        hdgData.DataBind();

        dialogDelConfirm.Hidden = true;
    }
    protected void btnDelPre_Clicked(Object sender)
    {
        ImageButton btn = (ImageButton)sender;
        textOP.Text = "Delete";
        textNameH.Text = btn.AlternateText;
    }

    protected string GetAuthor(object m, object euser)
    {
        // When no user value is present, the author name comes from the stored procedure's
        // 40-character output parameter, looked up by mail.
        if (euser == DBNull.Value)
        {
            SqlParameter[] param = {
                            new SqlParameter("mail", m),
                            new SqlParameter("user", SqlDbType.NVarChar,40)};
            param[1].Direction = ParameterDirection.Output;

            Config.DB.ExecuteSP("sp_Lib_GetUserbyMail", param);
            return param[1].Value.ToString();
        }
        else 
        return euser.ToString();
    }
    protected string GetVisibleText(object euser)
    {
        if (euser != DBNull.Value)
        {
           // The icon is shown only when CheckVisibleUsers returns true for the current login and
           // this user.
           return (m_Lib.CheckVisibleUsers(Config.DB, HttpContext.Current.User.Identity.Name,euser.ToString())) ?
               "<img src=\"Application_Images/16x16/visible_icon_16px.png\" border=\"0\"" + "  title='Visible only to users' />"
               : "" ;
        }
        else return "";

    }
    protected string GetURL(object id)
    {
        return "reqeditcomment.aspx?popup=1&commentid=" + id;
    }
}
