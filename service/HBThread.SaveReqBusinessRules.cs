/*
 * Turns an incoming mail into a new request row and decides, through business rules, which request
 * field values apply to that mail. SaveNewReq2DB builds one parameterized INSERT in which each
 * empty-string argument drops its column. It adds deadline columns worked out from the priority's
 * hour settings and the loaded suspension periods, then runs the insert. Only after a successful
 * insert does it take the highest request id as the new id and use it for attachments, suspension
 * and escalation updates, setting-driven emails and audit rows. CheckBusinessRule walks the
 * enabled rules, uses MatchSel to test each selection row against values held in htMailVal and
 * dsMailEUser, and gathers the matching rules' action values into htBRVal.
 */
using System;
using System.Collections;
using System.Text;
using System.Data;
using System.Data.SqlClient;
using System.Diagnostics;
using System.Security;
using System.Security.Permissions;
using System.Security.Policy;
using CDO;
using ADODB;


namespace HBBackground
{
    public partial class HBThread
    {
        #region Internal Methods

        //Save New Request to Database
        private bool SaveNewReq2DB(string strMailId, string strReqClass, string strEUser, string strSiteId,
                                    string strReqDate, string strReqType, string strSummary, string strDesc,
                                    string strPriority, string strAssignedTo, string strAssignedToGrp,
                                    string strAssetId, string strAssetLoc, string strImpact, string strUrgency, 
                                    string strItService)
        {
            // The command text stays empty while columns and parameters are gathered; it is
            // assigned once, after the full column and value lists are joined.
            SqlCommand cmd = new SqlCommand();
            cmd.CommandText = "";
            cmd.CommandType = System.Data.CommandType.Text;

            SqlParameter param;

            // The two builders are kept in step: every column appended to strbuilString gets its
            // placeholder appended to strbuilValues in the same branch, so the lists line up by
            // position. For example, with only a site id and summary supplied, the final text is
            // "INSERT INTO request (sys_requestclass_id, sys_source, sys_requeststatus ,
            // sys_siteid, sys_problemsummary)
            // VALUES(@strReqClass,'EMail',@strReqStatus,@sys_siteid,@sys_problemsummary)".
            StringBuilder strbuilString = new StringBuilder();
            StringBuilder strbuilValues = new StringBuilder();

            strbuilString.Append("INSERT INTO request (sys_requestclass_id, sys_source, sys_requeststatus ");
            // These three columns are written for every request; sys_source is a fixed literal in
            // the SQL text rather than a parameter.
            strbuilValues.Append(" VALUES(@strReqClass,'EMail',@strReqStatus");
            
            param = new SqlParameter();
            param.ParameterName = "@strReqClass";
            param.Direction = ParameterDirection.Input;
            // The request class is bound without an emptiness check, so an empty class is still
            // inserted as an empty string.
            param.Value = strReqClass;
            cmd.Parameters.Add(param);

            param = new SqlParameter();
            param.ParameterName = "@strReqStatus";
            param.Direction = ParameterDirection.Input;
            // The initial status is never taken from the caller; it always comes from the
            // appdefaultstatus setting.
            param.Value = GetSettingVal("appdefaultstatus");
            cmd.Parameters.Add(param);

            // From here on, an empty string means the value was not supplied: both the column and
            // its parameter are left out of the INSERT.
            if (strSiteId != "")
            {
                strbuilString.Append(", sys_siteid");
                strbuilValues.Append(",@sys_siteid");

                param = new SqlParameter();
                param.ParameterName = "@sys_siteid";
                param.Direction = ParameterDirection.Input;
                param.Value = strSiteId;
                cmd.Parameters.Add(param);
            }

            if (strReqDate != "")
            {
                strbuilString.Append(", sys_requestdate");
                strbuilValues.Append(",@sys_requestdate");

                param = new SqlParameter();
                param.ParameterName = "@sys_requestdate";
                param.Direction = ParameterDirection.Input;
                // The request date is parsed with DateTime.Parse under the current culture; text
                // it cannot parse throws here, before anything is written, rather than making the
                // method return false.
                param.Value = DateTime.Parse(strReqDate);
                cmd.Parameters.Add(param);
            }

            if (strEUser != "")
            {
                strbuilString.Append(", sys_eusername");
                strbuilValues.Append(",@sys_eusername");

                param = new SqlParameter();
                param.ParameterName = "@sys_eusername";
                param.Direction = ParameterDirection.Input;
                param.Value = strEUser;
                cmd.Parameters.Add(param);
            }

            if (strSummary != "")
            {
                strbuilString.Append(", sys_problemsummary");
                strbuilValues.Append(",@sys_problemsummary");

                param = new SqlParameter();
                param.ParameterName = "@sys_problemsummary";
                param.Direction = ParameterDirection.Input;
                param.Value = strSummary;
                cmd.Parameters.Add(param);
            }

            if (strDesc != "")
            {
                strbuilString.Append(", sys_problemdesc");
                strbuilValues.Append(",@sys_problemdesc");

                param = new SqlParameter();
                param.ParameterName = "@sys_problemdesc";
                param.Direction = ParameterDirection.Input;
                param.Value = strDesc;
                cmd.Parameters.Add(param);
            }

            if (strReqType != "")
            {
                strbuilString.Append(", sys_requesttype_id");
                strbuilValues.Append(",@sys_requesttype_id");

                param = new SqlParameter();
                param.ParameterName = "@sys_requesttype_id";
                param.Direction = ParameterDirection.Input;
                param.Value = strReqType;
                cmd.Parameters.Add(param);
            }

            if (strPriority != "")
            {
                strbuilString.Append(", sys_requestpriority");
                strbuilValues.Append(",@sys_requestpriority");

                param = new SqlParameter();
                param.ParameterName = "@sys_requestpriority";
                param.Direction = ParameterDirection.Input;
                param.Value = strPriority;
                cmd.Parameters.Add(param);
            }

            if (strAssignedTo != "")
            {
                strbuilString.Append(", sys_assignedto");
                strbuilValues.Append(",@sys_assignedto");

                param = new SqlParameter();
                param.ParameterName = "@sys_assignedto";
                param.Direction = ParameterDirection.Input;
                param.Value = strAssignedTo;
                cmd.Parameters.Add(param);
            }

            if (strAssignedToGrp != "")
            {
                strbuilString.Append(", sys_assignedtoanalgroup");
                strbuilValues.Append(",@sys_assignedtoanalgroup");

                param = new SqlParameter();
                param.ParameterName = "@sys_assignedtoanalgroup";
                param.Direction = ParameterDirection.Input;
                param.Value = strAssignedToGrp;
                cmd.Parameters.Add(param);
            }

            if (strAssetId != "")
            {
                strbuilString.Append(", sys_asset_id");
                strbuilValues.Append(",@sys_asset_id");

                param = new SqlParameter();
                param.ParameterName = "@sys_asset_id";
                param.Direction = ParameterDirection.Input;
                param.Value = strAssetId;
                cmd.Parameters.Add(param);
            }

            if (strAssetLoc != "")
            {
                strbuilString.Append(", sys_asset_location");
                strbuilValues.Append(",@sys_asset_location");

                param = new SqlParameter();
                param.ParameterName = "@sys_asset_location";
                param.Direction = ParameterDirection.Input;
                param.Value = strAssetLoc;
                cmd.Parameters.Add(param);
            }
            if (strImpact != "")
            {
                strbuilString.Append(", sys_impact");
                strbuilValues.Append(",@sys_impact");

                param = new SqlParameter();
                param.ParameterName = "@sys_impact";
                param.Direction = ParameterDirection.Input;
                param.Value = strImpact;
                cmd.Parameters.Add(param);
            }

            if (strUrgency != "")
            {
                strbuilString.Append(", sys_urgency");
                strbuilValues.Append(",@sys_urgency");

                param = new SqlParameter();
                param.ParameterName = "@sys_urgency";
                param.Direction = ParameterDirection.Input;
                param.Value = strUrgency;
                cmd.Parameters.Add(param);
            }

            if (strItService != "")
            {
                strbuilString.Append(", sys_itservice");
                strbuilValues.Append(",@sys_itservice");

                param = new SqlParameter();
                param.ParameterName = "@sys_itservice";
                param.Direction = ParameterDirection.Input;
                param.Value = strItService;
                cmd.Parameters.Add(param);
            }

            // Priority details are looked up only when a priority was given; otherwise dsPri stays
            // null and all five hour values below remain 0.
            DataSet dsPri = null;
            if (strPriority != "")
            {
                dsPri = ReqDA.GetPriorityInfo(strPriority);
            }

            double pdResolve = 0;
            double pdEscalate1 = 0;
            double pdEscalate2 = 0;
            double pdEscalate3 = 0;
            double pdRespond = 0;

            // Only the first priority row is read. Each hour column is parsed only if IsNumeric
            // accepts it, so a blank or non-numeric column leaves that value at 0 and its deadline
            // is not computed.
            if (dsPri != null && dsPri.Tables.Count > 0 && dsPri.Tables[0].Rows.Count > 0)
            {
                DataRow drPri = dsPri.Tables[0].Rows[0];
                if (ObnoVik.IsNumeric(drPri["sys_resolvehours"].ToString()))
                {
                    pdResolve = double.Parse(drPri["sys_resolvehours"].ToString());
                }
                if (ObnoVik.IsNumeric(drPri["sys_escalate1hours"].ToString()))
                {
                    pdEscalate1 = double.Parse(drPri["sys_escalate1hours"].ToString());
                }
                if (ObnoVik.IsNumeric(drPri["sys_escalate2hours"].ToString()))
                {
                    pdEscalate2 = double.Parse(drPri["sys_escalate2hours"].ToString());
                }
                if (ObnoVik.IsNumeric(drPri["sys_escalate3hours"].ToString()))
                {
                    pdEscalate3 = double.Parse(drPri["sys_escalate3hours"].ToString());
                }
                if (ObnoVik.IsNumeric(drPri["sys_respondhours"].ToString()))
                {
                    pdRespond = double.Parse(drPri["sys_respondhours"].ToString());
                }
            }

            // Deadlines are measured from the request date. If that date is empty, no deadline
            // column is added, even when the priority defines hours.
            string strStartDate = strReqDate;
            // Any non-zero hour value on the priority makes the suspension periods load.
            if (pdResolve != 0 || pdEscalate1 != 0 || pdEscalate2 != 0 || pdEscalate3 != 0 || pdRespond != 0)
            {
                if (strStartDate != "")
                {
                    DateTime dtemp = DateTime.Parse(strStartDate);
                    // The suspension periods are loaded for this site and start date before any
                    // GetDurationTime call, because every deadline calculation below passes
                    // listSus.
                    LoadSus("", "", strSiteId, strStartDate);
                    if (pdResolve != 0)
                    {
                        // Hours become whole minutes through a truncating cast: 1.5 hours gives 90
                        // minutes, while 0.01 hours gives 0.6, which truncates to 0 minutes.
                        TimeSpan sResolve = new TimeSpan(0, (int)(pdResolve * 60), 0);
                        // GetDurationTime returns the deadline as text. An empty result omits the
                        // column; any other result is parsed back into a DateTime for the
                        // parameter.
                        string strResolve = ReqDA.GetDurationTime(strStartDate, sResolve, listSus);
                        if (strResolve != "")
                        {
                            strbuilString.Append(", [sys_resolve]");
                            strbuilValues.Append(",@sys_resolve");

                            param = new SqlParameter();
                            param.ParameterName = "@sys_resolve";
                            param.Direction = ParameterDirection.Input;
                            param.Value = DateTime.Parse(strResolve);
                            cmd.Parameters.Add(param);
                        }
                    }

                    if (pdEscalate1 != 0)
                    {
                        TimeSpan sEscalate1 = new TimeSpan(0, (int)(pdEscalate1 * 60), 0);
                        string strEscalate1 = ReqDA.GetDurationTime(strStartDate, sEscalate1, listSus);
                        if (strEscalate1 != "")
                        {
                            strbuilString.Append(", [sys_escalate1]");
                            // The leading space in this placeholder and the later ones makes no
                            // difference to the SQL; each still follows its column in the same
                            // position.
                            strbuilValues.Append(", @sys_escalate1");

                            param = new SqlParameter();
                            param.ParameterName = "@sys_escalate1";
                            param.Direction = ParameterDirection.Input;
                            param.Value = DateTime.Parse(strEscalate1);
                            cmd.Parameters.Add(param);
                        }
                    }

                    if (pdEscalate2 != 0)
                    {
                        TimeSpan sEscalate2 = new TimeSpan(0, (int)(pdEscalate2 * 60), 0);
                        string strEscalate2 = ReqDA.GetDurationTime(strStartDate, sEscalate2, listSus);

                        if (strEscalate2 != "")
                        {
                            strbuilString.Append(", [sys_escalate2]");
                            strbuilValues.Append(", @sys_escalate2");

                            param = new SqlParameter();
                            param.ParameterName = "@sys_escalate2";
                            param.Direction = ParameterDirection.Input;
                            param.Value = DateTime.Parse(strEscalate2);
                            cmd.Parameters.Add(param);
                        }
                    }

                    if (pdEscalate3 != 0)
                    {
                        TimeSpan sEscalate3 = new TimeSpan(0, (int)(pdEscalate3 * 60), 0);
                        string strEscalate3 = ReqDA.GetDurationTime(strStartDate, sEscalate3, listSus);

                        if (strEscalate3 != "")
                        {
                            strbuilString.Append(", [sys_escalate3]");
                            strbuilValues.Append(", @sys_escalate3");

                            param = new SqlParameter();
                            param.ParameterName = "@sys_escalate3";
                            param.Direction = ParameterDirection.Input;
                            param.Value = DateTime.Parse(strEscalate3);
                            cmd.Parameters.Add(param);
                        }
                    }

                    if (pdRespond != 0)
                    {
                        // The response deadline is bound with AddWithValue, which gives the same
                        // kind of input parameter as the explicit SqlParameter blocks above.
                        string strRespond = ReqDA.GetDurationTime(strStartDate, new TimeSpan(0, (int)(pdRespond * 60), 0), listSus);
                        if (strRespond != "")
                        {
                            strbuilString.Append(", [sys_respond]");
                            strbuilValues.Append(", @sys_respond");
                            cmd.Parameters.AddWithValue("@sys_respond", DateTime.Parse(strRespond));
                        }
                    }
                }
            }

            // Closes the column list, appends the VALUES clause built alongside it, and closes
            // that clause, making the statement complete.
            strbuilString.Append(")" + strbuilValues.ToString() + ")");

            cmd.CommandText = strbuilString.ToString();

            //Save req into database
            bool isOk = ObnoVik.RunSqlCmd(cmd);
            // A failed insert ends the method at once, so attachments, emails and audit rows are
            // attempted only for a request that was saved. After success, the new request's id is
            // taken as the highest request id in the table.
            if (!isOk)
            {
                return false;
            }

            //Copy attachments to new Request

            //Get Max RequestID
            string strNewReqId = ReqDA.GetMaxReqId();

            //Copy Attachment from Mail to request
            if (!MailDA.CopyAttachFrmMail(strMailId, strNewReqId))
            {
                // A failed attachment copy is only logged: the request stays saved, processing
                // continues, and the method can still return true.
                ObnoVik.LogInfo(ObnoVik.LogType.Error, "Background Process",
                    "Failed to copy attachments from Mail '" + strMailId + "' to request '" + strNewReqId + "'", DateTime.Now);
            }

            //Added to update Esc Suspend
            if (ReqDA.ReqInSus(strNewReqId))
            {
                // If the new request falls in a suspension, the suspension record is inserted from
                // the request date first, and escalation times are recalculated afterwards so the
                // recalculation sees it.
                ReqDA.ReqInsertSus(strNewReqId, strReqDate);
                //Recalculate Esc Time
                ReqDA.UpdReqEsc(strNewReqId);
            }

            // When responsemarkwhen is "0" and a user is assigned at creation, the request is
            // marked as responded to now, in the name of that assignee. This setting is read
            // through SysDA, while the email flags use GetSettingVal.
            if (SysDA.GetSettingValue("responsemarkwhen") == "0" && strNewReqId != "" && strAssignedTo != "")
            {
                ReqDA.UpdReqRespond(strNewReqId, System.DateTime.Now, strAssignedTo);
            }

            // Send out an acknowledgement to the end-user and end-user approval email
            if (GetSettingVal("inemailnewreqacknowledge") == "true" ||
                GetSettingVal("appemailassignenduserflag") == "true")
            {
                // The end user's address is looked up once and shared by the acknowledgement and
                // the assignment email; if there is no end user, or no row is found, it stays
                // empty and neither email is sent.
                string strEUserEmail = "";
                if (strEUser != "")
                {
                    DataSet dsEUser = ReqDA.GetEUserInfo(strEUser);
                    if (dsEUser != null && dsEUser.Tables.Count > 0 && dsEUser.Tables[0].Rows.Count > 0)
                    {
                        strEUserEmail = dsEUser.Tables[0].Rows[0]["sys_email"].ToString();
                    }
                }

                // The acknowledgement needs its own flag to be "true", and it also needs both an
                // end user and a known email address.
                if (GetSettingVal("inemailnewreqacknowledge") == "true" && strEUser != "" && strEUserEmail != "")
                {
                    ObnoVik.SendOutEmail(htSetting,
                                        "requestacknow", strEUserEmail, "", strEUser, "request",
                                        strNewReqId, strReqClass, ReqDA.GetReqMailCmd(strNewReqId));
                }

                if (GetSettingVal("appemailassignenduserflag") == "true")
                {
                    // The end-user assignment email goes out only when the request was created
                    // with a user or a group assigned.
                    if (strAssignedTo != "" || strAssignedToGrp != "")
                    {
                        if (strEUser != "" && strEUserEmail != "")
                        {
                            ObnoVik.SendOutEmail(htSetting,
                                            "req_assign_enduser", strEUserEmail, "", strEUser, "request",
                                            strNewReqId, strReqClass, ReqDA.GetReqMailCmd(strNewReqId));
                        }
                    }
                }
            }

            // Send Email if assign to user group
            string strEmailNewReqUserGrp = SysDA.GetSettingValue("appemailnewrequsergroup");
            // The group named in appemailnewrequsergroup is notified only about requests created
            // with neither a user nor a group assigned. Each member with a non-empty email and an
            // Absence value of "0" gets one email, and GetReqMailCmd is called again for each
            // recipient.
            if (strEmailNewReqUserGrp != "" && strAssignedTo == "" && strAssignedToGrp == "")
            {
                //Get All Eclitent Email Address
                string strEmail = "";
                DataSet dsAnaEMail = ReqDA.GetReqGrpEMail(strEmailNewReqUserGrp);
                if (dsAnaEMail != null && dsAnaEMail.Tables.Count > 0 && dsAnaEMail.Tables[0].Rows.Count > 0)
                {
                    foreach (DataRow drE in dsAnaEMail.Tables[0].Rows)
                    {
                        strEmail = drE["sys_email"].ToString();
                        if (strEmail != "" && drE["Absence"].ToString() == "0")
                        {
                            ObnoVik.SendOutEmail(htSetting,
                                                "req_newunassigned_usergroup", strEmail, drE["sys_username"].ToString(),
                                                "", "request", strNewReqId, strReqClass,
                                                ReqDA.GetReqMailCmd(strNewReqId));
                        }
                    }
                }
            }

            // Send email if the priority/assignment have been decided!
            if (GetSettingVal("appemailautoassignuserflag") == "true")
            {
                // The auto-assignment email goes to the assigned user only if GetUserInfo returns
                // a row with a non-empty email; otherwise nothing is sent.
                if (strAssignedTo != "")
                {
                    DataSet dsUser = ReqDA.GetUserInfo(strAssignedTo);
                    if (dsUser != null && dsUser.Tables.Count > 0 && dsUser.Tables[0].Rows.Count > 0)
                    {
                        string strUserEmail = dsUser.Tables[0].Rows[0]["sys_email"].ToString();
                        if (strUserEmail != "")
                        {
                            ObnoVik.SendOutEmail(htSetting,
                                            "req_autoassign_user", strUserEmail, strAssignedTo, "", "request",
                                            strNewReqId, strReqClass, ReqDA.GetReqMailCmd(strNewReqId));
                        }
                    }
                }
            }

            if (GetSettingVal("appemailautoassignusergroupflag") == "true")
            {
                if (strAssignedToGrp != "")
                {
                    //Get All Eclitent Email Address
                    string strEmail = "";
                    DataSet dsAnaEMail;
                    // The repeated flag test is always true inside this block, so the choice rests
                    // only on strAssignedTo: with no user assigned, the assigned group's members
                    // are fetched, and otherwise the list is fetched with an empty group name.
                    if (GetSettingVal("appemailautoassignusergroupflag") == "true" && strAssignedTo == "")
                    {
                        dsAnaEMail = ReqDA.GetReqGrpEMail(strAssignedToGrp);
                    }
                    else
                    {
                        dsAnaEMail = ReqDA.GetReqGrpEMail("");
                    }
                    if (dsAnaEMail != null && dsAnaEMail.Tables.Count > 0 && dsAnaEMail.Tables[0].Rows.Count > 0)
                    {
                        foreach (DataRow drE in dsAnaEMail.Tables[0].Rows)
                        {
                            strEmail = drE["sys_email"].ToString();
                            // Members whose Absence value is anything other than "0", or whose
                            // email is empty, are skipped.
                            if (strEmail != "" && drE["Absence"].ToString() == "0")
                            {
                                ObnoVik.SendOutEmail(htSetting,
                                                    "req_autoassign_usergroup", strEmail, drE["sys_username"].ToString(),
                                                    "", "request", strNewReqId, strReqClass,
                                                    ReqDA.GetReqMailCmd(strNewReqId));
                            }
                        }
                    }
                }
            }

            //Insert Audit Trail
            DateTime dtBreach = DateTime.Now;
            if (strReqClass != "")
            {
                // Every audit row uses the same timestamp and an empty old value. Only the nine
                // fields checked in this sequence are audited, each only when non-empty; type,
                // priority, impact, urgency and IT service get no audit row here.
                ReqDA.InsReqAudit(strNewReqId, dtBreach, "Backgound Process", "'Created'",
                                    "sys_requestclass_id", "", strReqClass);
            }

            if (strEUser != "")
            {
                ReqDA.InsReqAudit(strNewReqId, dtBreach, "Backgound Process", "'Created'",
                                    "sys_eusername", "", strEUser);
            }

            if (strAssetId != "")
            {
                ReqDA.InsReqAudit(strNewReqId, dtBreach, "Backgound Process", "'Created'",
                                    "sys_asset_id", "", strAssetId);
            }

            if (strAssetLoc != "")
            {
                ReqDA.InsReqAudit(strNewReqId, dtBreach, "Backgound Process", "'Created'",
                                    "sys_asset_location", "", strAssetLoc);
            }

            if (strSiteId != "")
            {
                ReqDA.InsReqAudit(strNewReqId, dtBreach, "Backgound Process", "'Created'",
                                    "sys_siteid", "", strSiteId);
            }

            if (strSummary != "")
            {
                ReqDA.InsReqAudit(strNewReqId, dtBreach, "Backgound Process", "'Created'",
                                    "sys_problemsummary", "", strSummary);
            }

            if (strDesc != "")
            {
                ReqDA.InsReqAudit(strNewReqId, dtBreach, "Backgound Process", "'Created'",
                                    "sys_problemdesc", "", strDesc);
            }

            if (strAssignedTo != "")
            {
                ReqDA.InsReqAudit(strNewReqId, dtBreach, "Backgound Process", "'Created'",
                                    "sys_assignedto", "", strAssignedTo);
            }

            if (strAssignedToGrp != "")
            {
                ReqDA.InsReqAudit(strNewReqId, dtBreach, "Backgound Process", "'Created'",
                                    "sys_assignedtoanalgroup", "", strAssignedToGrp);
            }

            // True means the insert succeeded. The outcomes of the attachment copy, the emails and
            // the audit inserts do not change the result.
            return true;
        }

