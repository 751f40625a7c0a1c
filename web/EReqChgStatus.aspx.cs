/*
 * Code-behind for a page that moves one request, named by the sys_request_id query value, to a new
 * workflow status and then handles the products and child requests linked to it. Page_Load runs
 * once per visit: it checks the login session and page access, stores the request id, action type
 * and acting username in hidden labels, and fills ddStatus with the tsys_wf transitions allowed
 * from the current status for the session role. imgChgStatus_Click reads those labels and the
 * chosen status back, passes them to print.PrintData, and stops unless Session["chgstsres"] comes
 * back as "Y"; it then writes history and approval data and prepares mail. imgCloseReq_Click marks
 * products through MyCloseProductOnly and MyCloseProduct, and child requests through closeChild,
 * CheckForwardAction and UpdateRequest, before the rule mail and the redirect. Session keys such
 * as emode, sys_ftslocked and prod carry state from the load to the handlers.
 */
using System;
using System.Data;
using System.Linq;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Data.SqlClient;
using System.Data.OleDb;
using System.Net.Mail;
using Infragistics.WebUI.UltraWebChart;

public partial class EReqChgStatus : SubPage
{

    /// <summary>
    /// Sets up the page on its first load only. Later steps index Rows[0] of several lookups, so
    /// the request id in the query string must name an existing tsys_request row.
    /// </summary>
    protected void Page_Load(object sender, EventArgs e)
    {
        // The hidden labels keep their Text across postbacks, so the click handlers can read the
        // values set here without running these lookups again.
        if (!IsPostBack)
        {
            DataSet ds;
            
            // Response.Redirect with one argument ends the response, so nothing below runs for a
            // visitor with no uid in the session.
            if (Session["uid"] == null)
            {
                Response.Redirect("ELogin.aspx");
            }
            if (!ValidatePage(IFTS.Authorise.PageId.EREQCHGSTATUS))
            {
                Response.Redirect("ENoAccess.aspx");
            }

            // Reads the request's action type and its description in one join. An id with no
            // matching row gives an empty table, and the Rows[0] reads below throw.
            ds = SysDA.GetData(SysDB.SQLString("SELECT tsys_request.sys_actiontype_id, tsys_actiontype.actiondesc FROM tsys_request INNER JOIN tsys_actiontype ON tsys_request.sys_actiontype_id = tsys_actiontype.id  WHERE (tsys_request.id = '"
                + SqlText(Request.QueryString["sys_request_id"]) + "')"));
            sys_request_idH.Text = Request.QueryString["sys_request_id"];
            // This value is used by the survey and status queries below. The assignment further
            // down replaces it with the actiontype_id query value.
            sys_actiontype_idH.Text = ds.Tables[0].Rows[0]["sys_actiontype_id"].ToString();
            sys_usernameH.Text = Session["uid"].ToString();
            // The description is decoded and then encoded, so text already stored encoded is not
            // encoded twice: "&amp;" becomes "&" and then "&amp;" again.
            lbTTL.Text = Session["emode"].ToString() + " Request " + Server.HtmlEncode(Server.HtmlDecode(ds.Tables[0].Rows[0]["actiondesc"].ToString())) + " " + Server.HtmlEncode(Request.QueryString["sys_request_id"]);            
            
            //is withdrawal?
            SysDA.GetFunction("sys_request_id", Request.QueryString["sys_request_id"],
                              Session["uid"].ToString(), "1",Session);
            // The withdrawal branch runs only when the lock flag reads "0" after the
            // SysDA.GetFunction call above.
            if (Session["sys_ftslocked"].ToString() == "0")
            {
                ds = SysDA.GetTransData("is_withdrawal", "tsys_request", "", " AND id = '" + SqlText(Request.QueryString["sys_request_id"]) + "'");
                // Replaces the flag with the request's is_withdrawal value. imgChgStatus_Click
                // compares Session["sys_ftslocked"] with "True" to decide whether the suspension
                // date checks and the tsys_trans copy run.
                Session["sys_ftslocked"] = ds.Tables[0].Rows[0]["is_withdrawal"].ToString();
                sys_asset_locationH.Text = Session["sys_asset_location"].ToString();
                // The picker is pre-filled with the request's stored sys_asset_location only when
                // the session holds a non-empty asset location.
                if (Session["sys_asset_location"].ToString() != "")
                {
                    DataSet locds = SysDA.GetData(SysDB.SQLString("SELECT sys_asset_location FROM tsys_request WHERE id = '"
                    + SqlText(Request.QueryString["sys_request_id"]) + "'"));
                    datePicker.Text = locds.Tables[0].Rows[0]["sys_asset_location"].ToString();
                }
                // sys_eusernameH is filled only in this branch. When it stays empty,
                // imgChgStatus_Click skips mail and shows the plain status-change message.
                sys_eusernameH.Text = Session["uemail"].ToString(); ;
                sys_username = Session["uid"].ToString(); ;
            }
            
            //is Survey?
            ds = SysDA.GetTransData("is_survey", "tsys_actiontype", "", " AND id = '" + SqlText(sys_actiontype_idH.Text) + "'");
            // The flag is compared as text, so a bit column must render as "True" to count. Any
            // other value skips the reminder.
            if (ds.Tables[0].Rows[0]["is_survey"].ToString() == "True")
            {
                //if first time load, remind the user to do the survey
                if (print.IsValidRecord("tsys_histaction", "id", "WHERE "
                                   + "sys_request_id = '" + SqlText(Request.QueryString["sys_request_id"]) + "'"))
                {
                    // The request's category decides whether a survey applies, so an action type
                    // marked as a survey still shows no dialog for a category without has_survey.
                    ds = SysDA.GetData(SysDB.SQLString("SELECT tsys_category.has_survey"
                                    + " FROM tsys_request INNER JOIN tsys_category "
                                    + " ON tsys_request.sys_category_id = tsys_category.id"
                                    + " WHERE tsys_request.id = '" + SqlText(Request.QueryString["sys_request_id"]) + "'"));
                    if (ds.Tables[0].Rows[0]["has_survey"].ToString() == "True")
                    {
                        dialogSurvey.Open();
                        // The wording uses the apprequestterm setting, so the dialog reads with
                        // the term configured for the application.
                        lbSurveyMsg.Text = "Please leave us feedback for this "
                                             + SysDA.GetSettingValue("apprequestterm", Application)
                                             + " if you haven't done so. Thanks.";
                    }
                }
            }
           

            //get status
            ds = SysDA.GetData(SysDB.SQLString("SELECT tsys_sts.id, tsys_sts.stsdesc"
                                                    + " FROM tsys_sts INNER JOIN tsys_wf ON tsys_sts.id = tsys_wf.sts_to"
                                                    + " WHERE tsys_wf.actiontype_id = '" + SqlText(sys_actiontype_idH.Text) + "'"
                                                    + " AND tsys_wf.sts_from = '"
                                                    + SqlText(Request.QueryString["sts"]) + "' AND tsys_wf.roletype_id = '"
                                                    + SqlText(Session["emode"]) + "'"));
            // ddStatus binds id as the value and stsdesc as the text. imgChgStatus_Click later
            // reads SelectedItem.Value as the new status id.
            ddStatus.DataSource = ds.Tables[0];
            ddStatus.ValueField = "id";
            ddStatus.TextField = "stsdesc";
            ddStatus.DataBind();
            sys_request_idH.Text = Request.QueryString["sys_request_id"];
            // From here on, the action type label holds the query-string value and not the one
            // read from tsys_request at the top.
            sys_actiontype_idH.Text = Request.QueryString["actiontype_id"];
            // The username recorded for the change depends on the role in emode. For example,
            // "Approver" takes Session["useruid"], "Owner" takes Session["ouid"], and any role not
            // listed falls back to Session["uid"].
            if (Session["emode"].ToString() == "Approver")
            {
                sys_usernameH.Text = Session["useruid"].ToString();
            }
            else if (Session["emode"].ToString() == "Administrator")
            {
                sys_usernameH.Text = Session["auid"].ToString();
            }           
            else if (Session["emode"].ToString() == "Owner")
            {
                sys_usernameH.Text = Session["ouid"].ToString();
            }
            else 
            {
                sys_usernameH.Text = Session["uid"].ToString();                
            }
        }
    }


