/*
 * Builds, without running it, a parameterised SQL INSERT that adds one row to the request table
 * from the page's XML form definition and the user's input. GetInsCmd first fills fixed columns,
 * then walks the form's field elements, then appends columns for an assignee taken from the
 * request type, default urgency, IT service and impact, priority, and SLA due dates worked out
 * from the priority's hour settings. The column list and the VALUES list grow in two parallel
 * builders that are joined only at the end, so every column appended to one must be matched, in
 * the same position, by a value in the other. It reads page state (htCtrl, htBRVal, xmlForm,
 * strReqClass, strReqLinkType, listSus and hidden fields) and calls GetSuggestedUser and LoadSus
 * before the values that follow them are read.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Text;
using System.Xml;
using System.Web.UI.WebControls;
using System.Resources;
using System.Web.UI;

public partial class Analyst_ReqInfo : System.Web.UI.Page
{
    /// <summary>
    /// Returns a command whose CommandText and Parameters are filled in; no connection is set here.
    /// The caller must run it, and it must run after the form controls hold the submitted values.
    /// </summary>
    private SqlCommand GetInsCmd()
    {
        // If the requester did not select who to assign the request to, we would need to determine the assignedto person based on the settings of request type, site or client's settings
        if (htCtrl["sys_assignedto"] == null && htCtrl["sys_assignedtoanalgroup"] == null)
        {
            // Runs only when the form has neither an assigned-to control nor an assigned-to group
            // control, and before any column is assembled.
            GetSuggestedUser();
        }
        string strLT = "";
        // An empty link type stays "" and is sent as DBNull below, not as an empty string.
        if (strReqLinkType != "")
        {
            strLT = strReqLinkType;
        }

        SqlCommand cmdSelect = new SqlCommand();
        cmdSelect.CommandText = "";
        cmdSelect.CommandType = CommandType.Text;
        SqlParameter paramter;

        StringBuilder strSQL = new StringBuilder();
        StringBuilder strValues = new StringBuilder();
        bool bFirstTime = true;

        // The first five columns are always present. Both lists are left open, and every later
        // append starts with a comma so it can simply be added on.
        strSQL.Append("INSERT INTO request (sys_requestclass_id, sys_source, sys_requestlinktype, sys_requeststatus, sys_request_lastupdate ");
        // The sys_source text is a literal inside the SQL, not a parameter. The other four values
        // line up by position with the five columns above.
        strValues.Append(" VALUES(@strReqClass,'Web {{user}}',@strLT,@strReqStatus, @sys_requst_lastupdate");

        // when creating a sub request from KB, sys_requestclass_id could be changed by BR (since when creating sub request from KB, we need to use this to control how the sub request should be dispatched)
        string strReqClassToken = strReqClass;
        // A business-rule value replaces the page's request class only when ReqClassExist accepts
        // it. An unknown value is ignored and strReqClass is kept.
        if (htBRVal["sys_requestclass_id"] != null)
        {
            string strTmpReqClass = htBRVal["sys_requestclass_id"].ToString();
            if (LibReqClassBR.ReqClassExist(strTmpReqClass))
            {
                strReqClassToken = strTmpReqClass;
            }
        }
        paramter = new SqlParameter();
        paramter.ParameterName = "@strReqClass";
        paramter.Direction = ParameterDirection.Input;
        paramter.Value = strReqClassToken;
        cmdSelect.Parameters.Add(paramter);

        paramter = new SqlParameter();
        paramter.ParameterName = "@strLT";
        paramter.Direction = ParameterDirection.Input;
        // An empty link type is stored as database NULL.
        if (strLT == "")
        {
            paramter.Value = DBNull.Value;
        }
        else
        {
            paramter.Value = strLT;
        }
        cmdSelect.Parameters.Add(paramter);

        paramter = new SqlParameter();
        paramter.ParameterName = "@strReqStatus";
        paramter.Direction = ParameterDirection.Input;
        // The status always comes from the application-wide default, never from the form. ToString
        // throws if that application entry is missing.
        paramter.Value = Application["appdefaultstatus"].ToString();
        cmdSelect.Parameters.Add(paramter);
        // The last-update time is the web server's local clock at the moment the command is built.
        cmdSelect.Parameters.AddWithValue("@sys_requst_lastupdate", DateTime.Now);

        // Each child element stands for one form field. Its InnerText is the database column name
        // and its element Name becomes the parameter name. Only elements whose Name starts with
        // "sys_field" or "field" become columns (see the check further down).
        foreach (XmlElement childNode in xmlForm.DocumentElement.ChildNodes)
        {
            // ignore 'sys_request_id' in sql
            if (childNode.InnerText == "sys_request_id")
            {
                // The request id is never inserted, because the table supplies it.
                continue;
            }
            // ignore 'sys_requesttype_id' in sql, if there is more than one 'sys_requesttype_id'
            if (childNode.InnerText == "sys_requesttype_id")
            {
                // Only the first sys_requesttype_id element is kept. A second one would list the
                // same column twice, and SQL Server rejects an INSERT that does that.
                if (!bFirstTime)
                {
                    continue;
                }
                bFirstTime = false;
            }
            // ignore priority, we add according to different logic
            if (childNode.InnerText == "sys_requestpriority")
            {
                // Priority is skipped here so that it is added exactly once, by the priority logic
                // after this loop.
                continue;
            }

            string val = GetUserInput(childNode);

            // if the display type is in time span, always store it in minutes
            if (childNode.InnerText == "sys_request_timespent" && val != "")
            {
                // Time-spent input is converted by Time2Mins. Empty input is left as "" so that it
                // becomes NULL below.
                val = RequestDA.Time2Mins(val);
            }

            if (childNode.InnerText == "sys_eusername")
            {
                // The typed end-user name is replaced by the name stored in the user record when
                // the lookup returns a row. Otherwise the input is kept as typed.
                DataSet dsUser = UserDA.GetEUserInfo(val);
                if (dsUser != null && dsUser.Tables.Count > 0 && dsUser.Tables[0].Rows.Count > 0)
                {
                    val = dsUser.Tables[0].Rows[0]["sys_eusername"].ToString();
                }
            }

            // When both settings are "true" and a company id is present, the site value is
            // prefixed with it. For example, company "C1" and site "S2" give "C1/S2".
            if (SysDA.GetSettingValue("appcompanylevel", Application) == "true" && SysDA.GetSettingValue("appdispcompanyseperately", Application) == "true"
                && childNode.InnerText == "sys_siteid" && sys_company_idH.Text != "")
            {
                val = sys_company_idH.Text + "/" + val;
            }

            // The length checks stop Substring from throwing on short names. For example, "field7"
            // passes the second test, while "sys_f" (length 5) fails the first and then fails the
            // second because "sys_f" is not "field".
            if ((childNode.Name.Length >= 9 && childNode.Name.Substring(0, 9) == "sys_field") || (childNode.Name.Length >= 5 && childNode.Name.Substring(0, 5) == "field"))
            {
                strSQL.Append(",[" + childNode.InnerText + "]");
                // Empty input is written as a literal NULL with no parameter. The column is still
                // listed, so the two lists stay aligned.
                if (val == "")
                {
                    strValues.Append(",NULL");
                }
                else
                {
                    // The parameter name comes from the element Name, so element names in the form
                    // must be unique or the command would hold two parameters with the same name.
                    strValues.Append(",@" + childNode.Name);
                    paramter = new SqlParameter();
                    paramter.ParameterName = "@" + childNode.Name;
                    paramter.Direction = ParameterDirection.Input;
                    // Request and close dates, and any column whose designed type is DateTime, are
                    // parsed into DateTime. Text that cannot be parsed throws and stops the whole
                    // build.
                    if (childNode.InnerText == "sys_requestdate" || childNode.InnerText == "sys_requestclosedate" || DataDesignDA.GetFieldType("request", childNode.InnerText) == "DateTime")
                    {
                        paramter.Value = DateTime.Parse(val);
                    }
                    else
                    {
                        // Every other value goes through LayUtil.RplTm and is sent as the value it
                        // returns.
                        paramter.Value = LayUtil.RplTm(Application, val);
                    }
                    cmdSelect.Parameters.Add(paramter);
                }
            }
        }

        // get assigned to based on the request type begin
        if (htCtrl["sys_assignedto"] == null && htCtrl["sys_requesttype_id"] != null && sys_requesttype_idH.Text != "")
        {
            // The end user is looked up once here and the result is shared by assignment types 1
            // and 2.
            string strEUser = GetUserInputText("sys_eusername");
            DataSet dsEUser = null;
            if (strEUser != "")
            {
                dsEUser = UserDA.GetEUserInfo(strEUser);
            }
            DataSet dsReqType = LibReqTypeDA.GetReqTypeInfo(sys_requesttype_idH.Text);
            if (dsReqType != null && dsReqType.Tables.Count > 0 && dsReqType.Tables[0].Rows.Count > 0)
            {
                DataRow drReqType = dsReqType.Tables[0].Rows[0];
                string strUserName = "";
                string strReqTypeAssignType = drReqType["sys_requesttype_assigntype"].ToString();
                // Type "1" takes the site from the form's site control when one exists, otherwise
                // from the end user's record, and then assigns the request to that site's
                // sys_site_username.
                if (strReqTypeAssignType == "1") // if assign to support site of the client
                {
                    DataSet dsSite = null;
                    string strSiteId = "";
                    if (htCtrl["sys_siteid"] == null)
                    {
                        if (dsEUser != null && dsEUser.Tables.Count > 0 && dsEUser.Tables[0].Rows.Count > 0)
                        {
                            strSiteId = dsEUser.Tables[0].Rows[0]["sys_siteid"].ToString();
                        }
                    }
                    else
                    {
                        strSiteId = GetUserInputText("sys_siteid");
                    }
                    if (strSiteId != "")
                    {
                        dsSite = UserDA.GetSitesById(strSiteId);
                        if (dsSite != null && dsSite.Tables.Count > 0 && dsSite.Tables[0].Rows.Count > 0)
                        {
                            strUserName = dsSite.Tables[0].Rows[0]["sys_site_username"].ToString();
                        }
                    }
                }
                else if (strReqTypeAssignType == "2") // if assign to support default user of the client
                {
                    // Type "2" assigns the request to the end user's sys_eclient_username. Nothing
                    // is assigned if the end user was not found.
                    if (dsEUser != null && dsEUser.Tables.Count > 0 && dsEUser.Tables[0].Rows.Count > 0)
                    {
                        strUserName = dsEUser.Tables[0].Rows[0]["sys_eclient_username"].ToString();
                    }
                }
                else if (strReqTypeAssignType == "3") // if assign to another predefined user
                {
                    // Type "3" uses the fixed user stored on the request type itself.
                    strUserName = drReqType["sys_requesttype_assignto"].ToString();
                }

                // Any other assign type, or an empty name, adds no assigned-to column at all.
                if (strUserName != "")
                {
                    strSQL.Append(", [sys_assignedto]");
                    strValues.Append(",@sys_assignedto");
                    paramter = new SqlParameter();
                    paramter.ParameterName = "@sys_assignedto";
                    paramter.Direction = ParameterDirection.Input;
                    paramter.Value = strUserName;
                    cmdSelect.Parameters.Add(paramter);
                }
            }
        }
        // get the assigned to person end

        // if the requester didn't select it, just use the default urgency in the setting begin --------
        if (htCtrl["sys_urgency"] == null)
        {
            // When the form has no urgency control, the column is always listed, with the
            // appdefaulturgency setting as its value or NULL when that setting is empty. IT
            // service and impact below follow the same pattern.
            string strUrgencyToken = SysDA.GetSettingValue("appdefaulturgency", Application);
            strSQL.Append(",[sys_urgency]");
            if (strUrgencyToken == "")
            {
                strValues.Append(",NULL");
            }
            else
            {
                strValues.Append(",@sys_urgency");
                paramter = new SqlParameter();
                paramter.ParameterName = "@sys_urgency";
                paramter.Direction = ParameterDirection.Input;
                paramter.Value = strUrgencyToken;
                cmdSelect.Parameters.Add(paramter);
            }
        }
        // if the requester didn't select it, just use the default urgency in the setting end --------


        // if the requester didn't select it, just use the default it service in the setting begin --------
        if (htCtrl["sys_itservice"] == null)
        {
            // Same rule as urgency, using the appdefaultitservice setting.
            string strITServiceToken = SysDA.GetSettingValue("appdefaultitservice", Application);
            strSQL.Append(",[sys_itservice]");
            if (strITServiceToken == "")
            {
                strValues.Append(",NULL");
            }
            else
            {
                strValues.Append(",@sys_itservice");
                paramter = new SqlParameter();
                paramter.ParameterName = "@sys_itservice";
                paramter.Direction = ParameterDirection.Input;
                paramter.Value = strITServiceToken;
                cmdSelect.Parameters.Add(paramter);
            }
        }
        // if the requester didn't select it, just use the default it service in the setting end --------


        // if the requester didn't select it, just use the default impact in the setting begin --------
        if (htCtrl["sys_impact"] == null)
        {
            // Same rule as urgency, using the appdefaultimpact setting.
            string strImpactToken = SysDA.GetSettingValue("appdefaultimpact", Application);
            strSQL.Append(",[sys_impact]");
            if (strImpactToken == "")
            {
                strValues.Append(",NULL");
            }
            else
            {
                strValues.Append(",@sys_impact");
                paramter = new SqlParameter();
                paramter.ParameterName = "@sys_impact";
                paramter.Direction = ParameterDirection.Input;
                paramter.Value = strImpactToken;
                cmdSelect.Parameters.Add(paramter);
            }
        }
        // if the requester didn't select it, just use the default impact in the setting end --------



        // get priority begin
        string strPriority = "";
        // Priority is chosen in this order: a business-rule value, then the user's dropdown, then
        // the selected request type's priority, and finally the application default when no
        // request type was chosen. For example, with no rule value, no priority control and
        // request type "T1", the value is the sys_priority_id stored on T1.
        if (htBRVal["sys_requestpriority"] == null)
        {
            if (htCtrl["sys_requestpriority"] == null)
            {
                string strReqType = GetUserInputText("sys_requesttype_id");
                if (htCtrl["sys_requesttype_id"] == null || strReqType == "")
                {
                    strPriority = Application["appdefaultpriority"].ToString();
                }
                else
                {
                    DataSet dsReqType = LibReqTypeDA.GetReqTypeInfo(strReqType);
                    if (dsReqType != null && dsReqType.Tables.Count > 0 && dsReqType.Tables[0].Rows.Count > 0)
                    {
                        // If the request-type lookup returns no row, strPriority stays "" and no
                        // priority column is written.
                        strPriority = dsReqType.Tables[0].Rows[0]["sys_priority_id"].ToString(); // get priority from request type
                    }
                }
            }
            else
            {
                strPriority = GetUserInputDD("sys_requestpriority");
            }
        }
        else
        {
            strPriority = htBRVal["sys_requestpriority"].ToString();
        }
        // An empty priority leaves the column out of the INSERT altogether.
        if (strPriority != "")
        {
            strSQL.Append(", [sys_requestpriority]");
            strValues.Append(",@sys_requestpriority");
            paramter = new SqlParameter();
            paramter.ParameterName = "@sys_requestpriority";
            paramter.Direction = ParameterDirection.Input;
            paramter.Value = strPriority;
            cmdSelect.Parameters.Add(paramter);
        }
        // get priority end


        // for a priority, which allows user to overwrite sla, we will need to try to get the sla from request form begin ---------------
        bool bNotAllowEdit = false;
        // dsPri is kept so that the SLA block below reuses this lookup instead of fetching the
        // priority again.
        DataSet dsPri = null;
        if (strPriority != "")
        {
            dsPri = LibPriorityDA.GetPriorityInfo(strPriority);
            if (dsPri != null && dsPri.Tables.Count > 0 && dsPri.Tables[0].Rows.Count > 0)
            {
                DataRow drPri = dsPri.Tables[0].Rows[0];
                // The flag becomes true when sys_allowedit is "1". When it is true, the whole SLA
                // date block below is skipped and no resolve, escalation or respond column is
                // added.
                if (drPri["sys_allowedit"].ToString() == "1")
                {
                    bNotAllowEdit = true;
                }
            }
        }
        // for a priority, which allows user to overwrite sla, we will need to try to get the sla from request form end ---------------


        // calculate the sla if allowed information is not availbe from the request form and set the response dialin date begin
        if (!bNotAllowEdit)
        {
            // Each hour count defaults to 0. A missing or non-numeric value leaves it at 0, which
            // suppresses that date column.
            double resolveHours = 0;
            double escalate1Hours = 0;
            double escalate2Hours = 0;
            double escalate3Hours = 0;
            double respondHours = 0;

            if (dsPri != null && dsPri.Tables.Count > 0 && dsPri.Tables[0].Rows.Count > 0)
            {
                DataRow dr = dsPri.Tables[0].Rows[0];
                if (LayUtil.IsNumeric(dr["sys_resolvehours"].ToString()))
                {
                    resolveHours = System.Double.Parse(dr["sys_resolvehours"].ToString());
                }
                if (LayUtil.IsNumeric(dr["sys_escalate1hours"].ToString()))
                {
                    escalate1Hours = System.Double.Parse(dr["sys_escalate1hours"].ToString());
                }
                if (LayUtil.IsNumeric(dr["sys_escalate2hours"].ToString()))
                {
                    escalate2Hours = System.Double.Parse(dr["sys_escalate2hours"].ToString());
                }
                if (LayUtil.IsNumeric(dr["sys_escalate3hours"].ToString()))
                {
                    escalate3Hours = System.Double.Parse(dr["sys_escalate3hours"].ToString());
                }
                if (LayUtil.IsNumeric(dr["sys_respondhours"].ToString()))
                {
                    respondHours = System.Double.Parse(dr["sys_respondhours"].ToString());
                }
            }

            // SLA dates are written only when a request date was entered and at least one hour
            // count is non-zero.
            string reqDateTime = GetUserInputDate("sys_requestdate");
            string siteId = GetUserInputText("sys_siteid");
            if (resolveHours != 0 || escalate1Hours != 0 || escalate2Hours != 0 || escalate3Hours != 0 || respondHours != 0)
            {
                if (reqDateTime != "")
                {
                    string closeDateTime = GetValue("sys_requestdate");
                    DateTime tmpSystemDate = DateTime.Parse(reqDateTime);
                    DateTime tmpRequestCloseDate = DateTime.Parse(closeDateTime);
                    // LoadSus is called with the site and the request date before any of the
                    // GetDurationTime calls, and each of those calls receives listSus.
                    LoadSus("", "", siteId, reqDateTime);
                    if (resolveHours != 0)
                    {
                        // Hours are turned into whole minutes, with the fraction cut off by the
                        // int cast. For example, 8 hours gives 480 minutes, 1.5 gives 90, and 0.01
                        // gives 0.6, which becomes 0 minutes.
                        TimeSpan span = new TimeSpan(0, (int)(resolveHours * 60), 0);
                        string strGV = RequestDA.GetDurationTime(reqDateTime, span, listSus);
                        // An empty result from GetDurationTime means no resolve column is added. A
                        // non-empty result must be parseable by DateTime.Parse.
                        if (strGV != "")
                        {
                                strSQL.Append(", [sys_resolve]");
                                strValues.Append(",@sys_resolve");
                                paramter = new SqlParameter();
                                paramter.ParameterName = "@sys_resolve";
                                paramter.Direction = ParameterDirection.Input;
                                paramter.Value = DateTime.Parse(strGV);
                                cmdSelect.Parameters.Add(paramter);
                        }
                    }

                    if (escalate1Hours != 0)
                    {
                        // Escalation level 1 is computed in the same way as the resolve date, from
                        // the same start time and the same listSus.
                        TimeSpan span = new TimeSpan(0, (int)(escalate1Hours * 60), 0);
                        string strGV = RequestDA.GetDurationTime(reqDateTime, span, listSus);
                        if (strGV != "")
                        {
                           strSQL.Append(", [sys_escalate1]");
                           strValues.Append(", @sys_escalate1");
                           paramter = new SqlParameter();
                           paramter.ParameterName = "@sys_escalate1";
                           paramter.Direction = ParameterDirection.Input;
                           paramter.Value = DateTime.Parse(strGV);
                           cmdSelect.Parameters.Add(paramter);
                        }
                    }

                    if (escalate2Hours != 0)
                    {
                        // Escalation level 2 uses the same computation, with its own hour count.
                        TimeSpan span = new TimeSpan(0, (int)(escalate2Hours * 60), 0);
                        string strGV = RequestDA.GetDurationTime(reqDateTime, span, listSus);
                        if (strGV != "")
                        {
                            strSQL.Append(", [sys_escalate2]");
                            strValues.Append(", @sys_escalate2");
                            paramter = new SqlParameter();
                            paramter.ParameterName = "@sys_escalate2";
                            paramter.Direction = ParameterDirection.Input;
                            paramter.Value = DateTime.Parse(strGV);
                            cmdSelect.Parameters.Add(paramter);
                        }
                    }
                    if (escalate3Hours != 0)
                    {
                        // Escalation level 3 uses the same computation, with its own hour count.
                        TimeSpan span = new TimeSpan(0, (int)(escalate3Hours * 60), 0);
                        string strGV = RequestDA.GetDurationTime(reqDateTime, span, listSus);
                        if (strGV != "")
                        {
                            strSQL.Append(", [sys_escalate3]");
                            strValues.Append(", @sys_escalate3");
                            paramter = new SqlParameter();
                            paramter.ParameterName = "@sys_escalate3";
                            paramter.Direction = ParameterDirection.Input;
                            paramter.Value = DateTime.Parse(strGV);
                            cmdSelect.Parameters.Add(paramter);
                        }
                    }

                    if (respondHours != 0)
                    {
                        // The respond-by date uses the same duration computation as the others.
                        TimeSpan span = new TimeSpan(0, (int)(respondHours * 60), 0);
                        string strGV = RequestDA.GetDurationTime(reqDateTime, span, listSus);
                        if (strGV != "")
                        {
                                strSQL.Append(", [sys_respond]");
                                strValues.Append(", @sys_respond");
                                paramter = new SqlParameter();
                                paramter.ParameterName = "@sys_respond";
                                paramter.Direction = ParameterDirection.Input;
                                paramter.Value = DateTime.Parse(strGV);
                                cmdSelect.Parameters.Add(paramter);
                        }
                    }
                }
            }
        }
        // This closes the column list, appends the VALUES list and closes it, giving for example
        // "INSERT INTO request (sys_requestclass_id, ..., [sys_respond]) VALUES(@strReqClass, ...,
        // @sys_respond)".
        strSQL.Append(")" + strValues.ToString() + ")");
        cmdSelect.CommandText = strSQL.ToString();
        return cmdSelect;
    }
}
