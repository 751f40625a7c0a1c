/*
 * Shows a single request comment for editing and saves it back, or inserts a new comment row, then
 * queues notification tasks. On first load Page_Load checks the login, reads the comment item key
 * from the query string into session, calls load_data to fill the form, and can prefill the notify
 * list with the request's requester. The session keys Request_ItemGuid and Request_Guid carry
 * state across postbacks, and they decide between update and insert in imgSave_Click and between
 * the two recipient queries in email_notification. A new comment also queues user-group tasks and
 * emails through Models.TaskSchedModel.Create, then returns to the request view or closes the menu
 * tab.
 */
using System;
using System.Configuration;
using System.Data;
using System.IO;
using System.Linq;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Data.SqlClient;

public partial class Analyst_ReqCommtInfo : System.Web.UI.Page
{
    /// <summary>
    /// Runs on every request. Setup only happens on the first GET, because postbacks keep the
    /// control state and the session keys set here.
    /// </summary>
    protected void Page_Load(object sender, EventArgs e)
    {
        // Visitors with no MVC_UserName in session are sent to the site root. Before that, this
        // page is recorded as the target to return to after login. The one-argument
        // Response.Redirect ends the response, so nothing below runs for them.
        if (Session["MVC_UserName"] == null)
        {
            string selfurl = "ReqCommtInfo.aspx";
            // Any '&' is swapped for '^' before the target is stored. This fixed name contains
            // none, so it is stored unchanged.
            selfurl = selfurl.Replace("&", "^");

            Session["Login_targetpage"] = selfurl;

            Response.Redirect("/Default.aspx");
        }

        // Throws if appTitle is missing from application state, because ToString is called on it
        // directly.
        this.Page.Title = Application["appTitle"].ToString() + " - Request Comment";

        // Hidden on every load, postbacks included, so nothing can turn it back on across
        // requests.
        lbTTL.Visible = false;

        if (!IsPostBack)
        {
            // Cleared first so a value left by an earlier visit can never leak into this one.
            // load_data and imgSave_Click both branch on whether this key is empty.
            Session["Request_ItemGuid"] = "";

            // Both checks are needed. A missing parameter gives null, while "?requestitem=" gives
            // an empty string, and both count as absent.
            if (Request.QueryString.Get("requestitem") != null && Request.QueryString.Get("requestitem") != "")
            {
                Session["Request_ItemGuid"] = Request.QueryString.Get("requestitem").ToString();
                // Reset here and filled later by load_data from the comment row it reads.
                Session["Request_Guid"] = "";
            }
            else
            {
                // No item key was given. Both keys are blanked, an information dialog explains
                // why, and the save controls are disabled so no update or insert can be sent.
                Session["Request_Guid"] = "";
                Session["Request_ItemGuid"] = "";

                lbMsg.Text = "Request ID is required to use this screen.";

                dialogMsg.Height = Unit.Pixel(100);
                dialogMsg.Width = Unit.Pixel(300);
                dialogMsg.Left = Unit.Pixel(300);
                dialogMsg.Top = Unit.Pixel(200);

                dialogMsg.Header.CaptionText = "Information";
                dialogMsg.Visible = true;
                dialogMsg.Open();

                // Turns off saving and hides the back link. The page stays viewable, but without
                // an item key there is nothing to act on.
                imgSave.Enabled = false;
                hlBack.Enabled = false;
                hlBack.Visible = false;

                // Skips load_data and the notification lookup, so the form stays empty.
                return;
            }

            // Must run before the requester lookup below, because it sets Request_Guid from the
            // comment row.
            load_data();

            // Reads the comment_notification_default setting. When it is Y, the form starts with
            // the requester preselected for notification.
            string strSql = "select [Value] from Configuration where [key]='comment_notification_default' ";
            SqlDataSource aSql = new SqlDataSource();
            aSql.ConnectionString = Application["connectionstring"].ToString();
            aSql.SelectCommand = strSql;

            System.Data.DataView aView = (System.Data.DataView)aSql.Select(System.Web.UI.DataSourceSelectArguments.Empty);
            aSql.Dispose();
            // An absent setting row gives zero rows and leaves the list untouched. The comparison
            // uppercases the value, so "y" and "Y" both enable the prefill.
            if (aView.Count > 0)
            {
                if (aView[0][0].ToString().ToUpper() == "Y")
                {

                    // Cleared so only the requester, and not items left from markup, are offered.
                    rlbUserNotification.Items.Clear();

                    // Joins the request to its requester to get the requester's user name. A
                    // request with no matching requester yields no rows and an empty list.
                    string lsql = "select eusername from equestor join request on (equestor.euserguid=request.euserguid)  where request.requestguid=@requestguid ";
                    
                    aSql.SelectCommand = lsql;
                    // Request_Guid is filled by load_data above from the comment item before this
                    // lookup runs.
                    add_parameter(aSql.SelectParameters, "requestguid", Session["request_guid"].ToString());
                    // This reuses the same data source, now with the requestguid parameter.
                    System.Data.DataView iView = (System.Data.DataView)aSql.Select(System.Web.UI.DataSourceSelectArguments.Empty);
                    if (iView.Count > 0)
                    {
                        int i;

                        for (i = 0; i <= iView.Count - 1; i++)
                        {

                            // Text and value are both the user name. email_notification later uses
                            // the item Text as the message address.
                            Telerik.Web.UI.RadListBoxItem j = new Telerik.Web.UI.RadListBoxItem();
                            j.Text = iView[i][0].ToString();
                            j.Value = iView[i][0].ToString();


                            rlbUserNotification.Items.Add(j);

                            j = null;

                        }

                    }
                    // Only the nested view is released here. The outer view and data source are
                    // released after the if block.
                    iView.Dispose();

                }


            }
            aView.Dispose();
            aSql.Dispose();
        }
    }

