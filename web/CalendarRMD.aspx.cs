/*
 * Shows a schedule of appointments collected from task records, plain appointments and callbacks,
 * with users as resources, and writes user edits back through CalendarDA. Every request rebuilds
 * the shared DataSet in LoadData and binds it in LoadAct. Each add, update, delete or
 * reminder-dismiss handler calls CalendarDA first and then repeats that pair, so the schedule
 * shows the change. The user drop-down is seeded with the session user and decides which resource
 * new activities are saved under.
 */
using Microsoft.JScript;
using System;
using System.Collections.Generic;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Xml.Linq;
using System.Data.SqlClient;
using Infragistics.WebUI.WebSchedule;
using Infragistics.WebUI.Shared;
using Infragistics.WebUI.Data;
using Infragistics.Web.UI.ListControls;

public partial class CalendarRMD : System.Web.UI.Page
{
    /// <summary>
    /// Rebuilt by each LoadData call with the tables "Appointments" and "Resources"; LoadAct binds
    /// whatever it holds, so LoadAct must follow LoadData.
    /// </summary>
    private DataSet ds;

    protected void Page_Load(object sender, EventArgs e)
    {
        // Runs outside the try block, so anything it throws is not logged by the catch below.
        LayUtil.CheckLoginUser(Session, Response);
        try
        {
            // The drop-down is seeded only on the first request, with the session user as both
            // text and value.
            if (!IsPostBack)
                {
                    String userid = Session["User"].ToString();
                    DropDownItem item = new DropDownItem(userid, userid);
                    ddUser.Items.Add(item);
                    ddUser.SelectedItemIndex = 0;
                }

            // Runs on postbacks too, before the event handlers below, which then rebuild and
            // rebind again.
            LoadData();
            LoadAct();
        }
        catch (Exception ex)
        {
            // The error is logged and swallowed, so the page still renders, possibly with nothing
            // bound.
            LayUtil.LogInfo(LayUtil.LogType.ERROR, "CalendarRMD Page_Load::" + ex.Source, ex.Message + "\r\n" + ex.StackTrace + "\r\n" + ex.Data + "\r\n", System.DateTime.Now);
        }
    }

    /// <summary>
    /// to load the activity data and resource data into the schedule component
    /// </summary>
    private void LoadData()
    {
        DataSet dsTask = CalendarDA.GetAppmntFrmTask(Application["appactionterm"].ToString());
        DataSet dsUser = CalendarDA.GetResFrmUser();
        DataSet dsNormal = CalendarDA.GetNormalAppmnt();
        DataSet dsCallback = CalendarDA.GetAppmntFrmCallback();
      
        this.ds = new DataSet("GenericDataProviderSample");

        // Each table is removed from its source DataSet before use, because a DataTable can belong
        // to only one DataSet and adding it to ds otherwise throws.
        DataTable act = dsTask.Tables[0];
        dsTask.Tables.Remove(act);
        DataTable iter = dsNormal.Tables[0];
        dsNormal.Tables.Remove(iter);

        DataTable iter2 = dsCallback.Tables[0];
        dsCallback.Tables.Remove(iter2);
        // Rewrites callback subjects, with request taking precedence over problem and change. For
        // example, "Call back" with sys_request_id 42 becomes "Call back for " plus the request
        // term plus " ID 42". DBNull gives "" from ToString, so null ids are skipped.
        foreach (DataRow dr in iter2.Rows)
        {
            //change the outlook to show request id, problem id, and change id info 
            //instead of the incident that the callback related to
            if (dr["sys_request_id"].ToString() != "")
            {
                dr["Subject"] = dr["Subject"] + " for " + Application["apprequestterm"] + " ID " + dr["sys_request_id"];
            }
            else if (dr["sys_problem_id"].ToString() != "")
            {
                dr["Subject"] = dr["Subject"] + " for Problem ID " + dr["sys_problem_id"];
            }
            else if (dr["sys_change_id"].ToString() != "")
            {
                dr["Subject"] = dr["Subject"] + " for Change ID " + dr["sys_change_id"];
            }

            
        }
        //remove these useless value columns      
        iter2.Columns.Remove("sys_request_id");
        // The id columns are dropped after the loop has read them, so the merges below do not
        // carry them into the appointments table.
        iter2.Columns.Remove("sys_problem_id");
        iter2.Columns.Remove("sys_change_id");
        
        // Appends the plain and callback rows to the task table, which then serves as the single
        // appointments table.
        act.Merge(iter);
        act.Merge(iter2);
        act.TableName = "Appointments";
        this.ds.Tables.Add(act);

        // The act variable is reused for the user table, which becomes the resource list.
        act = dsUser.Tables[0];
        dsUser.Tables.Remove(act);
        act.TableName = "Resources";
        this.ds.Tables.Add(act);
    }