    /// <summary>
    /// Applies the chosen status. Order matters: date checks, then the PrintData call whose outcome
    /// is read from Session["chgstsres"], and only on "Y" the transaction copy, approval work and
    /// mail.
    /// </summary>
    protected void imgChgStatus_Click(object sender, ImageClickEventArgs e)
    {
        // The request's stored sys_asset_location is read fresh on every click. It serves as the
        // lower bound for the suspension date below.
        DataSet locds = SysDA.GetData(SysDB.SQLString("SELECT sys_asset_location FROM tsys_request WHERE id = '"
                                    + SqlText(Request.QueryString["sys_request_id"]) + "'"));
        

        // The date checks apply only when Page_Load stored a withdrawal flag of "True".
        if (Session["sys_ftslocked"].ToString() == "True")
        {
            if (datePicker.Text == "")
            {
                lbMsg.Text = "Suspension Date cannot be empty.";
                dialogMsg.Open();
                return;
            }
            // The stored value is cut to its date, while the picker text keeps any time it
            // carries. If both name the same day at midnight, the values are equal and the change
            // is refused, so the picker must hold a later day or a later time.
            if (Convert.ToDateTime(locds.Tables[0].Rows[0]["sys_asset_location"]).Date >= Convert.ToDateTime(datePicker.Text))
            {
                lbMsg.Text= "Suspension date should be later than the " + SysDA.GetSettingValue("apprequestterm", Application)+" date.";
                dialogMsg.Open();                
                return;
            }
        }

        // Resets the result slot before the call. Any value other than "Y" afterwards is shown as
        // the message and ends the handler with nothing else written.
        Session.Add("chgstsres", "");
        print.PrintData(Request.QueryString["sys_request_id"], ddStatus.SelectedItem.Value, sys_request_idH.Text,
                                            sys_actiontype_idH.Text, sys_usernameH.Text);
        if (Session["chgstsres"].ToString() != "Y")
        {
            lbMsg.Text = Session["chgstsres"].ToString();
            dialogMsg.Open();
            return;
        }
        else
        {
            
            if (Session["sys_ftslocked"].ToString() == "True")
            {

                // Copies the request row into tsys_trans with INSERT ... SELECT. transdate and
                // transtime are the server's current time in its default text form, and infodate1
                // takes the request's sys_asset_location.
                UserDA.PrintTrans("INSERT INTO tsys_trans (tablename, transdesc, sys_actiontype_id,"
                                   + " sys_category_id, sys_requestnature_id, sys_urgency_id, sys_impact_id,"
                                   + " sys_prime_segment_id, sys_request_id, sys_service_level_id,"
                                   + " sys_owner_group1_id, sys_owner_group2_id, sys_owner_email,"
                                   + " transuser, transdate, infodate1, transtime)"
                                   + " SELECT 'tsys_request', transdesc, sys_actiontype_id,"
                                   + "  sys_category_id, sys_requestnature_id, sys_urgency_id, sys_impact_id,"
                                   + "  sys_prime_segment_id, id, sys_service_level_id,"
                                   + "  sys_owner_group1_id, sys_owner_group2_id, sys_owner_email,"
                                   + " sys_requestor_uid,'" + DateTime.Now + "', sys_asset_location, '"
                                    + DateTime.Now.TimeOfDay + "'"
                                   + " FROM tsys_request WHERE id ='" + SqlText(Request.QueryString["sys_request_id"]) + "'");
            }

            // Approval work runs only when tsys_aw has rows for this action type and the chosen
            // status. Otherwise the handler goes straight to mail.
            DataSet ds = SysDA.GetData(SysDB.SQLString("SELECT * FROM tsys_aw INNER JOIN tsys_actiontype ON tsys_aw.actiontype_id = tsys_actiontype.id "
                                                        + " WHERE tsys_aw.actiontype_id = '" + SqlText(sys_actiontype_idH.Text) + "' AND tsys_aw.sts_id = '" + SqlText(ddStatus.SelectedItem.Value) + "'"));
            if (ds.Tables[0].Rows.Count > 0)
            {
                string chglocation = "";
                if (SysDA.GetSettingValue("appawautolocation", Application) == "true")
                {
                    chglocation = datePicker.Text;
                }
                //Set Save history
                print.PrintData(Request.QueryString["sys_request_id"], ddStatus.SelectedItem.Value,
                                        sys_request_idH.Text, sys_actiontype_idH.Text, sys_usernameH.Text);

                // Builds host plus script path and swaps the page name. For example,
                // "host/web/EReqChgStatus.aspx" becomes "host/web/ReqViewUpdate.aspx". Replace is
                // case-sensitive, so a path in a different letter case is passed on unchanged.
                string urlpath = Request.ServerVariables["HTTP_HOST"] + Request.ServerVariables["SCRIPT_NAME"];
                urlpath = urlpath.Replace("EReqChgStatus.aspx", "ReqViewUpdate.aspx");
                // SysDA.ApproveActiontype receives the request query string, print, the action
                // type and the view URL. The returned Id is passed straight to the next PrintData
                // call.
                string Id = SysDA.ApproveActiontype("?sys_request_id=" + Request.QueryString["sys_request_id"], print, sys_actiontype_idH.Text, urlpath);

                print.PrintData(Request.QueryString["sys_request_id"], Id, "", "", "");
                // Convert.ToString turns a missing "emo" key into an empty string, so only the
                // exact value "other" chooses Session["other_emails"].
                if (Convert.ToString(Session["emo"]) != "other")
                {
                    print.PrintData(Session["sys_request_id"].ToString(), "",
                                    "", "", sys_eusernameH.Text);                                                                            
                }
                else
                {
                    print.PrintData(Session["other_emails"].ToString(), "",
                                    "", "", sys_eusernameH.Text);                            
                }
                // An extra PrintData call runs only when Session["viaowner"] holds non-empty text.
                if (Session["viaowner"].ToString() != "")
                {
                    print.PrintData(Session["viaowner"].ToString(), "",
                                    "", "", "");
                }
            }
            // Passes the recipients and body taken from print to SetMailSettings for both branches
            // below.
            SetMailSettings(print.ToMail.ToString(), print.MailMessage.ToString());
            if (sys_eusernameH.Text != "")
            {
                // A false result from MailSettings is handled as success: PrintTrans2 runs and
                // "Successfully sent!" is shown. Otherwise the text in
                // Session["print_send_message"] is shown.
                if (MailSettings() == false)
                {
                    //Set Tran
                    UserDA.PrintTrans2(print);
                    lbMsg.Text = "Successfully sent!";
                    dialogMsg.Open();
                }
                else
                {
                    lbMsg.Text = Session["print_send_message"].ToString();
                    dialogMsg.Open();
                }
            }
            else
            {
                //Set Tran
                UserDA.PrintTrans2(print);
                lbMsg.Text = "Successfully changed status!";
                dialogMsg.Open();
            }
        }

    }