    /// <summary>
    /// Every parameter is bound as a string. Empty strings are kept as empty strings instead of
    /// becoming NULL, so a blank subject or resolver group is written as '' rather than failing or
    /// clearing the column.
    /// </summary>
    protected void add_parameter(ParameterCollection prms, string name, string value)
    {
        Parameter prm = new Parameter(name, TypeCode.String, value);
        prm.ConvertEmptyStringToNull = false;
        prms.Add(prm);
    }

    /// <summary>
    /// Supplies the parameters for the UPDATE used when editing an existing comment. Each name
    /// matches an @ placeholder in that statement, and the data source matches them by name, not by
    /// position.
    /// </summary>
    protected void add_update_parameters(ParameterCollection prms)
    {
        add_parameter(prms, "comment", htmlComment.Content);
        add_parameter(prms, "subject", textSubject.Text.Trim());
        // When the public choice is hidden, ddPublic has no selection and an empty string is
        // stored.
        add_parameter(prms, "public", ddPublic.SelectedItem != null ? ddPublic.SelectedItem.Text : "");
        add_parameter(prms, "enduser", textEUserAuthor.Text.Trim());
        add_parameter(prms, "resolver_group", textResGrp.Text.Trim());
        // Throws if MVC_EUserName or GarlenexAnalyst_Name is missing from session, because
        // ToString is called on the value directly.
        add_parameter(prms, "nextupdateby", Session["MVC_EUserName"].ToString());
        // Times are formatted with the server's current culture and sent as text, so the database
        // has to parse that format.
        add_parameter(prms, "nextupdatedate", DateTime.Now.ToString());
        add_parameter(prms, "date_modified", DateTime.Now.ToString());
        add_parameter(prms, "modified_by", Session["GarlenexAnalyst_Name"].ToString());
        // Names the row to update. It is the key taken from the query string on first load.
        add_parameter(prms, "requestitemguid", Session["Request_ItemGuid"].ToString());
    }

    /// <summary>
    /// Supplies the parameters shared by every INSERT variant. The mssql branch adds
    /// requestitemguid on its own before calling this.
    /// </summary>
    protected void add_insert_parameters(ParameterCollection prms)
    {
        add_parameter(prms, "subject", textSubject.Text.Trim());
        add_parameter(prms, "comment", htmlComment.Content);
        add_parameter(prms, "public", ddPublic.SelectedItem != null ? ddPublic.SelectedItem.Text : "");
        // The eusername column receives the requester's guid from session, not a user name.
        add_parameter(prms, "eusername", Session["request_userguid"].ToString());
        // The author box text is not trimmed, unlike the other text fields.
        add_parameter(prms, "comment_by", textAuthor.Text);
        add_parameter(prms, "modified_by", Session["GarlenexAnalyst_Name"].ToString());
        add_parameter(prms, "resolver_group", textResGrp.Text.Trim());
        add_parameter(prms, "nextupdateby", Session["MVC_EUserName"].ToString());
        // request_id comes from Request_Guid, which load_data sets from the comment row's request
        // number.
        add_parameter(prms, "request_id", Session["Request_Guid"].ToString());
        add_parameter(prms, "enduser", textEUserAuthor.Text.Trim());
    }