    //set the data source of the activity data and resource data into the schedule component
    private void LoadAct()
    {
        // All three sources point at the same DataSet.
        this.sdlData.ActivityDataSource = this.ds;
        this.sdlData.ResourceDataSource = this.ds;
        this.sdlData.VarianceDataSource = this.ds;
    }

    protected void sdlMain_ActivityAdding(object sender, CancelableActivityEventArgs e)
    {
        Appointment apnmt = e.Activity as Appointment;
        String res = "";
        if (ddUser.SelectedValue != "")
            res = ddUser.SelectedValue;
        else
            res = Session["User"].ToString();
        // "-1" signals a failed insert; any other key must parse as an int, or int.Parse throws.
        String key = CalendarDA.AddAct(apnmt, res);
        if (key != "-1")
        {
            // Storing the new id gives the appointment a numeric key, which later update, delete
            // and dismiss handlers treat as an activity.
            e.Activity.DataKey = int.Parse(key);
        }
        else
        {
            e.Cancel = true;
        }

        LoadData();
        LoadAct();
    }

    protected void sdlMain_VarianceAdding(object sender, CancelableActivityEventArgs e)
    {
        Random rand = new Random();
        // The variance only gets a random key; nothing is written to storage here.
        e.Activity.DataKey = rand.Next();
    }

    protected void ddUser_ValueChanged(object sender, DropDownValueChangedEventArgs e)
    {
       
    }

    /// <summary>
    /// it is to refresh the resources data. It happens when user change the resources
    /// </summary>
    protected void sdlMain_ResourcesFetched(object sender, EventArgs e)
    {
        String tmp2 = this.sdlMain.ActiveResourceName;
        // When the active resource differs from the drop-down value, the old resource is removed
        // from view and the selection becomes active. An empty or "Unassigned" name falls back to
        // the session user instead.
        if (tmp2 != this.ddUser.SelectedValue)
        {
            if (tmp2 != "" && tmp2 != "Unassigned")
            {
                Resource res = this.sdlMain.VisibleResources.GetResourceFromName(tmp2);
                if (res != null)
                    this.sdlMain.VisibleResources.Remove(res);

                this.sdlMain.ActiveResourceName = this.ddUser.SelectedValue;
            }
            else
                this.sdlMain.ActiveResourceName = Session["User"].ToString();

        }
    }

    protected void sdlMain_ActivityAdded(object sender, ActivityEventArgs e)
    {
        
    }

    protected void sdlMain_ActivityDeleted(object sender, ActivityEventArgs e)
    {
        
    }

    protected void sdlMain_ActivityUpdated(object sender, ActivityEventArgs e)
    {
        
    }

    /// <summary>
    /// it is to delete the activity  the rows in Action table
    /// </summary>
    protected void sdlMain_ActivityDeleting(object sender, CancelableActivityEventArgs e)
    {
       Appointment apnmt = e.Activity as Appointment;
       String key = apnmt.DataKey.ToString().Trim();
       // Only numeric keys are activities. Task and callback keys carry a letter prefix, so they
       // are not deleted, and no reload happens for them.
       if (LayUtil.IsNumeric(key))
       {
           CalendarDA.DelAct(key);        
           LoadData();
           LoadAct();
       }
    }

    /// <summary>
    /// it is to update the rows in Action table
    /// </summary>
    protected void sdlMain_ActivityUpdating(object sender, CancelableActivityEventArgs e)
    {
        Appointment apnmt = e.Activity as Appointment;
        String key = apnmt.DataKey.ToString();
        // Unlike deletion, the reload below runs even when the key is not numeric.
        if (LayUtil.IsNumeric(key))
             CalendarDA.UpdAct(apnmt);
       
       LoadData();
       LoadAct();
    }

    /// <summary>
    /// to uncheck remider for activity, task or callback
    /// </summary>
    protected void sdlMain_ReminderDismissed(object sender, ReminderEventArgs e)
    {
        // A numeric key is an activity. Otherwise the first letter gives the type and the rest
        // gives the id: "c15" clears callback 15, and "t7" clears task 7. One-character keys and
        // other letters change nothing.
        String key = e.DataKey.ToString();

        //activity case
        if (LayUtil.IsNumeric(key))
        {
            CalendarDA.UpdActStatus(key, false);
        }
        //task/callback case
        else if (key.Length > 1)
        {
            String type = key.Substring(0, 1).ToLower();
            key = key.Substring(1);
            //callback case
            if (type == "c")
            {     
                CalendarDA.UpdCallbackStatus(key, false);
            }
            //task case
            else if (type == "t")
            {              
                CalendarDA.UpdTaskStatus(key,false);
            }
        }

        LoadData();
        LoadAct();
    }
}
