/*
 * Turns queued incoming mail rows into new requests or into comments on existing requests,
 * problems or changes, and provides day-of-week work hour lookups. ProcessInComingEmail reads the
 * queued mails and works out each mail's import flags from site, then company, then global
 * settings. It looks up the sender into the shared dsMailEUser field and classifies the mail with
 * GetMailType, which returns "newrequest" or a one-letter prefix plus an id. Prefix "n" routes to
 * ProcessAsRequest and the others to ProcessAsComment; both read dsMailEUser, so they rely on it
 * having been set for the same mail. On success each of them deletes the mail row, and on failure
 * marks it failed through MailDA. The work hour helpers fill htOpenHr and htCloseHr from xmlHours
 * on first use.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Text;
using System.Net.Mail;
using System.Net.Configuration;
using System.Collections;

namespace HBBackground
{
    public partial class HBThread
    {
        /// <summary>
        /// Process an incoming mail as a new request
        /// </summary>
        /// <param name="drMailIn"></param>
        /// <returns></returns>
        private bool ProcessAsRequest(DataRow drMailIn)
        {
            //init reuqest values
            string strReqTypePrefix = GetSettingVal("appdefaultreqclass");      //default request class
            // Holds the request class of the request type matched by the keyword search below; it
            // stays empty when the type comes from the direct lookup or nothing matches.
            string strReqClassIdbyKeyWord = ""; //Look for request class by keyword
            // The subject with its prefix removed becomes the request summary, and it is also the
            // text the type lookup and the first keyword pass run against.
            string strReqSubject = ObnoVik.RmvSubjectPrefix(drMailIn["sys_mail_subject"].ToString());     //summary
            string strReqDetail = drMailIn["sys_mail_body"].ToString();     //description
            // The summary is capped at 255 characters, so a 300 character subject keeps only its
            // first 255, and the keyword search below sees only that truncated text.
            if (strReqSubject.Length > 255)
            {
                strReqSubject = strReqSubject.Substring(0, 255);
            }
            // The site comes from the mail row first; it may be empty, in which case the sender's
            // site is taken below.
            string strLocId = drMailIn["sys_siteid"].ToString();
            string strEUser = "";
            // dsMailEUser is set by ProcessInComingEmail for the mail being processed; without a
            // sender row the mail is marked failed and no request is created.
            if (dsMailEUser != null && dsMailEUser.Tables.Count > 0 && dsMailEUser.Tables[0].Rows.Count > 0)
            {
                try
                {
                    // The DataRow indexer throws when the sender's table has no sys_eusername
                    // column; the catch then marks the mail failed, so only sender rows carrying
                    // that column can open a request.
                    strEUser = dsMailEUser.Tables[0].Rows[0]["sys_eusername"].ToString();
                }
                catch (Exception)
                {
                    MailDA.UpdMailFail(drMailIn["sys_mail_id"].ToString());
                    return false;
                }
                //take the site of the sender if the mail has none
                if (strLocId == "")
                {
                    strLocId = dsMailEUser.Tables[0].Rows[0]["sys_siteid"].ToString();
                }
            }
            else
            {
                MailDA.UpdMailFail(drMailIn["sys_mail_id"].ToString());
                return false;
            }
            // An empty mail date falls back to the current local time, formatted as text with the
            // current culture's default DateTime format.
            string strReqDate = drMailIn["sys_mail_date"].ToString();
            if (strReqDate == "")
            {
                strReqDate = System.DateTime.Now.ToString();
            }

            //request asset lookup
            string strReqAssetId = "";
            string strReqAssetLoc = "";
            DataSet dsReqAssetId;

            //lookup asset
            if (strEUser != "")
            {
                // Only runs for a known end user; the asset id and location come from the first
                // returned row, and both stay empty if there is none.
                dsReqAssetId = ReqDA.GetEUserReqLastAssetDS(strEUser);
                if (dsReqAssetId != null && dsReqAssetId.Tables.Count > 0 && dsReqAssetId.Tables[0].Rows.Count > 0)
                {
                    strReqAssetId = dsReqAssetId.Tables[0].Rows[0]["sys_asset_id"].ToString();
                    strReqAssetLoc = dsReqAssetId.Tables[0].Rows[0]["sys_asset_location"].ToString();
                }
            }

            //request type lookup
            string strReqTypeId = "";
            DataSet dsReqTypeId;

            // The whole summary is passed as the lookup key to GetReqTypeInfo; if a row comes
            // back, its type id is used and the keyword search below is skipped.
            if (strReqSubject != "")
            {
                dsReqTypeId = ReqDA.GetReqTypeInfo(strReqSubject);
                if (dsReqTypeId != null && dsReqTypeId.Tables.Count > 0 && dsReqTypeId.Tables[0].Rows.Count > 0)
                {
                    strReqTypeId = dsReqTypeId.Tables[0].Rows[0]["sys_requesttype_id"].ToString();
                }
            }

            //search for request type, subsribed service by keywords search
            if (strReqTypeId == "" && strReqSubject != "")
            {
                //query all active request types
                DataSet dsReqTypes = ReqDA.GetItemInfo("");

                // Keyword search over all rows from GetItemInfo(""); the first row whose keyword
                // matches wins, so row order decides between overlapping keywords.
                if (dsReqTypes != null && dsReqTypes.Tables.Count > 0)
                {
                    //check request subject against request type keywords
                    foreach (DataRow drReqType in dsReqTypes.Tables[0].Rows)
                    {
                        // Empty keywords are skipped because Contains("") is always true and would
                        // match every subject. Contains is ordinal and case-sensitive: keyword
                        // "Printer" matches "Printer jam" but not "printer jam".
                        if (drReqType["sys_keyword"].ToString() != "" && strReqSubject.Contains(drReqType["sys_keyword"].ToString()))
                        {
                            strReqTypeId = drReqType["sys_requesttype_id"].ToString();
                            strReqClassIdbyKeyWord = drReqType["sys_requestclass_id"].ToString();
                            //this will be default class if no class set for request type
                            break;
                        }
                    }
                    //check request description against request type keywords
                    if (strReqTypeId == "")
                    {
                        // The body pass only runs when no keyword was found in the subject, so a
                        // subject match always takes precedence over a body match.
                        foreach (DataRow drReqType in dsReqTypes.Tables[0].Rows)
                        {
                            if (drReqType["sys_keyword"].ToString() != "" && strReqDetail.Contains(drReqType["sys_keyword"].ToString()))
                            {
                                strReqTypeId = drReqType["sys_requesttype_id"].ToString();
                                strReqClassIdbyKeyWord = drReqType["sys_requestclass_id"].ToString();
                                //this will be default class if no class set for request type
                                break;
                            }
                        }
                    }
                }
            }

            //override default class by  specific request type class
            if (strReqClassIdbyKeyWord != "" && strReqClassIdbyKeyWord != "def")
            {
                // The default class from appdefaultreqclass is replaced only when a keyword match
                // supplied a class other than empty or "def"; a type found by the direct lookup
                // never changes the class.
                strReqTypePrefix = strReqClassIdbyKeyWord;
            }

            // look for request priority
            String strReqPriority = GetSettingVal("appdefaultpriority");

            // The type's own priority overrides appdefaultpriority only when the type row has a
            // non-empty sys_priority_id; otherwise the default stays.
            if (strReqTypeId != "")
            {
                DataSet dsReqTypePriroty = ReqDA.GetReqTypeInfo(strReqTypeId);
                if (dsReqTypePriroty != null && dsReqTypePriroty.Tables.Count > 0 && dsReqTypePriroty.Tables[0].Rows.Count > 0)
                {
                    if (dsReqTypePriroty.Tables[0].Rows[0]["sys_priority_id"].ToString() != "")
                    {
                        strReqPriority = dsReqTypePriroty.Tables[0].Rows[0]["sys_priority_id"].ToString();
                    }
                }
            }

            //look for  request urgency
            string strUrgency = GetSettingVal("appdefaulturgency");

            // look for request it service
            string strItService = GetSettingVal("appdefaultitservice");

            // look the request impact
            string strImpact = GetSettingVal("appdefaultimpact");

            // look for assigned to user
            String strAssignedTo = "";

            // look for the assigned to tech group
            String strAssignedToTechGroup = "";

            //look for default tech group setting
            string strDefGrpEmailAutoAssign = GetSettingVal("appdefgrpemailautoassign");

            // look for request auto assign action
            String strAssignAction = GetSettingVal("appautoassignenduserrequest").ToLower();

            //look for auto assign contraint to site
            String strAutoAssignKeepTechSite = GetSettingVal("appautoassigncontraintosite");

            //store the request type id and parenet request type id 
            Hashtable htReqTypeRel = new Hashtable();
            // Builds a child-to-parent map over all request types, used by the preference walks
            // below to climb from a type to its ancestors.
            DataSet dsReqType = ReqDA.GetReqTypeInfo("");
            if (dsReqType != null && dsReqType.Tables.Count > 0)
            {
                foreach (DataRow drReqType in dsReqType.Tables[0].Rows)
                {
                    // Hashtable.Add throws ArgumentException if the same type id comes back twice,
                    // and nothing in this method catches it. A root type's parent is stored as its
                    // ToString, so a DBNull parent becomes "".
                    htReqTypeRel.Add(drReqType["sys_requesttype_id"].ToString(), drReqType["sys_requesttypeparent_id"].ToString());
                }
            }

            //find auto assigned to action
            if (strAssignAction == "preference load balancing")
            {
                // look for assigned to user preference
                // checking all the way up the parent request type node until the root node
                // loop until found a user
                string strReqTypeTemp = strReqTypeId;
                // Walks from the request's type up through its parents until a user is found. It
                // stops when the current type is missing from the map, or when the parent id is ""
                // at the root. Example: for type 12 with parent 5, where 5 has parent "", it tries
                // 12, then 5, and then the loop ends.
                while (strReqTypeTemp != "" && strAssignedTo == "")
                {
                    // The site-restricted lookup is used only when a site is known and
                    // appautoassigncontraintosite is exactly "true"; any other text uses the
                    // unrestricted lookup.
                    if (strLocId != "" && strAutoAssignKeepTechSite == "true")
                    {
                        strAssignedTo = ReqDA.GetReqTypeSuggestedUserSiteRes(strReqTypeTemp, strLocId);
                    }
                    else
                    {
                        strAssignedTo = ReqDA.GetReqTypeSuggestedUser(strReqTypeTemp);
                    }
                    if (strAssignedTo != "" || htReqTypeRel[strReqTypeTemp] == null)
                    {
                        break;
                    }
                    strReqTypeTemp = htReqTypeRel[strReqTypeTemp].ToString();
                }

                // look for lowest  ticket count 
                if (strAssignedTo == "" && GetSettingVal("appautoassigncontrainskills") == "false")
                {
                    if (strLocId != "" && strAutoAssignKeepTechSite == "true")
                    {
                        strAssignedTo = ReqDA.GetLoadSuggestedUserSiteRes(strLocId);
                    }
                    else
                    {
                        strAssignedTo = ReqDA.GetLoadSuggestedUser();
                    }
                }
            }
            else if (strAssignAction == "load balancing")
            {
                //normal load balancing
                if (strLocId != "" && strAutoAssignKeepTechSite == "true")
                {
                    // Plain load balancing skips the request type preference entirely and picks a
                    // user by load, restricted to the site under the same rule as the preference
                    // walk.
                    strAssignedTo = ReqDA.GetLoadSuggestedUserSiteRes(strLocId);
                }
                else
                {
                    strAssignedTo = ReqDA.GetLoadSuggestedUser();
                }
            }

            //find auto assigned group
            if (strAssignAction == "preference load balancing group")
            {
                // look for assigned to tech group preference
                // checking all the way up the parent request type node until the root node
                // loop until found a tech group
                string strReqTypeTemp = strReqTypeId;
                // Same parent walk as for users, here looking for a suggested tech group; no site
                // restriction is applied to group suggestions.
                while (strReqTypeTemp != "" && strAssignedToTechGroup == "")
                {
                    strAssignedToTechGroup = ReqDA.GetReqTypeSuggestedGrp(strReqTypeTemp);
                    if (strAssignedToTechGroup != "" || htReqTypeRel[strReqTypeTemp] == null)
                    {
                        break;
                    } 
                    strReqTypeTemp = htReqTypeRel[strReqTypeTemp].ToString();
                }

                //if strAssignedToTechGroup is empty set by default setting
                if (strReqTypeTemp != "" && strAssignedToTechGroup == "" && strDefGrpEmailAutoAssign != "")
                {
                    // strReqTypeTemp being non-empty here with no group means the walk stopped on
                    // a type absent from the map, and then only the appdefgrpemailautoassign group
                    // is tried.
                    strAssignedToTechGroup = strDefGrpEmailAutoAssign;
                }

                //Set by by site
                if (strReqTypeTemp == "" && strAssignedToTechGroup == "")
                {
                    // strReqTypeTemp being empty means the request had no type, or the walk passed
                    // the root without a group. The site's notify group is tried next, then the
                    // default group; GetReqNotifyGrpBySite is called even when strLocId is empty.
                    String strAssignedToTechGroupBySite = "";
                    strAssignedToTechGroupBySite = ReqDA.GetReqNotifyGrpBySite(strLocId);
                    if (strAssignedToTechGroupBySite != "")
                    {
                        strAssignedToTechGroup = strAssignedToTechGroupBySite;
                    }
                    else if (strDefGrpEmailAutoAssign != "")
                    {
                        strAssignedToTechGroup = strDefGrpEmailAutoAssign;
                    }
                
                }

                //If still no group found then place into the tech group with least open request count
                if (strAssignedToTechGroup == "" && GetSettingVal("appautoassigncontrainskills") == "false")
                {
                    // The least-open-count group is a final fallback, taken only when
                    // appautoassigncontrainskills is exactly "false".
                    strAssignedToTechGroup = ReqDA.GetLoadSuggestedGrp();
                }

            }
            // strAssignAction was lowercased when read, so these four mode names match regardless
            // of the setting's case. Only one mode can apply, so auto-assignment fills either a
            // user or a group, never both; any other value leaves both empty.
            if (strAssignAction == "load balancing group")
            {
                strAssignedToTechGroup = ReqDA.GetLoadSuggestedGrp();
            }

            //For BusinessRule action 
            //Create  the value and send to BusinessRule for executing
            /*********************************************************/
            htMailVal = new Hashtable();
            //Request field
            htMailVal["sys_requestclass_id"] = strReqTypePrefix;
            // htMailVal is a shared field filled with the proposed request fields before
            // CheckBusinessRule runs. Afterwards, each key present in htBRVal replaces the
            // matching local value.
            htMailVal["sys_eusername"] = strEUser;
            htMailVal["sys_siteid"] = strLocId;
            htMailVal["sys_requestdate"] = strReqDate;
            htMailVal["sys_requesttype_id"] = strReqTypeId;
            htMailVal["sys_problemsummary"] = strReqSubject;
            htMailVal["sys_problemdesc"] = strReqDetail;
            htMailVal["sys_requestpriority"] = strReqPriority;
            htMailVal["sys_assignedto"] = strAssignedTo;
            htMailVal["sys_assignedtoanalgroup"] = strAssignedToTechGroup;
            htMailVal["sys_asset_id"] = strReqAssetId;
            htMailVal["sys_asset_location"] = strReqAssetLoc;
            htMailVal["sys_impact"] = strImpact;
            htMailVal["sys_urgency"] = strUrgency;
            htMailVal["sys_itservice"] = strItService;

            //Check for business rule value that updated
            CheckBusinessRule();

            //Copy the new value
            if (htBRVal["sys_requestclass_id"] != null)
                strReqTypePrefix = htBRVal["sys_requestclass_id"].ToString();
            // A key missing from htBRVal (null) keeps the value computed above, while a present
            // key overwrites it even with an empty string; htBRVal must be non-null after
            // CheckBusinessRule, since every read here indexes it directly.
            if (htBRVal["sys_eusername"] != null)
                strEUser = htBRVal["sys_eusername"].ToString();
            if (htBRVal["sys_siteid"] != null)
                strLocId = htBRVal["sys_siteid"].ToString();
            if (htBRVal["sys_requestdate"] != null)
                strReqDate = htBRVal["sys_requestdate"].ToString();
            if (htBRVal["sys_requesttype_id"] != null)
                strReqTypeId = htBRVal["sys_requesttype_id"].ToString();
            if (htBRVal["sys_problemsummary"] != null)
                strReqSubject = htBRVal["sys_problemsummary"].ToString();
            if (htBRVal["sys_problemdesc"] != null)
                strReqDetail = htBRVal["sys_problemdesc"].ToString();
            if (htBRVal["sys_requestpriority"] != null)
                strReqPriority = htBRVal["sys_requestpriority"].ToString();
            if (htBRVal["sys_assignedto"] != null)
                strAssignedTo = htBRVal["sys_assignedto"].ToString();
            if (htBRVal["sys_assignedtoanalgroup"] != null)
                strAssignedToTechGroup = htBRVal["sys_assignedtoanalgroup"].ToString();
            if (htBRVal["sys_asset_id"] != null)
                strReqAssetId = htBRVal["sys_asset_id"].ToString();
            if (htBRVal["sys_asset_location"] != null)
                strReqAssetLoc = htBRVal["sys_asset_location"].ToString();
            if (htBRVal["sys_impact"] != null)
                strImpact = htBRVal["sys_impact"].ToString();
            if (htBRVal["sys_urgency"] != null)
                strUrgency = htBRVal["sys_urgency"].ToString();
            if (htBRVal["sys_itservice"] != null)
                strItService = htBRVal["sys_itservice"].ToString();

            /*********************************************************/
            
            //save new request
            if (SaveNewReq2DB(drMailIn["sys_mail_id"].ToString(), strReqTypePrefix, strEUser, strLocId, strReqDate, strReqTypeId,
                    strReqSubject, strReqDetail, strReqPriority, strAssignedTo, strAssignedToTechGroup,
                    strReqAssetId, strReqAssetLoc, strImpact, strUrgency, strItService))
            {
                //delete mail in if success
                MailDA.DelMailIn(drMailIn["sys_mail_id"].ToString());
                // Returns true only after SaveNewReq2DB reports success and the mail row has been
                // deleted.
                return true;
            }
            else
            {
                // A failed save keeps the mail row but marks it failed, and the caller's loop
                // continues with the next mail.
                MailDA.UpdMailFail(drMailIn["sys_mail_id"].ToString());
                return false;
            }
        }
        /// <summary>
        /// Process an incoming mail as a request or ticket comment
        /// </summary>
        /// <param name="drMailIn"></param>
        /// <param name="strTypePrefix"></param>
        /// <param name="strId"></param>
        /// <returns></returns>
        private bool ProcessAsComment(DataRow drMailIn, string strTypePrefix, string strId)
        {
            // The prefix-stripped subject becomes the comment subject, and the raw mail body
            // becomes the comment text.
            string strCmtSubject = ObnoVik.RmvSubjectPrefix(drMailIn["sys_mail_subject"].ToString());  //comment subject
            string strCmtBody = drMailIn["sys_mail_body"].ToString();       //comment body
            string strReqId = string.Empty;
            string strProbId = string.Empty;
            string strChgId = string.Empty;
            // Exactly one of the three ids is set from the prefix; an unknown prefix is treated as
            // a request, so the insert below always links the comment to a single ticket.
            switch (strTypePrefix)
            {
                case "r":
                    strReqId = strId;
                    break;
                case "p":
                    strProbId = strId;
                    break;
                case "c":
                    strChgId = strId;
                    break;
                default:
                    strReqId = strId;
                    break;
            }

            // The comment subject is capped at 255 characters, the same limit as the request
            // summary.
            if (strCmtSubject.Length > 255)
            {
                strCmtSubject = strCmtSubject.Substring(0, 255);
            }

            //Lookup client/user
            string strLocId = drMailIn["sys_siteid"].ToString();        //comment site
            string strCmtUser = "";     //comment user

            // As with new requests, a mail without a sender row is marked failed and no comment is
            // stored.
            if (dsMailEUser != null && dsMailEUser.Tables.Count > 0 && dsMailEUser.Tables[0].Rows.Count > 0)
            {
                try
                {
                    // Tries the end user column first, then sys_username, so either kind of sender
                    // row supplies a name. If neither column exists, strCmtUser stays "" and the
                    // comment is stored without an author column.
                    strCmtUser = dsMailEUser.Tables[0].Rows[0]["sys_eusername"].ToString();
                }
                catch (Exception)
                {
                    try
                    {
                        strCmtUser = dsMailEUser.Tables[0].Rows[0]["sys_username"].ToString();
                    }
                    catch
                    { }
                }
                //take the site of the sender if the mail has none
                if (strLocId == "")
                {
                    try
                    {
                        // A failure to read the sender's site is only logged, and processing
                        // continues with the empty site.
                        strLocId = dsMailEUser.Tables[0].Rows[0]["sys_siteid"].ToString();
                    }
                    catch (Exception ex1)
                    {
                        ObnoVik.LogInfo(ObnoVik.LogType.Error, "Background Process", "Exception in ProcessReqEsc. Detail:" + ex1.Message, System.DateTime.Now);
                    }
                }
            }
            else
            {
                MailDA.UpdMailFail(drMailIn["sys_mail_id"].ToString());
                return false;
            }

            // Decides whether the author is written to sys_comment_user (support user) or
            // sys_comment_euser (end user).
            bool isUser = false;
            //If the sender is a support user then comment as that user
            if (drMailIn["sys_mail_fromemail"] != null && !string.IsNullOrEmpty(drMailIn["sys_mail_fromemail"].ToString()))
            {
                // If the from-address matches a support user, that user's sys_username replaces
                // the name taken from dsMailEUser, even when the sender was already found as an
                // end user.
                DataSet dsUser = ReqDA.GetUserByEmailId(drMailIn["sys_mail_fromemail"].ToString());
                if (dsUser != null && dsUser.Tables.Count > 0 && dsUser.Tables[0].Rows.Count > 0)
                {
                    isUser = true;
                    strCmtUser = dsUser.Tables[0].Rows[0]["sys_username"].ToString();
                }
            }

            //Comment date
            string strCmtDate = drMailIn["sys_mail_date"].ToString();       //comment date
            // An empty mail date falls back to the current local time, in the same format
            // DateTime.Parse reads back below.
            if (strCmtDate == "")
            {
                strCmtDate = System.DateTime.Now.ToString();
            }

            //Save The Comment
            SqlCommand sc = new SqlCommand();
            sc.CommandText = "";
            sc.CommandType = CommandType.Text;
            StringBuilder sbF = new StringBuilder();
            StringBuilder sbV = new StringBuilder();
            // The column list and the value list are built in parallel, and every optional column
            // below is appended to both in the same order so positions line up; sys_visible_euser
            // is always inserted as 1.
            sbF.Append("INSERT INTO [comments] (sys_commentdate, sys_visible_euser ");
            sbV.Append(" VALUES(@sys_commentdate,1 ");
            SqlParameter sp = new SqlParameter();
            sp.ParameterName = "@sys_commentdate";
            sp.Direction = ParameterDirection.Input;
            // DateTime.Parse uses the current culture and throws FormatException for text it
            // cannot read; nothing in this method catches it.
            sp.Value = DateTime.Parse(strCmtDate);
            sc.Parameters.Add(sp);
            // Empty subject or body values are left out of the insert entirely rather than written
            // as empty strings.
            if (strCmtSubject != "")
            {
                sbF.Append(", sys_commentsubject");
                sbV.Append(",@sys_commentsubject");
                sp = new SqlParameter();
                sp.ParameterName = "@sys_commentsubject";
                sp.Direction = ParameterDirection.Input;
                sp.Value = strCmtSubject;
                sc.Parameters.Add(sp);
            }
            if (strCmtBody != "")
            {
                sbF.Append(", sys_comment");
                sbV.Append(",@sys_comment");
                sp = new SqlParameter();
                sp.ParameterName = "@sys_comment";
                sp.Direction = ParameterDirection.Input;
                sp.Value = strCmtBody;
                sc.Parameters.Add(sp);
            }

            // Only one author column is written: a recognised support user goes to
            // sys_comment_user, any other non-empty name to sys_comment_euser.
            if (isUser && strCmtUser != "")
            {
                sbF.Append(", sys_comment_user");
                sbV.Append(",@sys_comment_user");
                sp = new SqlParameter();
                sp.ParameterName = "@sys_comment_user";
                sp.Direction = ParameterDirection.Input;
                sp.Value = strCmtUser;
                sc.Parameters.Add(sp);
            }
            else if (strCmtUser != "")
            {
                sbF.Append(", sys_comment_euser");
                sbV.Append(",@sys_comment_euser");
                sp = new SqlParameter();
                sp.ParameterName = "@sys_comment_euser";
                sp.Direction = ParameterDirection.Input;
                sp.Value = strCmtUser;
                sc.Parameters.Add(sp);
            }
            // Only the first non-empty id is linked; since the switch sets exactly one of them,
            // the else-if order only matters if that ever changes.
            if (strReqId != "")
            {
                sbF.Append(", sys_request_id");
                sbV.Append(",@sys_request_id");
                sp = new SqlParameter();
                sp.ParameterName = "@sys_request_id";
                sp.Direction = ParameterDirection.Input;
                sp.Value = strReqId;
                sc.Parameters.Add(sp);
            }
            else if (strProbId != "")
            {
                sbF.Append(", sys_problem_id");
                sbV.Append(",@sys_problem_id");
                sp = new SqlParameter();
                sp.ParameterName = "@sys_problem_id";
                sp.Direction = ParameterDirection.Input;
                sp.Value = strProbId;
                sc.Parameters.Add(sp);
            }
            else if (strChgId != "")
            {
                sbF.Append(", sys_change_id");
                sbV.Append(",@sys_change_id");
                sp = new SqlParameter();
                sp.ParameterName = "@sys_change_id";
                sp.Direction = ParameterDirection.Input;
                sp.Value = strChgId;
                sc.Parameters.Add(sp);
            }
            // Closes both lists into one statement. With a body and a request id, for example, the
            // text is "INSERT INTO [comments] (sys_commentdate, sys_visible_euser , sys_comment,
            // sys_request_id) VALUES(@sys_commentdate,1 ,@sys_comment,@sys_request_id)".
            sbF.Append(")" + sbV + ")");
            sc.CommandText = sbF.ToString();

            // The insert result is held in blAdd, and the attachment copy below runs before it is
            // checked.
            bool blAdd = ObnoVik.RunSqlCmd(sc);


            //move attachment from mail message to the ticket
            if (!MailDA.CopyAttachFrmMail(drMailIn["sys_mail_id"].ToString(), strId))
            {
                // Attachments are copied whether or not the insert succeeded; a copy failure is
                // only logged as Info and does not change the outcome.
                ObnoVik.LogInfo(ObnoVik.LogType.Info, "Background Process", "Failed to copy attachments from Mail '" + drMailIn["sys_mail_id"].ToString() + "' to request '" + strId + "'", System.DateTime.Now);
            }

            // A stored comment deletes the mail row; a failed insert marks it failed and returns
            // false before the highest-id lookup and any notification.
            if (blAdd)
            {
                //delete mail in if success
                MailDA.DelMailIn(drMailIn["sys_mail_id"].ToString());
            }
            else
            {
                MailDA.UpdMailFail(drMailIn["sys_mail_id"].ToString());
                return false;
            }

            //get the max comment id
            string strCmtId = ReqDA.GetMaxCommentId();
            /*
             * send notification email to the request tech
             * dependency:
             * - if the request is already assigned
             */
            if (strReqId != "")
            {
                // Notifications run only for request comments, so problem and change comments get
                // none. The highest comment id, read after the insert, is what the notification
                // mail content is built from.
                DataSet dsReq = ReqDA.GetReqById(strId);
                // appemailuserendusercomment must be exactly "true". The assigned user is notified
                // if there is one; otherwise every member of the assigned group with an email is
                // notified.
                if (GetSettingVal("appemailuserendusercomment") == "true" && dsReq != null && dsReq.Tables.Count > 0 && dsReq.Tables[0].Rows.Count > 0)
                {
                    DataRow drReq = dsReq.Tables[0].Rows[0];
                    if (drReq["sys_assignedto"].ToString() != "")
                    {
                        DataSet dsUser = ReqDA.GetUserInfo(drReq["sys_assignedto"].ToString());
                        if (dsUser != null && dsUser.Tables.Count > 0 && dsUser.Tables[0].Rows.Count > 0)
                        {
                            string strEmail = dsUser.Tables[0].Rows[0]["sys_email"].ToString();
                            if (strEmail != "")
                            {
                                ObnoVik.SendOutEmail(htSetting, "comment_add_notify_user", strEmail,
                                    drReq["sys_assignedto"].ToString(), "", "request", strId,
                                    drReq["sys_requestclass_id"].ToString(),
                                    ReqDA.GetReqCommentsMailCmd(strCmtId));
                            }
                        }
                    }
                    else if (drReq["sys_assignedtoanalgroup"].ToString() != "")
                    {
                        // Each row of the group's member list with a non-empty email gets its own
                        // notification, addressed by that row's sys_username.
                        DataSet dsUserGrp = ReqDA.GetReqGrpEMail(drReq["sys_assignedtoanalgroup"].ToString());
                        if (dsUserGrp != null && dsUserGrp.Tables.Count > 0 && dsUserGrp.Tables[0].Rows.Count > 0)
                        {
                            foreach (DataRow drUser in dsUserGrp.Tables[0].Rows)
                            {
                                string strEmail = drUser["sys_email"].ToString();
                                if (strEmail != "")
                                {
                                    ObnoVik.SendOutEmail(htSetting, "comment_add_notify_user", strEmail, drUser["sys_username"].ToString(),
                                        "", "request", strId, drReq["sys_requestclass_id"].ToString(),
                                        ReqDA.GetReqCommentsMailCmd(strCmtId));
                                }
                            }
                        }
                    }
                }
                //Send comment received notification to the end users
                if (GetSettingVal("inemailcommentacknowledge") == "true" && dsMailEUser != null && dsMailEUser.Tables.Count > 0 && dsMailEUser.Tables[0].Rows.Count > 0)
                {
                    // Acknowledges receipt to the sender's address when inemailcommentacknowledge
                    // is exactly "true"; strClass stays "(Default)" when the request row could not
                    // be read.
                    DataRow drEUser = dsMailEUser.Tables[0].Rows[0];
                    string strClass = "(Default)";
                    if (dsReq != null && dsReq.Tables.Count > 0 && dsReq.Tables[0].Rows.Count > 0)
                    {
                        DataRow drReq = dsReq.Tables[0].Rows[0];
                        strClass = drReq["sys_requestclass_id"].ToString();
                    }
                    try
                    {
                        // The first attempt passes sys_eusername; if that column is absent the
                        // indexer throws, and the retry passes sys_username in the other argument
                        // position instead. A failure of the retry is swallowed.
                        ObnoVik.SendOutEmail(htSetting, "commentacknow",
                            drMailIn["sys_mail_fromemail"].ToString(),
                            "", drEUser["sys_eusername"].ToString(),
                            "request", strId, strClass,
                            ReqDA.GetReqCommentsMailCmd(strCmtId));
                    }
                    catch
                    {
                        try
                        {
                            ObnoVik.SendOutEmail(htSetting, "commentacknow",
                                drMailIn["sys_mail_fromemail"].ToString(),
                                drEUser["sys_username"].ToString(),
                                "", "request", strId, strClass,
                                ReqDA.GetReqCommentsMailCmd(strCmtId));
                        }
                        catch
                        { }
                    }
                }
            }
            // Returns true once the comment is stored, whether or not any notification was sent.
            return true;
        }



        /// <summary>
        /// Returns the first run of consecutive digits in the text, or "" when there are none; for
        /// example, "Re: Request 123 update 45" gives "123". A null argument throws on Length.
        /// </summary>
        public string GetFirstNoFrmText(string strText)
        {
            StringBuilder sbNo = new StringBuilder();
            for (int i = 0; i < strText.Length; i++)
            {
                // Each character is tested as a one-character string through ObnoVik.IsDigit.
                string strT = strText.Substring(i, 1);
                if (ObnoVik.IsDigit(strT))
                {
                    sbNo.Append(strT);
                }
                else if (sbNo.Length > 0)
                {
                    // Once digits have been collected, the first non-digit ends the run, so later
                    // numbers in the text are ignored.
                    break;
                }
            }
            return sbNo.ToString();
        }
        /// <summary>
        /// Get the mail type
        /// </summary>
        /// <param name="strSub"></param>
        /// <param name="strBody"></param>
        /// <returns></returns>
        public string GetMailType(string strSub, string strBody)
        {
            // The default "newrequest" starts with "n", which is the prefix ProcessInComingEmail
            // uses to route a mail to ProcessAsRequest.
            string strMailType = "newrequest";
            // A first check on the subject's first digit run decides whether any ticket lookup is
            // attempted at all.
            string strNo = GetFirstNoFrmText(strSub);

            if (ObnoVik.IsNumeric(strNo))
            {
                //look within the subject string for the request id, problem id or change id
                string strReqTerm = GetSettingVal("apprequestterm");
                string strProbTerm = "Problem";
                string strChgTerm = "Change";
                // Terms are tried in this order: the request term from the apprequestterm setting,
                // then "Problem", then "Change"; the first term whose number resolves to an
                // existing record wins.
                string[] strPrefixType = { strReqTerm, strProbTerm, strChgTerm };
                //foreach request term in brandings
                foreach (string strPrefix in strPrefixType)
                {
                    // The term is found case-insensitively, and the number is taken from the text
                    // after its first occurrence. For subject "RE: Request 42 printer" with term
                    // "Request", intPPos is 4, strSubPart is "Request 42 printer" and strNo
                    // becomes "42".
                    int intPPos = strSub.IndexOf(strPrefix, StringComparison.OrdinalIgnoreCase);
                    string strSubPart = "";
                    // When the term is absent, strSubPart stays "" and strNo is overwritten with
                    // "" for this term.
                    if (intPPos != -1)
                    {
                        strSubPart = strSub.Substring(intPPos);
                    }
                    string strNoPart = GetFirstNoFrmText(strSubPart);
                    strNo = strNoPart;
                    // The existence lookup runs only when ObnoVik.ChkString accepts the subject
                    // against the term followed by a space.
                    if (ObnoVik.ChkString(strSub, strPrefix + " ", true))
                    {

                        //if code found is  request
                        if (strPrefix == strReqTerm)
                        {
                            // Only an existing request yields "r" plus the number, such as "r42";
                            // a number with no matching request leaves the loop to try the next
                            // term.
                            DataSet dsReq = ReqDA.GetReqById(strNo);
                            if (dsReq != null && dsReq.Tables.Count > 0 && dsReq.Tables[0].Rows.Count > 0)
                            {
                                strMailType = "r" + strNo;
                                break;
                            }
                        }
                        else if (strPrefix == strProbTerm)
                        {
                            //---------- check if the problem exit in the database ------/
                            DataSet dsProb = ProblemDA.GetProblemById(strNo);
                            // An existing problem yields "p" plus the number and stops the search.
                            if (dsProb != null && dsProb.Tables.Count > 0 && dsProb.Tables[0].Rows.Count > 0)
                            {
                                strMailType = "p" + strNo;
                                break;
                            }
                        }
                        else if (strPrefix == strChgTerm)
                        {
                            //---------- check if the change exit in the database ------/
                            DataSet dsChg = ChangeDA.GetChangeById(strNo);
                            // An existing change yields "c" plus the number and stops the search.
                            if (dsChg != null && dsChg.Tables.Count > 0 && dsChg.Tables[0].Rows.Count > 0)
                            {
                                strMailType = "c" + strNo;
                                break;
                            }
                        }
                    }
                }
            }
            // Stays "newrequest" when the subject has no number, or when no term is followed by
            // the number of an existing record.
            return strMailType;
        }
        /// <summary>
        /// Get the comment id
        /// </summary>
        /// <param name="strSub"></param>
        /// <param name="strBody"></param>
        /// <returns></returns>
        public string GetIdFrmText(string strSub, string strBody)
        {
            // Applies the same first-digit-run rule to the subject, so "Ticket 88 reply" gives
            // "88".
            string strId = GetFirstNoFrmText(strSub);
            return strId;
        }

        /// <summary>
        /// Get Email Message Import
        /// </summary>
        /// <returns></returns>
        public bool ProcessInComingEmail()
        {
            /*
                * All incoming email messages must be correlated with a known email address of an existing end user or user,
                  otherwise, it will not be recorded as request or comment.
            */
            //get mail in
            DataSet dsMail = MailDA.GetInMail2Proc();
            // Each queued mail is handled on its own; a sender or processing failure on one mail
            // does not stop the loop.
            if (dsMail != null && dsMail.Tables.Count > 0 && dsMail.Tables[0].Rows.Count > 0)
            {
                foreach (DataRow drMail in dsMail.Tables[0].Rows)
                {
                    //-1-lookup the import settings
                    string strTos = "";
                    string strCcs = "";

                    // The mail's site and company pick the import flags, in the order site
                    // settings, then company settings, then global settings.
                    string strLocId = drMail["sys_siteid"].ToString();
                    string strCpId = drMail["sys_company_id"].ToString();

                    // A known site's own inemailimportrequests and inemailimportcomments values
                    // take precedence over every other source.
                    if (strLocId != "")
                    {
                        DataSet dsSites = ReqDA.GetSitesById(strLocId);
                        if (dsSites != null && dsSites.Tables.Count > 0 && dsSites.Tables[0].Rows.Count > 0)
                        {
                            strTos = dsSites.Tables[0].Rows[0]["inemailimportrequests"].ToString();
                            strCcs = dsSites.Tables[0].Rows[0]["inemailimportcomments"].ToString();
                        }
                    }


                    // The company level is consulted only when appcompanylevel is exactly "true",
                    // and it fills only whichever flag is still empty; the key must exist in
                    // htSetting because ToString is called on the lookup directly.
                    if (htSetting["appcompanylevel"].ToString() == "true")
                    {
                        if (strTos == "" || strCcs == "")
                        {
                            if (strCpId != "")
                            {
                                DataSet dsCp = ReqDA.GetCompanyInfo(strCpId);
                                if (dsCp != null && dsCp.Tables.Count > 0 && dsCp.Tables[0].Rows.Count > 0)
                                {
                                    if (strTos == "")
                                    {
                                        strTos = dsCp.Tables[0].Rows[0]["inemailimportrequests"].ToString();
                                    }
                                    if (strCcs == "")
                                    {
                                        strCcs = dsCp.Tables[0].Rows[0]["inemailimportcomments"].ToString();
                                    }
                                }
                            }
                        }
                    }

                    // Any flag still empty after site and company falls back to the global setting
                    // of the same name.
                    if (strTos == "")
                    {
                        strTos = GetSettingVal("inemailimportrequests");
                    }
                    if (strCcs == "")
                    {
                        strCcs = GetSettingVal("inemailimportcomments");
                    }
                    //-2-Lookup the sender
                    dsMailEUser = ReqDA.GetEUserInfoByEmail(drMail["sys_mail_fromemail"].ToString());
                    // The sender is looked up as an end user first, then in the users table. The
                    // result is stored in the shared dsMailEUser field, which is overwritten for
                    // each mail before ProcessAsRequest or ProcessAsComment reads it.
                    if (dsMailEUser == null || dsMailEUser.Tables.Count <= 0 || dsMailEUser.Tables[0].Rows.Count <= 0)
                    {
                        //Then search users table
                        dsMailEUser = ReqDA.GetUserByEmailId(drMail["sys_mail_fromemail"].ToString());
                        if (dsMailEUser == null || dsMailEUser.Tables.Count <= 0 || dsMailEUser.Tables[0].Rows.Count <= 0)
                        {
                            // A sender unknown in both tables is marked failed, and the mail is
                            // never classified.
                            MailDA.UpdMailFail(drMail["sys_mail_id"].ToString());
                            continue;
                        }
                    }

                    //-3- Check the mail type from subject and body
                    string strMailSub = drMail["sys_mail_subject"].ToString();
                    string strMailBody = drMail["sys_mail_body"].ToString();

                    // The body is passed to GetMailType, but classification in GetMailType depends
                    // only on the subject.
                    string strMailType = GetMailType(strMailSub, strMailBody);
                    // The first character is "n", "r", "p" or "c", and the remainder is the id.
                    // For example, "r42" splits into "r" and "42"; for "newrequest" the remainder
                    // is not used.
                    string strTypePrefix = strMailType.Substring(0, 1);
                    string strId = strMailType.Substring(1);
                    if (strTypePrefix == "n")
                    {
                        //-4-if a new request, save it as a request ticket
                        if (strTos == "true")
                        {
                            // Runs only when the request import flag is exactly "true"; otherwise
                            // the mail is neither deleted nor marked failed here. The return value
                            // of ProcessAsRequest is not checked.
                            ProcessAsRequest(drMail);
                        }
                    }
                    else
                    {
                        //otherwise save it as a comment of the ticket
                        if (strCcs == "true")
                        {
                            // Comments are stored only when the comment import flag is exactly
                            // "true"; otherwise the mail row is left as it is.
                            ProcessAsComment(drMail, strTypePrefix, strId);
                        }
                    }
                }
            }
            // Always returns true, regardless of how many mails failed.
            return true;
        }
        #region Work Hour functions
        /// <summary>
        /// Maps the day of dt to the suffix used in the work hour tags: "1" for Monday through "7"
        /// for Sunday, so a Wednesday gives "3".
        /// </summary>
        private string GetWeekDayNum(DateTime dt)
        {
            switch (dt.DayOfWeek.ToString())
            {
                case "Monday":
                    return "1";
                case "Tuesday":
                    return "2";
                case "Wednesday":
                    return "3";
                case "Thursday":
                    return "4";
                case "Friday":
                    return "5";
                case "Saturday":
                    return "6";
                case "Sunday":
                    return "7";
                default:
                    return "7";
            }
        }


        /// <summary>
        /// Fills both tables with the inner text of the first open1..open7 and close1..close7
        /// elements in xmlHours. A missing element makes Item(0) return null, and the InnerText
        /// read then throws.
        /// </summary>
        private void PrePareHrHash()
        {
            htOpenHr = new Hashtable();
            htCloseHr = new Hashtable();
            // The counter runs 1 to 7, matching every suffix GetWeekDayNum can return, so after a
            // successful fill all seven keys exist in each table.
            for (int i = 1; i < 8; i++)
            {
                string openTag = "open" + i.ToString();
                string closeTag = "close" + i.ToString();
                //Store the open time hash
                htOpenHr.Add(openTag, xmlHours.DocumentElement.GetElementsByTagName(openTag).Item(0).InnerText);
                //Store the close time hash
                htCloseHr.Add(closeTag, xmlHours.DocumentElement.GetElementsByTagName(closeTag).Item(0).InnerText);
            }
        }
        /// <summary>
        /// Get the open time hour and min of a day eg. from 09:30:00AM to -
        /// </summary>
        /// <param name="dt"></param>
        /// <returns></returns>
        private string GetOpenTime(DateTime dt)
        {
            // Both tables are filled together by PrePareHrHash, so checking either one is enough
            // to trigger the first load.
            if (htOpenHr == null)
            {
                PrePareHrHash();
            }

            // A Wednesday, for example, looks up "open3".
            string strHrTag = "open" + GetWeekDayNum(dt);
            if (htOpenHr[strHrTag] != null)
            {
                return htOpenHr[strHrTag].ToString();
            }
            else
            {
                // Reached only when the key is absent; an element that is present but has no text
                // instead yields "", which IsWorking also treats as closed.
                return "";
            }
        }

        /// <summary>
        /// Get the close time hour and min of a day eg. from - to 14:30:00PM
        /// </summary>
        /// <param name="dt"></param>
        /// <returns></returns>
        private string GetCloseTime(DateTime dt)
        {

            if (htCloseHr == null)
            {
                PrePareHrHash();
            }

            // A Saturday, for example, looks up "close6".
            string strHrTag = "close" + GetWeekDayNum(dt);
            if (htCloseHr[strHrTag] != null)
            {
                return htCloseHr[strHrTag].ToString();
            }
            else
            {
                return "";
            }
        }

        /// <summary>
        /// Only the day of dt matters, not its time. A day counts as working when both its open and
        /// close texts are non-empty, so an empty close6 makes every Saturday non-working.
        /// </summary>
        private bool IsWorking(DateTime dt)
        {
            string strOpen = GetOpenTime(dt);
            string strClose = GetCloseTime(dt);
            if (strOpen == "" || strClose == "")
            {
                return false;
            }
            else
            {
                return true;
            }
        }
        #endregion

    }




}