    /// <summary>
    /// Fills the form. If an item key is in session, it loads the existing comment from
    /// vwCommentItem and sets Request_Guid from it. Otherwise it prepares a blank comment and reads
    /// the resolver group from the request row. It also decides whether the public/private choice
    /// is shown.
    /// </summary>
    protected void load_data()
    {
        // The author is always the signed-in user's full name, even when editing someone else's
        // comment.
        textAuthor.Text = Session["MVC_FullName"].ToString();
        textComments.Text = "";


        // The public/private choice only shows when the usethisrequestdatagroup setting contains
        // 4_public_private. When it is hidden, ddPublic has no items, so the parameter builders
        // pass an empty value.
        if ((Application["usethisrequestdatagroup"] != null) && (Application["usethisrequestdatagroup"].ToString().ToLower().Contains("4_public_private")))
        {
            // Rebuilt from scratch so repeated calls never duplicate the Yes/No items.
            ddPublic.Items.Clear();
            ddPublic.Items.Add(new Infragistics.Web.UI.ListControls.DropDownItem("Yes", "Yes"));
            ddPublic.Items.Add(new Infragistics.Web.UI.ListControls.DropDownItem("No", "No"));

            // When no comment item is loaded, a new comment defaults to private.
            if (Session["Request_ItemGuid"].ToString() == "")
            {
                ddPublic.SelectedIndex = ddPublic.Items.IndexOf(ddPublic.Items.FromText("No"));
            }

        }
        else
        {
            this.Label2.Visible = false;
            this.ddPublic.Visible = false;
        }

        // A non-empty item key means an existing comment is being edited.
        if (Session["Request_ItemGuid"].ToString() != "")
        {
            // The row is read by position below: 0 request_number, 1 commentdesc1, 4 commentdate,
            // 5 subject, 6 public, 7 resolver_group, 8 enduser. Columns 2 and 3 are fetched but
            // not read.
            string strsql = "select request_number, commentdesc1, commentdescnoformat, commentby1, commentdate, subject,public,resolver_group,enduser from vwCommentItem where requestitemguid =@requestitemguid ";

            SqlDataSource aSql = new SqlDataSource();
            aSql.ConnectionString = Application["connectionstring"].ToString();
            aSql.SelectCommand = strsql;
            add_parameter(aSql.SelectParameters, "requestitemguid", Session["Request_ItemGuid"].ToString());
            System.Data.DataView aView = (System.Data.DataView)aSql.Select(System.Web.UI.DataSourceSelectArguments.Empty);



            if (aView.Count > 0)
            {
                // The request number becomes Request_Guid. Later queries and inserts use it as the
                // request key.
                Session["Request_Guid"] = aView[0][0].ToString();
                textReqId.Text = aView[0][0].ToString();
                htmlComment.Content = aView[0][1].ToString();
                textSubject.Text = aView[0][5].ToString();
                // Only the date part is shown, in the server's short date format.
                textDate.Text = Convert.ToDateTime(aView[0][4]).ToShortDateString();

                // The request-id label takes the configured term for a service request once a
                // request key is known.
                if (Session["Request_Guid"].ToString() != "")
                {
                    lbReqId.Text = Application["appservicerequestterm"].ToString();
                }

                // Stored flags "Y" and "Yes" both mean public. For example, "Yes" with the Yes/No
                // list present selects index 0. If Yes is not in the list, it falls back to No.
                // When the list is hidden and has no items, neither is found and nothing is
                // selected.
                if ((aView[0][6].ToString() == "Y") || (aView[0][6].ToString() == "Yes"))
                {
                    if (ddPublic.Items.IndexOf(ddPublic.Items.FromText("Yes")) > -1)
                    {
                        ddPublic.SelectedIndex = ddPublic.Items.IndexOf(ddPublic.Items.FromText("Yes"));
                    }
                    else
                    {
                        if (ddPublic.Items.IndexOf(ddPublic.Items.FromText("No")) > -1)
                        {
                            ddPublic.SelectedIndex = ddPublic.Items.IndexOf(ddPublic.Items.FromText("No"));
                        }
                    }

                }
                else
                {
                    // Any other stored value, such as "N", "No" or empty, selects No. If No is
                    // absent it falls back to Yes.
                    if (ddPublic.Items.IndexOf(ddPublic.Items.FromText("No")) > -1)
                    {
                        ddPublic.SelectedIndex = ddPublic.Items.IndexOf(ddPublic.Items.FromText("No"));
                    }
                    else
                    {
                        if (ddPublic.Items.IndexOf(ddPublic.Items.FromText("Yes")) > -1)
                        {
                            ddPublic.SelectedIndex = ddPublic.Items.IndexOf(ddPublic.Items.FromText("Yes"));
                        }
                    }
                }

                // Resolver group and end user come straight from the comment row and feed the
                // update parameters on save.
                textResGrp.Text = aView[0][7].ToString();
                textEUserAuthor.Text = aView[0][8].ToString();
            }
            // Disposes only the view. The data source made in this branch is not disposed here.
            aView.Dispose();
        }
        else
        {
            // Prepares a blank comment dated today for the current user. The request number shown
            // is whatever Request_Guid holds at this point.
            textAuthor.Text = Session["MVC_FullName"].ToString();
            textDate.Text = DateTime.Now.Date.ToShortDateString();
            textComments.Text = "";
            textReqId.Text = Session["Request_Guid"].ToString();
            htmlComment.Content = "";
            textDate.Text = DateTime.Now.Date.ToShortDateString();

            // The resolver group is copied from the request row only for the mssql and mysql
            // types. Other values, or no dbtype at all, leave the box empty.
            if (Session["dbtype"] != null)
            {
                if (Session["dbtype"].ToString() == "mssql")
                {
                    String strSQL = "select * from request where requestguid = @requestguid ";

                    SqlDataSource aSql = new SqlDataSource();
                    aSql.ConnectionString = Application["connectionstring"].ToString();
                    aSql.SelectCommand = strSQL;
                    add_parameter(aSql.SelectParameters, "requestguid", Session["request_guid"].ToString());

                    System.Data.DataView aView = (System.Data.DataView)aSql.Select(System.Web.UI.DataSourceSelectArguments.Empty);

                    if (aView.Count > 0)
                    {
                        // A DBNull field is not null in C#. An empty database value still reaches
                        // ToString, which gives an empty string.
                        if (aView[0]["resolver_group"] != null)
                        {
                            textResGrp.Text = aView[0]["resolver_group"].ToString();
                        }
                    }
                    aView.Dispose();
                    aSql.Dispose();
                }

                // "mysql" and "mysqlclient" share one branch. The query and handling match the
                // mssql branch, apart from the null check.
                if ((Session["dbtype"].ToString() == "mysql") || (Session["dbtype"].ToString() == "mysqlclient"))
                {
                    String strSQL = "select * from request where requestguid = @requestguid ";

                    SqlDataSource aSql = new SqlDataSource();
                    aSql.ConnectionString = Application["connectionstring"].ToString();
                    aSql.SelectCommand = strSQL;
                    add_parameter(aSql.SelectParameters, "requestguid", Session["request_guid"].ToString());

                    System.Data.DataView aView = (System.Data.DataView)aSql.Select(System.Web.UI.DataSourceSelectArguments.Empty);

                    if (aView.Count > 0)
                    {

                        textResGrp.Text = aView[0]["resolver_group"].ToString();
                    }
                    aView.Dispose();
                    aSql.Dispose();
                }

            }
        }

    }