    /// <summary>
    /// Sends the user to the survey page and forwards the request id, sts and actiontype_id query
    /// values as they came in.
    /// </summary>
    protected void imgSurvey_Click(object sender, ImageClickEventArgs e)
    {
        Response.Redirect("EUsrSurvey.aspx" + "?sys_request_id=" +
                            Request.QueryString["sys_request_id"]+"&sts="+Request.QueryString["sts"]
                            +"&actiontype_id="+Request.QueryString["actiontype_id"]);
    }

    /// <summary>
    /// Handles products first, then rule-based mail, then redirects in every case. The product
    /// block runs only when Session["prod"] is set.
    /// </summary>
    protected void imgCloseReq_Click(object sender, ImageClickEventArgs e)
    {
        // prod is true when Session["prod"] is missing or empty, so the block below needs a
        // product id in the session.
        var prod = string.IsNullOrEmpty(Convert.ToString(Session["prod"]));
        if (prod == false)
        {
            // "-1" marks that no product is pending. It is also the value written back after
            // processing, so a second click skips this block.
            if (Session["prod"].ToString() != "-1")
            {
                DataSet xds = SysDA.GetData(SysDB.SQLString("select * from tsys_request WHERE id ='" + SqlText(Request.QueryString["sys_request_id"]) + "'"));
                // COUNT on parent_product_id counts only non-null parents. The result is 0 for a
                // product with no parent or an unknown id, and 1 for a product that has a parent.
                var childOfProd = SysDA.GetData(SysDB.SQLString("select count(parent_product_id) from tsys_product WHERE id = '" + SqlText(Session["prod"]) + "'"));

                // A product with a parent is handled by itself and then through MyCloseProduct
                // starting at the parent. A product without one goes only through
                // MyCloseProductOnly.
                if (int.Parse(childOfProd.Tables[0].Rows[0][0].ToString()) != 0)
                {
                    DataSet prodD = SysDA.GetData(SysDB.SQLString("select * from tsys_product WHERE id = '" + SqlText(Session["prod"]) + "'"));
                    var parentid = prodD.Tables[0].Rows[0]["parent_product_id"].ToString();
                    MyCloseProductOnly(Session["prod"].ToString(), xds);
                    MyCloseProduct(parentid, xds);
                }
                else
                {
                    MyCloseProductOnly(Session["prod"].ToString(), xds);
                }

                // The request row goes through ISNull.Set and then to SysDA.ActionSet together
                // with print.
                ISNull.Set(xds);

                SysDA.ActionSet(xds, print);

                // Child requests are handled only for service-catalog requests whose
                // sys_product_categ_id is not "-1".
                if (xds.Tables[0].Rows[0]["is_service_catalog"].ToString() == "True")
                {
                    if (xds.Tables[0].Rows[0]["sys_product_categ_id"].ToString() != "-1")
                    {
                        closeChild(xds);
                    }
                }
                // Records the request with status "2" under its own action type and the session
                // uid.
                print.PrintData(Request.QueryString["sys_request_id"], "2", xds.Tables[0].Rows[0]["sys_actiontype_id"].ToString(), "", Session["uid"].ToString());
            }
            Session["prod"] = "-1";
        }

        // Rule mail is considered only when tsys_wfRule has rows for action type '1'.
        DataSet ruleds = SysDA.GetData(SysDB.SQLString("select * from [tsys_wfRule] where [sys_actiontype_id] ='1'"));
        if(ruleds.Tables[0].Rows.Count > 0)
        {
            string sql = "";
            string to_username = "";
            string to_usernameCopy = "";
           // Left joins keep the request row even when the creator, profile or custom field is
           // missing. Those columns then come back as DBNull, whose ToString is empty.
           DataSet rds = SysDA.GetData(SysDB.SQLString(" SELECT tsys_request.id,tsys_request.transdesc,tsys_request.transdatetime,tsys_custom_catalogfield.sys_custom_catalogfield1,"
                            + " tsys_user.username as to_username,tsys_user.email as to_email,tsys_Profile.supervisoruid as to_usernameCopy"
                            + " FROM tsys_request left outer join dbo.tsys_user tsys_user on tsys_request.sys_createdby = tsys_user.username "
                            + " left outer join dbo.tsys_Profile tsys_Profile on tsys_user.username = tsys_Profile.username "
                            + " left outer join dbo.tsys_custom_catalogfield tsys_custom_catalogfield on tsys_request.id = tsys_custom_catalogfield.sys_request_id "
                            + " where tsys_request.id = '" + SqlText(Request.QueryString["sys_request_id"]) + "'"));
                if(rds.Tables[0].Rows.Count > 0)
                {
                    // An empty username from a missing join leaves to_username as "". That blocks
                    // the mail step further down.
                    if((rds.Tables[0].Rows[0]["to_username"].ToString() != null) &(rds.Tables[0].Rows[0]["to_username"].ToString() != ""))
                    {
                        to_username = rds.Tables[0].Rows[0]["to_username"].ToString();
                    }
                    if ((rds.Tables[0].Rows[0]["to_usernameCopy"].ToString() != null) & (rds.Tables[0].Rows[0]["to_usernameCopy"].ToString() != ""))
                    {
                        to_usernameCopy = rds.Tables[0].Rows[0]["to_usernameCopy"].ToString();
                    }
                    UserDA.PrintRulePath(UserDA.ToBrowsePath("view"));
                    rule.AssignData(ruleds, rds);
                    rule.Transdesc = rds.Tables[0].Rows[0]["transdesc"].ToString();
                    rule.UserName = print.UserName;
                    
                    // Selects every supervisor and, when the creator's own supervisor is known,
                    // leaves that one out.
                    sql = "SELECT username FROM tsys_user WHERE issupervisor = 1";
                    if(to_usernameCopy != null & to_usernameCopy != "")
                    {
                        sql = sql + " AND username <> '"+ SqlText(to_usernameCopy) +"'";
                    }
                    DataSet supvisorlds = UserDA.GetData(sql);
                    // Mail needs at least one supervisor row and a known creator. The creator's
                    // address goes to SetMailSettings and the supervisor list to SetxMailSettings.
                    if((supvisorlds.Tables[0].Rows.Count > 0) & (to_username != ""))
                    {
                        string ccUser = "";
                        // Joins the names with quote-comma-quote. Rows "a", "b", "c" give
                        // a','b','c, which becomes a list of quoted names once it is wrapped in
                        // single quotes.
                        for (int i = 0; i < supvisorlds.Tables[0].Rows.Count; i++)
                        {
                            if (ccUser == "")
                            {
                                ccUser = supvisorlds.Tables[0].Rows[i]["username"].ToString();
                            }
                            else
                            {
                                ccUser =  ccUser + "','" + supvisorlds.Tables[0].Rows[i]["username"].ToString();
                            }                            
                        }

                        SetMailSettings(SysDA.GetEmailList(to_username), print.MailMessage.ToString());
                        SetxMailSettings(SysDA.GetEmailList(ccUser));
                        // As in imgChgStatus_Click, a false result from MailSettings leads to
                        // PrintTrans2.
                        if (MailSettings() == false)
                        {
                            //Set Tran
                            UserDA.PrintTrans2(print);
                        }
                    }
                }
        }

        // The flag and the two SysDA.EncodeSC values are fixed, so every visit lands on the same
        // ERequest.aspx address.
        Response.Redirect("ERequest.aspx?flag=1&rr=" + SysDA.EncodeSC('8', "qm") + "&re=" + SysDA.EncodeSC('8', "qm"));
    }