        /// <summary>
        /// Tests one selection row of a business rule. It reads the field, operator and expected
        /// value, finds the compared value for that field, lowercases both sides and applies the
        /// operator, so every comparison is case-insensitive.
        /// </summary>
        private bool MatchSel(DataRow dr)
        {
            //Check the sel
            string strBRSField = dr["sys_brsel_field"].ToString();
            string strBRSOp = dr["sys_brsel_op"].ToString();
            string strBRSVal = dr["sys_brsel_value"].ToString().ToLower();

            // The alias sys_eclientid is mapped to sys_eclient_id, so both spellings in a rule
            // read the same client value.
            if (strBRSField == "sys_eclientid")
            {
                strBRSField = "sys_eclient_id";
            }

            string strCompareVal = "";

            // Client and company comparisons read the client id from the first row of dsMailEUser
            // instead of htMailVal.
            if (strBRSField == "sys_company_id" || strBRSField == "sys_eclient_id")
            {
                if (strBRSField == "sys_eclient_id")
                {
                    try
                    {
                        strCompareVal = dsMailEUser.Tables[0].Rows[0]["sys_eclient_id"].ToString();
                    }
                    catch (Exception)
                    {
                        // Any failure reading the client id, such as a missing table, row or
                        // column, makes the selection fail outright, even for negative operators
                        // like "is not".
                        return false;
                    }
                }
                else if (strBRSField == "sys_company_id")
                {
                    string strDeptId = "";
                    try
                    {
                        strDeptId = dsMailEUser.Tables[0].Rows[0]["sys_eclient_id"].ToString();
                    }
                    catch (Exception)
                    {
                        return false;
                    }
                    // For company rules, the compared value is whatever GetComNameFrmDeptId
                    // returns for the client id, not the id itself.
                    strCompareVal = ReqDA.GetComNameFrmDeptId(strDeptId);
                }

            }
            else
            {
                // A field that has no entry in htMailVal is compared as an empty string. For
                // example, "is not" with value "x" then matches, because "" differs from "x".
                if (htMailVal[strBRSField] != null)
                {
                    strCompareVal = htMailVal[strBRSField].ToString();
                }
            }

            strCompareVal = strCompareVal.ToLower();

            //Check Match - { "is", "is not", "begins with", "ends with",	"contains", "does not contain" };
            bool bMatch = false;
            // An operator matching no case leaves bMatch false, so the selection fails. An empty
            // expected value makes "contains", "begins with" and "ends with" match any compared
            // value.
            switch (strBRSOp)
            {
                case IS:
                    bMatch = (strCompareVal == strBRSVal);
                    break;
                case IS_NOT:
                    bMatch = (strCompareVal != strBRSVal);
                    break;
                case CONTAINS:
                    bMatch = (strCompareVal.IndexOf(strBRSVal) != -1);
                    break;
                case DOES_NOT_CONTAIN:
                    bMatch = !(strCompareVal.IndexOf(strBRSVal) != -1);
                    break;
                case "begins with":
                    bMatch = strCompareVal.StartsWith(strBRSVal);
                    break;
                case ENDS_WITH:
                    bMatch = strCompareVal.EndsWith(strBRSVal);
                    break;
            }
            return bMatch;
        }

