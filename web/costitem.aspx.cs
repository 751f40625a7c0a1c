/*
 * Serves a page for listing, adding, editing and deleting cost items through a dialog, with data
 * access in CostDA and permission checks in SysDA. The edit link fills the dialog, stores the
 * item's original name in textNameH and sets the mode in textOP. btnUpdate_Click then inserts or
 * updates according to that mode, and btnDel_Click deletes by the stored name. Each write handler
 * calls CanModify first and shows any non-"OK" result from CostDA in lbMSG.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;

public partial class CostItem : System.Web.UI.Page
{
   
    protected void Page_Load(object sender, EventArgs e)
    {
        if (!IsPostBack)
        {
           
            // A missing session user redirects the top-level window, not just a frame, and
            // Response.End stops the rest of the page.
            if (Session["User"] == null)  
            {
                Response.Write ("<script>window.top.location = 'SessionExpire.aspx'</script>");
                Response.End();
            }

            // Users without the permission lose the add button and get a narrower grid.
            if (!CanModify())
            {
                this.dg.Width = 800;
                this.btnAddPre.Visible = false;
            }
            

            this.UpdatePanel1.Update();
        }
    }

    protected void btnEditPre_Clicked(object sender, EventArgs e)
    {
        LinkButton btn = (LinkButton)sender;
        this.textOP.Text = "Edit";
        // The original name is kept here so an update or delete still finds the row after textName
        // has been edited.
        this.textNameH.Text = btn.CommandArgument;

        DataSet ds = CostDA.GetCostItem(btn.CommandArgument);
        this.textName.Text = Convert.ToString(ds.Tables[0].Rows[0]["sys_costitem"]);
        this.textDesc.Text = Convert.ToString(ds.Tables[0].Rows[0]["sys_costitem_description"]);

        // Shows the stored value formatted with the application's currency setting.
        this.textVal.Text = CostDA.FormatCost(Convert.ToString(ds.Tables[0].Rows[0]["sys_costitem_value"]), SysDA.GetSettingValue("appcostcurrency", Application)); ;

        this.lbMSG.Text = "";
        this.dialogInfo.Header.CaptionText = "Edit Cost Item";

        this.dialogInfo.Show();

        this.UpdatePanel1.Update();
    }

    protected void btnUpdate_Click(object sender, ImageClickEventArgs e)
    {
        if (!CanModify())
            return;

        DataSet ds;
        // Any value other than "Add" takes the update path.
        if (this.textOP.Text == "Add")
        {
            // An existing row with the same name blocks the insert before AddCostItem runs.
            ds = CostDA.GetCostItem(textName.Text);
            if (ds.Tables[0].Rows.Count > 0)
            {
                this.lbMSG.Text = "Name exists in database!";
                this.UpdatePanel1.Update();
                return;
            }

            string strIns = CostDA.AddCostItem(textName.Text, textDesc.Text, textVal.Text, Session["User"].ToString());
            if (strIns != "OK")
            {
                this.lbMSG.Text = "Insert error: " + strIns;
                this.UpdatePanel1.Update();
                return;
            }
        }
        else
        {
            string strIns = CostDA.UpdateCostItem(textNameH.Text, textName.Text, textDesc.Text, textVal.Text);
            if (strIns != "OK")
            {
                this.lbMSG.Text = "Insert error: " + strIns;
                this.UpdatePanel1.Update();
                return;
            }
        }
        dialogHidden.Show();

    }

    /// <summary>
    /// True only when a session user exists and HasPermission returns the string "True" for this
    /// page's "View" right.
    /// </summary>
    private bool CanModify()
    {
        return Session["User"] != null
            && SysDA.HasPermission(Convert.ToString(Session["User"]), "costitem.aspx", "View") == "True";
    }

    protected void btnDel_Click(object sender, ImageClickEventArgs e)
    {
        if (!CanModify())
            return;

        // Deletes by textNameH, the name loaded by the last edit click.
        string strIns = CostDA.DeleteCostItem(textNameH.Text);
            if (strIns != "OK")
            {
                this.lbMSG.Text = "Insert error: " + strIns;
                this.UpdatePanel1.Update();
                return;
            }
        dialogHidden.Show();

    }
}
