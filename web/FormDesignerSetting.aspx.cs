/*
 * Admin-only page for viewing and saving the form designer's snap value in pixels. The stored
 * value is shown on first load, and the save button writes a new positive value back through
 * FormDesignerDA.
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

public partial class FormDesignerSetting : System.Web.UI.Page, System.Web.SessionState.IRequiresSessionState
{
    protected void Page_Init()
    {
        LayUtil.CheckLoginAdmin(Session, Response);
    }

    protected void Page_Load(object sender, EventArgs e)
    {
        LayUtil.SetFont(form1, Application);
        AdminDA _Rc = AdminDA.GetAdmin();
        // Anyone who is not a signed-in admin with the admin access right is sent to Login.aspx.
        if (_Rc == null || string.IsNullOrEmpty(_Rc.SysAdmin_Id.ToString()) || (AdminUserCtr)_Rc.SysAdmin_DataType != AdminUserCtr.AccessRight_Admin)
        {
            Response.Redirect("Login.aspx");
        }    
        if (!IsPostBack)
        {
            // Check personalization
            if (!DataCommon.CheckPagePersonalization())
            {
                imgSave.Enabled = false;
                textPixels.Enabled = false;
            }
            // Load Snap pixels
            IDataReader drReport = FormDesignerDA.GetSnapPixel();
            // Only the first row is used. If there is no row, the box stays empty.
            if (drReport.Read())
            {
                textPixels.Text = Convert.ToString(drReport["Snap_Value"]);
            }
            drReport.Close();
        }              
    }  
    protected void imgSave_Click(object sender, ImageClickEventArgs e)
    {   
        int size;
        string intSize;
        
        intSize = textPixels.Text;
        if (string.IsNullOrEmpty(intSize.Trim()))
        {
            size = 0;
        }
        else
            size = LayUtil.GetInt(intSize,0);
        // Zero, negative and blank input, such as "" or "-5", shows the update error and saves
        // nothing.
        if (size <= 0)
            lbMsg.Text = MessageUtil.Show(MessageUtil.UpdateError);
        else
        {
            FormDesignerDA.UpdateSnapPixel(size);
            lbMsg.Text = MessageUtil.Show(MessageUtil.UpdateDone);
        }
    }
}