        //Check Business Rule for the request in HB
        public void CheckBusinessRule()
        {
            //Filter will be done in HB program, not in SQL
            htBRVal = new Hashtable();

            // htBRVal is cleared at the start of each run. Rules are evaluated in the order
            // GetEnableBRList returns them, which matters because the first value stored for a
            // field is kept.
            DataSet ds = BusinessRuleDA.GetEnableBRList();
            if (ds != null && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
            {
                foreach (DataRow dr in ds.Tables[0].Rows)
                {
                    string strBRID = dr["sys_businessrule_id"].ToString();
                    string strBRLogic = dr["sys_businessrule_logic"].ToString();
                    bool bBRLogic = false;
                    // Only the exact text "AND" selects all-must-match logic; any other value,
                    // including lowercase or empty, makes the rule match when any selection
                    // matches.
                    if (strBRLogic == "AND")
                    {
                        bBRLogic = true;
                    }

                    //We have to go through every BR which is enabled
                    DataSet dsBRS = BusinessRuleDA.GetBRSelList(strBRID);
                    // A rule with no selection rows never matches, so its actions are never
                    // applied.
                    if (dsBRS != null && dsBRS.Tables.Count > 0 && dsBRS.Tables[0].Rows.Count > 0)
                    {
                        //Going through each sel...
                        bool bBRMatch = false;
                        // The result is seeded with the identity for the chosen logic, true for
                        // AND and false for OR, so the first selection alone decides the running
                        // result.
                        if (bBRLogic)
                        {
                            bBRMatch = true;
                        }

                        foreach (DataRow drBRS in dsBRS.Tables[0].Rows)
                        {
                            //Check the sel
                            if (bBRLogic)
                            {
                                // Once an AND rule has a failing selection it cannot match, so the
                                // loop stops without evaluating the remaining rows.
                                bBRMatch = bBRMatch && MatchSel(drBRS);
                                //Faster Logic; if false no need to go through others
                                if (bBRMatch == false)
                                {
                                    break;
                                }
                            }
                            else
                            {
                                // For an OR rule, the first matching selection is enough. With
                                // selections that evaluate to false then true, the loop stops
                                // after the second and never calls MatchSel for the third.
                                bBRMatch = bBRMatch || MatchSel(drBRS);
                                //Faster Logic; if true no need to go through others
                                if (bBRMatch == true)
                                {
                                    break;
                                }
                            }
                        }

                        //After going through the sel, find whether BR is MATCH!!
                        if (bBRMatch == true)
                        {
                            //Find all actions...
                            DataSet dsBRA = BusinessRuleDA.GetBRActionList(strBRID);
                            if (dsBRA != null && dsBRA.Tables.Count > 0 && dsBRA.Tables[0].Rows.Count > 0)
                            {
                                foreach (DataRow drBRA in dsBRA.Tables[0].Rows)
                                {
                                    string strBRActionField = drBRA["sys_braction_field"].ToString();
                                    string strBRActionVal = drBRA["sys_braction_value"].ToString();
                                    // A field that already has a value, from an earlier action or
                                    // an earlier rule, keeps it; later actions for the same field
                                    // are ignored.
                                    if (htBRVal[strBRActionField] != null)
                                    {
                                        continue;
                                    }

                                    //Checking Exist for static fields
                                    if (strBRActionField == "sys_assignedto")
                                    {
                                        // Values for the known request fields are checked for
                                        // existence first. A value that fails the check is skipped
                                        // without being stored, so a later matching rule can still
                                        // supply that field.
                                        if (ReqDA.CheckExistUser(strBRActionVal) == false)
                                        {
                                            continue;
                                        }
                                    }
                                    else if (strBRActionField == "sys_assignedtoanalgroup")
                                    {
                                        if (ReqDA.CheckExistAnaGrp(strBRActionVal) == false)
                                        {
                                            continue;
                                        }
                                    }
                                    else if (strBRActionField == "sys_requestclass_id")
                                    {
                                        if (ReqDA.CheckExistReqClassId(strBRActionVal) == false)
                                        {
                                            continue;
                                        }
                                    }
                                    else if (strBRActionField == "sys_requesttype_id")
                                    {
                                        if (ReqDA.CheckReqTypeExist(strBRActionVal) == false)
                                        {
                                            continue;
                                        }
                                    }
                                    else if (strBRActionField == "sys_requeststatus")
                                    {
                                        if (ReqDA.CheckExistReqStatusId(strBRActionVal) == false)
                                        {
                                            continue;
                                        }
                                    }
                                    else if (strBRActionField == "sys_requestpriority")
                                    {
                                        if (ReqDA.CheckExistPri(strBRActionVal) == false)
                                        {
                                            continue;
                                        }
                                    }
                                    else if (strBRActionField == "sys_urgency")
                                    {
                                        if (ReqDA.CheckExistUrgencyId(strBRActionVal) == false)
                                        {
                                            continue;
                                        }
                                    }
                                    else if (strBRActionField == "sys_itservice")
                                    {
                                        if (ReqDA.CheckExistItServiceId(strBRActionVal) == false)
                                        {
                                            continue;
                                        }
                                    }
                                    else if (strBRActionField == "sys_impact")
                                    {
                                        if (ReqDA.CheckExistImpactId(strBRActionVal) == false)
                                        {
                                            continue;
                                        }
                                    }
                                    else
                                    {
                                        // Other fields are type-checked only when their name does
                                        // not start with "sys_". Any other sys_ field, and any
                                        // name shorter than four characters, is stored without a
                                        // check.
                                        if (strBRActionField.Length >= 4 && strBRActionField.Substring(0, 4) != "sys_")
                                        {
                                            //For other field, 
                                            //check its type, if it is integer or decimal, check value
                                            string strType = ObnoVik.GetFieldType("request", strBRActionField);
                                            // For Integer or Decimal columns of the request table,
                                            // a value that IsNumeric rejects is skipped; values
                                            // for other column types are accepted as they are.
                                            if ((strType == "Integer" || strType == "Decimal") &&
                                                ObnoVik.IsNumeric(strBRActionVal) == false)
                                            {
                                                continue;
                                            }
                                        }
                                    }
                                    // The action value is stored as the raw text from the rule.
                                    htBRVal[strBRActionField] = strBRActionVal;
                                }
                            }
                        }
                    }
                }
            }
        }
        #endregion
    }
}
