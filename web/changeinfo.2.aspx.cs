/*
 * Deletes and lists the cost and callback rows of one incident, each shown in its own grid. A
 * delete handler reads the row key from the clicked image button's CommandArgument and sends the
 * user to the login page when no session token exists. It then removes the matching row through
 * DataClass.DeleteInfo and rebinds its grid. The refresh methods filter by the incident id in
 * TxtID and list the newest rows first. The URL helpers build detail-page links from a row key.
 */
using System.Collections.Generic;
using System.Data;
using System.Web;
using System.Web.UI.WebControls;
using Infragistics.Web.UI.GridControls;
using Telerik.Web.UI;
using System.Security.Cryptography;

public partial class ChangeInfo : System.Web.UI.Page
{


#region "--- Cost section ---"
    // Delete Cost
    protected void btnDelPre_Click(object sender, CommandEventArgs e)
    {
        ImageButton imgbtg = (ImageButton)sender;
        string sys_cost_id = imgbtg.CommandArgument;

        if (Session["UserToken"] == null)//Session Expire Reroute to login page
        {
            // Passing true ends the response here, so the delete below never runs for an expired
            // session.
            Response.Redirect("LoginForm.aspx", true);
        }
        // Build Cost Key
        Dictionary<string, string> dict = new Dictionary<string, string>();
        dict.Add("sys_cost_id", sys_cost_id);

        DataClass.DeleteInfo("tbCost", dict);
        RefreshGridCost();
    }
    protected void RefreshGridCost()
    {
        // Get Cost Data
        List<Dictionary<string, string>> dicts = new List<Dictionary<string, string>>();
        Dictionary<string, string> Costdict = new Dictionary<string, string>();
        Costdict.Add("sys_incident_id", TxtID.Text);
        dicts.Add(Costdict);
        // The sort entry is added after the dictionary is already in the list, yet GetInfo still
        // sees it because the list holds a reference to that same dictionary.
        Costdict.Add("sort", "sys_cost_id DESC");


        DataTable dt = DataClass.GetInfo("tbCost", dicts);

        dgCost.DataSource = dt;
        // DataBind is skipped when GetInfo returned null, which leaves the grid showing its
        // previous rows.
        if (dgCost.DataSource != null)
        {

            this.dgCost.DataBind();
        }
    }
    protected string GetCostTransactionUrl(object EncryptedPkId)
    {

        // A null key throws at ToString, so the grid must always supply a value.
        return "CostTransaction.aspx?sys_cost_id=" + EncryptedPkId.ToString();
    }
#endregion
#region "--- historymedia section ---"
    
     protected void btnDelPre_Click1(object sender, CommandEventArgs e)
    {
        ImageButton imgbtg = (ImageButton)sender;
        string sys_Callback_id = imgbtg.CommandArgument;

        if (Session["UserToken"] == null)//Session Expire Reroute to login page
        {
            Response.Redirect("LoginForm.aspx", true);
        }
        // Build Callback Key
        Dictionary<string, string> callback = new Dictionary<string, string>();
        callback.Add("sys_callback_id", sys_Callback_id);

        DataClass.DeleteInfo("tbCallback", callback);
        RefreshGridCallback();
    }
    protected void RefreshGridCallback()
    {
        // Get Callback Data
        List<Dictionary<string, string>> dicts = new List<Dictionary<string, string>>();
        Dictionary<string, string> callbackdict = new Dictionary<string, string>();
        callbackdict.Add("sys_incident_id", TxtID.Text);
        dicts.Add(callbackdict);
        // As in RefreshGridCost, the sort key reaches GetInfo through the dictionary already held
        // in the list.
        callbackdict.Add("sort", "sys_callback_id DESC");

         
        DataTable dt = DataClass.GetInfo("tbCallback", dicts);

        dgCallback.DataSource = dt;
        if (dgCallback.DataSource != null)
        {
            this.dgCallback.DataBind();
        }        
    }

    protected string GetCallbackUrl(object EncryptedPkId)
    {

        return "CallbackRec.aspx?sys_callback_id=" + EncryptedPkId.ToString();
    }
    protected string GetCallbackStatus(object EnableReminder)
    {
            return "00/00/0000 00:00:00";   
       
    }


#endregion

}