    /// <summary>
    /// Sets the end date (ed) of product prodid to now and its sys_product_workflow_id to "2", then
    /// follows tsys_request_rel links from it and repeats the same steps. A blank name stored as
    /// "-1" is recorded as "". Each product needs a tsys_product row, or Rows[0] throws.
    /// </summary>
    public void MyCloseProduct(string prodid, DataSet xds)
    {
        string myproductid;
        string productid;
        string productname;
        myproductid = "";
        // Every product step repeats the same sequence: load, set ed and workflow, pick the name,
        // SysDA.ActionSet, then two PrintData calls.
        DataSet pds=SysDA.GetData(SysDB.SQLString("select * from tsys_product WHERE id = '"+ SqlText(prodid) +"'")); //para closed ang product
        pds.Tables[0].Rows[0]["ed"] = DateTime.Now;
        pds.Tables[0].Rows[0]["sys_product_workflow_id"] = "2";
        productid = pds.Tables[0].Rows[0]["id"].ToString();
        if (pds.Tables[0].Rows[0]["productname"].ToString() != "-1")
        {
            productname = pds.Tables[0].Rows[0]["productname"].ToString();
        }
        else
        {
            productname = "";
        }
        SysDA.ActionSet(pds);

        print.PrintData("3", productid,"", "", Session["uid"].ToString());
        print.PrintData("tsys_product", pds.Tables[0].Rows[0]["productclassname"].ToString(), productid, productname, "2");
        // Relation rows for this product. With none, only the product itself is changed.
        var ProductRStatus = SysDA.GetData(SysDB.SQLString("select * from [tsys_request_rel] where [sys_product_id] ='" + SqlText(productid) + "'")); //para request closed status ni
        if (ProductRStatus.Tables[0].Rows.Count > 0)
        {
            myproductid = ProductRStatus.Tables[0].Rows[0]["sys_request_id"].ToString();
            // ProductRStatus is reassigned inside the loop, so the bound is checked against the
            // newest query result on each pass, not against the first count.
            for (int j = 0; j < ProductRStatus.Tables[0].Rows.Count; j++)
            {
                // Each pass first runs ISNull.Set on the relation data together with the current
                // request controls.
                ISNull.Set(ProductRStatus, PgControls.Request(Request));

                pds.Tables[0].Rows[0]["ed"] = DateTime.Now;
                pds.Tables[0].Rows[0]["sys_product_workflow_id"] = "2";
                // Takes the id again from pds, so the re-query below looks up relations of the
                // product just saved.
                myproductid = pds.Tables[0].Rows[0]["id"].ToString();
                if (pds.Tables[0].Rows[0]["productname"].ToString() != "-1")
                {
                    productname = pds.Tables[0].Rows[0]["productname"].ToString();
                }
                else
                {
                    productname = "";
                }
                SysDA.ActionSet(pds);

                print.PrintData("3", myproductid, "", "", Session["uid"].ToString());
                print.PrintData("tsys_product", pds.Tables[0].Rows[0]["productclassname"].ToString(), myproductid, productname, "2");

                ProductRStatus = SysDA.GetData(SysDB.SQLString("select * from [tsys_request_rel] where [sys_product_id] ='" + SqlText(myproductid) + "'"));
                if (ProductRStatus != null)
                {
                    // A further product is handled only when the first relation row names a
                    // product other than prodid. That product is loaded and changed, and then one
                    // more level is followed.
                    if (ProductRStatus.Tables[0].Rows.Count > 0 && ProductRStatus.Tables[0].Rows[0]["sys_product_id"].ToString() != prodid)
                    {
                        pds = SysDA.GetData(SysDB.SQLString("select * from tsys_product WHERE id = '" + SqlText(ProductRStatus.Tables[0].Rows[0]["sys_product_id"]) + "'")); //para closed ang product
                        pds.Tables[0].Rows[0]["ed"] = DateTime.Now;
                        pds.Tables[0].Rows[0]["sys_product_workflow_id"] = "2";
                        myproductid = pds.Tables[0].Rows[0]["id"].ToString();
                        if (pds.Tables[0].Rows[0]["productname"].ToString() != "-1")
                        {
                            productname = pds.Tables[0].Rows[0]["productname"].ToString();
                        }
                        else
                        {
                            productname = "";
                        }
                        SysDA.ActionSet(pds);

                        // This call and the one at the next level use the two-argument form of
                        // PrintData, without the session uid used by the first two levels.
                        print.PrintData("3", myproductid);
                        print.PrintData("tsys_product", pds.Tables[0].Rows[0]["productclassname"].ToString(), myproductid, productname, "2");

                        // One level deeper: relations of the product just handled. Only the first
                        // row is followed, and no loop goes beyond this level.
                        ProductRStatus = SysDA.GetData(SysDB.SQLString("select * from [tsys_request_rel] where [sys_product_id] ='" + SqlText(ProductRStatus.Tables[0].Rows[0]["sys_product_id"]) + "'"));
                        if (ProductRStatus.Tables[0].Rows.Count > 0)
                        {
                            pds = SysDA.GetData(SysDB.SQLString("select * from tsys_product WHERE id = '" + SqlText(ProductRStatus.Tables[0].Rows[0]["sys_product_id"]) + "'")); //para closed ang product
                            pds.Tables[0].Rows[0]["ed"] = DateTime.Now;
                            pds.Tables[0].Rows[0]["sys_product_workflow_id"] = "2";
                            myproductid = pds.Tables[0].Rows[0]["id"].ToString();
                            if (pds.Tables[0].Rows[0]["productname"].ToString() != "-1")
                            {
                                productname = pds.Tables[0].Rows[0]["productname"].ToString();
                            }
                            else
                            {
                                productname = "";
                            }
                            SysDA.ActionSet(pds);

                            print.PrintData("3", myproductid);
                            print.PrintData("tsys_product", pds.Tables[0].Rows[0]["productclassname"].ToString(), myproductid, productname, "2");
                        }
                    }
                }

            }
        }
    }
    /// <summary>
    /// Applies the product steps of MyCloseProduct to one product without following any relations.
    /// A product id with no tsys_product row makes Rows[0] throw.
    /// </summary>
    public void MyCloseProductOnly(string prodid, DataSet xds)
    {
        string productid;
        string productname;
        DataSet pds = SysDA.GetData(SysDB.SQLString("select * from tsys_product WHERE id = '" + SqlText(prodid) + "'")); //para closed ang product
        pds.Tables[0].Rows[0]["ed"] = DateTime.Now;
        pds.Tables[0].Rows[0]["sys_product_workflow_id"] = "2";
        productid = pds.Tables[0].Rows[0]["id"].ToString();
        if (pds.Tables[0].Rows[0]["productname"].ToString() != "-1")
        {
            productname = pds.Tables[0].Rows[0]["productname"].ToString();
        }
        else
        {
            productname = "";
        }
        SysDA.ActionSet(pds);

        print.PrintData("3", productid, "", "", Session["uid"].ToString());
        print.PrintData("tsys_product", pds.Tables[0].Rows[0]["productclassname"].ToString(), productid, productname, "2");
    }


