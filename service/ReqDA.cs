/*
 * Reads and writes the service-desk tables (requests, end users, users, groups, sites, priorities,
 * suspensions, actions, callbacks) through static methods that share no state. Nearly every method
 * builds a parameterised SqlCommand and passes it to ObnoVik.GetDSCMD for a DataSet or to
 * ObnoVik.RunSqlCmd for a Boolean, while the methods ending in MailCmd or OverflowCmd return the
 * command unexecuted for the caller to run. Deadline handling works in pairs: a GetEscMiss,
 * GetReqMiss or GetTaskMiss query returns rows whose deadline has passed and whose emailed or
 * assigned flag is still 0, and the matching Upd method sets that flag so the next poll no longer
 * returns the row. Working time is measured by GetReqDuration and projected forward by
 * GetDurationTime; both subtract the SusPeriod spans that GetSuspension or GetProblemSuspension
 * load in start order.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Xml;
using System.Collections.Generic;
using System.Linq;
using System.DirectoryServices;
using System.Resources;
using HBBackground;
using System.Net.Mail;
using System.Net.Security;
using System.Security.Cryptography;

namespace HBBackground
{
    /// <summary>
    /// Every member is static and no field is kept, so calls can come in any order, except that
    /// each deadline query and its Upd partner form a poll-then-mark pair.
    /// </summary>
    class ReqDA
    {
        public static DataSet GetEUserInfoByEmail(String strEmail)
        {
            if (strEmail == "")
            {
                return null;
            }

            SqlCommand cmd = new SqlCommand();
            cmd.CommandText = "SELECT * FROM [euser] WHERE [sys_email]=@sys_email";
            cmd.CommandType = CommandType.Text;
            SqlParameter para = new SqlParameter();
            para.ParameterName = "@sys_email";
            para.Direction = ParameterDirection.Input;
            para.Value = strEmail;
            cmd.Parameters.Add(para);

            return ObnoVik.GetDSCMD(cmd);
        }

        /// <summary>
        /// Lists the end user's requests that carry an asset, with the highest request id first, so
        /// row 0 holds the asset and location of the most recent such request. Requests with a NULL
        /// or empty asset id are filtered out in SQL.
        /// </summary>
        public static DataSet GetEUserReqLastAssetDS(string strEUser)
        {
            SqlCommand cmd = new SqlCommand();
            cmd.CommandText = "SELECT sys_asset_id, sys_asset_location FROM request WHERE sys_eusername=@strEUser AND sys_asset_id IS NOT NULL AND sys_asset_id<>'' ORDER BY sys_request_id desc";
            cmd.CommandType = CommandType.Text;

            SqlParameter para = new SqlParameter();
            para.ParameterName = "@strEUser";
            para.Direction = ParameterDirection.Input;
            para.Value = strEUser;
            cmd.Parameters.Add(para);

            return ObnoVik.GetDSCMD(cmd);
        }

        /// <summary>
        /// An empty id switches to an unfiltered read of every request type. CheckReqTypeExist
        /// calls this method, so it reports true for an empty id whenever the table has any row.
        /// </summary>
        public static DataSet GetReqTypeInfo(string strReqTypeId)
        {
            if (strReqTypeId == "")
            {
                return ObnoVik.GetDSSQL("SELECT * FROM [requesttype]");
            }

            SqlCommand cmd = new SqlCommand();
            cmd.CommandText = "SELECT * FROM [requesttype] WHERE [sys_requesttype_id]=@sys_requesttype_id";
            cmd.CommandType = CommandType.Text;
            SqlParameter para = new SqlParameter();
            para.ParameterName = "@sys_requesttype_id";
            para.Direction = ParameterDirection.Input;
            para.Value = strReqTypeId;
            cmd.Parameters.Add(para);

            return ObnoVik.GetDSCMD(cmd);
        }

        /// <summary>
        /// An empty name returns every keyword row sorted by sys_keyword rather than no rows. Any
        /// other name returns only the exact match.
        /// </summary>
        public static DataSet GetItemInfo(string strName)
        {
            if (strName == "")
            {
                return ObnoVik.GetDSSQL("SELECT * FROM emailkeywords ORDER BY sys_keyword");
            }

            SqlCommand cmd = new SqlCommand();
            cmd.CommandText = "SELECT * FROM emailkeywords WHERE sys_keyword=@sys_keyword";
            cmd.CommandType = CommandType.Text;
            SqlParameter para = new SqlParameter();
            para.ParameterName = "@sys_keyword";
            para.Direction = ParameterDirection.Input;
            para.Value = strName;
            cmd.Parameters.Add(para);

            return ObnoVik.GetDSCMD(cmd);
        }

        /// <summary>
        /// Picks the least-loaded user for a request type at a site. A candidate must be linked to
        /// the type in userrequesttype and to the site in analsite, have sys_autoassign 1 and
        /// sys_disabled 0, and have no userunavail window covering the current server time. Load is
        /// the number of requests assigned to the user whose status has sys_suspend other than 2,
        /// and the ascending sort puts the lightest user first. Returns an empty string when nobody
        /// qualifies.
        /// </summary>
        public static string GetReqTypeSuggestedUserSiteRes(String strReqType, String strSiteId)
        {
            SqlCommand cmd = new SqlCommand();
            // The correlated load count is written twice, once as a column and again in ORDER BY,
            // so a change to the load rule must be made in both copies. Users with equal load have
            // no further sort key, so the server decides which of them comes first.
            cmd.CommandText = "SELECT userrequesttype.sys_requesttype_id, analsite.sys_siteid, [user].sys_username, [user].sys_assign, [user].sys_autoassign, (SELECT Count(sys_request_id) FROM request WHERE sys_assignedto = [user].sys_username AND (sys_requeststatus IN (SELECT sys_status_ID FROM status WHERE sys_suspend<>2))) AS CountOfsys_request_id FROM (([user] LEFT JOIN request ON [user].sys_username = request.sys_assignedto) RIGHT JOIN userrequesttype ON [user].sys_username = userrequesttype.sys_username) LEFT JOIN analsite ON [user].sys_username = analsite.sys_username GROUP BY userrequesttype.sys_requesttype_id, analsite.sys_siteid, [user].sys_username, [user].sys_assign, [user].sys_autoassign, [user].sys_disabled HAVING (userrequesttype.sys_requesttype_id =@strReqType AND analsite.sys_siteid =@strSiteId AND [user].sys_autoassign = 1 AND [user].sys_disabled = 0) AND (SELECT count(sys_userunavail_id) FROM userunavail WHERE userunavail.sys_username = [user].sys_username AND (GETDATE() BETWEEN sys_userunavail_startdatetime AND sys_userunavail_enddatetime)) = 0 ORDER BY (SELECT Count(sys_request_id) FROM request WHERE sys_assignedto = [user].sys_username AND (sys_requeststatus IN (SELECT sys_status_ID FROM status WHERE sys_suspend<>2)));";
            cmd.CommandType = CommandType.Text;
            SqlParameter para = new SqlParameter();
            para.ParameterName = "@strReqType";
            para.Direction = ParameterDirection.Input;
            para.Value = strReqType;
            cmd.Parameters.Add(para);
            para = new SqlParameter();
            para.ParameterName = "@strSiteId";
            para.Direction = ParameterDirection.Input;
            para.Value = strSiteId;
            cmd.Parameters.Add(para);

            DataSet ds = ObnoVik.GetDSCMD(cmd);
            String strRes = "";
            // The null, table and row checks send a failed or empty read to the empty-string
            // result instead of throwing.
            if (ds!=null&&ds.Tables.Count>0&&ds.Tables[0].Rows.Count>0)
            {
                // Only the first row is used, which the ascending load order makes the lightest
                // candidate. For example, loads of 2, 5 and 0 sort as 0, 2, 5, and the user with 0
                // is returned.
                strRes = ds.Tables[0].Rows[0]["sys_username"].ToString();
            }
            return strRes;
        }

        /// <summary>
        /// Applies the same selection as GetReqTypeSuggestedUserSiteRes without the analsite join,
        /// so an eligible user linked to the type can be chosen whatever their site. sys_assign is
        /// selected but not filtered on.
        /// </summary>
        public static string GetReqTypeSuggestedUser(String strReqType)
        {
            SqlCommand cmd = new SqlCommand();
            cmd.CommandText = "SELECT userrequesttype.sys_requesttype_id, [user].sys_username, [user].sys_assign, [user].sys_autoassign, (SELECT Count(sys_request_id) FROM request WHERE sys_assignedto = [user].sys_username AND (sys_requeststatus IN (SELECT sys_status_ID FROM status WHERE sys_suspend<>2))) AS CountOfsys_request_id FROM ([user] LEFT JOIN request ON [user].sys_username = request.sys_assignedto) RIGHT JOIN userrequesttype ON [user].sys_username = userrequesttype.sys_username GROUP BY userrequesttype.sys_requesttype_id, [user].sys_username, [user].sys_assign, [user].sys_autoassign, [user].sys_disabled HAVING (userrequesttype.sys_requesttype_id =@strReqType AND [user].sys_autoassign = 1 AND [user].sys_disabled = 0) AND (SELECT count(sys_userunavail_id) FROM userunavail WHERE userunavail.sys_username = [user].sys_username AND (GETDATE() BETWEEN sys_userunavail_startdatetime AND sys_userunavail_enddatetime)) = 0 ORDER BY (SELECT Count(sys_request_id) FROM request WHERE sys_assignedto = [user].sys_username AND (sys_requeststatus IN (SELECT sys_status_ID FROM status WHERE sys_suspend<>2)));";
            cmd.CommandType = CommandType.Text;
            SqlParameter para = new SqlParameter();
            para.ParameterName = "@strReqType";
            para.Direction = ParameterDirection.Input;
            para.Value = strReqType;
            cmd.Parameters.Add(para);

            DataSet ds = ObnoVik.GetDSCMD(cmd);
            String strRes = "";
            if (ds != null && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
            {
                strRes = ds.Tables[0].Rows[0]["sys_username"].ToString();
            }
            return strRes;
        }

        /// <summary>
        /// Returns the least-loaded user at a site without regard to request type. Unlike the
        /// request-type variants it also requires sys_assign 1, and the INNER JOIN to analsite
        /// drops users with no site link.
        /// </summary>
        public static String GetLoadSuggestedUserSiteRes(String strSiteId)
        {
            SqlCommand cmd = new SqlCommand();
            cmd.CommandText = "SELECT [user].sys_username, [user].sys_assign, [user].sys_autoassign, analsite.sys_siteid, (SELECT Count(sys_request_id) FROM request WHERE sys_assignedto = [user].sys_username AND (sys_requeststatus IN (SELECT sys_status_ID FROM status WHERE sys_suspend<>2))) AS CountOfsys_request_id FROM ([user] LEFT JOIN request ON [user].sys_username = request.sys_assignedto) INNER JOIN analsite ON [user].sys_username = analsite.sys_username GROUP BY [user].sys_username, [user].sys_assign, [user].sys_autoassign, analsite.sys_siteid, [user].sys_disabled HAVING ([user].sys_assign = 1 AND [user].sys_autoassign = 1 AND [user].sys_disabled = 0 AND analsite.sys_siteid = @strSiteId) AND (SELECT count(sys_userunavail_id) FROM userunavail WHERE userunavail.sys_username = [user].sys_username AND (GETDATE() BETWEEN sys_userunavail_startdatetime AND sys_userunavail_enddatetime)) = 0 ORDER BY (SELECT Count(sys_request_id) FROM request WHERE sys_assignedto = [user].sys_username AND (sys_requeststatus IN (SELECT sys_status_ID FROM status WHERE sys_suspend<>2)));";
            cmd.CommandType = CommandType.Text;
            SqlParameter para = new SqlParameter();
            para.ParameterName = "@strSiteId";
            para.Direction = ParameterDirection.Input;
            para.Value = strSiteId;
            cmd.Parameters.Add(para);

            DataSet ds = ObnoVik.GetDSCMD(cmd);
            String strRes = "";
            if (ds != null && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
            {
                strRes = ds.Tables[0].Rows[0]["sys_username"].ToString();
            }
            return strRes;
        }

        /// <summary>
        /// Returns the least-loaded user among all users with sys_assign 1, sys_autoassign 1 and
        /// sys_disabled 0 who are not inside a current userunavail window, with no site or type
        /// restriction. Returns an empty string when none qualify.
        /// </summary>
        public static String GetLoadSuggestedUser()
        {
            DataSet ds = ObnoVik.GetDSSQL("SELECT [user].sys_username, [user].sys_assign, [user].sys_autoassign, (SELECT Count(sys_request_id) FROM request WHERE sys_assignedto = [user].sys_username AND (sys_requeststatus IN (SELECT sys_status_ID FROM status WHERE sys_suspend<>2))) AS CountOfsys_request_id FROM [user] LEFT JOIN request ON [user].sys_username = request.sys_assignedto GROUP BY [user].sys_username, [user].sys_assign, [user].sys_autoassign, [user].sys_disabled HAVING ([user].sys_assign = 1 AND [user].sys_autoassign = 1 AND [user].sys_disabled = 0) AND (SELECT count(sys_userunavail_id) FROM userunavail WHERE userunavail.sys_username = [user].sys_username AND (GETDATE() BETWEEN sys_userunavail_startdatetime AND sys_userunavail_enddatetime)) = 0 ORDER BY (SELECT Count(sys_request_id) FROM request WHERE sys_assignedto = [user].sys_username AND (sys_requeststatus IN (SELECT sys_status_ID FROM status WHERE sys_suspend<>2)));");
            String strRes = "";
            if (ds != null && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
            {
                strRes = ds.Tables[0].Rows[0]["sys_username"].ToString();
            }
            return strRes;
        }

        /// <summary>
        /// Returns the analgroup linked to the request type through requesttypeanalgroup that holds
        /// the fewest assigned requests. Unlike the user variants, this count includes requests of
        /// every status. For example, linked groups holding 4 and 1 requests give the group with 1.
        /// </summary>
        public static String GetReqTypeSuggestedGrp(String strReqType)
        {
            SqlCommand cmd = new SqlCommand();
            cmd.CommandText = "SELECT requesttypeanalgroup.sys_requesttype_id, analgroup.sys_analgroup, COUNT(request.sys_request_id) FROM (analgroup LEFT JOIN request ON analgroup.sys_analgroup = request.sys_assignedtoanalgroup) RIGHT JOIN requesttypeanalgroup ON analgroup.sys_analgroup = requesttypeanalgroup.sys_analgroup GROUP BY requesttypeanalgroup.sys_requesttype_id, analgroup.sys_analgroup HAVING (((requesttypeanalgroup.sys_requesttype_id)=@strReqType)) ORDER BY COUNT(request.sys_request_id)";
            cmd.CommandType = CommandType.Text;
            SqlParameter para = new SqlParameter();
            para.ParameterName = "@strReqType";
            para.Direction = ParameterDirection.Input;
            para.Value = strReqType;
            cmd.Parameters.Add(para);

            DataSet ds = ObnoVik.GetDSCMD(cmd);
            String strRes = "";
            if (ds != null && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
            {
                strRes = ds.Tables[0].Rows[0]["sys_analgroup"].ToString();
            }
            return strRes;
        }

        /// <summary>
        /// Reads the site's sys_requestsovernotifygroup. A missing site gives an empty string, and
        /// so does a NULL column, because DBNull.ToString returns an empty string.
        /// </summary>
        public static String GetReqNotifyGrpBySite(String strSiteID)
        {
            SqlCommand cmd = new SqlCommand();
            cmd.CommandText = "SELECT sys_requestsovernotifygroup FROM [site] WHERE sys_siteid=@strSiteID";
            cmd.CommandType = CommandType.Text;
            SqlParameter para = new SqlParameter();
            para.ParameterName = "@strSiteID";
            para.Direction = ParameterDirection.Input;
            para.Value = strSiteID;
            cmd.Parameters.Add(para);

            DataSet ds = ObnoVik.GetDSCMD(cmd);
            String strRes = "";
            if (ds != null && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
            {
                strRes = ds.Tables[0].Rows[0]["sys_requestsovernotifygroup"].ToString();
            }
            return strRes;
        }

        /// <summary>
        /// Counts requests per group over all analgroups. Groups with none get 0 through the LEFT
        /// JOIN and sort first, so an idle group is preferred over any busy one.
        /// </summary>
        public static String GetLoadSuggestedGrp()
        {
            DataSet ds = ObnoVik.GetDSSQL("SELECT analgroup.sys_analgroup, Count(request.sys_request_id) AS CountOfsys_request_id FROM analgroup LEFT JOIN request ON analgroup.sys_analgroup = request.sys_assignedtoanalgroup GROUP BY analgroup.sys_analgroup ORDER BY Count(request.sys_request_id)");
            String strRes = "";
            if (ds != null && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
            {
                strRes = ds.Tables[0].Rows[0]["sys_analgroup"].ToString();
            }
            return strRes;
        }

        /// <summary>
        /// An empty id returns all priorities ordered by sys_prioritysla and then sys_priority_id.
        /// Any other id returns that single priority.
        /// </summary>
        public static DataSet GetPriorityInfo(string strPriority)
        {
            if (strPriority == "")
            {
                return ObnoVik.GetDSSQL("SELECT * FROM priority ORDER BY sys_prioritysla, sys_priority_id");
            }

            SqlCommand cmd = new SqlCommand();
            cmd.CommandText = "SELECT * FROM priority WHERE sys_priority_id=@sys_priority_id";
            cmd.CommandType = CommandType.Text;
            SqlParameter para = new SqlParameter();
            para.ParameterName = "@sys_priority_id";
            para.Direction = ParameterDirection.Input;
            para.Value = strPriority;
            cmd.Parameters.Add(para);

            return ObnoVik.GetDSCMD(cmd);
        }

        /// <summary>
        /// Splits a combined site id at its first slash and returns the part before it, e.g.
        /// "C1/North" gives "C1". An id with no slash has no company part and yields an empty
        /// string. DBNull.Value converts to an empty string, so it also yields empty.
        /// </summary>
        public static String GetComNameFrmSiteId(Object objSiteId)
        {
            String strSiteId = objSiteId.ToString();
            if (strSiteId.IndexOf("/")==-1)
            {
                return "";
            }
            else
            {
                return strSiteId.Substring(0,strSiteId.IndexOf("/"));
            }
        }

        /// <summary>
        /// Counterpart of GetComNameFrmSiteId that returns the text after the first slash, e.g.
        /// "C1/North" gives "North" and "A/B/C" gives "B/C". With no slash, the whole id is treated
        /// as the site name.
        /// </summary>
        public static String GetSiteNameFrmSiteId(Object objSiteId)
        {
            String strSiteId = objSiteId.ToString();
            if (strSiteId.IndexOf("/") == -1)
            {
                return strSiteId;
            }
            else
            {
                return strSiteId.Substring(strSiteId.IndexOf("/")+1);
            }
        }

        /// <summary>
        /// An empty id returns null before any query. The ORDER BY sorts on the same column the
        /// filter fixes, so it has no effect on which row comes first.
        /// </summary>
        public static DataSet GetSitesById(String strSiteId)
        {
            if (strSiteId == "")
            {
                return null;
            }

            SqlCommand cmd = new SqlCommand();
            cmd.CommandText = "SELECT * FROM site WHERE [sys_siteid]=@sys_siteid ORDER BY sys_siteid";
            cmd.CommandType = CommandType.Text;
            SqlParameter para = new SqlParameter();
            para.ParameterName = "@sys_siteid";
            para.Direction = ParameterDirection.Input;
            para.Value = strSiteId;
            cmd.Parameters.Add(para);

            return ObnoVik.GetDSCMD(cmd);
        }

        /// <summary>
        /// An empty company id returns null, so a caller must test for null as well as for an empty
        /// table.
        /// </summary>
        public static DataSet GetCompanyInfo(string strComId)
        {
            if (strComId == "")
            {
                return null;
            }

            SqlCommand cmd = new SqlCommand();
            cmd.CommandText = "SELECT * FROM [company] WHERE [sys_company_id]=@strComId";
            cmd.CommandType = CommandType.Text;
            SqlParameter para = new SqlParameter();
            para.ParameterName = "@strComId";
            para.Direction = ParameterDirection.Input;
            para.Value = strComId;
            cmd.Parameters.Add(para);

            return ObnoVik.GetDSCMD(cmd);
        }

        /// <summary>
        /// Builds the path from the application base directory, appending a backslash when it is
        /// missing so that the path joins cleanly with DataCommon.DataFolder. It then loads
        /// ConfigXML\config_hours.xml from below that folder. XmlDocument.Load throws when the file
        /// is missing or is not well-formed XML, and nothing here catches the exception.
        /// </summary>
        public static XmlDocument LoadGlobalHoursXML()
        {
            String strDataFolder = AppDomain.CurrentDomain.BaseDirectory;
            if (!strDataFolder.EndsWith("\\"))
            {
                strDataFolder += "\\";
            }
            String strFile = strDataFolder + DataCommon.DataFolder + "\\ConfigXML\\config_hours.xml";
            XmlDocument myXMLDoc = new XmlDocument();
            myXMLDoc.Load(strFile);
            return myXMLDoc;
        }
        
        /// <summary>
        /// Starting at strFrom, finds the moment by which ts of unsuspended time has passed,
        /// skipping the periods in list. For example, from 09:00 with ts of 2 hours and a
        /// suspension from 10:00 to 10:30, the first pass reaches 11:00 but counts only 90 minutes,
        /// leaving 30. The second pass runs from 11:00 to 11:30, counts 30, and 11:30 is returned.
        /// An unparsable start gives an empty string, and a ts of zero or less returns the start
        /// itself.
        /// </summary>
        public static String GetDurationTime(String strFrom, TimeSpan ts, List<SusPeriod> list)
        {
            DateTime dtFrm;
            try
            {
                // DateTime.Parse uses the current culture, so strFrom must be in a format that
                // culture can read.
                dtFrm = System.DateTime.Parse(strFrom);
            }
            catch
            {
                return "";
            }
            DateTime dtStart = dtFrm;
            DateTime dtEnd = dtFrm;
            // A pass that lands wholly inside a suspension counts 0, so the next pass tries the
            // same remaining amount again from the later start.
            while (ts.TotalMinutes>0)
            {
                // Each pass first assumes that the whole remaining ts is unsuspended and tries
                // that end point.
                dtEnd = dtStart + ts;
                // Counted to the second, so no fraction of a minute is carried into the next pass.
                TimeSpan t1 = TimeSpan.FromSeconds(Math.Round(ReqDA.GetReqDuration(dtStart, dtEnd, list) * 60));
                // Only the time actually counted is taken off ts, which leaves the suspended part
                // of the span for the next pass to cover.
                ts -= t1;
                dtStart = dtEnd;
                // When a pass ends at or after the start of the last period and that period has no
                // end, no finish time can be reached. The method returns an empty string instead
                // of looping.
                if (DTInLastNull(dtEnd, list))
                {
                    return "";
                }
            }
            // The default DateTime.ToString format is used, so the text follows the current
            // culture.
            return dtEnd.ToString();
        }

        /// <summary>
        /// Returns the first period, in list order, whose start is at or before dt and whose end is
        /// at or after dt; a period with bEndNull set counts as open-ended. Both bounds are
        /// inclusive, so a dt equal to a period's start or end lies inside it. Returns null when no
        /// period matches.
        /// </summary>
        private static SusPeriod DateInSuspension(DateTime dt, List<SusPeriod> list)
        {
            for (int i = 0; i < list.Count; i++)
            {
                SusPeriod sp = list.ElementAt(i);
                if (DateTime.Compare(sp.dtStart,dt)<=0)
                {
                    if (sp.bEndNull || DateTime.Compare(dt,sp.dtEnd)<=0)
                    {
                        return sp;
                    }
                }
            }
            return null;
        }

        /// <summary>
        /// Tests for strict overlap: the period must start before dtEnd and end after dtBegin. A
        /// period that only touches an endpoint does not count, e.g. one ending exactly at dtBegin.
        /// </summary>
        private static Boolean SusWithin(DateTime dtBegin, DateTime dtEnd, SusPeriod sp)
        {
            if (DateTime.Compare(sp.dtStart, dtEnd) < 0 && DateTime.Compare(sp.dtEnd, dtBegin) > 0)
            {
                return true;
            }
            return false;
        }
        
        /// <summary>
        /// Returns true only when the last period in the list has bEndNull set and started at or
        /// before dt. With the list in start order, that is the latest suspension, still open at
        /// dt. An empty list gives false.
        /// </summary>
        private static Boolean DTInLastNull(DateTime dt, List<SusPeriod> list)
        {
            if (list.Count > 0)
            {
                SusPeriod sp = list.ElementAt(list.Count - 1);
                if (sp.bEndNull == true)
                {
                    if (DateTime.Compare(sp.dtStart, dt) <= 0)
                    {
                        return true;
                    }
                }
            }
            return false;
        }
        
        /// <summary>
        /// Returns the minutes between dtFrom and dtEnd less the time covered by suspensions. It
        /// adds the full length of every period that strictly overlaps the span, then trims the
        /// overhang of the periods holding dtFrom and dtEnd. Example: 09:00 to 12:00 is 180
        /// minutes; periods 08:00-10:00 and 11:00-13:00 add 240, trimming 60 at each end leaves
        /// 120, and 180 - 120 gives 60.
        /// </summary>
        public static double GetReqDuration(DateTime dtFrom, DateTime dtEnd, List<SusPeriod> list)
        {
            // dtFrom is turned into text and parsed back by GetReqDuration24Min, so the base
            // figure comes from the default text form, which carries no fraction of a second.
            double dbRes = ReqDA.GetReqDuration24Min(dtFrom.ToString(), dtEnd);
            // With no suspensions the plain wall-clock minutes are the answer, and the value is
            // negative when dtEnd comes before dtFrom.
            if (list == null || list.Count == 0)
            {
                return dbRes;
            }

            TimeSpan ts = TimeSpan.FromMinutes(dbRes);
            TimeSpan tsSus = new TimeSpan();

            for (int i = 0; i < list.Count; i++)
            {
                SusPeriod sp = list.ElementAt(i);
                if (ReqDA.SusWithin(dtFrom,dtEnd,sp))
                {
                    // The full period length is added even when the period reaches outside the
                    // span; the two trims below remove those overhangs.
                    tsSus += sp.dtEnd.Subtract(sp.dtStart);
                }
            }

            // If one period holds both dtFrom and dtEnd, both trims apply to it and the result is
            // 0. For example, 09:00 to 12:00 inside 08:00-13:00 gives 300 - 60 - 60 = 180
            // suspended minutes, which cancels the 180-minute span.
            SusPeriod spFrm = ReqDA.DateInSuspension(dtFrom, list);
            if (spFrm != null && ReqDA.SusWithin(dtFrom, dtEnd, spFrm))
            {
                // Removes the part of the starting period before dtFrom, e.g. 60 minutes for a
                // period from 08:00 when dtFrom is 09:00.
                tsSus -= dtFrom.Subtract(spFrm.dtStart);
            }
            SusPeriod spEnd = ReqDA.DateInSuspension(dtEnd, list);
            if (spEnd != null && ReqDA.SusWithin(dtFrom, dtEnd, spEnd))
            {
                // Removes the part of the ending period after dtEnd, e.g. 60 minutes for a period
                // ending 13:00 when dtEnd is 12:00.
                tsSus -= spEnd.dtEnd.Subtract(dtEnd);
            }

            dbRes = (ts - tsSus).TotalMinutes;
            return dbRes;
        }

        /// <summary>
        /// Variant that takes the start as text. It relies on the list being in start order and
        /// holding only periods that end after the start, which is what GetSuspension's WHERE and
        /// ORDER BY produce for the same begin time. It sums every period starting before dtEnd,
        /// then trims the first period before the start and the last summed period after dtEnd.
        /// With 09:00 to 12:00 and periods 08:00-10:00 and 11:00-13:00, it sums 240, trims 60 and
        /// 60, and returns 180 - 120 = 60.
        /// </summary>
        public static double GetReqDuration(String strFrom, DateTime dtEnd, List<SusPeriod> list)
        {
            DateTime dtFrm;
            try
            {
                dtFrm = DateTime.Parse(strFrom);
            }
            catch
            {
                // An unparsable start gives 0, the same result that an empty start gets through
                // GetReqDuration24Min.
                return 0;
            }

            double dbRes = ReqDA.GetReqDuration24Min(strFrom, dtEnd);
            if (list == null || list.Count == 0)
            {
                return dbRes;
            }

            // The cast truncates to whole minutes, so 90.7 minutes counts as 90 before suspensions
            // are taken off; the DateTime overload keeps the fraction.
            TimeSpan ts = new TimeSpan(0, (int)dbRes, 0);
            TimeSpan tsSus = new TimeSpan();
            int i = -1;

            for (int j = 0; j < list.Count; j++)
            {
                SusPeriod sp = list.ElementAt(j);
                // Because the list is in start order, the first period starting at or after dtEnd
                // ends the scan, since every later period starts later still.
                if (DateTime.Compare(sp.dtStart, dtEnd) >= 0)
                {
                    break;
                }
                tsSus += sp.dtEnd.Subtract(sp.dtStart);
                // i ends as the index of the last period summed, or stays -1 when no period
                // started before dtEnd.
                i = j;
            }
            // Only the first period is trimmed at the start, because in start order it is the one
            // that can reach back before dtFrm when the periods do not overlap one another.
            SusPeriod spFrm = list.ElementAt(0);
            if (DateTime.Compare(spFrm.dtStart, dtFrm) < 0)
            {
                // Removes the part of the first period that lies before the start, e.g. 60 minutes
                // for a period from 08:00 when the start is 09:00.
                tsSus -= dtFrm.Subtract(spFrm.dtStart);
            }
            if (i != -1)
            {
                SusPeriod spEnd = list.ElementAt(i);
                // The overhang is trimmed only when the last summed period runs past dtEnd; a
                // period ending earlier is counted whole.
                if (DateTime.Compare(spEnd.dtEnd, dtEnd) > 0)
                {
                    tsSus -= spEnd.dtEnd.Subtract(dtEnd);
                }
            }
            dbRes = (ts - tsSus).TotalMinutes;
            return dbRes;
        }

        /// <summary>
        /// Returns the wall-clock minutes from strFrom to dtEnd with fractions kept, e.g. 08:00 to
        /// 09:30 gives 90. Empty or unparsable text gives 0, and a dtEnd earlier than the start
        /// gives a negative value.
        /// </summary>
        public static double GetReqDuration24Min(String strFrom, DateTime dtEnd)
        {
            if (strFrom == "")
            {
                return 0;
            }
            try
            {
                DateTime dtFrm = DateTime.Parse(strFrom);
                TimeSpan int32spanTot = dtEnd.Subtract(dtFrm);
                return int32spanTot.TotalMinutes;
            }
            catch
            {
                return 0;
            }
        }

        /// <summary>
        /// Returns the highest request id as text. MAX returns one row even on an empty table,
        /// holding NULL, which reads back as an empty string, so the "1" fallback is reached only
        /// when no table or row comes back at all.
        /// </summary>
        public static String GetMaxReqId()
        {
            DataSet ds = ObnoVik.GetDSSQL("SELECT max(sys_request_id) AS newid FROM request");
            if (ds != null && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
            {
                return ds.Tables[0].Rows[0][0].ToString();
            }
            return "1";
        }

        /// <summary>
        /// Gets suspension rows that apply to this request, its site or its company. Rows with
        /// request, problem, site and company all null apply to every request. A row is kept when it
        /// overlaps dtBegin to dtEnd, and rows with no end count as still open. Results are sorted
        /// by begin time, as the duration code needs.
        /// </summary>
        public static DataSet GetSuspension(String strReqId, String strSiteId, String strCompanyId, DateTime dtBegin, DateTime dtEnd)
        {
            SqlCommand cmd = new SqlCommand();
            cmd.CommandText = "SELECT * FROM suspend WHERE ((sys_request_id=@strReqId) OR (sys_siteid=@strSiteId) OR (sys_company_id=@strCompanyId) OR (sys_request_id is NULL AND sys_problem_id is NULL AND sys_siteid is NULL AND sys_company_id is NULL)) AND ( (sys_suspend_end IS NULL OR sys_suspend_end > @strBegin) AND (sys_suspend_begin < @dtEnd)) ORDER BY sys_suspend_begin";
            cmd.CommandType = CommandType.Text;
            SqlParameter para = new SqlParameter();
            para.ParameterName = "@strReqId";
            para.Direction = ParameterDirection.Input;
            // A value that ObnoVik.IsNumeric rejects is sent as -1. The request clause then
            // matches only rows storing -1, and site, company and global rows decide the result.
            if (ObnoVik.IsNumeric(strReqId))
            {
                para.Value = strReqId;
            }
            else
            {
                para.Value = -1;
            }
            cmd.Parameters.Add(para);
            para = new SqlParameter();
            para.ParameterName = "@strSiteId";
            para.Direction = ParameterDirection.Input;
            para.Value = strSiteId;
            cmd.Parameters.Add(para);
            para = new SqlParameter();
            para.ParameterName = "@strCompanyId";
            para.Direction = ParameterDirection.Input;
            para.Value = strCompanyId;
            cmd.Parameters.Add(para);
            para = new SqlParameter();
            para.ParameterName = "@strBegin";
            para.Direction = ParameterDirection.Input;
            para.Value = dtBegin;
            cmd.Parameters.Add(para);
            para = new SqlParameter();
            para.ParameterName = "@dtEnd";
            para.Direction = ParameterDirection.Input;
            para.Value = dtEnd;
            cmd.Parameters.Add(para);

            return ObnoVik.GetDSCMD(cmd);
        }

        /// <summary>
        /// Returns true only when the request's status row has sys_suspend equal to 1 in its text
        /// form. A missing request, a status left unmatched by the LEFT JOIN, or any other value
        /// gives false.
        /// </summary>
        public static Boolean ReqInSus(String strReqId)
        {
            SqlCommand cmd = new SqlCommand();
            cmd.CommandText = "SELECT request.sys_request_id, request.sys_requestdate, status.sys_status, status.sys_suspend FROM request LEFT JOIN status ON request.sys_requeststatus = status.sys_status_ID WHERE sys_request_id=@strReqId";
            cmd.CommandType = CommandType.Text;
            SqlParameter para = new SqlParameter();
            para.ParameterName = "@strReqId";
            para.Direction = ParameterDirection.Input;
            para.Value = strReqId;
            cmd.Parameters.Add(para);

            DataSet ds = ObnoVik.GetDSCMD(cmd);
            if (ds != null && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
            {
                if (ds.Tables[0].Rows[0]["sys_suspend"].ToString() == "1")
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Opens a suspension for the request with only a begin time, leaving sys_suspend_end
        /// unset. An empty strBegin uses the local clock; any other text goes through
        /// DateTime.Parse, which throws before the command runs if the text is not a date.
        /// </summary>
        public static Boolean ReqInsertSus(String strReqId, String strBegin)
        {
            SqlCommand cmd = new SqlCommand();
            cmd.CommandText = "INSERT INTO [suspend] (sys_request_id, sys_suspend_begin) VALUES (@strReqId,@strBegin)";
            cmd.CommandType = CommandType.Text;
            SqlParameter para = new SqlParameter();
            para.ParameterName = "@strReqId";
            para.Direction = ParameterDirection.Input;
            para.Value = strReqId;
            cmd.Parameters.Add(para);
            para = new SqlParameter();
            para.ParameterName = "@strBegin";
            para.Direction = ParameterDirection.Input;
            if (strBegin == "")
                para.Value = DateTime.Now;
            else
                para.Value = System.DateTime.Parse(strBegin);
            cmd.Parameters.Add(para);
            return ObnoVik.RunSqlCmd(cmd);
        }

        /// <summary>
        /// Clears the resolve deadline and all three escalation deadlines. The deadline queries
        /// compare these columns with GetDate(), and a comparison with NULL is never true in SQL,
        /// so the request drops out of GetEscMissReslv and GetReqMissEsc1 to 3 until new deadlines
        /// are written.
        /// </summary>
        public static Boolean UpdReqEsc(String strReqId)
        {
            SqlCommand cmd = new SqlCommand();
            cmd.CommandText = "UPDATE [request] SET sys_resolve = NULL, sys_escalate1 = NULL, sys_escalate2 = NULL, sys_escalate3 = NULL WHERE sys_request_id=@strReqId";
            cmd.CommandType = CommandType.Text;
            SqlParameter para = new SqlParameter();
            para.ParameterName = "@strReqId";
            para.Direction = ParameterDirection.Input;
            para.Value = strReqId;
            cmd.Parameters.Add(para);

            return ObnoVik.RunSqlCmd(cmd);
        }

        /// <summary>
        /// Writes one audit row recording who changed which field, from which value to which, and
        /// when. The time comes from the dt argument, not from the server clock.
        /// </summary>
        public static Boolean InsReqAudit(String strReqId, DateTime dt, String strUser, String strSummary, String strField, String strFrm, String strTo)
        {
            SqlCommand cmd = new SqlCommand();
            cmd.CommandText = "INSERT INTO auditrequest (sys_request_id, sys_Timestamp, sys_user, sys_changesummary, sys_changedfield, sys_changedfrom, sys_changedto) VALUES (@strReqId, @dt,@strUser,@strSummary,@strField,@strFrm,@strTo)";
            cmd.CommandType = CommandType.Text;
            SqlParameter para = new SqlParameter();
            para.ParameterName = "@strReqId";
            para.Direction = ParameterDirection.Input;
            para.Value = strReqId;
            cmd.Parameters.Add(para);

            para = new SqlParameter();
            para.ParameterName = "@dt";
            para.Direction = ParameterDirection.Input;
            para.Value = dt;
            cmd.Parameters.Add(para);

            para = new SqlParameter();
            para.ParameterName = "@strUser";
            para.Direction = ParameterDirection.Input;
            para.Value = strUser;
            cmd.Parameters.Add(para);

            para = new SqlParameter();
            para.ParameterName = "@strSummary";
            para.Direction = ParameterDirection.Input;
            para.Value = strSummary;
            cmd.Parameters.Add(para);

            para = new SqlParameter();
            para.ParameterName = "@strField";
            para.Direction = ParameterDirection.Input;
            para.Value = strField;
            cmd.Parameters.Add(para);

            para = new SqlParameter();
            para.ParameterName = "@strFrm";
            para.Direction = ParameterDirection.Input;
            para.Value = strFrm;
            cmd.Parameters.Add(para);

            para = new SqlParameter();
            para.ParameterName = "@strTo";
            para.Direction = ParameterDirection.Input;
            para.Value = strTo;
            cmd.Parameters.Add(para);

            return ObnoVik.RunSqlCmd(cmd);
        }

        /// <summary>
        /// There is no empty-name guard, unlike GetUserInfo, so every input is sent to the
        /// database.
        /// </summary>
        public static DataSet GetEUserInfo(string strName)
        {
            SqlCommand cmd = new SqlCommand();
            cmd.CommandText = "SELECT * FROM [euser] WHERE [sys_eusername]=@sys_eusername";
            cmd.CommandType = CommandType.Text;
            SqlParameter para = new SqlParameter();
            para.ParameterName = "@sys_eusername";
            para.Direction = ParameterDirection.Input;
            para.Value = strName;
            cmd.Parameters.Add(para);

            return ObnoVik.GetDSCMD(cmd);
        }

        /// <summary>
        /// An empty name returns null without a query; CheckExistUser turns that null into false.
        /// </summary>
        public static DataSet GetUserInfo(string strName)
        {
            if (strName == "")
            {
                return null;
            }

            SqlCommand cmd = new SqlCommand();
            cmd.CommandText = "SELECT * FROM [user] WHERE [sys_username]=@sys_username";
            cmd.CommandType = CommandType.Text;
            SqlParameter para = new SqlParameter();
            para.ParameterName = "@sys_username";
            para.Direction = ParameterDirection.Input;
            para.Value = strName;
            cmd.Parameters.Add(para);

            return ObnoVik.GetDSCMD(cmd);
        }

        /// <summary>
        /// Returns the members of the group with sys_blockgroupemail 0, each with their email and
        /// an Absence count of the userunavail windows covering the current server time. Absence is
        /// 0 for members who are available now.
        /// </summary>
        public static DataSet GetReqGrpEMail(String strGrpId)
        {
            SqlCommand cmd = new SqlCommand();
            cmd.CommandText = "SELECT [user].sys_username, [user].sys_email, (SELECT count(sys_userunavail_id) FROM userunavail WHERE userunavail.sys_username = [user].sys_username AND (getdate() BETWEEN sys_userunavail_startdatetime AND sys_userunavail_enddatetime)) AS [Absence] FROM [user] INNER JOIN (analgroup INNER JOIN useranalgroup ON analgroup.sys_analgroup = useranalgroup.sys_analgroup) ON [user].sys_username = useranalgroup.sys_username WHERE sys_blockgroupemail = 0 AND useranalgroup.sys_analgroup=@strGrpId";
            cmd.CommandType = CommandType.Text;

            SqlParameter para = new SqlParameter();
            para.ParameterName = "@strGrpId";
            para.Direction = ParameterDirection.Input;
            // An empty group id is sent as DBNull. An equality with NULL is never true in SQL, so
            // the query returns no rows rather than matching a group whose name is empty.
            if (strGrpId != "")
                para.Value = strGrpId;
            else
                para.Value = System.DBNull.Value;
            cmd.Parameters.Add(para);

            return ObnoVik.GetDSCMD(cmd);
        }

        /// <summary>
        /// Ids that ObnoVik.IsNumeric rejects return null before any query is made.
        /// </summary>
        public static DataSet GetReqById(String strReqId)
        {
            if (!ObnoVik.IsNumeric(strReqId))
            {
                return null;
            }

            SqlCommand cmd = new SqlCommand();
            cmd.CommandText = "SELECT * FROM [request] WHERE sys_request_id=@strReqId";
            cmd.CommandType = CommandType.Text;

            SqlParameter para = new SqlParameter();
            para.ParameterName = "@strReqId";
            para.Direction = ParameterDirection.Input;
            para.Value = strReqId;
            cmd.Parameters.Add(para);

            return ObnoVik.GetDSCMD(cmd);
        }

        /// <summary>
        /// Follows the same fallback rules as GetMaxReqId, applied to the comments table.
        /// </summary>
        public static String GetMaxCommentId()
        {
            DataSet ds = ObnoVik.GetDSSQL("SELECT max(sys_comment_id) AS newid FROM comments");
            if (ds != null && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
            {
                return ds.Tables[0].Rows[0][0].ToString();
            }
            return "1";
        }

        /// <summary>
        /// Builds, without running it, a command that reads a request together with its assigned
        /// user and its end user. Both joined tables expose sys_forename, sys_surname and
        /// sys_email, so these are also selected under sys_user_* and sys_euser_* aliases that stay
        /// distinct in the result. The end user's site comes out as sys_enduser_siteid.
        /// </summary>
        public static SqlCommand GetReqMailCmd(String strReqId)
        {
            SqlCommand cmd = new SqlCommand();
            cmd.CommandText = "SELECT request.*,[user].sys_forename as sys_user_forename, [user].sys_surname as sys_user_surname,[user].sys_email as sys_user_email ,euser.sys_forename as sys_euser_forename, euser.sys_surname as sys_euser_surname,[euser].sys_email as sys_euser_email,[euser].sys_siteid as sys_enduser_siteid, [user].*, [euser].* FROM [request] left join [user] on request.sys_assignedto=[user].sys_username left join [euser] on request.sys_eusername=[euser].sys_eusername WHERE sys_request_id=@strId";
            cmd.CommandType = CommandType.Text;
            SqlParameter para = new SqlParameter();
            para.ParameterName = "@strId";
            para.Direction = ParameterDirection.Input;
            para.Value = strReqId;
            cmd.Parameters.Add(para);
            return cmd;
        }

        /// <summary>
        /// Starts from the comment and RIGHT JOINs the request, so a comment row is returned even
        /// when no request matches, with NULL request columns. User and end user come from the
        /// request, as in GetReqMailCmd.
        /// </summary>
        public static SqlCommand GetReqCommentsMailCmd(String strCommentId)
        {
            SqlCommand cmd = new SqlCommand();
            cmd.CommandText = "SELECT request.*,[comments].*, [user].sys_forename as sys_user_forename, [user].sys_surname as sys_user_surname,[user].sys_email as sys_user_email ,euser.sys_forename as sys_euser_forename, euser.sys_surname as sys_euser_surname,[euser].sys_email as sys_euser_email,[euser].sys_siteid as sys_enduser_siteid, [user].*, [euser].* FROM [request] RIGHT JOIN [comments] ON [request].sys_request_id = [comments].sys_request_id left join [user] on request.sys_assignedto=[user].sys_username left join [euser] on request.sys_eusername=[euser].sys_eusername WHERE [comments].sys_comment_id=@strId";
            cmd.CommandType = CommandType.Text;
            SqlParameter para = new SqlParameter();
            para.ParameterName = "@strId";
            para.Direction = ParameterDirection.Input;
            para.Value = strCommentId;
            cmd.Parameters.Add(para);
            return cmd;
        }

        /// <summary>
        /// The user joined here is the action's own sys_username rather than the request's
        /// assignee, so the sys_user_* columns describe whoever owns the action.
        /// </summary>
        public static SqlCommand GetReqActionMailCmd(String strActionId)
        {
            SqlCommand cmd = new SqlCommand();
            cmd.CommandText = "SELECT request.*,[action].*, [user].sys_forename as sys_user_forename, [user].sys_surname as sys_user_surname,[user].sys_email as sys_user_email ,euser.sys_forename as sys_euser_forename, euser.sys_surname as sys_euser_surname,[euser].sys_email as sys_euser_email,[euser].sys_siteid as sys_enduser_siteid, [user].*, [euser].* FROM [request] RIGHT JOIN [action] ON [request].sys_request_id = [action].sys_request_id left join [user] on [action].sys_username=[user].sys_username left join [euser] on request.sys_eusername=[euser].sys_eusername WHERE [action].sys_action_id=@strId";
            cmd.CommandType = CommandType.Text;
            SqlParameter para = new SqlParameter();
            para.ParameterName = "@strId";
            para.Direction = ParameterDirection.Input;
            para.Value = strActionId;
            cmd.Parameters.Add(para);
            return cmd;
        }

        /// <summary>
        /// Like GetReqActionMailCmd but keyed on a callback id, with the callback's sys_username as
        /// the joined user.
        /// </summary>
        public static SqlCommand GetReqCallbackMailCmd(String strCallbackId)
        {
            SqlCommand cmd = new SqlCommand();
            cmd.CommandText = "SELECT request.*,[callback].*, [user].sys_forename as sys_user_forename, [user].sys_surname as sys_user_surname,[user].sys_email as sys_user_email ,euser.sys_forename as sys_euser_forename, euser.sys_surname as sys_euser_surname,[euser].sys_email as sys_euser_email,[euser].sys_siteid as sys_enduser_siteid, [user].*, [euser].* FROM [request] RIGHT JOIN [callback] ON [request].sys_request_id = [callback].sys_request_id left join [user] on callback.sys_username=[user].sys_username left join [euser] on request.sys_eusername=[euser].sys_eusername WHERE [callback].sys_callback_id=@strId";
            cmd.CommandType = CommandType.Text;
            SqlParameter para = new SqlParameter();
            para.ParameterName = "@strId";
            para.Direction = ParameterDirection.Input;
            para.Value = strCallbackId;
            cmd.Parameters.Add(para);
            return cmd;
        }

        /// <summary>
        /// Keyed on a survey id. The joined user is the request's assignee, as in GetReqMailCmd.
        /// </summary>
        public static SqlCommand GetReqSurveyMailCmd(String strSurveyId)
        {
            SqlCommand cmd = new SqlCommand();
            cmd.CommandText = "SELECT request.*,[survey].*, [user].sys_forename as sys_user_forename, [user].sys_surname as sys_user_surname,[user].sys_email as sys_user_email ,euser.sys_forename as sys_euser_forename, euser.sys_surname as sys_euser_surname,[euser].sys_email as sys_euser_email,[euser].sys_siteid as sys_enduser_siteid, [user].*, [euser].* FROM [request] RIGHT JOIN [survey] ON [request].sys_request_id = [survey].sys_request_id left join [user] on request.sys_assignedto=[user].sys_username left join [euser] on request.sys_eusername=[euser].sys_eusername WHERE [survey].sys_survey_id=@strId";
            cmd.CommandType = CommandType.Text;
            SqlParameter para = new SqlParameter();
            para.ParameterName = "@strId";
            para.Direction = ParameterDirection.Input;
            para.Value = strSurveyId;
            cmd.Parameters.Add(para);
            return cmd;
        }

        /// <summary>
        /// Returns requests whose sys_resolve time is at or before now, whose status row has
        /// sys_suspend other than 2 (a NULL sys_suspend does not qualify), and whose resolve email
        /// or resolve assignment is still pending. The [user] row joined through
        /// priority.sys_autoresolve_assignto supplies the auto-assignee's name and email, which are
        /// NULL when no user matches, because of the RIGHT JOIN. resolveuserroute and
        /// resolvegrouproute carry the sys_resolveemail setting of the current assignee and group.
        /// </summary>
        public static DataSet GetEscMissReslv()
        {
            string strSQL = "SELECT request.*, priority.*, [user].sys_username, [user].sys_email, (SELECT [user].sys_resolveemail FROM [user] WHERE [user].sys_username = request.sys_assignedto) AS resolveuserroute, (SELECT [analgroup].sys_resolveemail FROM [analgroup] WHERE [analgroup].sys_analgroup = request.sys_assignedtoanalgroup) AS resolvegrouproute FROM [user] RIGHT JOIN (priority INNER JOIN request ON priority.sys_priority_id = request.sys_requestpriority) ON [user].sys_username = priority.sys_autoresolve_assignto WHERE (isnull(request.sys_resolve_emailed,0) = 0 OR request.sys_resolve_assigned = 0) AND (request.sys_requeststatus IN (SELECT sys_status_ID FROM status WHERE sys_suspend<>2)) AND sys_resolve <=GetDate()";

            return ObnoVik.GetDSSQL(strSQL);
        }

        /// <summary>
        /// Marks the resolve email as sent. While sys_resolve_assigned is still 0, the OR in
        /// GetEscMissReslv keeps returning the request.
        /// </summary>
        public static Boolean UpdReqReslvEMailed(String strReqId)
        {
            SqlCommand cmd = new SqlCommand();
            cmd.CommandText = "UPDATE request SET sys_resolve_emailed = 1 WHERE request.sys_request_id=@strId";
            cmd.CommandType = CommandType.Text;
            SqlParameter para = new SqlParameter();
            para.ParameterName = "@strId";
            para.Direction = ParameterDirection.Input;
            para.Value = strReqId;
            cmd.Parameters.Add(para);

            return ObnoVik.RunSqlCmd(cmd);
        }

        /// <summary>
        /// Sets sys_resolve_assigned to 1. When a user name is given, it also moves the request to
        /// that user and clears the group; an empty name leaves the assignment unchanged and only
        /// records that the resolve step was handled.
        /// </summary>
        public static Boolean UpdReqAuReslvAssgn(String strAssgnTo, String strReqId)
        {
            SqlCommand cmd = new SqlCommand();
            cmd.CommandText = "UPDATE request SET sys_resolve_assigned=1 WHERE request.sys_request_id=@strId";
            cmd.CommandType = CommandType.Text;
            SqlParameter para = new SqlParameter();
            para.ParameterName = "@strId";
            para.Direction = ParameterDirection.Input;
            para.Value = strReqId;
            cmd.Parameters.Add(para);

            if (strAssgnTo != "")
            {
                // The command text is replaced after @strId was added. SqlClient binds parameters
                // by name, so adding @strAssgnTo second still fills the right placeholder.
                cmd.CommandText = "UPDATE request SET sys_assignedto=@strAssgnTo, sys_assignedtoanalgroup=NULL, sys_resolve_assigned=1 WHERE request.sys_request_id=@strId";
                para = new SqlParameter();
                para.ParameterName = "@strAssgnTo";
                para.Direction = ParameterDirection.Input;
                para.Value = strAssgnTo;
                cmd.Parameters.Add(para);
            }

            return ObnoVik.RunSqlCmd(cmd);
        }

        /// <summary>
        /// Group counterpart of UpdReqAuReslvAssgn: a non-empty group replaces the assignment and
        /// clears the user, while an empty group only sets the flag.
        /// </summary>
        public static Boolean UpdReqAuReslvAssgnGrp(String strAssgnToGrp, String strReqId)
        {
            SqlCommand cmd = new SqlCommand();
            cmd.CommandText = "UPDATE request SET sys_resolve_assigned=1 WHERE request.sys_request_id=@strId";
            cmd.CommandType = CommandType.Text;
            SqlParameter para = new SqlParameter();
            para.ParameterName = "@strId";
            para.Direction = ParameterDirection.Input;
            para.Value = strReqId;
            cmd.Parameters.Add(para);

            if (strAssgnToGrp != "")
            {
                cmd.CommandText = "UPDATE request SET sys_assignedtoanalgroup=@sys_assignedtoanalgroup, sys_assignedto=NULL, sys_resolve_assigned=1 WHERE request.sys_request_id=@strId";
                para = new SqlParameter();
                para.ParameterName = "@sys_assignedtoanalgroup";
                para.Direction = ParameterDirection.Input;
                para.Value = strAssgnToGrp;
                cmd.Parameters.Add(para);
            }

            return ObnoVik.RunSqlCmd(cmd);
        }

        /// <summary>
        /// Requests past their respond time that have not been responded to, that are not in a
        /// sys_suspend 2 status, and whose respond email or assignment is still pending. The
        /// assignee comes from the priority's sys_autores_assignto.
        /// </summary>
        public static DataSet GetEscMissRespd()
        {
            // Unlike the resolve query, this one also requires sys_responded to be NULL and
            // sys_respond to be set. UpdReqRespond therefore takes a request out of the result by
            // filling sys_responded.
            string strSQL = "SELECT request.*, priority.*, [user].sys_username, [user].sys_email, (SELECT sys_respondemail FROM [user] WHERE [user].sys_username = request.sys_assignedto) AS escalate0userroute, (SELECT sys_respondemail FROM [analgroup] WHERE [analgroup].sys_analgroup = request.sys_assignedtoanalgroup) AS escalate0grouproute FROM [user] RIGHT JOIN (priority INNER JOIN request ON priority.sys_priority_id = request.sys_requestpriority) ON [user].sys_username = priority.sys_autores_assignto WHERE sys_responded IS NULL AND sys_respond IS NOT NULL AND (IsNull(request.sys_respond_emailed,0) = 0 OR request.sys_respond_assigned = 0) AND (request.sys_requeststatus IN (SELECT sys_status_ID FROM status WHERE sys_suspend<>2)) AND sys_respond <=GetDate()";

            return ObnoVik.GetDSSQL(strSQL);
        }

        /// <summary>
        /// Sets sys_respond_emailed to 1. The request leaves GetEscMissRespd once
        /// sys_respond_assigned is also no longer 0, or once it has been responded to.
        /// </summary>
        public static Boolean UpdReqRespdEMailed(String strReqId)
        {
            SqlCommand cmd = new SqlCommand();
            cmd.CommandText = "UPDATE request SET sys_respond_emailed = 1 WHERE request.sys_request_id=@strId";
            cmd.CommandType = CommandType.Text;
            SqlParameter para = new SqlParameter();
            para.ParameterName = "@strId";
            para.Direction = ParameterDirection.Input;
            para.Value = strReqId;
            cmd.Parameters.Add(para);

            return ObnoVik.RunSqlCmd(cmd);
        }

        /// <summary>
        /// Sets sys_respond_assigned to the given value; the overload with one parameter sets it to 1.
        /// </summary>
        public static Boolean UpdReqRespdAssgn(String strAssgnTo, String strEsc1Assgn, String strReqId)
        {
            SqlCommand cmd = new SqlCommand();
            // There is no empty-name branch: whatever strAssgnTo holds, even an empty string,
            // becomes sys_assignedto, and the group is cleared.
            cmd.CommandText = "UPDATE request SET sys_assignedto=@strAssgnTo, sys_assignedtoanalgroup=NULL, sys_respond_assigned=@strEsc1Assgn WHERE request.sys_request_id=@strId";
            cmd.CommandType = CommandType.Text;

            SqlParameter para = new SqlParameter();
            para.ParameterName = "@strId";
            para.Direction = ParameterDirection.Input;
            para.Value = strReqId;
            cmd.Parameters.Add(para);

            para = new SqlParameter();
            para.ParameterName = "@strAssgnTo";
            para.Direction = ParameterDirection.Input;
            para.Value = strAssgnTo;
            cmd.Parameters.Add(para);

            para = new SqlParameter();
            para.ParameterName = "@strEsc1Assgn";
            para.Direction = ParameterDirection.Input;
            para.Value = strEsc1Assgn;
            cmd.Parameters.Add(para);

            return ObnoVik.RunSqlCmd(cmd);
        }

        /// <summary>
        /// Flag-only form that leaves the assignment untouched; it runs the same update as
        /// UpdReqRespdAssgnGrp(strReqId).
        /// </summary>
        public static Boolean UpdReqRespdAssgn(String strReqId)
        {
            SqlCommand cmd = new SqlCommand();
            cmd.CommandText = "UPDATE request SET sys_respond_assigned=1 WHERE request.sys_request_id=@strId";
            cmd.CommandType = CommandType.Text;
            SqlParameter para = new SqlParameter();
            para.ParameterName = "@strId";
            para.Direction = ParameterDirection.Input;
            para.Value = strReqId;
            cmd.Parameters.Add(para);
            return ObnoVik.RunSqlCmd(cmd);
        }

        /// <summary>
        /// Moves the request to the group and sets the respond flag.
        /// </summary>
        public static Boolean UpdReqRespdAssgnGrp(String strAssgnToGrp, String strReqId)
        {
            SqlCommand cmd = new SqlCommand();
            // sys_assignedto is set to NULL as the group is written, so afterwards the request
            // sits with the group alone.
            cmd.CommandText = "UPDATE request SET sys_assignedtoanalgroup=@strAssgnToGrp, sys_assignedto=NULL, sys_respond_assigned=1 WHERE request.sys_request_id=@strId";
            cmd.CommandType = CommandType.Text;

            SqlParameter para = new SqlParameter();
            para.ParameterName = "@strId";
            para.Direction = ParameterDirection.Input;
            para.Value = strReqId;
            cmd.Parameters.Add(para);

            para = new SqlParameter();
            para.ParameterName = "@strAssgnToGrp";
            para.Direction = ParameterDirection.Input;
            para.Value = strAssgnToGrp;
            cmd.Parameters.Add(para);

            return ObnoVik.RunSqlCmd(cmd);
        }

        /// <summary>
        /// Flag-only form, with SQL identical to the one-argument UpdReqRespdAssgn.
        /// </summary>
        public static Boolean UpdReqRespdAssgnGrp(String strReqId)
        {
            SqlCommand cmd = new SqlCommand();
            cmd.CommandText = "UPDATE request SET sys_respond_assigned=1 WHERE request.sys_request_id=@strId";
            cmd.CommandType = CommandType.Text;
            SqlParameter para = new SqlParameter();
            para.ParameterName = "@strId";
            para.Direction = ParameterDirection.Input;
            para.Value = strReqId;
            cmd.Parameters.Add(para);
            return ObnoVik.RunSqlCmd(cmd);
        }

        /// <summary>
        /// Level-1 poll: returns requests whose sys_escalate1 time has passed, in a status with
        /// sys_suspend other than 2, whose level-1 email or assignment is still pending. The [user]
        /// columns come from priority.sys_autoesc1_assignto, and the route columns give the
        /// sys_escalate1email setting of the current assignee and group. Unlike the respond poll,
        /// there is no sys_responded test.
        /// </summary>
        public static DataSet GetReqMissEsc1()
        {
            string strSQL = "SELECT request.*, priority.*, [user].sys_username, [user].sys_email, (SELECT sys_escalate1email FROM [user] WHERE [user].sys_username = request.sys_assignedto) AS escalate1userroute, (SELECT sys_escalate1email FROM [analgroup] WHERE [analgroup].sys_analgroup = request.sys_assignedtoanalgroup) AS escalate1grouproute FROM [user] RIGHT JOIN (priority INNER JOIN request ON priority.sys_priority_id = request.sys_requestpriority) ON [user].sys_username = priority.sys_autoesc1_assignto WHERE (IsNull(request.sys_escalate1_emailed,0) = 0 OR request.sys_escalate1_assigned = 0) AND (request.sys_requeststatus IN (SELECT sys_status_ID FROM status WHERE sys_suspend<>2)) AND sys_escalate1 <=GetDate()";

            return ObnoVik.GetDSSQL(strSQL);
        }

        /// <summary>
        /// Marks the level-1 email as sent; GetReqMissEsc1 keeps returning the row while
        /// sys_escalate1_assigned is 0.
        /// </summary>
        public static Boolean UpdReqEsc1EMailed(String strReqId)
        {
            SqlCommand cmd = new SqlCommand();
            cmd.CommandText = "UPDATE request SET sys_escalate1_emailed=1 WHERE request.sys_request_id=@strId";
            cmd.CommandType = CommandType.Text;
            SqlParameter para = new SqlParameter();
            para.ParameterName = "@strId";
            para.Direction = ParameterDirection.Input;
            para.Value = strReqId;
            cmd.Parameters.Add(para);
            return ObnoVik.RunSqlCmd(cmd);
        }

        /// <summary>
        /// Hands the request to a user at level 1, clearing the group, and sets
        /// sys_escalate1_assigned in the same update. There is no empty-name check, so an empty
        /// strAssgnTo is written as the assignee.
        /// </summary>
        public static Boolean UpdReqEsc1Assgn(String strAssgnTo, String strReqId)
        {
            SqlCommand cmd = new SqlCommand();
            cmd.CommandText = "UPDATE request SET sys_assignedto=@strAssgnTo, sys_assignedtoanalgroup=NULL, sys_escalate1_assigned=1 WHERE request.sys_request_id=@strId";
            cmd.CommandType = CommandType.Text;

            SqlParameter para = new SqlParameter();
            para.ParameterName = "@strId";
            para.Direction = ParameterDirection.Input;
            para.Value = strReqId;
            cmd.Parameters.Add(para);

            para = new SqlParameter();
            para.ParameterName = "@strAssgnTo";
            para.Direction = ParameterDirection.Input;
            para.Value = strAssgnTo;
            cmd.Parameters.Add(para);

            return ObnoVik.RunSqlCmd(cmd);
        }

        /// <summary>
        /// Sets the level-1 assigned flag without changing the assignee, using the same SQL as
        /// UpdReqEsc1AssgnGrp(strReqId).
        /// </summary>
        public static Boolean UpdReqEsc1Assgn(String strReqId)
        {
            SqlCommand cmd = new SqlCommand();
            cmd.CommandText = "UPDATE request SET sys_escalate1_assigned=1 WHERE request.sys_request_id=@strId";
            cmd.CommandType = CommandType.Text;
            SqlParameter para = new SqlParameter();
            para.ParameterName = "@strId";
            para.Direction = ParameterDirection.Input;
            para.Value = strReqId;
            cmd.Parameters.Add(para);
            return ObnoVik.RunSqlCmd(cmd);
        }

        /// <summary>
        /// Moves the request to a group at level 1, sets sys_assignedto to NULL, and sets
        /// sys_escalate1_assigned.
        /// </summary>
        public static Boolean UpdReqEsc1AssgnGrp(String strAssgnToGrp, String strReqId)
        {
            SqlCommand cmd = new SqlCommand();
            cmd.CommandText = "UPDATE request SET sys_assignedtoanalgroup=@strAssgnToGrp, sys_assignedto=NULL, sys_escalate1_assigned=1 WHERE request.sys_request_id=@strId";
            cmd.CommandType = CommandType.Text;

            SqlParameter para = new SqlParameter();
            para.ParameterName = "@strId";
            para.Direction = ParameterDirection.Input;
            para.Value = strReqId;
            cmd.Parameters.Add(para);

            para = new SqlParameter();
            para.ParameterName = "@strAssgnToGrp";
            para.Direction = ParameterDirection.Input;
            para.Value = strAssgnToGrp;
            cmd.Parameters.Add(para);

            return ObnoVik.RunSqlCmd(cmd);
        }

        /// <summary>
        /// Flag-only group form, identical in effect to UpdReqEsc1Assgn(strReqId).
        /// </summary>
        public static Boolean UpdReqEsc1AssgnGrp(String strReqId)
        {
            SqlCommand cmd = new SqlCommand();
            cmd.CommandText = "UPDATE request SET sys_escalate1_assigned=1 WHERE request.sys_request_id=@strId";
            cmd.CommandType = CommandType.Text;
            SqlParameter para = new SqlParameter();
            para.ParameterName = "@strId";
            para.Direction = ParameterDirection.Input;
            para.Value = strReqId;
            cmd.Parameters.Add(para);
            return ObnoVik.RunSqlCmd(cmd);
        }

        /// <summary>
        /// Level-2 poll with the same shape as GetReqMissEsc1, using the escalate2 columns and
        /// priority.sys_autoesc2_assignto as the auto-assignee.
        /// </summary>
        public static DataSet GetReqMissEsc2()
        {
            string strSQL = "SELECT request.*, priority.*, [user].sys_username, [user].sys_email, (SELECT sys_escalate2email FROM [user] WHERE [user].sys_username = request.sys_assignedto) AS escalate2userroute, (SELECT sys_escalate2email FROM [analgroup] WHERE [analgroup].sys_analgroup = request.sys_assignedtoanalgroup) AS escalate2grouproute FROM [user] RIGHT JOIN (priority INNER JOIN request ON priority.sys_priority_id = request.sys_requestpriority) ON [user].sys_username = priority.sys_autoesc2_assignto WHERE (IsNull(request.sys_escalate2_emailed,0) = 0 OR request.sys_escalate2_assigned=0) AND (request.sys_requeststatus IN (SELECT sys_status_ID FROM status WHERE sys_suspend<>2)) AND sys_escalate2 <= GetDate()";

            return ObnoVik.GetDSSQL(strSQL);
        }

        /// <summary>
        /// Sets the level-2 email flag; it pairs with GetReqMissEsc2 the way UpdReqEsc1EMailed
        /// pairs with level 1.
        /// </summary>
        public static Boolean UpdReqEsc2EMailed(String strReqId)
        {
            SqlCommand cmd = new SqlCommand();
            cmd.CommandText = "UPDATE request SET sys_escalate2_emailed=1 WHERE request.sys_request_id=@strId";
            cmd.CommandType = CommandType.Text;
            SqlParameter para = new SqlParameter();
            para.ParameterName = "@strId";
            para.Direction = ParameterDirection.Input;
            para.Value = strReqId;
            cmd.Parameters.Add(para);

            return ObnoVik.RunSqlCmd(cmd);
        }

        /// <summary>
        /// Level-2 user assignment: clears the group and sets sys_escalate2_assigned in one update,
        /// with no empty-name check.
        /// </summary>
        public static Boolean UpdReqEsc2Assgn(String strAssgnTo, String strReqId)
        {
            SqlCommand cmd = new SqlCommand();
            cmd.CommandText = "UPDATE request SET sys_assignedto=@strAssgnTo, sys_assignedtoanalgroup=NULL, sys_escalate2_assigned=1 WHERE request.sys_request_id=@strId";
            cmd.CommandType = CommandType.Text;

            SqlParameter para = new SqlParameter();
            para.ParameterName = "@strId";
            para.Direction = ParameterDirection.Input;
            para.Value = strReqId;
            cmd.Parameters.Add(para);

            para = new SqlParameter();
            para.ParameterName = "@strAssgnTo";
            para.Direction = ParameterDirection.Input;
            para.Value = strAssgnTo;
            cmd.Parameters.Add(para);

            return ObnoVik.RunSqlCmd(cmd);
        }

        /// <summary>
        /// Sets only the level-2 assigned flag and leaves the current assignee in place.
        /// </summary>
        public static Boolean UpdReqEsc2Assgn(String strReqId)
        {
            SqlCommand cmd = new SqlCommand();
            cmd.CommandText = "UPDATE request SET sys_escalate2_assigned=1 WHERE request.sys_request_id=@strId";
            cmd.CommandType = CommandType.Text;
            SqlParameter para = new SqlParameter();
            para.ParameterName = "@strId";
            para.Direction = ParameterDirection.Input;
            para.Value = strReqId;
            cmd.Parameters.Add(para);
            return ObnoVik.RunSqlCmd(cmd);
        }

        /// <summary>
        /// Moves the request to a group at level 2 with sys_assignedto set to NULL, and sets the
        /// level-2 assigned flag.
        /// </summary>
        public static Boolean UpdReqEsc2AssgnGrp(String strAssgnToGrp, String strReqId)
        {
            SqlCommand cmd = new SqlCommand();
            cmd.CommandText = "UPDATE request SET sys_assignedtoanalgroup=@strAssgnToGrp, sys_assignedto=NULL, sys_escalate2_assigned=1 WHERE request.sys_request_id=@strId";
            cmd.CommandType = CommandType.Text;

            SqlParameter para = new SqlParameter();
            para.ParameterName = "@strId";
            para.Direction = ParameterDirection.Input;
            para.Value = strReqId;
            cmd.Parameters.Add(para);

            para = new SqlParameter();
            para.ParameterName = "@strAssgnToGrp";
            para.Direction = ParameterDirection.Input;
            para.Value = strAssgnToGrp;
            cmd.Parameters.Add(para);

            return ObnoVik.RunSqlCmd(cmd);
        }

        /// <summary>
        /// Flag-only group form for level 2, identical to UpdReqEsc2Assgn(strReqId).
        /// </summary>
        public static Boolean UpdReqEsc2AssgnGrp(String strReqId)
        {
            SqlCommand cmd = new SqlCommand();
            cmd.CommandText = "UPDATE request SET sys_escalate2_assigned=1 WHERE request.sys_request_id=@strId";
            cmd.CommandType = CommandType.Text;
            SqlParameter para = new SqlParameter();
            para.ParameterName = "@strId";
            para.Direction = ParameterDirection.Input;
            para.Value = strReqId;
            cmd.Parameters.Add(para);
            return ObnoVik.RunSqlCmd(cmd);
        }
        /// <summary>
        /// Level-3 poll built like the level-1 and level-2 polls, on sys_escalate3 and its flags,
        /// with priority.sys_autoesc3_assignto as the auto-assignee.
        /// </summary>
        public static DataSet GetReqMissEsc3()
        {
            string strSQL = "SELECT request.*, priority.*, [user].sys_username, [user].sys_email, (SELECT sys_escalate3email FROM [user] WHERE [user].sys_username = request.sys_assignedto) AS escalate3userroute, (SELECT sys_escalate3email FROM [analgroup] WHERE [analgroup].sys_analgroup = request.sys_assignedtoanalgroup) AS escalate3grouproute FROM [user] RIGHT JOIN (priority INNER JOIN request ON priority.sys_priority_id = request.sys_requestpriority) ON [user].sys_username = priority.sys_autoesc3_assignto WHERE (IsNull(request.sys_escalate3_emailed,0) = 0 OR request.sys_escalate3_assigned = 0) AND (request.sys_requeststatus IN (SELECT sys_status_ID FROM status WHERE sys_suspend<>2)) AND sys_escalate3 <=GetDate()";

            return ObnoVik.GetDSSQL(strSQL);
        }

        /// <summary>
        /// Sets the level-3 email flag; the row still returns from GetReqMissEsc3 while
        /// sys_escalate3_assigned is 0.
        /// </summary>
        public static Boolean UpdReqEsc3EMailed(String strReqId)
        {
            SqlCommand cmd = new SqlCommand();
            cmd.CommandText = "UPDATE request SET sys_escalate3_emailed=1 WHERE request.sys_request_id=@strId";
            cmd.CommandType = CommandType.Text;
            SqlParameter para = new SqlParameter();
            para.ParameterName = "@strId";
            para.Direction = ParameterDirection.Input;
            para.Value = strReqId;
            cmd.Parameters.Add(para);

            return ObnoVik.RunSqlCmd(cmd);
        }

        /// <summary>
        /// Level-3 user assignment that clears the group and sets sys_escalate3_assigned, with no
        /// empty-name check.
        /// </summary>
        public static Boolean UpdReqEsc3Assgn(String strAssgnTo, String strReqId)
        {
            SqlCommand cmd = new SqlCommand();
            cmd.CommandText = "UPDATE request SET sys_assignedto=@strAssgnTo, sys_assignedtoanalgroup=NULL, sys_escalate3_assigned=1 WHERE request.sys_request_id=@strId";
            cmd.CommandType = CommandType.Text;

            SqlParameter para = new SqlParameter();
            para.ParameterName = "@strId";
            para.Direction = ParameterDirection.Input;
            para.Value = strReqId;
            cmd.Parameters.Add(para);

            para = new SqlParameter();
            para.ParameterName = "@strAssgnTo";
            para.Direction = ParameterDirection.Input;
            para.Value = strAssgnTo;
            cmd.Parameters.Add(para);

            return ObnoVik.RunSqlCmd(cmd);
        }

        /// <summary>
        /// Sets only the level-3 assigned flag, leaving the assignment as it is.
        /// </summary>
        public static Boolean UpdReqEsc3Assgn(String strReqId)
        {
            SqlCommand cmd = new SqlCommand();
            cmd.CommandText = "UPDATE request SET sys_escalate3_assigned=1 WHERE request.sys_request_id=@strId";
            cmd.CommandType = CommandType.Text;
            SqlParameter para = new SqlParameter();
            para.ParameterName = "@strId";
            para.Direction = ParameterDirection.Input;
            para.Value = strReqId;
            cmd.Parameters.Add(para);
            return ObnoVik.RunSqlCmd(cmd);
        }

        /// <summary>
        /// Moves the request to a group at level 3, clears the user, and sets the level-3 assigned
        /// flag.
        /// </summary>
        public static Boolean UpdReqEsc3AssgnGrp(String strAssgnToGrp, String strReqId)
        {
            SqlCommand cmd = new SqlCommand();
            cmd.CommandText = "UPDATE request SET sys_assignedtoanalgroup=@strAssgnToGrp, sys_assignedto=NULL, sys_escalate3_assigned=1 WHERE request.sys_request_id=@strId";
            cmd.CommandType = CommandType.Text;

            SqlParameter para = new SqlParameter();
            para.ParameterName = "@strId";
            para.Direction = ParameterDirection.Input;
            para.Value = strReqId;
            cmd.Parameters.Add(para);

            para = new SqlParameter();
            para.ParameterName = "@strAssgnToGrp";
            para.Direction = ParameterDirection.Input;
            para.Value = strAssgnToGrp;
            cmd.Parameters.Add(para);

            return ObnoVik.RunSqlCmd(cmd);
        }

        /// <summary>
        /// Flag-only group form for level 3, identical to UpdReqEsc3Assgn(strReqId).
        /// </summary>
        public static Boolean UpdReqEsc3AssgnGrp(String strReqId)
        {
            SqlCommand cmd = new SqlCommand();
            cmd.CommandText = "UPDATE request SET sys_escalate3_assigned=1 WHERE request.sys_request_id=@strId";
            cmd.CommandType = CommandType.Text;
            SqlParameter para = new SqlParameter();
            para.ParameterName = "@strId";
            para.Direction = ParameterDirection.Input;
            para.Value = strReqId;
            cmd.Parameters.Add(para);
            return ObnoVik.RunSqlCmd(cmd);
        }

        /// <summary>
        /// Overdue task poll: returns actions with sys_actionstatus 0 whose sys_resolve time has
        /// passed and whose resolve email is not yet marked. Priority comes from the action's own
        /// sys_actionpriority, and the LEFT JOIN to request supplies sys_requestclass_id, which is
        /// NULL for actions not tied to a request. There is no assigned flag here, so UpdTaskReslv
        /// alone removes the row.
        /// </summary>
        public static DataSet GetTaskMissReslv()
        {
            string strSQL = "SELECT action.*, priority.*, sys_requestclass_id, (SELECT [user].sys_resolveemail FROM [user] WHERE [user].sys_username = action.sys_username) AS resolveuserroute FROM priority INNER JOIN (action LEFT JOIN request ON action.sys_request_id = request.sys_request_id) ON priority.sys_priority_id = action.sys_actionpriority WHERE isnull(action.sys_resolve_emailed,0) = 0 AND action.sys_actionstatus = 0 AND action.sys_resolve <=GETDATE()";

            return ObnoVik.GetDSSQL(strSQL);
        }

        /// <summary>
        /// Command for an action on a problem. [user] is joined twice, under the aliases
        /// loggedbyuser and assignedtouser, so the problem's logger and assignee names come out
        /// side by side. The RIGHT JOIN keeps the action row when no problem matches.
        /// </summary>
        public static SqlCommand GetProblemActionMailCmd(String strActionId)
        {
            SqlCommand cmd = new SqlCommand();
            cmd.CommandText = "SELECT problem.*,[action].*, [assignedtouser].sys_forename as sys_assignedto_forename, [assignedtouser].sys_surname as sys_assignedto_surname, [loggedbyuser].sys_forename as sys_loggedby_forename, [loggedbyuser].sys_surname as sys_loggedby_surname FROM [problem] RIGHT JOIN [action] ON [problem].sys_problem_id = [action].sys_problem_id left join [user] as loggedbyuser on problem.sys_loggedby=[loggedbyuser].sys_username left join [user] as assignedtouser on problem.sys_assignedto=[assignedtouser].sys_username WHERE [action].sys_action_id=@strId";
            cmd.CommandType = CommandType.Text;
            SqlParameter para = new SqlParameter();
            para.ParameterName = "@strId";
            para.Direction = ParameterDirection.Input;
            para.Value = strActionId;
            cmd.Parameters.Add(para);
            return cmd;
        }

        /// <summary>
        /// Callback counterpart of GetProblemActionMailCmd, keyed on sys_callback_id.
        /// </summary>
        public static SqlCommand GetProblemCallbackMailCmd(String strCallbackId)
        {
            SqlCommand cmd = new SqlCommand();
            cmd.CommandText = "SELECT problem.*,[callback].*, [assignedtouser].sys_forename as sys_assignedto_forename, [assignedtouser].sys_surname as sys_assignedto_surname, [loggedbyuser].sys_forename as sys_loggedby_forename, [loggedbyuser].sys_surname as sys_loggedby_surname FROM [problem] RIGHT JOIN [callback] ON [problem].sys_problem_id = [callback].sys_problem_id left join [user] as loggedbyuser on problem.sys_loggedby=[loggedbyuser].sys_username left join [user] as assignedtouser on problem.sys_assignedto=[assignedtouser].sys_username WHERE [callback].sys_callback_id=@strId";
            cmd.CommandType = CommandType.Text;
            SqlParameter para = new SqlParameter();
            para.ParameterName = "@strId";
            para.Direction = ParameterDirection.Input;
            para.Value = strCallbackId;
            cmd.Parameters.Add(para);
            return cmd;
        }

        /// <summary>
        /// Change-side version of the action command, in which the two [user] aliases give the
        /// change's requester and assignee names.
        /// </summary>
        public static SqlCommand GetChgActionMailCmd(String strActionId)
        {
            SqlCommand cmd = new SqlCommand();
            cmd.CommandText = "SELECT change.*, [action].*, [assignedtouser].sys_forename as sys_assignedto_forename, [assignedtouser].sys_surname as sys_assignedto_surname, [requestedbyuser].sys_forename as sys_requestedby_forename, [requestedbyuser].sys_surname as sys_requestedby_surname FROM [change] RIGHT JOIN [action] ON [change].sys_change_id = [action].sys_change_id left join [user] as requestedbyuser on change.sys_requestedby=[requestedbyuser].sys_username left join [user] as assignedtouser on change.sys_assignedto=[assignedtouser].sys_username WHERE [action].sys_action_id=@strId";
            cmd.CommandType = CommandType.Text;
            SqlParameter para = new SqlParameter();
            para.ParameterName = "@strId";
            para.Direction = ParameterDirection.Input;
            para.Value = strActionId;
            cmd.Parameters.Add(para);
            return cmd;
        }

        /// <summary>
        /// Callback counterpart of GetChgActionMailCmd, with the same requester and assignee
        /// aliases.
        /// </summary>
        public static SqlCommand GetChgCallbackMailCmd(String strCallbackId)
        {
            SqlCommand cmd = new SqlCommand();
            cmd.CommandText = "SELECT change.*, [callback].*, [assignedtouser].sys_forename as sys_assignedto_forename, [assignedtouser].sys_surname as sys_assignedto_surname, [requestedbyuser].sys_forename as sys_requestedby_forename, [requestedbyuser].sys_surname as sys_requestedby_surname FROM [change] RIGHT JOIN [callback] ON [change].sys_change_id = [callback].sys_change_id left join [user] as requestedbyuser on change.sys_requestedby=[requestedbyuser].sys_username left join [user] as assignedtouser on change.sys_assignedto=[assignedtouser].sys_username WHERE [callback].sys_callback_id=@strId";
            cmd.CommandType = CommandType.Text;
            SqlParameter para = new SqlParameter();
            para.ParameterName = "@strId";
            para.Direction = ParameterDirection.Input;
            para.Value = strCallbackId;
            cmd.Parameters.Add(para);
            return cmd;
        }

        /// <summary>
        /// Sets the action's resolve-emailed flag, which is the only pending test in
        /// GetTaskMissReslv, so the action stops being returned.
        /// </summary>
        public static Boolean UpdTaskReslv(String strActionId)
        {
            SqlCommand cmd = new SqlCommand();
            cmd.CommandText = "UPDATE action SET sys_resolve_emailed = 1 WHERE action.sys_action_id=@strId";
            cmd.CommandType = CommandType.Text;
            SqlParameter para = new SqlParameter();
            para.ParameterName = "@strId";
            para.Direction = ParameterDirection.Input;
            para.Value = strActionId;
            cmd.Parameters.Add(para);

            return ObnoVik.RunSqlCmd(cmd);
        }

        /// <summary>
        /// Level-1 task poll built like GetTaskMissReslv on sys_escalate1 and
        /// sys_escalate1_emailed; esc1userroute is the action user's sys_escalate1email setting.
        /// </summary>
        public static DataSet GetTaskMissEsc1()
        {
            string strSQL = "SELECT action.*, priority.*, sys_requestclass_id, (SELECT [user].sys_escalate1email FROM [user] WHERE [user].sys_username = action.sys_username) AS esc1userroute FROM priority INNER JOIN (action LEFT JOIN request ON action.sys_request_id = request.sys_request_id) ON priority.sys_priority_id = action.sys_actionpriority WHERE isnull(action.sys_escalate1_emailed,0) = 0 AND action.sys_actionstatus = 0 AND action.sys_escalate1<=GETDATE()";
            return ObnoVik.GetDSSQL(strSQL);
        }

        /// <summary>
        /// Marks the level-1 task email as sent, which removes the action from GetTaskMissEsc1.
        /// </summary>
        public static Boolean UpdTaskEsc1(String strActionId)
        {
            SqlCommand cmd = new SqlCommand();
            cmd.CommandText = "UPDATE action SET sys_escalate1_emailed = 1 WHERE action.sys_action_id=@strId";
            cmd.CommandType = CommandType.Text;
            SqlParameter para = new SqlParameter();
            para.ParameterName = "@strId";
            para.Direction = ParameterDirection.Input;
            para.Value = strActionId;
            cmd.Parameters.Add(para);

            return ObnoVik.RunSqlCmd(cmd);
        }
        

        /// <summary>
        /// Level-2 task poll on sys_escalate2 and sys_escalate2_emailed, with the same joins as the
        /// level-1 task poll.
        /// </summary>
        public static DataSet GetTaskMissEsc2()
        {
            string strSQL = "SELECT action.*, priority.*, sys_requestclass_id, (SELECT [user].sys_escalate2email FROM [user] WHERE [user].sys_username = action.sys_username) AS esc2userroute FROM priority INNER JOIN (action LEFT JOIN request ON action.sys_request_id = request.sys_request_id) ON priority.sys_priority_id = action.sys_actionpriority WHERE isnull(action.sys_escalate2_emailed,0) = 0 AND action.sys_actionstatus = 0 AND action.sys_escalate2<=GETDATE()";
            return ObnoVik.GetDSSQL(strSQL);
        }

        /// <summary>
        /// Marks the level-2 task email as sent, which removes the action from GetTaskMissEsc2.
        /// </summary>
        public static Boolean UpdTaskEsc2(String strActionId)
        {
            SqlCommand cmd = new SqlCommand();
            cmd.CommandText = "UPDATE action SET sys_escalate2_emailed = 1 WHERE action.sys_action_id=@strId";
            cmd.CommandType = CommandType.Text;
            SqlParameter para = new SqlParameter();
            para.ParameterName = "@strId";
            para.Direction = ParameterDirection.Input;
            para.Value = strActionId;
            cmd.Parameters.Add(para);

            return ObnoVik.RunSqlCmd(cmd);
        }

        /// <summary>
        /// Level-3 task poll on sys_escalate3 and sys_escalate3_emailed.
        /// </summary>
        public static DataSet GetTaskMissEsc3()
        {
            string strSQL = "SELECT action.*, priority.*, sys_requestclass_id, (SELECT [user].sys_escalate3email FROM [user] WHERE [user].sys_username = action.sys_username) AS esc3userroute FROM priority INNER JOIN (action LEFT JOIN request ON action.sys_request_id = request.sys_request_id) ON priority.sys_priority_id = action.sys_actionpriority WHERE isnull(action.sys_escalate3_emailed,0) = 0 AND action.sys_actionstatus = 0 AND action.sys_escalate3<=GETDATE()";
            return ObnoVik.GetDSSQL(strSQL);
        }

        /// <summary>
        /// Marks the level-3 task email as sent, which removes the action from GetTaskMissEsc3.
        /// </summary>
        public static Boolean UpdTaskEsc3(String strActionId)
        {
            SqlCommand cmd = new SqlCommand();
            cmd.CommandText = "UPDATE action SET sys_escalate3_emailed = 1 WHERE action.sys_action_id=@strId";
            cmd.CommandType = CommandType.Text;
            SqlParameter para = new SqlParameter();
            para.ParameterName = "@strId";
            para.Direction = ParameterDirection.Input;
            para.Value = strActionId;
            cmd.Parameters.Add(para);

            return ObnoVik.RunSqlCmd(cmd);
        }

        /// <summary>
        /// Returns actions due a reminder: sys_EnableReminder is 1, there is no
        /// sys_action_notifybeforedue_done stamp yet, and sys_action_notifybeforedue is at or
        /// before now minus sys_ReminderInterval seconds. For example, a notify time of 10:00 with
        /// an interval of 300 qualifies from 10:05. The inner join to [user] supplies the owner's
        /// sys_email and drops actions whose user is missing.
        /// </summary>
        public static DataSet GetTaskDue()
        {
            string strSQL = "SELECT sys_email, action.*, (SELECT sys_requestclass_id FROM request WHERE request.sys_request_id = action.sys_request_id) AS [requestclass] FROM [user] INNER JOIN [action] ON [user].sys_username = action.sys_username WHERE sys_action_notifybeforedue_done IS NULL AND sys_action_notifybeforedue<=dateadd(ss,-sys_ReminderInterval,GetDate()) AND sys_EnableReminder=1";
            return ObnoVik.GetDSSQL(strSQL);
        }

        /// <summary>
        /// Stamps sys_action_notifybeforedue_done with the server time, and that stamp is what
        /// keeps GetTaskDue from returning the action again.
        /// </summary>
        public static Boolean UpdTaskDue(String strActionId)
        {
            SqlCommand cmd = new SqlCommand();
            cmd.CommandText = "UPDATE action SET sys_action_notifybeforedue_done=GetDate() WHERE action.sys_action_id=@strId";
            cmd.CommandType = CommandType.Text;
            SqlParameter para = new SqlParameter();
            para.ParameterName = "@strId";
            para.Direction = ParameterDirection.Input;
            para.Value = strActionId;
            cmd.Parameters.Add(para);

            return ObnoVik.RunSqlCmd(cmd);
        }

        /// <summary>
        /// Sets sys_callback_triggered to 1, so GetCallbackDue, which requires 0, skips the
        /// callback from then on.
        /// </summary>
        public static Boolean UpdCallbackDue(String strCallbackId)
        {
            SqlCommand cmd = new SqlCommand();
            cmd.CommandText = "UPDATE [callback] SET sys_callback_triggered=1 WHERE sys_callback_id=@strId";
            cmd.CommandType = CommandType.Text;
            SqlParameter para = new SqlParameter();
            para.ParameterName = "@strId";
            para.Direction = ParameterDirection.Input;
            para.Value = strCallbackId;
            cmd.Parameters.Add(para);

            return ObnoVik.RunSqlCmd(cmd);
        }

        /// <summary>
        /// Returns untriggered callbacks whose time has come, joined by inner joins to their
        /// request and their user, so a callback lacking either is not returned. SELECT * over
        /// three tables yields repeated column names such as sys_request_id.
        /// </summary>
        public static DataSet GetCallbackDue()
        {
            string strSQL = "SELECT * FROM (callback INNER JOIN [request] ON [callback].sys_request_id = [request].sys_request_id) INNER JOIN [user] ON [callback].sys_username=[user].sys_username WHERE sys_callback_triggered = 0 AND sys_callback_datetime <=GetDate()";

            return ObnoVik.GetDSSQL(strSQL);
        }

        /// <summary>
        /// Counts each user's assigned requests in statuses with sys_suspend other than 2,
        /// alongside the user's threshold, notify group, frequency and last trigger date. Because
        /// of the INNER JOIN, users with no such request do not appear, so a count of 0 never shows
        /// up here.
        /// </summary>
        public static DataSet GetUserReqOverflow()
        {
            string strSQL = "SELECT Count(sys_request_id) AS [reqcount], sys_username, sys_requestsover, sys_requestsovernotifygroup, sys_requestsovernotifyfreq, sys_requestsovertriggereddate FROM [request] INNER JOIN [user] ON [user].sys_username = [request].sys_assignedto WHERE (sys_requeststatus IN (SELECT sys_status_ID FROM status WHERE sys_suspend<>2)) GROUP BY sys_username, sys_requestsover, sys_requestsovernotifygroup, sys_requestsovernotifyfreq, sys_requestsovertriggereddate";

            return ObnoVik.GetDSSQL(strSQL);
        }

        /// <summary>
        /// Returns an unexecuted command reading the user row, with forename and surname also
        /// aliased as sys_user_forename and sys_user_surname, the names GetReqMailCmd uses.
        /// </summary>
        public static SqlCommand GetUserReqOverflowCmd(String strUser)
        {
            SqlCommand cmd = new SqlCommand();
            cmd.CommandText = "SELECT *, sys_forename AS sys_user_forename, sys_surname AS sys_user_surname FROM [user] WHERE sys_username=@strUser";
            cmd.CommandType = CommandType.Text;
            SqlParameter para = new SqlParameter();
            para.ParameterName = "@strUser";
            para.Direction = ParameterDirection.Input;
            para.Value = strUser;
            cmd.Parameters.Add(para);
            return cmd;
        }

        /// <summary>
        /// Stamps the user's overflow trigger date with the server time; UpdUserOFNull clears it
        /// again.
        /// </summary>
        public static Boolean UpdUserOF(String strUser)
        {
            SqlCommand cmd = new SqlCommand();
            cmd.CommandText = "UPDATE [user] SET sys_requestsovertriggereddate=GetDate() WHERE [user].sys_username=@strUser";
            cmd.CommandType = CommandType.Text;
            SqlParameter para = new SqlParameter();
            para.ParameterName = "@strUser";
            para.Direction = ParameterDirection.Input;
            para.Value = strUser;
            cmd.Parameters.Add(para);
            return ObnoVik.RunSqlCmd(cmd);
        }

        /// <summary>
        /// Resets the user's overflow trigger date to NULL.
        /// </summary>
        public static Boolean UpdUserOFNull(String strUser)
        {
            SqlCommand cmd = new SqlCommand();
            cmd.CommandText = "UPDATE [user] SET sys_requestsovertriggereddate=NULL WHERE [user].sys_username=@strUser";
            cmd.CommandType = CommandType.Text;
            SqlParameter para = new SqlParameter();
            para.ParameterName = "@strUser";
            para.Direction = ParameterDirection.Input;
            para.Value = strUser;
            cmd.Parameters.Add(para);
            return ObnoVik.RunSqlCmd(cmd);
        }

        /// <summary>
        /// Counts open requests per site by the request's sys_siteid, using the same status rule,
        /// with the site's thresholds. Sites without such requests are absent from the result.
        /// </summary>
        public static DataSet GetSiteReqOverflow()
        {
            string strSQL = "SELECT Count(sys_request_id) AS [reqcount], site.sys_siteid, sys_requestsover, sys_requestsovernotifygroup, sys_requestsovertriggereddate, sys_requestsovernotifyfreq FROM [request] INNER JOIN [site] ON [site].sys_siteid = [request].sys_siteid WHERE (sys_requeststatus IN (SELECT sys_status_ID FROM status WHERE sys_suspend<>2)) GROUP BY site.sys_siteid, sys_requestsover, sys_requestsovernotifygroup, sys_requestsovertriggereddate, sys_requestsovernotifyfreq";

            return ObnoVik.GetDSSQL(strSQL);
        }

        /// <summary>
        /// Stamps the site's overflow trigger date with the server time.
        /// </summary>
        public static Boolean UpdSiteOF(String strSite)
        {
            SqlCommand cmd = new SqlCommand();
            cmd.CommandText = "UPDATE [site] SET sys_requestsovertriggereddate=GetDate() WHERE [site].sys_siteid=@strSite";
            cmd.CommandType = CommandType.Text;
            SqlParameter para = new SqlParameter();
            para.ParameterName = "@strSite";
            para.Direction = ParameterDirection.Input;
            para.Value = strSite;
            cmd.Parameters.Add(para);
            return ObnoVik.RunSqlCmd(cmd);
        }

        /// <summary>
        /// Resets the site's overflow trigger date to NULL.
        /// </summary>
        public static Boolean UpdSiteOFNull(String strSite)
        {
            SqlCommand cmd = new SqlCommand();
            cmd.CommandText = "UPDATE [site] SET sys_requestsovertriggereddate=NULL WHERE [site].sys_siteid=@strSite";
            cmd.CommandType = CommandType.Text;
            SqlParameter para = new SqlParameter();
            para.ParameterName = "@strSite";
            para.Direction = ParameterDirection.Input;
            para.Value = strSite;
            cmd.Parameters.Add(para);
            return ObnoVik.RunSqlCmd(cmd);
        }

        /// <summary>
        /// Returns an unexecuted command reading the whole site row for the given id.
        /// </summary>
        public static SqlCommand GetSiteReqOverflowCmd(String strSiteId)
        {
            SqlCommand cmd = new SqlCommand();
            cmd.CommandText = "SELECT * FROM [site] WHERE sys_siteid=@strSiteId";
            cmd.CommandType = CommandType.Text;
            SqlParameter para = new SqlParameter();
            para.ParameterName = "@strSiteId";
            para.Direction = ParameterDirection.Input;
            para.Value = strSiteId;
            cmd.Parameters.Add(para);
            return cmd;
        }

        /// <summary>
        /// Counts only requests that have no individual assignee, so a request handed to a user
        /// stops counting against its group.
        /// </summary>
        public static DataSet GetGrpReqOverflow()
        {
            string strSQL = "SELECT Count(sys_request_id) AS [reqcount], sys_analgroup, sys_requestsover, sys_requestsovernotifygroup, sys_requestsovertriggereddate, sys_requestsovernotifyfreq FROM [request] INNER JOIN [analgroup] ON [analgroup].sys_analgroup = [request].sys_assignedtoanalgroup WHERE (sys_requeststatus IN (SELECT sys_status_ID FROM status WHERE sys_suspend<>2)) AND [request].sys_assignedto IS NULL GROUP BY sys_analgroup, sys_requestsover, sys_requestsovernotifygroup, sys_requestsovertriggereddate, sys_requestsovernotifyfreq";
            return ObnoVik.GetDSSQL(strSQL);
        }

        /// <summary>
        /// Stamps the group's overflow trigger date with the server time.
        /// </summary>
        public static Boolean UpdGrpOF(String strGrp)
        {
            SqlCommand cmd = new SqlCommand();
            cmd.CommandText = "UPDATE [analgroup] SET sys_requestsovertriggereddate=GetDate() WHERE [analgroup].sys_analgroup=@strGrp";
            cmd.CommandType = CommandType.Text;
            SqlParameter para = new SqlParameter();
            para.ParameterName = "@strGrp";
            para.Direction = ParameterDirection.Input;
            para.Value = strGrp;
            cmd.Parameters.Add(para);
            return ObnoVik.RunSqlCmd(cmd);
        }

        /// <summary>
        /// Resets the group's overflow trigger date to NULL.
        /// </summary>
        public static Boolean UpdGrpOFNull(String strGrp)
        {
            SqlCommand cmd = new SqlCommand();
            cmd.CommandText = "UPDATE [analgroup] SET sys_requestsovertriggereddate=NULL WHERE [analgroup].sys_analgroup=@strGrp";
            cmd.CommandType = CommandType.Text;
            SqlParameter para = new SqlParameter();
            para.ParameterName = "@strGrp";
            para.Direction = ParameterDirection.Input;
            para.Value = strGrp;
            cmd.Parameters.Add(para);
            return ObnoVik.RunSqlCmd(cmd);
        }

        /// <summary>
        /// Returns an unexecuted command reading the whole analgroup row.
        /// </summary>
        public static SqlCommand GetGrpReqOverflowCmd(String strGrp)
        {
            SqlCommand cmd = new SqlCommand();
            cmd.CommandText = "SELECT * FROM [analgroup] WHERE sys_analgroup=@strGrp";
            cmd.CommandType = CommandType.Text;
            SqlParameter para = new SqlParameter();
            para.ParameterName = "@strGrp";
            para.Direction = ParameterDirection.Input;
            para.Value = strGrp;
            cmd.Parameters.Add(para);
            return cmd;
        }

        /// <summary>
        /// An empty name counts as logged in and returns true without a query. Otherwise the result
        /// is true when userloggin holds at least one row for the name, however many it holds.
        /// </summary>
        public static Boolean UserLoggedIn(String strUser)
        {
            if (strUser == "")
            {
                return true;
            }
            SqlCommand cmd = new SqlCommand();
            cmd.CommandText = "SELECT * FROM userloggin WHERE sys_username=@strUser";
            cmd.CommandType = CommandType.Text;
            SqlParameter para = new SqlParameter();
            para.ParameterName = "@strUser";
            para.Direction = ParameterDirection.Input;
            para.Value = strUser;
            cmd.Parameters.Add(para);
            DataSet ds = ObnoVik.GetDSCMD(cmd);
            if (ds != null && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Same as GetSuspension, matched on problem id. The global clause takes the rows with
        /// request, problem, site and company all null.
        /// </summary>
        public static DataSet GetProblemSuspension(String strId, String strSiteId, String strCompanyId, DateTime dtBegin, DateTime dtEnd)
        {
            SqlCommand cmd = new SqlCommand();
            cmd.CommandText = "SELECT * FROM suspend WHERE ((sys_problem_id=@strId) OR (sys_siteid=@strSiteId) OR (sys_company_id=@strCompanyId) OR (sys_request_id is NULL AND sys_problem_id is NULL AND sys_siteid is NULL AND sys_company_id is NULL)) AND ( (sys_suspend_end IS NULL OR sys_suspend_end > @strBegin) AND (sys_suspend_begin < @dtEnd)) ORDER BY sys_suspend_begin";
            cmd.CommandType = CommandType.Text;
            SqlParameter para = new SqlParameter();
            para.ParameterName = "@strId";
            para.Direction = ParameterDirection.Input;
            // A value that ObnoVik.IsNumeric rejects is sent as -1, so the problem clause matches
            // only rows storing -1, and site, company and global rows decide the result.
            if (ObnoVik.IsNumeric(strId))
            {
                para.Value = strId;
            }
            else
            {
                para.Value = -1;
            }
            cmd.Parameters.Add(para);
            para = new SqlParameter();
            para.ParameterName = "@strSiteId";
            para.Direction = ParameterDirection.Input;
            para.Value = strSiteId;
            cmd.Parameters.Add(para);
            para = new SqlParameter();
            para.ParameterName = "@strCompanyId";
            para.Direction = ParameterDirection.Input;
            para.Value = strCompanyId;
            cmd.Parameters.Add(para);
            para = new SqlParameter();
            para.ParameterName = "@strBegin";
            para.Direction = ParameterDirection.Input;
            para.Value = dtBegin;
            cmd.Parameters.Add(para);
            para = new SqlParameter();
            para.ParameterName = "@dtEnd";
            para.Direction = ParameterDirection.Input;
            para.Value = dtEnd;
            cmd.Parameters.Add(para);

            return ObnoVik.GetDSCMD(cmd);
        }

        /// <summary>
        /// Records when, and by whom, the request was responded to. Filling sys_responded takes the
        /// request out of GetEscMissRespd, which requires it to be NULL.
        /// </summary>
        public static Boolean UpdReqRespond(String strReqId, DateTime dt, String strAssignedTo)
        {
            SqlCommand cmd = new SqlCommand();
            cmd.CommandText = "UPDATE [request] SET sys_responded=@dt,sys_respondedby=@strAssignedTo WHERE sys_request_id=@strReqId";
            cmd.CommandType = CommandType.Text;
            SqlParameter para = new SqlParameter();
            para.ParameterName = "@strReqId";
            para.Direction = ParameterDirection.Input;
            para.Value = strReqId;
            cmd.Parameters.Add(para);
            para = new SqlParameter();
            para.ParameterName = "@strAssignedTo";
            para.Direction = ParameterDirection.Input;
            para.Value = strAssignedTo;
            cmd.Parameters.Add(para);
            para = new SqlParameter();
            para.ParameterName = "@dt";
            para.Direction = ParameterDirection.Input;
            para.Value = dt;
            cmd.Parameters.Add(para);
            return ObnoVik.RunSqlCmd(cmd);
        }


        /// <summary>
        /// Applies the split of GetComNameFrmSiteId to a department id: returns the text before the
        /// first slash, or an empty string when there is no slash.
        /// </summary>
        public static String GetComNameFrmDeptId(Object objDeptId)
        {
            string strDeptId = objDeptId.ToString();
            if (strDeptId.IndexOf("/") == -1)
            {
                return "";
            }
            else
            {
                return strDeptId.Substring(0, strDeptId.IndexOf("/"));
            }
        }

        /// <summary>
        /// Tests existence through GetUserInfo; an empty name gives false because that lookup
        /// returns null for it.
        /// </summary>
        public static Boolean CheckExistUser(String strName)
        {
            DataSet ds = GetUserInfo(strName);
            if (ds != null && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// There is no empty-name check, so an empty group is queried like any other name.
        /// </summary>
        public static Boolean CheckExistAnaGrp(String strGrp)
        {
            DataSet ds = GetAnaGroupInfo(strGrp);
            if (ds != null && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Returns the analgroup rows whose name equals the argument exactly.
        /// </summary>
        public static DataSet GetAnaGroupInfo(string strGrp)
        {
            SqlCommand cmd = new SqlCommand();
            cmd.CommandText = "SELECT * FROM analgroup WHERE [sys_analgroup]=@sys_analgroup";
            cmd.CommandType = CommandType.Text;
            SqlParameter para = new SqlParameter();
            para.ParameterName = "@sys_analgroup";
            para.Direction = ParameterDirection.Input;
            para.Value = strGrp;
            cmd.Parameters.Add(para);

            return ObnoVik.GetDSCMD(cmd);
        }

        /// <summary>
        /// Uses GetReqTypeInfo, which returns every type for an empty id, so an empty id counts as
        /// existing whenever any type row exists.
        /// </summary>
        public static Boolean CheckReqTypeExist(String strType)
        {
            DataSet ds = GetReqTypeInfo(strType);
            if (ds != null && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// There is no empty check; the id is sent exactly as given.
        /// </summary>
        public static DataSet GetReqStatusById(string strStatusId)
        {
            SqlCommand cmd = new SqlCommand();
            cmd.CommandText = "SELECT * FROM status WHERE [sys_status_ID]=@sys_status_ID";
            cmd.CommandType = CommandType.Text;
            SqlParameter para = new SqlParameter();
            para.ParameterName = "@sys_status_ID";
            para.Direction = ParameterDirection.Input;
            para.Value = strStatusId;
            cmd.Parameters.Add(para);

            return ObnoVik.GetDSCMD(cmd);
        }

        /// <summary>
        /// Selects four columns of the class row only; an empty id gives null without a query.
        /// </summary>
        public static DataSet GetReqClassById(string strClassId)
        {
            if (strClassId == "")
            {
                return null;
            }

            SqlCommand cmd = new SqlCommand();
            cmd.CommandText = "SELECT [sys_requestclass_id], [sys_requestclass_desc], [sys_requestclass_neweuser], [sys_requestclass_closeontaskscomplete] FROM [requestclass] WHERE [sys_requestclass_id]=@sys_requestclass_id";
            cmd.CommandType = CommandType.Text;
            SqlParameter para = new SqlParameter();
            para.ParameterName = "@sys_requestclass_id";
            para.Direction = ParameterDirection.Input;
            para.Value = strClassId;
            cmd.Parameters.Add(para);

            return ObnoVik.GetDSCMD(cmd);
        }

        /// <summary>
        /// The empty check comes first because GetReqClassById returns null for an empty id, and
        /// the row test below reads ds.Tables without a null test.
        /// </summary>
        public static Boolean CheckExistReqClassId(String strClassId)
        {
            if (strClassId == "")
            {
                return false;
            }
            DataSet ds = GetReqClassById(strClassId);
            if (ds.Tables[0].Rows.Count > 0)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// An empty id gives false before the query; the row test below reads ds.Tables directly.
        /// </summary>
        public static Boolean CheckExistReqStatusId(String strStatusId)
        {
            if (strStatusId == "")
            {
                return false;
            }
            DataSet ds = GetReqStatusById(strStatusId);
            if (ds.Tables[0].Rows.Count > 0)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// The empty check is needed because GetPriorityInfo returns every priority for an empty
        /// id, which would make any non-empty priority table answer true.
        /// </summary>
        public static Boolean CheckExistPri(String strPriority)
        {
            if (strPriority == "")
            {
                return false;
            }
            DataSet ds = GetPriorityInfo(strPriority);
            if (ds != null && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// An empty id returns null without a query.
        /// </summary>
        public static DataSet GetUrgencyInfoById(String strId)
        {
            if (strId == "")
            {
                return null;
            }

            SqlCommand cmd = new SqlCommand();
            cmd.CommandText = "SELECT * FROM urgency WHERE sys_urgency_id=@strId";
            cmd.CommandType = CommandType.Text;
            SqlParameter para = new SqlParameter();
            para.ParameterName = "@strId";
            para.Direction = ParameterDirection.Input;
            para.Value = strId;
            cmd.Parameters.Add(para);

            return ObnoVik.GetDSCMD(cmd);
        }

        /// <summary>
        /// The empty id is rejected first because GetUrgencyInfoById returns null for it, and the
        /// row test below does not test for null.
        /// </summary>
        public static Boolean CheckExistUrgencyId(String strId)
        {
            if (strId == "")
            {
                return false;
            }

            DataSet ds = GetUrgencyInfoById(strId);
            if (ds.Tables[0].Rows.Count > 0)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// An empty id returns null without a query.
        /// </summary>
        public static DataSet GetItServieInfoById(String strId)
        {
            if (strId == "")
            {
                return null;
            }

            SqlCommand cmd = new SqlCommand();
            cmd.CommandText = "SELECT * FROM itservice WHERE sys_itservice_id=@strId";
            cmd.CommandType = CommandType.Text;
            SqlParameter para = new SqlParameter();
            para.ParameterName = "@strId";
            para.Direction = ParameterDirection.Input;
            para.Value = strId;
            cmd.Parameters.Add(para);

            return ObnoVik.GetDSCMD(cmd);
        }

        /// <summary>
        /// The empty id is rejected first for the same reason as in CheckExistUrgencyId, since the
        /// row test reads ds.Tables directly.
        /// </summary>
        public static Boolean CheckExistItServiceId(String strId)
        {
            if (strId == "")
            {
                return false;
            }

            DataSet ds = GetItServieInfoById(strId);
            if (ds.Tables[0].Rows.Count > 0)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// An empty id returns null without a query.
        /// </summary>
        public static DataSet GetImpactInfoById(String strId)
        {
            if (strId == "")
            {
                return null;
            }

            SqlCommand cmd = new SqlCommand();
            cmd.CommandText = "SELECT * FROM impact WHERE sys_impact_id=@strId";
            cmd.CommandType = CommandType.Text;
            SqlParameter para = new SqlParameter();
            para.ParameterName = "@strId";
            para.Direction = ParameterDirection.Input;
            para.Value = strId;
            cmd.Parameters.Add(para);

            return ObnoVik.GetDSCMD(cmd);
        }

        /// <summary>
        /// The empty id is rejected first because GetImpactInfoById returns null for it.
        /// </summary>
        public static Boolean CheckExistImpactId(String strId)
        {
            if (strId == "")
            {
                return false;
            }

            DataSet ds = GetImpactInfoById(strId);
            if (ds.Tables[0].Rows.Count > 0)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Counts users that are not disabled, treating a NULL sys_disabled as enabled; the DataSet
        /// holds one unnamed column.
        /// </summary>
        public static DataSet GetEnableUsers()
        {
            return ObnoVik.GetDSSQL("SELECT COUNT(*) FROM [user] WHERE sys_disabled IS NULL OR sys_disabled=0");
        }

        /// <summary>
        /// Counts end users under the same rule, with NULL sys_disabled treated as enabled.
        /// </summary>
        public static DataSet GetEnableEUsers()
        {
            return ObnoVik.GetDSSQL("SELECT COUNT(*) FROM [euser] WHERE sys_disabled IS NULL OR sys_disabled=0");
        }

        /// <summary>
        /// Parses the single COUNT value from the first cell, and returns 0 when the read brings
        /// back no row.
        /// </summary>
        public static int GetEnableUserCnt()
        {
            DataSet ds= GetEnableUsers();
            if (ds != null&&ds.Tables.Count>0&&ds.Tables[0].Rows.Count>0)
            {
                return int.Parse(ds.Tables[0].Rows[0][0].ToString());
            }
            return 0;
        }
        
        /// <summary>
        /// Same parsing as GetEnableUserCnt, applied to the end-user count.
        /// </summary>
        public static int GetEnableEUserCnt()
        {
            DataSet ds = GetEnableEUsers();
            if (ds != null && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
            {
                return int.Parse(ds.Tables[0].Rows[0][0].ToString());
            }
            return 0;
        }

        /// <summary>
        /// Returns one row per distinct user name in userloggin, however many rows that user has
        /// there.
        /// </summary>
        public static DataSet GetUsersInSession()
        {
            return ObnoVik.GetDSSQL("SELECT DISTINCT(sys_username) FROM userloggin");
        }

        /// <summary>
        /// Returns the ids of request classes whose sys_requestclass_neweuser is 1.
        /// </summary>
        public static DataSet GetEUserNewReqClass()
        {
            return ObnoVik.GetDSSQL("SELECT sys_requestclass_id FROM requestclass where sys_requestclass_neweuser=1");
        }

        /// <summary>
        /// Inserts without a column list, so the two values fill enduserrequestclass's columns by
        /// position: the end user name first, then the class id. A change to that table's column
        /// order or count breaks this insert.
        /// </summary>
        public static Boolean InsEUserReqClass(string strEUsername,string strReqClassId)
        {
            SqlCommand cmd = new SqlCommand();
            cmd.CommandText = "INSERT INTO enduserrequestclass values(@strUser,@strReqClass)";
            cmd.CommandType = CommandType.Text;
            SqlParameter para = new SqlParameter();
            para.ParameterName = "@strUser";
            para.Direction = ParameterDirection.Input;
            para.Value = strEUsername;
            cmd.Parameters.Add(para);
            para = new SqlParameter();
            para.ParameterName = "@strReqClass";
            para.Direction = ParameterDirection.Input;
            para.Value = strReqClassId;
            cmd.Parameters.Add(para);

            return ObnoVik.RunSqlCmd(cmd);
        }


        /// <summary>
        /// A null or empty address returns null. AddWithValue infers the type from the string
        /// value, so the address is sent as NVarChar.
        /// </summary>
        public static DataSet GetUserByEmailId(string emailId)
        {
            if (!string.IsNullOrEmpty(emailId))
            {
                var query = "SELECT * FROM [user] where sys_email=@emailId";
                SqlCommand cmd = new SqlCommand(query);
                cmd.CommandType = CommandType.Text;
                cmd.Parameters.AddWithValue("@emailId", emailId);
                return ObnoVik.GetDSCMD(cmd);
            }

            return null;
        }




        /// <summary>
        /// Unlike GetReqById, there is no numeric check, only a test for null or empty; any other
        /// text is sent as the id.
        /// </summary>
        public static DataSet GetRequestDetailsById(string requestId)
        {
            if (!string.IsNullOrEmpty(requestId))
            {
                var query = "SELECT * FROM request  where sys_request_id=@requestId";
                SqlCommand cmd = new SqlCommand(query);
                cmd.CommandType = CommandType.Text;
                cmd.Parameters.AddWithValue("@requestId", requestId);
                return ObnoVik.GetDSCMD(cmd);
            }
            return null;
        }


        /// <summary>
        /// A null or empty id returns null; any other text is sent as sys_problem_id.
        /// </summary>
        public static DataSet GetProblemDetailsById(string problemId)
        {
            if (!string.IsNullOrEmpty(problemId))
            {
                var query = "SELECT * FROM problem  where sys_problem_id=@problemId";
                SqlCommand cmd = new SqlCommand(query);
                cmd.CommandType = CommandType.Text;
                cmd.Parameters.AddWithValue("@problemId", problemId);
                return ObnoVik.GetDSCMD(cmd);
            }
            return null;
        }
        /// <summary>
        /// A null or empty id returns null; any other text is sent as sys_change_id.
        /// </summary>
        public static DataSet GetChangeDetailsById(string changeId)
        {
            if (!string.IsNullOrEmpty(changeId))
            {
                var query = "SELECT * FROM change  where sys_change_id=@changeId";
                SqlCommand cmd = new SqlCommand(query);
                cmd.CommandType = CommandType.Text;
                cmd.Parameters.AddWithValue("@changeId", changeId);
                return ObnoVik.GetDSCMD(cmd);
            }
            return null;
        }
    }
}