    /// <summary>
    /// Saves the form. If an item key is in session, the comment is updated in place. Otherwise a
    /// new requestitem row is inserted, and after a successful insert the method queues
    /// notifications and optional user-group tasks. On success it redirects or closes the tab; on
    /// failure it shows the database message in the dialog.
    /// </summary>
    protected void imgSave_Click(object sender, EventArgs e)
    {
        bool ok = false;

        // Looked up on the master page so a script can be queued to close the tab. It is null when
        // the master has no such control, and then no script is added.
        Telerik.Web.UI.RadAjaxPanel radajaxpanel1 = (Telerik.Web.UI.RadAjaxPanel)Page.Master.FindControl("RadAjaxPanel1");

        // Edit path: the existing comment row is updated. This path does not call
        // email_notification.
        if (Session["Request_ItemGuid"].ToString() != "")
        {
            // Holds the shared UPDATE text used by the mssql, oracle and pgsql branches. The mysql
            // branch builds its own copy with the columns in a different order.
            string strSql = "update requestitem set requestitem.comment=@comment,requestitem.subject=@subject,requestitem.public=@public,requestitem.enduser=@enduser, resolver_group =@resolver_group,nextupdateby =@nextupdateby, nextupdatedate=@nextupdatedate,date_modified=@date_modified,modified_by=@modified_by ";

            strSql = strSql + " where requestitem.requestitemguid=@requestitemguid ";



            // With no dbtype in session, no branch runs. ok stays false with an empty message, so
            // no dialog opens and the page stays as it is.
            if (Session["dbtype"] != null)
            {
                if (Session["dbtype"].ToString() == "mssql")
                {
                    SqlDataSource aSql = new SqlDataSource();
                    aSql.ConnectionString = Application["connectionstring"].ToString();
                    // The UPDATE is placed in InsertCommand and run through Insert(), which
                    // executes whatever command text is set.
                    aSql.InsertCommand = strSql;
                    add_update_parameters(aSql.InsertParameters);


                    try
                    {
                        aSql.Insert();
                        ok = true;
                    }
                    catch (Exception exSql)
                    {
                        ok = false;
                        lbMsg.Text = exSql.Message;
                    }
                    aSql.Dispose();
                }
                // Uses the same parameter set as the other branches. Only the column order in its
                // statement differs.
                if ((Session["dbtype"].ToString() == "mysql") || (Session["dbtype"].ToString() == "mysqlclient"))
                {

                    String strSQL = "update requestitem set requestitem.comment=@comment,requestitem.subject=@subject,requestitem.enduser=@enduser, requestitem.public=@public, resolver_group =@resolver_group, nextupdateby =@nextupdateby, nextupdatedate=@nextupdatedate,date_modified=@date_modified,modified_by=@modified_by where requestitem.requestitemguid=@requestitemguid ";

                    SqlDataSource aSql = new SqlDataSource();
                    aSql.ConnectionString = Application["connectionstring"].ToString();
                    aSql.InsertCommand = strSQL;
                    add_update_parameters(aSql.InsertParameters);

                  
                    try
                    {
                        aSql.Insert();
                        ok = true;
                    }
                    catch (Exception exSql)
                    {
                        ok = false;
                        lbMsg.Text = exSql.Message;
                    }
                    aSql.Dispose();
                }
                // The oracle and pgsql branches send the same @-style statement through the same
                // data source as mssql.
                if (Session["dbtype"].ToString() == "oracle")
                {
                    SqlDataSource aSql = new SqlDataSource();
                    aSql.ConnectionString = Application["connectionstring"].ToString();
                    aSql.InsertCommand = strSql;
                    add_update_parameters(aSql.InsertParameters);

                    try
                    {
                        aSql.Insert();
                        ok = true;
                    }
                    catch (Exception exSql)
                    {
                        ok = false;
                        lbMsg.Text = exSql.Message;
                    }
                    aSql.Dispose();
                }
                if (Session["dbtype"].ToString() == "pgsql")
                {
                    SqlDataSource aSql = new SqlDataSource();
                    aSql.ConnectionString = Application["connectionstring"].ToString();
                    aSql.InsertCommand = strSql;
                    add_update_parameters(aSql.InsertParameters);

                    try
                    {
                        aSql.Insert();
                        ok = true;
                    }
                    catch (Exception exSql)
                    {
                        ok = false;
                        lbMsg.Text = exSql.Message;
                    }
                    aSql.Dispose();
                }

            }


            // A failure shows the exception text in the dialog. A dialog opens only when a branch
            // actually caught an error and filled lbMsg.
            if (ok == false)
            {
                if (lbMsg.Text.Trim() != "")
                {
                    dialogMsg.Height = Unit.Pixel(150);
                    dialogMsg.Width = Unit.Pixel(400);

                    dialogMsg.Header.CaptionText = "Information";
                    dialogMsg.Visible = true;
                    dialogMsg.Open();
                }
            }
            else
            {
                // After a successful update: with a known request and goback set to "yes", go back
                // to the request view. Otherwise ask the tabbed menu to close this tab if tabs are
                // enabled.
                if (Session["Request_Guid"].ToString() != "")
                {
                    // Throws if goback is missing from session, because ToString is called on it
                    // directly.
                    if (Session["goback"].ToString() == "yes")
                    {
                        Response.Redirect("ReqView.aspx");
                    }
                    else
                    {
                        if (radajaxpanel1 != null)
                        {
                            if ((Application["usemenutabs"] != null) && (Application["usemenutabs"].ToString().Contains("Y")))
                            {
                                radajaxpanel1.ResponseScripts.Add("closenewtabs();");
                            }
                        }
                    }
                }
                else
                {
                    if (radajaxpanel1 != null)
                    {
                        if ((Application["usemenutabs"] != null) && (Application["usemenutabs"].ToString().Contains("Y")))
                        {
                            radajaxpanel1.ResponseScripts.Add("closenewtabs();");
                        }
                    }
                }
            }

        }
        else
        {

            String dbstrSQL = "";
            // The new item key is the current time with seconds precision, so two comments saved
            // in the same second get the same key. Only the mssql branch supplies this key.
            string v_commentrequestitem_id = DateTime.Now.ToString("yyyyMMddHH_mm_ss");

            // Insert path. Each database type gets its own INSERT text: the timing columns are
            // filled by that database's current-time function, and all other values come from the
            // form and session.
            if (Session["dbtype"] != null)
            {
                if (Session["dbtype"].ToString() == "mssql")
                {
                    dbstrSQL = "";
                    // The column and value lists must stay aligned one to one. Five timing groups
                    // each take a time, 'MINUTES' and a hit flag, except assign_time, whose third
                    // value is the 'In-Progress' progress state.
                    dbstrSQL = "insert into requestitem (requestitemguid, subject, comment, public, assign_time,assign_time_type, progress,1stcontact_time,1stcontact_time_type,1stcontact_hit, resolve_time, resolve_time_type, resolve_time_hit, r24hroperation_time, r24hroperation_time_type, r24hroperation_hit, respond_time, respond_time_type, respond_time_hit, eusername, comment_by, comment_date, modified_by, date_modified, priority,modified_dtim, resolver_group, nextupdateby, nextupdatedate, request_id, enduser) values (@requestitemguid, @subject, @comment, @public, ";

                    if (Session["dbtype"].ToString() == "mssql")
                    {
                        // The five getdate() groups fill assign, first contact, resolve, 24-hour
                        // operation and respond times. Priority is fixed at '3', and comment_date,
                        // date_modified, modified_dtim and nextupdatedate all take the current
                        // server time.
                        dbstrSQL = dbstrSQL + "getdate(),'MINUTES', 'In-Progress',";
                        dbstrSQL = dbstrSQL + "getdate(),'MINUTES', '0',";
                        dbstrSQL = dbstrSQL + "getdate(),'MINUTES', '0',";
                        dbstrSQL = dbstrSQL + "getdate(),'MINUTES', '0', ";
                        dbstrSQL = dbstrSQL + "getdate(),'MINUTES', '0', ";
                        dbstrSQL = dbstrSQL + "@eusername, @comment_by, getdate(), @modified_by, getdate(),'3',getdate(), @resolver_group, @nextupdateby, getdate(), @request_id, @enduser )";
                    }

                    SqlDataSource aSql = new SqlDataSource();
                    aSql.ConnectionString = Application["connectionstring"].ToString();
                    aSql.InsertCommand = dbstrSQL;
                    // Only this branch supplies requestitemguid. The mysql and fallback statements
                    // leave that column out of their column lists.
                    add_parameter(aSql.InsertParameters, "requestitemguid", v_commentrequestitem_id);
                    add_insert_parameters(aSql.InsertParameters);

                    try
                    {
                        aSql.Insert();
                        ok = true;
                    }
                    catch (Exception exSql)
                    {
                        ok = false;
                        lbMsg.Text = exSql.Message;
                    }
                    aSql.Dispose();

                }
                else if ((Session["dbtype"].ToString() == "mysql") || (Session["dbtype"].ToString() == "mysqlclient"))
                {
                    dbstrSQL = "";
                    // Same columns as the mssql insert except requestitemguid. request_id moves
                    // ahead of eusername, which is fine because values follow the column list
                    // order.
                    dbstrSQL = "insert into requestitem( subject, comment, public, assign_time,assign_time_type, progress,1stcontact_time,1stcontact_time_type,1stcontact_hit, resolve_time, resolve_time_type, resolve_time_hit, r24hroperation_time, r24hroperation_time_type, r24hroperation_hit, respond_time, respond_time_type, respond_time_hit, request_id, eusername, comment_by, comment_date, modified_by, date_modified, priority,modified_dtim, resolver_group, nextupdateby, nextupdatedate,enduser) values (@subject, @comment, @public, ";

                    // Times are stored as text in month/day/year 12-hour form with an AM/PM marker.
                    dbstrSQL = dbstrSQL + "date_format(now(),'%m/%d/%Y %h:%i:%S %p'),'MINUTES', 'In-Progress',";
                    dbstrSQL = dbstrSQL + "date_format(now(),'%m/%d/%Y %h:%i:%S %p'),'MINUTES', '0',";
                    dbstrSQL = dbstrSQL + "date_format(now(),'%m/%d/%Y %h:%i:%S %p'),'MINUTES', '0',";
                    dbstrSQL = dbstrSQL + "date_format(now(),'%m/%d/%Y %h:%i:%S %p'),'MINUTES', '0',";
                    dbstrSQL = dbstrSQL + "date_format(now(),'%m/%d/%Y %h:%i:%S %p'),'MINUTES', '0',";

                    // Every timestamp uses the same text format as the timing columns, so
                    // comment_date and the modified times match the format of the five groups
                    // above.
                    dbstrSQL = dbstrSQL + "@request_id, @eusername, @comment_by, date_format(now(),'%m/%d/%Y %h:%i:%S %p'), @modified_by, date_format(now(),'%m/%d/%Y %h:%i:%S %p'),'3',date_format(now(),'%m/%d/%Y %h:%i:%S %p'), @resolver_group, @nextupdateby, date_format(now(),'%m/%d/%Y %h:%i:%S %p'), @enduser )";
                    

                    SqlDataSource aSql = new SqlDataSource();
                    aSql.ConnectionString = Application["connectionstring"].ToString();
                    aSql.InsertCommand = dbstrSQL;
                    add_insert_parameters(aSql.InsertParameters);
                    try
                    {
                        aSql.Insert();
                        ok = true;
                    }
                    catch (Exception exSql)
                    {
                        ok = false;
                        lbMsg.Text = exSql.Message;
                    }
                    aSql.Dispose();
                    
                } 
                else
                {
                    dbstrSQL = "";
                    // Any dbtype other than mssql or the mysql names, such as oracle or pgsql,
                    // lands here. Current times come from sysdate.
                    dbstrSQL = "insert into requestitem( subject, comment, public, assign_time,assign_time_type, progress,1stcontact_time,1stcontact_time_type,1stcontact_hit, resolve_time, resolve_time_type, resolve_time_hit, r24hroperation_time, r24hroperation_time_type, r24hroperation_hit, respond_time, respond_time_type, respond_time_hit, request_id, eusername, comment_by, comment_date, modified_by, date_modified, priority,modified_dtim, resolver_group, nextupdateby, nextupdatedate,enduser) values (@subject, @comment, @public, ";

                    // The five timing values use colon-prefixed names. No parameters with these
                    // names are added below; only the @ names from add_insert_parameters are.
                    dbstrSQL = dbstrSQL + ":prm_assign_time,'MINUTES', 'In-Progress',";
                    dbstrSQL = dbstrSQL + ":prm_1stcontact_time,'MINUTES', '0', ";
                    dbstrSQL = dbstrSQL + ":prm_resolve_time,'MINUTES', '0',";
                    dbstrSQL = dbstrSQL + ":prm_r24hroperation_time,'MINUTES', '0', ";
                    dbstrSQL = dbstrSQL + ":prm_respond_time,'MINUTES', '0',";

                    dbstrSQL = dbstrSQL + "@request_id, @eusername, @comment_by, sysdate, @modified_by, sysdate,'3',sysdate, @resolver_group, @nextupdateby, sysdate, @enduser )";

                    SqlDataSource aSql = new SqlDataSource();
                    aSql.ConnectionString = Application["connectionstring"].ToString();
                    aSql.InsertCommand = dbstrSQL;
                    add_insert_parameters(aSql.InsertParameters);
                    try
                    {
                        aSql.Insert();
                        ok = true;
                    }
                    catch (Exception exSql)
                    {
                        ok = false;
                        lbMsg.Text = exSql.Message;
                    }
                    aSql.Dispose();
                    
                }
            }

            // Same failure handling as the update path. Here the dialog is also given a fixed
            // position.
            if (ok == false)
            {
                if (lbMsg.Text.Trim() != "")
                {
                    dialogMsg.Height = Unit.Pixel(100);
                    dialogMsg.Width = Unit.Pixel(300);
                    dialogMsg.Left = Unit.Pixel(300);
                    dialogMsg.Top = Unit.Pixel(200);

                    dialogMsg.Header.CaptionText = "Information";
                    dialogMsg.Visible = true;
                    dialogMsg.Open();
                }

            }
            else
            {
                //send email to appropriate email notification
                email_notification();

                // When task_update_status is Y (any letter case), one queue-update task is created
                // for each user group tied to this comment.
                if ((Application["task_update_status"] != null) && (Application["task_update_status"].ToString().ToUpper() == "Y"))
                {
                    string strsql1 = "";
                    string prmname = "";
                    string prmvalue = "";

                    // The groups are found by the resolver group text when one is entered,
                    // otherwise by the requester's guid. For example, resolver group "Desk"
                    // matches rows whose actual_requestor_group is "Desk".
                    if (textResGrp.Text.Trim() != "")
                    {
                        strsql1 = "Select USERGROUPID from USERGROUPREQUESTORS where actual_requestor_group = @actual_requestor_group ";
                        prmname = "actual_requestor_group";
                        prmvalue = textResGrp.Text.Trim();
                    }
                    else
                    {
                        strsql1 = "Select USERGROUPID from USERGROUPREQUESTORS where equestorguid =@equestorguid ";
                        prmname = "equestorguid";
                        prmvalue = Session["request_userguid"].ToString();
                    }

                    System.Data.DataView aView = new System.Data.DataView();
                    SqlDataSource aSql = new SqlDataSource();
                    aSql.ConnectionString = Application["connectionstring"].ToString();
                    aSql.SelectCommand = strsql1;
                    add_parameter(aSql.SelectParameters, prmname, prmvalue);
                    aView = (System.Data.DataView)aSql.Select(System.Web.UI.DataSourceSelectArguments.Empty);
                    aSql.Dispose();

                    // With no matching groups, no task is created.
                    if (aView.Count > 0)
                    {
                        var rowCount = aView.Count;
                        for (int i = 0; i < rowCount; i++)
                        {
                            Classes.MOMDataModel TKModel = new Classes.MOMDataModel();

                            Models.TaskSchedActionModel task = new Models.TaskSchedActionModel();


                            // The task type comes from application settings. It throws if
                            // task_ug_queue_updated_request is not configured.
                            task.task_type = Application["task_ug_queue_updated_request"].ToString();
                            // Turns the USERGROUPID value from the row into the group id the task
                            // expects.
                            task.task_group = Models.UserGroup.GetUserGroupId(aView[i][0].ToString());


                            // The sender address prefers a non-blank request_emailaddress, then
                            // enduseriw_emailaddress even if blank, else "". The sender name
                            // follows the same order using the fullname keys.
                            string fromEmailaddress = "";
                            string fromName = "";
                            if ((Session["request_emailaddress"] != null) && (Session["request_emailaddress"].ToString().Trim() != ""))
                            {
                                fromEmailaddress = Session["request_emailaddress"].ToString();
                            }
                            else
                            {
                                if (Session["enduseriw_emailaddress"] != null)
                                {
                                    fromEmailaddress = Session["enduseriw_emailaddress"].ToString();
                                }
                            }

                            if ((Session["request_fullname"] != null) && (Session["request_fullname"].ToString().Trim() != ""))
                            {
                                fromName = Session["request_fullname"].ToString();
                            }
                            else
                            {
                                if (Session["enduseriw_fullname"] != null)
                                {
                                    fromName = Session["enduseriw_fullname"].ToString();
                                }
                            }


                            task.email_from = fromEmailaddress;
                            task.email_from_name = fromName;



                            // A blank or missing usergroup template key gives the task an empty
                            // template.
                            if ((Session["comment_emailtemplate_usergroup"] != null) && (Session["comment_emailtemplate_usergroup"].ToString().Trim() != ""))
                            {
                                task.email_template = TKModel.GetEmailTemplateIdByGuid(this.Session["comment_emailtemplate_usergroup"].ToString());
                            }
                            else
                            {
                                task.email_template = "";
                            }

                            // One task per group row. Three matching groups give three tasks.
                            Models.TaskSchedModel.Create(task);
                            task = null;
                        }
                    }
                    aView.Dispose();
                }


                // Same post-save navigation as the update path: redirect to ReqView when goback is
                // "yes", otherwise close the menu tab when tabs are enabled.
                if (Session["Request_Guid"].ToString() != "")
                {
                    if (Session["goback"].ToString() == "yes")
                    {
                        Response.Redirect("ReqView.aspx");
                    }
                    else
                    {
                        if (radajaxpanel1 != null)
                        {
                            if ((Application["usemenutabs"] != null) && (Application["usemenutabs"].ToString().Contains("Y")))
                            {
                                radajaxpanel1.ResponseScripts.Add("closenewtabs();");
                            }
                        }
                    }
                }
                else
                {
                    if (radajaxpanel1 != null)
                    {
                        if ((Application["usemenutabs"] != null) && (Application["usemenutabs"].ToString().Contains("Y")))
                        {
                            radajaxpanel1.ResponseScripts.Add("closenewtabs();");
                        }
                    }
                }
            }

        }

    }