    /// <summary>
    /// Finds requests linked to this request through ref_request_id in tsys_request_rel. Each child
    /// is updated, recorded with status "2" and the parent's action type, run through
    /// CheckForwardAction, and given a trigger date.
    /// </summary>
    public void closeChild(DataSet xds)
    {
        var ProductRStatus = SysDA.GetData(SysDB.SQLString("select * from [tsys_request_rel] where [ref_request_id] ='" + SqlText(xds.Tables[0].Rows[0]["id"]) + "'"));
        if (ProductRStatus.Tables[0].Rows.Count > 0)
        {
            foreach (DataRow drChild in ProductRStatus.Tables[0].Rows)
            {
                // Two separate reads of the same child row. One copy goes through ISNull.Set and
                // the other is passed to SysDA.ActionSet.
                var dsRequestChild = SysDA.GetData(SysDB.SQLString("select * from [tsys_request] where [id] ='" + SqlText(drChild["sys_request_id"]) + "'"));
                DataSet dsRequestChildUpdate = SysDA.GetData(SysDB.SQLString("select * from [tsys_request] where [id] ='" + SqlText(drChild["sys_request_id"]) + "'"));
                if (dsRequestChild.Tables[0].Rows.Count > 0)
                {
                    string nextActionType, nextActionStatus;
                    // The action type and status are captured before the child is processed, and
                    // CheckForwardAction receives these earlier values.
                    nextActionType = dsRequestChild.Tables[0].Rows[0]["sys_actiontype_id"].ToString();
                    nextActionStatus = dsRequestChild.Tables[0].Rows[0]["sys_status_id"].ToString();

                    ISNull.Set(dsRequestChild);

                    // Reads the child again right before SysDA.ActionSet, so the copy passed on is
                    // a fresh read.
                    dsRequestChildUpdate = SysDA.GetData(SysDB.SQLString("select * from [tsys_request] where [id] ='" + SqlText(drChild["sys_request_id"]) + "'"));

                    SysDA.ActionSet(dsRequestChildUpdate, print);

                    print.PrintData(drChild["sys_request_id"].ToString(), "2", xds.Tables[0].Rows[0]["sys_actiontype_id"].ToString(), "", Session["uid"].ToString());
                    CheckForwardAction(nextActionType, nextActionStatus, drChild["sys_request_id"].ToString());

                    // Any failure in the trigger-date step, such as a missing workflow pattern row
                    // making Rows[0] throw, is caught and logged. The loop then continues with the
                    // next child.
                    try
                    {
                        DataSet dsWFPattern = SysDA.GetData(SysDB.SQLString("select * from [tsys_wf_pattern] where [id] ='" + SqlText(dsRequestChildUpdate.Tables[0].Rows[0]["sys_wf_pattern_id"]) + "'"));

                        // Patterns sorted by "Target Date" get the database maximum date as
                        // trigger. All others use the child's sys_sla_responsedate.
                        if (dsWFPattern.Tables[0].Rows[0]["attr_sortby"].ToString() == "Target Date")
                        {
                            SysDA.SetDBLog("UPDATE tsys_request SET sys_triggerdate = '" +
                                                SysDA.GetDBMaxDate() + "' WHERE id = '" + SqlText(drChild["sys_request_id"]) + "'", Request);
                        }
                        else
                        {
                            SysDA.SetDBLog("UPDATE tsys_request SET sys_triggerdate ='" +
                                                dsRequestChildUpdate.Tables[0].Rows[0]["sys_sla_responsedate"].ToString() + "' WHERE id = '" + SysDA.ReplaceSC(dsRequestChildUpdate.Tables[0].Rows[0]["id"].ToString()) + "'", Request);
                        }
                    }
                    catch (Exception ex)
                    {
                        // The error is written to the system log with table tsys_request, field
                        // sys_triggerdate, the child id, the exception message, the session uid
                        // and "Error".
                        SysDA.SetDBLog(SysDA.InsertTSysLog("tsys_request", "sys_triggerdate", SysDA.ReplaceSC(dsRequestChildUpdate.Tables[0].Rows[0]["id"].ToString()), ex.Message, Session["uid"].ToString(), "", "Error"), Request);
                    }
                }
            }
        }
    }

    /// <summary>
    /// Looks up the tsys_aw row for the step that tsys_wf (roletype 1) names as next after the
    /// given action type and status. When one exists, UpdateRequest moves the request there.
    /// </summary>
    public void CheckForwardAction(string nextActionId, string stsId, string requestId)
    {
        DataSet xds;

        // Each scalar subquery must return at most one tsys_wf row. SQL Server raises an error
        // when a subquery used with = returns several rows, and a missing row matches nothing.
        xds = SysDA.GetData(SysDB.SQLString("select * from [tsys_aw] where  [actiontype_id]  =(select nextactiontype_id from [tsys_wf] where [roletype_id] = 1 and [actiontype_id] = '" + SqlText(nextActionId) + "' and [sts_id] = '" + SqlText(stsId) + "') and [sts_id] =(select nextsts_id from [tsys_wf] where [roletype_id] = 1 and [actiontype_id] = '" + SqlText(nextActionId) + "' and [sts_id] = '" + SqlText(stsId) + "')"));
        if (xds != null && xds.Tables[0].Rows.Count > 0)
        {
            UpdateRequest(xds, requestId);
        }
    }

    /// <summary>
    /// Records the forward step for the request through PrintData. It then sets the request's
    /// action type and status to the step in ds, unless the request already sits at the step that
    /// follows it.
    /// </summary>
    public void UpdateRequest(DataSet ds, string requestId)
    {
        print.PrintData(requestId, ds.Tables[0].Rows[0]["sts_id"].ToString(), requestId,
                                     ds.Tables[0].Rows[0]["actiontype_id"].ToString());

        DataSet rds = SysDA.GetData(SysDB.SQLString("select * from tsys_request WHERE id = '" + SqlText(requestId) + "'"));
        // Rows here exist only when the request's current action type and status equal the step
        // that tsys_wf names after ds's step. In that case no update is made.
        DataSet wds = SysDA.GetData(SysDB.SQLString("select * from  [tsys_aw] where  [actiontype_id]  =(select nextactiontype_id from [tsys_wf] where [roletype_id] = 1 and [actiontype_id] = '" + SqlText(ds.Tables[0].Rows[0]["actiontype_id"]) + "' and [sts_id] = '" + SqlText(ds.Tables[0].Rows[0]["sts_id"]) + "') and [sts_id] =(select nextsts_id from [tsys_wf] where [roletype_id] = 1 and [actiontype_id] = '" + SqlText(ds.Tables[0].Rows[0]["actiontype_id"]) + "' and [sts_id] = '" + SqlText(ds.Tables[0].Rows[0]["sts_id"]) + "') and [actiontype_id] = '" + SqlText(rds.Tables[0].Rows[0]["sys_actiontype_id"]) + "' and [sts_id] = '" + SqlText(rds.Tables[0].Rows[0]["sys_status_id"]) + "'"));

        if (wds.Tables[0].Rows.Count <= 0)
        {
            rds.Tables[0].Rows[0]["sys_actiontype_id"] = ds.Tables[0].Rows[0]["actiontype_id"].ToString();
            rds.Tables[0].Rows[0]["sys_status_id"] = ds.Tables[0].Rows[0]["sts_id"].ToString();
            // The moved request is marked with infostring4 = "1" before SysDA.ActionSet runs.
            rds.Tables[0].Rows[0]["infostring4"] = "1";
            SysDA.ActionSet(rds);

            // SysDA.GetFunction runs for the moved request with "server" as the user.
            SysDA.GetFunction("sys_request_id", requestId, "server", "1", Session);
        }
    }

    /// <summary>
    /// Prepares a value for use inside single quotes in SQL text. Null becomes an empty string, and
    /// each single quote is doubled, so it's becomes it''s.
    /// </summary>
    private static string SqlText(object value)
    {
        return Convert.ToString(value).Replace("'", "''");
    }

}