    /// <summary>
    /// Queues email tasks and does not send mail itself. It handles request contacts, with one task
    /// per contact for each configured template key, and then every entry in the notify list. The
    /// data source is shared and reused for every query, so parameters added for one query stay
    /// bound for the later ones.
    /// </summary>
    protected void email_notification()
    {
        SqlDataSource aSql = new SqlDataSource();
        aSql.ConnectionString = Application["connectionstring"].ToString();
        string strsql = "";

        // With an item key, the recipients leave out the comment author's agent addresses. Without
        // one, only the request_number filter on the current user is applied.
        if (Session["Request_ItemGuid"].ToString() != "")
        {

            // If the author's name is not a known equestor user name, nothing is queued for
            // contacts or for the notify list, because the method returns.
            strsql = "select * from equestor where username=@author";
            aSql.SelectCommand = strsql;
            add_parameter(aSql.SelectParameters, "author", textAuthor.Text);
            System.Data.DataView aView = (System.Data.DataView)aSql.Select(System.Web.UI.DataSourceSelectArguments.Empty);

            if (aView.Count == 0)
            {
                // Returns without disposing the view, and skips the notify list loop at the end of
                // the method.
                aSql.Dispose();
                return;
            }

            // The @author parameter added for the lookup above is still bound and is used here as
            // well. Contacts whose Request_number starts with the author name, or whose address is
            // one of that author's agent addresses on this request, are left out.
            strsql = "select * from vwContactInformation where Request_guid =@requestguid and Request_number not like @author + '%' and  Email_address not in (Select Email_address from XAgentInformation where Request_guid =@requestguid and username= @author) ";
            aSql.SelectCommand = strsql;
            add_parameter(aSql.SelectParameters, "requestguid", Session["Request_Guid"].ToString());
            System.Data.DataView bView = (System.Data.DataView)aSql.Select(System.Web.UI.DataSourceSelectArguments.Empty);
            if (bView.Count > 0)
            {
                // Each contact is checked against both template keys. For example, three contacts
                // with both keys set give six tasks, and a key whose value is blank adds none.
                string[] emailtemplateid = new string[2];
                emailtemplateid[0] = "comment_notification_default_2";
                emailtemplateid[1] = "request_notification_default_2";

                int i;
                for (i = 0; i <= bView.Count - 1; i++)
                {
                    string mailContents = "";
                    string mstrargs = "";


                    foreach (string emailid in emailtemplateid)
                    {
                        // The key is joined into the SQL text. Both values come from the fixed
                        // array above.
                        strsql = "select Value from Configuration where  [key]='" + emailid + "' ";
                        aSql.SelectCommand = strsql;
                        try
                        {
                            // The requestguid and author parameters are still bound but are not
                            // referenced by this query.
                            System.Data.DataView cView = (System.Data.DataView)aSql.Select(System.Web.UI.DataSourceSelectArguments.Empty);
                            if (cView.Count > 0)
                            {
                                if (cView[0]["Value"].ToString().Trim() != "")
                                {
                                    Classes.MOMDataModel TKModel = new Classes.MOMDataModel();

                                    Models.TaskSchedActionModel task = new Models.TaskSchedActionModel();

                                    // Contact tasks get an address and a template but no sender
                                    // fields; the message subject, body and body contents are left
                                    // empty.
                                    task.from_who = 0;
                                    task.messageTo = bView[i]["Email_Address"].ToString();
                                    task.task_type = "1";
                                    task.messageSubject = "";
                                    task.messageBody = "";
                                    // The Configuration value is a template guid, which is turned
                                    // into the template id the task scheduler uses.
                                    task.email_template = TKModel.GetEmailTemplateIdByGuid(cView[0]["Value"].ToString());
                                    task.messageBodyContents = mailContents;
                                    task.arguments = mstrargs;

                                    Models.TaskSchedModel.Create(task);
                                    task = null;
                                }
                            }
                            cView.Dispose();
                        }
                        catch (Exception ee)
                        {
                            // A failed lookup or task creation is written to a text file and the
                            // loop goes on with the next key. The file name takes a timestamp
                            // whose hour is in 12-hour form, with no AM/PM marker.
                            StreamWriter SW;
                            SW = File.CreateText(Application["pathname"].ToString() + "\\taskoutput\\dbcallerr" + DateTime.Now.ToString("yyyyMMddhhmmss") + ".txt");
                            SW.WriteLine(ee.Message + " Error calling: ");
                            SW.WriteLine(strsql);
                            SW.Close();
                            SW.Dispose();
                        }
                    }
                  
                }

            }
            bView.Dispose();
            aView.Dispose();
        }
        else
        {

            // Contacts on the request are excluded when their Request_number starts with the
            // signed-in user's name.
            strsql = "select * from vwContactInformation where Request_guid =@requestguid and Request_number not like @username + '%' ";
            aSql.SelectCommand = strsql;
            add_parameter(aSql.SelectParameters, "requestguid", Session["Request_Guid"].ToString());
            add_parameter(aSql.SelectParameters, "username", Session["MVC_UserName"].ToString());
            System.Data.DataView aView = (System.Data.DataView)aSql.Select(System.Web.UI.DataSourceSelectArguments.Empty);
            if (aView.Count > 0)
            {

              // The _1 keys are used for this path, where the _2 keys are used for the item path.
              // The per-contact and per-key counting is the same.
              string[] emailtemplateid = new string[2];
              emailtemplateid[0] = "comment_notification_default_1";
              emailtemplateid[1] = "request_notification_default_1";
              string mailContents = "";
              string mstrargs = "";

                int i;

                // Each contact gets up to two tasks, one for each key whose Configuration value is
                // non-blank.
                for (i = 0; i <= aView.Count - 1; i++)
                {
                    foreach (string emailid in emailtemplateid)
                    {
                        strsql = "select Value from Configuration where  [key]='" + emailid + "' ";
                        aSql.SelectCommand = strsql;
                        try
                        {
                            System.Data.DataView cView = (System.Data.DataView)aSql.Select(System.Web.UI.DataSourceSelectArguments.Empty);
                            if (cView.Count > 0)
                            {
                                if (cView[0]["Value"].ToString().Trim() != "")
                                {
                                    Classes.MOMDataModel TKModel = new Classes.MOMDataModel();

                                    Models.TaskSchedActionModel task = new Models.TaskSchedActionModel();

                                    task.from_who = 0;
                                    task.messageTo = aView[i]["Email_Address"].ToString();
                                    task.task_type = "1";
                                    task.messageSubject = "";
                                    task.messageBody = "";
                                    task.email_template = TKModel.GetEmailTemplateIdByGuid(cView[0]["Value"].ToString());
                                    task.messageBodyContents = mailContents;
                                    task.arguments = mstrargs;

                                    Models.TaskSchedModel.Create(task);
                                    task = null;
                                }
                            }
                            cView.Dispose();
                        }
                        catch (Exception ee)
                        {
                            StreamWriter SW;
                            SW = File.CreateText(Application["pathname"].ToString() + "\\taskoutput\\dbcallerr" + DateTime.Now.ToString("yyyyMMddhhmmss") + ".txt");
                            SW.WriteLine(ee.Message + " Error calling: ");
                            SW.WriteLine(strsql);
                            SW.Close();
                            SW.Dispose();
                        }
                    }
                   
                }

            }
            aView.Dispose();
        }

        // This sender is resolved once and applied only to the notify list tasks below, not to the
        // contact tasks above.
        string fromEmailaddress = "";
        string fromName = "";

        if ((Session["request_emailaddress"] != null) && (Session["request_emailaddress"].ToString().Trim() != ""))
        {
            fromEmailaddress = Session["request_emailaddress"].ToString();
        }
        else
        {
            if (Session["enduseriw_emailaddress"] != null)
            {
                fromEmailaddress = Session["enduseriw_emailaddress"].ToString();
            }
        }


        if ((Session["request_fullname"] != null) && (Session["request_fullname"].ToString().Trim() != ""))
        {
            fromName = Session["request_fullname"].ToString();
        }
        else
        {
            if (Session["enduseriw_fullname"] != null)
            {
                fromName = Session["enduseriw_fullname"].ToString();
            }
        }



        // Each notify list entry gets one task, addressed by its Text. The list only holds items
        // when Page_Load prefilled it, so an empty list queues nothing.
        foreach (Telerik.Web.UI.RadListBoxItem rlbi in rlbUserNotification.Items)
        {


            string mailContents = "";
            string mstrargs = "";

            Classes.MOMDataModel TKModel = new Classes.MOMDataModel();

            Models.TaskSchedActionModel task = new Models.TaskSchedActionModel();

            task.from_who = 0;
            task.messageTo = rlbi.Text;
            task.task_type = "1";
            task.email_from = fromEmailaddress;
            task.email_from_name = fromName;
            // The footer carries Request_Guid, which holds the request number loaded from the
            // comment row.
            task.footer_requestid = Session["Request_Guid"].ToString();

            task.messageSubject = "";
            task.messageBody = "";
            // Uses the comment_emailtemplate guid from session. When it is missing or blank, the
            // template is left empty.
            if ((Session["comment_emailtemplate"] != null) && (Session["comment_emailtemplate"].ToString().Trim() != ""))
            {
                task.email_template = TKModel.GetEmailTemplateIdByGuid(Session["comment_emailtemplate"].ToString());
            }
            else
            {
                task.email_template = "";
            }
            task.messageBodyContents = mailContents;
            task.arguments = mstrargs;

            Models.TaskSchedModel.Create(task);
            task = null;

        }

    }
}
