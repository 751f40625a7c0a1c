/*
 * Static data-access helpers for users, end users, companies, departments, sites and groups. Most
 * methods build one SqlCommand, bind values as named parameters and pass it to ObnoVik: RunSqlCmd
 * for writes, whose bool is returned unchanged, or GetDSCMD or GetDSSQL for reads. Methods that
 * interpret a result share one guard: a null DataSet, no table or no rows gives the method's
 * fallback (false, 0, "" or, in IsEndUserDisable, true); otherwise only row 0 of table 0 is read.
 * The suggestion methods sort candidates by load in SQL and take the first row, and the four
 * id-splitting methods work on text alone.
 */
using System;
using System.Data;
using System.Data.SqlClient;

public partial class UserDA
{
    public static bool UpdEndUserPass(string strEUser, string strPass)
    {
        SqlCommand sqlComm = new SqlCommand();
        sqlComm.CommandText = "sp_updateEuserPwd";
        // With CommandType.StoredProcedure, CommandText holds only the procedure name and
        // SqlClient binds parameters by name, so @uid and @pwd must match the procedure's declared
        // parameter names.
        sqlComm.CommandType = CommandType.StoredProcedure;

        SqlParameter sqlParam = new SqlParameter();
        sqlParam.ParameterName = "@uid";
        sqlParam.Direction = ParameterDirection.Input;
        sqlParam.Value = strEUser;
        sqlComm.Parameters.Add(sqlParam);

        sqlParam = new SqlParameter();
        sqlParam.ParameterName = "@pwd";
        sqlParam.Direction = ParameterDirection.Input;
        sqlParam.Value = strPass;
        sqlComm.Parameters.Add(sqlParam);

        return ObnoVik.RunSqlCmd(sqlComm);
    }

    public static bool ChkUserPass(string strUser, string strPass)
    {
        SqlCommand sqlComm = new SqlCommand();
        sqlComm.CommandText = "sp_verifyUserPwd";
        sqlComm.CommandType = CommandType.StoredProcedure;

        SqlParameter sqlParam = new SqlParameter();
        sqlParam.ParameterName = "@uname";
        sqlParam.Direction = ParameterDirection.Input;
        sqlParam.Value = strUser;
        sqlComm.Parameters.Add(sqlParam);

        sqlParam = new SqlParameter();
        sqlParam.ParameterName = "@pwd";
        sqlParam.Direction = ParameterDirection.Input;
        sqlParam.Value = strPass;
        sqlComm.Parameters.Add(sqlParam);

        DataSet rDS = ObnoVik.GetDSCMD(sqlComm);

        if ((rDS != null) && (rDS.Tables.Count > 0) && (rDS.Tables[0].Rows.Count > 0))
        {
            // The result must contain a validpwd column, because DataRow's string indexer throws
            // ArgumentException for an unknown column name.
            if (rDS.Tables[0].Rows[0]["validpwd"].ToString() == "1")
            {
                return true;
            }
            else
            {
                return false;
            }
        }
        else
        {
            return false;
        }
    }

    public static bool UpdUserPass(string strUser, string strPass)
    {
        SqlCommand sqlComm = new SqlCommand();
        sqlComm.CommandText = "sp_updateUserPwd";
        sqlComm.CommandType = CommandType.StoredProcedure;

        SqlParameter sqlParam = new SqlParameter();
        sqlParam.ParameterName = "@uid";
        sqlParam.Direction = ParameterDirection.Input;
        sqlParam.Value = strUser;
        sqlComm.Parameters.Add(sqlParam);

        sqlParam = new SqlParameter();
        sqlParam.ParameterName = "@pwd";
        sqlParam.Direction = ParameterDirection.Input;
        sqlParam.Value = strPass;
        sqlComm.Parameters.Add(sqlParam);

        return ObnoVik.RunSqlCmd(sqlComm);
    }

    public static bool UpdUserEmailSignature(string strUser, string strBody)
    {
        SqlCommand sqlComm = new SqlCommand();
        sqlComm.CommandText = "UPDATE [user] SET sys_emailsignature=@sys_emailsignature WHERE sys_username=@sys_username";
        sqlComm.CommandType = CommandType.Text;



        sqlComm.Parameters.AddWithValue("@sys_username", strUser);
        sqlComm.Parameters.AddWithValue("@sys_emailsignature", strBody);

        return ObnoVik.RunSqlCmd(sqlComm);
    }


    /// <summary>
    /// End-user counterpart of ChkUserPass that calls sp_verifyEuserPwd and applies the same rule:
    /// true only when validpwd in row 0 has the text "1".
    /// </summary>
    public static bool ChkEUserPass(string strUser, string strPass)
    {
        SqlCommand sqlComm = new SqlCommand();
        sqlComm.CommandText = "sp_verifyEuserPwd";
        sqlComm.CommandType = CommandType.StoredProcedure;

        SqlParameter sqlParam = new SqlParameter();
        sqlParam.ParameterName = "@uname";
        sqlParam.Direction = ParameterDirection.Input;
        sqlParam.Value = strUser;
        sqlComm.Parameters.Add(sqlParam);

        sqlParam = new SqlParameter();
        sqlParam.ParameterName = "@pwd";
        sqlParam.Direction = ParameterDirection.Input;
        sqlParam.Value = strPass;
        sqlComm.Parameters.Add(sqlParam);

        DataSet rDS = ObnoVik.GetDSCMD(sqlComm);

        if ((rDS != null) && (rDS.Tables.Count > 0) && (rDS.Tables[0].Rows.Count > 0))
        {
            if (rDS.Tables[0].Rows[0]["validpwd"].ToString() == "1")
            {
                return true;
            }
            else
            {
                return false;
            }
        }
        else
        {
            return false;
        }
    }

    /// <summary>
    /// Reads the euser row for the name and reports whether it is disabled. Traced: sys_disabled
    /// "1" gives true and "0" gives false. An unknown name, an empty result or a null DataSet also
    /// gives true, so a missing end user counts as disabled.
    /// </summary>
    public static bool IsEndUserDisable(string strEndUser)
    {
        SqlCommand sqlComm = new SqlCommand();
        sqlComm.CommandText = "SELECT * FROM euser WHERE sys_eusername=@strEndUser";
        sqlComm.CommandType = CommandType.Text;

        SqlParameter sqlParam = new SqlParameter();
        sqlParam.ParameterName = "@strEndUser";
        sqlParam.Direction = ParameterDirection.Input;
        sqlParam.Value = strEndUser;
        sqlComm.Parameters.Add(sqlParam);

        DataSet rDs = ObnoVik.GetDSCMD(sqlComm);

        if ((rDs != null) && (rDs.Tables.Count > 0) && (rDs.Tables[0].Rows.Count > 0))
        {
            // This compares the column's text form with "1", the same string DisableEUser writes
            // when disabling.
            if (rDs.Tables[0].Rows[0]["sys_disabled"].ToString() == "1")
            {
                return true;
            }
            else
            {
                return false;
            }
        }
        else return true;
    }

    /// <summary>
    /// Sets or clears the disabled flag of one end user: bDisable true writes "1", false writes
    /// "0".
    /// </summary>
    public static bool DisableEUser(string strEndUser, bool bDisable)
    {
        SqlCommand sqlComm = new SqlCommand();
        // CommandType is left at its default, CommandType.Text, which is what this ad hoc UPDATE
        // needs.
        sqlComm.CommandText = "UPDATE [euser] SET sys_disabled=@sys_disabled WHERE sys_eusername=@sys_eusername";
        SqlParameter sqlParam = new SqlParameter();
        sqlParam.ParameterName = "@sys_eusername";
        sqlParam.Direction = ParameterDirection.Input;
        sqlParam.Value = strEndUser;
        sqlComm.Parameters.Add(sqlParam);

        sqlParam = new SqlParameter();
        sqlParam.ParameterName = "@sys_disabled";
        sqlParam.Direction = ParameterDirection.Input;
        if (bDisable)
        {
            sqlParam.Value = "1";
        }
        else
        {
            sqlParam.Value = "0";
        }
        sqlComm.Parameters.Add(sqlParam);

        return ObnoVik.RunSqlCmd(sqlComm);
    }


    /// <summary>
    /// Counts the requests whose sys_eusername matches by fetching every matching sys_request_id
    /// and returning the number of rows. For example, three matching requests return 3. No rows, no
    /// table or a null DataSet return 0.
    /// </summary>
    public static int GetEndUserDepReq(string strEndUser)
    {
        SqlCommand sqlComm = new SqlCommand();
        sqlComm.CommandText = "SELECT sys_request_id FROM [request] WHERE sys_eusername=@strEndUser";
        sqlComm.CommandType = CommandType.Text;

        SqlParameter sqlParam = new SqlParameter();
        sqlParam.ParameterName = "@strEndUser";
        sqlParam.Direction = ParameterDirection.Input;
        sqlParam.Value = strEndUser;
        sqlComm.Parameters.Add(sqlParam);

        DataSet rDs = ObnoVik.GetDSCMD(sqlComm);

        if ((rDs != null) && (rDs.Tables.Count > 0) && (rDs.Tables[0].Rows.Count > 0))
        {
            // Only the null DataSet and missing table cases need the guard, because an empty table
            // would also give a row count of 0.
            return rDs.Tables[0].Rows.Count;
        }
        else return 0;
    }

    /// <summary>
    /// Same counting pattern as GetEndUserDepReq, applied to the comments table through
    /// sys_comment_euser. For example, five comments by the end user return 5.
    /// </summary>
    public static int GetEUserDepComm(string strEUser)
    {
        SqlCommand sqlComm = new SqlCommand();
        sqlComm.CommandText = "SELECT sys_comment_id FROM [comments] WHERE sys_comment_euser=@strEUser";
        sqlComm.CommandType = CommandType.Text;

        SqlParameter sqlParam = new SqlParameter();
        sqlParam.ParameterName = "@strEUser";
        sqlParam.Direction = ParameterDirection.Input;
        sqlParam.Value = strEUser;
        sqlComm.Parameters.Add(sqlParam);

        DataSet rDs = ObnoVik.GetDSCMD(sqlComm);

        if ((rDs != null) && (rDs.Tables.Count > 0) && (rDs.Tables[0].Rows.Count > 0))
        {
            return rDs.Tables[0].Rows.Count;
        }
        else return 0;
    }

    /// <summary>
    /// Deletes every enduserrequestclass row for the end user, using the default Text command type.
    /// Deleting zero rows is not an SQL error.
    /// </summary>
    public static bool DelEndUserReqClass(string strEndUser)
    {
        SqlCommand sqlComm = new SqlCommand();
        sqlComm.CommandText = "DELETE FROM enduserrequestclass WHERE sys_eusername=@strEndUser";
        SqlParameter sqlParam = new SqlParameter();
        sqlParam.ParameterName = "@strEndUser";
        sqlParam.Direction = ParameterDirection.Input;
        sqlParam.Value = strEndUser;
        sqlComm.Parameters.Add(sqlParam);

        return ObnoVik.RunSqlCmd(sqlComm);

    }


    /// <summary>
    /// Deletes the euser row for the name and touches no other table. DelEndUserReqClass and the
    /// two counting methods above are separate calls for the related tables.
    /// </summary>
    public static bool DelEndUser(string strEndUser)
    {
        SqlCommand sqlComm = new SqlCommand();
        sqlComm.CommandText = "DELETE FROM euser WHERE sys_eusername=@strEndUser";
        SqlParameter sqlParam = new SqlParameter();
        sqlParam.ParameterName = "@strEndUser";
        sqlParam.Direction = ParameterDirection.Input;
        sqlParam.Value = strEndUser;
        sqlComm.Parameters.Add(sqlParam);

        return ObnoVik.RunSqlCmd(sqlComm);
    }

    /// <summary>
    /// Site ids take the form company/name. This returns the text before the first '/', or "" when
    /// there is none. For example, "CoA/Main" gives "CoA", "CoA/Main/East" also gives "CoA", and
    /// "Main" gives "".
    /// </summary>
    public static string GetComNameFrmSiteId(object objSiteId)
    {
        // Taking object lets callers pass DataRow values directly. DBNull.ToString() returns "",
        // which has no slash and so yields "".
        string strSiteId = objSiteId.ToString();
        if (strSiteId.IndexOf("/") == -1)
        {
            return "";
        }
        else
        {
            return strSiteId.Substring(0, strSiteId.IndexOf("/"));
        }
    }

    /// <summary>
    /// Complement of GetComNameFrmSiteId: returns the text after the first '/', or the whole string
    /// when there is no slash. For example, "CoA/Main/East" gives "Main/East" and "Main" gives
    /// "Main".
    /// </summary>
    public static string GetSiteNameFrmSiteId(object objSiteId)
    {
        string strSiteId = objSiteId.ToString();
        if (strSiteId.IndexOf("/") == -1)
        {
            return strSiteId;
        }
        else
        {
            // A trailing slash is handled: for "CoA/" the start index is 4, which equals the
            // length, and Substring returns "".
            return strSiteId.Substring(strSiteId.IndexOf("/") + 1);
        }
    }

    /// <summary>
    /// Same split as GetComNameFrmSiteId, applied to department ids. For example, "CoA/Sales" gives
    /// "CoA", and an id without '/' gives "".
    /// </summary>
    public static string GetComNameFrmDeptId(object objDeptId)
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
    /// Same split as GetSiteNameFrmSiteId, applied to department ids. For example, "CoA/Sales"
    /// gives "Sales", and an id without '/' is returned whole.
    /// </summary>
    public static string GetDeptNameFrmDeptId(object objDeptId)
    {
        string strDeptId = objDeptId.ToString();
        if (strDeptId.IndexOf("/") == -1)
        {
            return strDeptId;
        }
        else
        {
            return strDeptId.Substring(strDeptId.IndexOf("/") + 1);
        }
    }

    /// <summary>
    /// Inserts a company row holding only sys_company_id. An empty string returns false before any
    /// database call. Duplicate ids are not checked here; the table's keys decide, and the outcome
    /// comes back through RunSqlCmd's bool.
    /// </summary>
    public static bool InsCompany(string strCompanyId)
    {
        if (strCompanyId == "") return false;

        SqlCommand sqlComm = new SqlCommand();
        sqlComm.CommandText = "INSERT INTO company(sys_company_id) VALUES(@sys_company_id)";
        sqlComm.CommandType = CommandType.Text;

        sqlComm.Parameters.AddWithValue("@sys_company_id", strCompanyId);

        return ObnoVik.RunSqlCmd(sqlComm);
    }

    /// <summary>
    /// Inserts an eclient row with sys_eclient_id set to strName and sys_company_id set to strCom.
    /// </summary>
    public static bool InsDept(string strName, string strCom)
    {
        SqlCommand sqlComm = new SqlCommand();
        sqlComm.CommandText = "INSERT INTO eclient(sys_eclient_id, sys_company_id) VALUES(@strName, @strCom)";
        sqlComm.CommandType = CommandType.Text;

        SqlParameter sqlParam = new SqlParameter();
        sqlParam.ParameterName = "@strName";
        sqlParam.Direction = ParameterDirection.Input;
        sqlParam.Value = strName;
        sqlComm.Parameters.Add(sqlParam);

        sqlParam = new SqlParameter();
        sqlParam.ParameterName = "@strCom";
        sqlParam.Direction = ParameterDirection.Input;
        // An empty company is stored as SQL NULL, not as an empty string. For example,
        // InsDept("Sales", "") leaves the department without a company.
        if (strCom != "")
        {
            sqlParam.Value = strCom;
        }
        else
        {
            sqlParam.Value = System.DBNull.Value;
        }
        sqlComm.Parameters.Add(sqlParam);

        return ObnoVik.RunSqlCmd(sqlComm);
    }

    /// <summary>
    /// Same pattern as InsDept for the site table: strName goes to sys_siteid, and an empty strCom
    /// becomes NULL in sys_company_id.
    /// </summary>
    public static bool InsSite(string strName, string strCom)
    {
        SqlCommand sqlComm = new SqlCommand();
        sqlComm.CommandText = "INSERT INTO site(sys_siteid,sys_company_id) VALUES(@strName, @strCom)";
        sqlComm.CommandType = CommandType.Text;

        SqlParameter sqlParam = new SqlParameter();
        sqlParam.ParameterName = "@strName";
        sqlParam.Direction = ParameterDirection.Input;
        sqlParam.Value = strName;
        sqlComm.Parameters.Add(sqlParam);

        sqlParam = new SqlParameter();
        sqlParam.ParameterName = "@strCom";
        sqlParam.Direction = ParameterDirection.Input;
        if (strCom != "")
        {
            sqlParam.Value = strCom;
        }
        else
        {
            sqlParam.Value = System.DBNull.Value;
        }
        sqlComm.Parameters.Add(sqlParam);

        return ObnoVik.RunSqlCmd(sqlComm);
    }


    /// <summary>
    /// Returns GetDSCMD's result unchanged: the (sys_priority_id, sys_siteid) pairs in
    /// priorityavail for one priority. No guard is applied, so callers may receive null or an empty
    /// table.
    /// </summary>
    public static DataSet GetPrioritySites(string strPriorityId)
    {
        SqlCommand sqlComm = new SqlCommand();
        sqlComm.CommandText = "SELECT sys_priority_id, sys_siteid FROM [priorityavail] WHERE sys_priority_id=@strPriorityId";
        sqlComm.CommandType = CommandType.Text;

        SqlParameter sqlParam = new SqlParameter();
        sqlParam.ParameterName = "@strPriorityId";
        sqlParam.Direction = ParameterDirection.Input;
        sqlParam.Value = strPriorityId;
        sqlComm.Parameters.Add(sqlParam);

        return ObnoVik.GetDSCMD(sqlComm);
    }

    /// <summary>
    /// When strCross is exactly "0", all groups are returned ordered by name and strUser is
    /// ignored. Any other value, including null, returns the groups linked through analgroupsite to
    /// a site the user has in analsite, plus every group with sys_crosssiteassignto = 1.
    /// </summary>
    public static DataSet GetAnalGrp_SelGrp(string strUser, string strCross)
    {
        SqlCommand sqlComm = new SqlCommand();

        sqlComm.CommandType = CommandType.Text;
    
        if (strCross == "0")
        {
            sqlComm.CommandText = "SELECT * FROM analgroup ORDER BY sys_analgroup";
        }
        else
        {
            sqlComm.CommandText = "SELECT * FROM analgroup WHERE (sys_analgroup IN (SELECT sys_analgroup FROM analgroupsite WHERE sys_siteid IN (SELECT sys_siteid FROM analsite WHERE sys_username = @strUser))) OR sys_crosssiteassignto = 1 ORDER BY sys_analgroup";
            // The parameter is added only in this branch because only this query references
            // @strUser. A null user is sent as DBNull, and since sys_username = NULL is never true
            // in SQL, only the cross-site groups come back.
            sqlComm.Parameters.AddWithValue("@strUser", (object)strUser ?? System.DBNull.Value);
        }

        return ObnoVik.GetDSCMD(sqlComm);
    }



    /// <summary>
    /// Suggests a user for auto-assignment of a request type at a site. Candidates must be linked
    /// to the type in userrequesttype and to the site in analsite, have sys_autoassign = 1 and
    /// sys_disabled = 0, and have no userunavail period covering GETDATE(). The first username in
    /// the sorted result is returned, or "" when no candidate exists.
    /// </summary>
    public static string GetReqTypeSuggestedUserSiteRes(string strReqType, string strSiteId)
    {
        SqlCommand sqlComm = new SqlCommand();
        // The ORDER BY sorts ascending by each user's count of assigned requests whose status has
        // sys_suspend <> 2, so the least loaded user comes first. For example, candidates with 4
        // and 1 such requests yield the second. The count comes from the correlated subquery; the
        // LEFT JOIN to request plus GROUP BY only collapses duplicate rows. RIGHT JOIN rows with
        // no user fail sys_autoassign = 1 in HAVING because NULL = 1 is not true. No key breaks
        // ties between equal counts.
        sqlComm.CommandText = "SELECT userrequesttype.sys_requesttype_id, analsite.sys_siteid, [user].sys_username, [user].sys_assign, [user].sys_autoassign, (SELECT Count(sys_request_id) FROM request WHERE sys_assignedto = [user].sys_username AND (sys_requeststatus IN (SELECT sys_status_ID FROM status WHERE sys_suspend<>2))) AS CountOfsys_request_id FROM (([user] LEFT JOIN request ON [user].sys_username = request.sys_assignedto) RIGHT JOIN userrequesttype ON [user].sys_username = userrequesttype.sys_username) LEFT JOIN analsite ON [user].sys_username = analsite.sys_username GROUP BY userrequesttype.sys_requesttype_id, analsite.sys_siteid, [user].sys_username, [user].sys_assign, [user].sys_autoassign, [user].sys_disabled HAVING (userrequesttype.sys_requesttype_id =@strReqType AND analsite.sys_siteid =@strSiteId AND [user].sys_autoassign = 1 AND [user].sys_disabled = 0) AND (SELECT count(sys_userunavail_id) FROM userunavail WHERE userunavail.sys_username = [user].sys_username AND (GETDATE() BETWEEN sys_userunavail_startdatetime AND sys_userunavail_enddatetime)) = 0 ORDER BY (SELECT Count(sys_request_id) FROM request WHERE sys_assignedto = [user].sys_username AND (sys_requeststatus IN (SELECT sys_status_ID FROM status WHERE sys_suspend<>2)));";
        sqlComm.CommandType = CommandType.Text;

        SqlParameter sqlParam = new SqlParameter();
        sqlParam.ParameterName = "@strReqType";
        sqlParam.Direction = ParameterDirection.Input;
        sqlParam.Value = strReqType;
        sqlComm.Parameters.Add(sqlParam);

        sqlParam = new SqlParameter();
        sqlParam.ParameterName = "@strSiteId";
        sqlParam.Direction = ParameterDirection.Input;
        sqlParam.Value = strSiteId;
        sqlComm.Parameters.Add(sqlParam);

        DataSet rDs = ObnoVik.GetDSCMD(sqlComm);

        string strToUser = "";

        if ((rDs != null) && (rDs.Tables.Count > 0) && (rDs.Tables[0].Rows.Count > 0))
        {
            // Only row 0 is read. Because of the ORDER BY, that row is the candidate with the
            // fewest counted requests.
            strToUser = rDs.Tables[0].Rows[0]["sys_username"].ToString();
        }

        return strToUser;
    }


    /// <summary>
    /// Same selection as GetReqTypeSuggestedUserSiteRes without the analsite join or the site
    /// filter. Any enabled, auto-assignable, currently available user linked to the request type
    /// can be chosen, with the least loaded first and "" when none qualifies.
    /// </summary>
    public static string GetReqTypeSuggestedUser(string strReqType)
    {
        SqlCommand sqlComm = new SqlCommand();
        sqlComm.CommandText = "SELECT userrequesttype.sys_requesttype_id, [user].sys_username, [user].sys_assign, [user].sys_autoassign, (SELECT Count(sys_request_id) FROM request WHERE sys_assignedto = [user].sys_username AND (sys_requeststatus IN (SELECT sys_status_ID FROM status WHERE sys_suspend<>2))) AS CountOfsys_request_id FROM ([user] LEFT JOIN request ON [user].sys_username = request.sys_assignedto) RIGHT JOIN userrequesttype ON [user].sys_username = userrequesttype.sys_username GROUP BY userrequesttype.sys_requesttype_id, [user].sys_username, [user].sys_assign, [user].sys_autoassign, [user].sys_disabled HAVING (userrequesttype.sys_requesttype_id =@strReqType AND [user].sys_autoassign = 1 AND [user].sys_disabled = 0) AND (SELECT count(sys_userunavail_id) FROM userunavail WHERE userunavail.sys_username = [user].sys_username AND (GETDATE() BETWEEN sys_userunavail_startdatetime AND sys_userunavail_enddatetime)) = 0 ORDER BY (SELECT Count(sys_request_id) FROM request WHERE sys_assignedto = [user].sys_username AND (sys_requeststatus IN (SELECT sys_status_ID FROM status WHERE sys_suspend<>2)));";
        sqlComm.CommandType = CommandType.Text;

        SqlParameter sqlParam = new SqlParameter();
        sqlParam.ParameterName = "@strReqType";
        sqlParam.Direction = ParameterDirection.Input;
        sqlParam.Value = strReqType;
        sqlComm.Parameters.Add(sqlParam);

        DataSet rDs = ObnoVik.GetDSCMD(sqlComm);

        string strToUser = "";

        if ((rDs != null) && (rDs.Tables.Count > 0) && (rDs.Tables[0].Rows.Count > 0))
        {
            strToUser = rDs.Tables[0].Rows[0]["sys_username"].ToString();
        }

        return strToUser;
    }


    /// <summary>
    /// Suggests a user for a site regardless of request type. Unlike the request-type versions, it
    /// also requires sys_assign = 1. The INNER JOIN to analsite drops users with no site rows.
    /// Ordering by open load and the "" fallback work as in GetReqTypeSuggestedUserSiteRes.
    /// </summary>
    public static string GetLoadSuggestedUserSiteRes(string strSiteId)
    {
        SqlCommand sqlComm = new SqlCommand();

        sqlComm.CommandText = "SELECT [user].sys_username, [user].sys_assign, [user].sys_autoassign, analsite.sys_siteid, (SELECT Count(sys_request_id) FROM request WHERE sys_assignedto = [user].sys_username AND (sys_requeststatus IN (SELECT sys_status_ID FROM status WHERE sys_suspend<>2))) AS CountOfsys_request_id FROM ([user] LEFT JOIN request ON [user].sys_username = request.sys_assignedto) INNER JOIN analsite ON [user].sys_username = analsite.sys_username GROUP BY [user].sys_username, [user].sys_assign, [user].sys_autoassign, analsite.sys_siteid, [user].sys_disabled HAVING ([user].sys_assign = 1 AND [user].sys_autoassign = 1 AND [user].sys_disabled = 0 AND analsite.sys_siteid = @strSiteId) AND (SELECT count(sys_userunavail_id) FROM userunavail WHERE userunavail.sys_username = [user].sys_username AND (GETDATE() BETWEEN sys_userunavail_startdatetime AND sys_userunavail_enddatetime)) = 0 ORDER BY (SELECT Count(sys_request_id) FROM request WHERE sys_assignedto = [user].sys_username AND (sys_requeststatus IN (SELECT sys_status_ID FROM status WHERE sys_suspend<>2)));";
        sqlComm.CommandType = CommandType.Text;

        SqlParameter sqlParam = new SqlParameter();
        sqlParam.ParameterName = "@strSiteId";
        sqlParam.Direction = ParameterDirection.Input;
        sqlParam.Value = strSiteId;
        sqlComm.Parameters.Add(sqlParam);

        DataSet rDs = ObnoVik.GetDSCMD(sqlComm);

        string strToUser = "";

        if ((rDs != null) && (rDs.Tables.Count > 0) && (rDs.Tables[0].Rows.Count > 0))
        {
            strToUser = rDs.Tables[0].Rows[0]["sys_username"].ToString();
        }

        return strToUser;
    }

    /// <summary>
    /// Widest user suggestion: any user with sys_assign = 1, sys_autoassign = 1 and sys_disabled =
    /// 0 who is not unavailable now, least loaded first. It needs no parameter, so the whole
    /// statement goes to GetDSSQL as a string.
    /// </summary>
    public static string GetLoadSuggestedUser()
    {

        DataSet rDs = ObnoVik.GetDSSQL("SELECT [user].sys_username, [user].sys_assign, [user].sys_autoassign, (SELECT Count(sys_request_id) FROM request WHERE sys_assignedto = [user].sys_username AND (sys_requeststatus IN (SELECT sys_status_ID FROM status WHERE sys_suspend<>2))) AS CountOfsys_request_id FROM [user] LEFT JOIN request ON [user].sys_username = request.sys_assignedto GROUP BY [user].sys_username, [user].sys_assign, [user].sys_autoassign, [user].sys_disabled HAVING ([user].sys_assign = 1 AND [user].sys_autoassign = 1 AND [user].sys_disabled = 0) AND (SELECT count(sys_userunavail_id) FROM userunavail WHERE userunavail.sys_username = [user].sys_username AND (GETDATE() BETWEEN sys_userunavail_startdatetime AND sys_userunavail_enddatetime)) = 0 ORDER BY (SELECT Count(sys_request_id) FROM request WHERE sys_assignedto = [user].sys_username AND (sys_requeststatus IN (SELECT sys_status_ID FROM status WHERE sys_suspend<>2)));");

        string strToUser = "";

        if ((rDs != null) && (rDs.Tables.Count > 0) && (rDs.Tables[0].Rows.Count > 0))
        {
            strToUser = rDs.Tables[0].Rows[0]["sys_username"].ToString();
        }

        return strToUser;
    }
    


    /// <summary>
    /// Suggests a group for a request type: groups mapped in requesttypeanalgroup, ordered by how
    /// many requests name them in sys_assignedtoanalgroup. Unlike the user versions, requests of
    /// every status are counted. COUNT over the LEFT JOIN skips NULLs, so a group with no requests
    /// counts 0 and sorts first. The result is "" when the type has no mapped group.
    /// </summary>
    public static string GetReqTypeSuggestedGrp(string strReqType)
    {
        SqlCommand sqlComm = new SqlCommand();
        sqlComm.CommandText = "SELECT requesttypeanalgroup.sys_requesttype_id, analgroup.sys_analgroup, COUNT(request.sys_request_id) FROM (analgroup LEFT JOIN request ON analgroup.sys_analgroup = request.sys_assignedtoanalgroup) RIGHT JOIN requesttypeanalgroup ON analgroup.sys_analgroup = requesttypeanalgroup.sys_analgroup GROUP BY requesttypeanalgroup.sys_requesttype_id, analgroup.sys_analgroup HAVING (((requesttypeanalgroup.sys_requesttype_id)=@strReqType)) ORDER BY COUNT(request.sys_request_id)";
        sqlComm.CommandType = CommandType.Text;

        SqlParameter sqlParam = new SqlParameter();
        sqlParam.ParameterName = "@strReqType";
        sqlParam.Direction = ParameterDirection.Input;
        sqlParam.Value = strReqType;
        sqlComm.Parameters.Add(sqlParam);

        DataSet rDs = ObnoVik.GetDSCMD(sqlComm);

        string strToGrp = "";

        if ((rDs != null) && (rDs.Tables.Count > 0) && (rDs.Tables[0].Rows.Count > 0))
        {
            // The count column has no alias, so only sys_analgroup is read by name.
            strToGrp = rDs.Tables[0].Rows[0]["sys_analgroup"].ToString();
        }

        return strToGrp;
    }

    /// <summary>
    /// Suggests the group with the fewest requests across all of analgroup, counting every status.
    /// For example, groups with 0, 2 and 5 requests yield the one with 0. The result is "" only
    /// when the query returns nothing.
    /// </summary>
    public static string GetLoadSuggestedGrp()
    {
        DataSet rDs = ObnoVik.GetDSSQL("SELECT analgroup.sys_analgroup, Count(request.sys_request_id) AS CountOfsys_request_id FROM analgroup LEFT JOIN request ON analgroup.sys_analgroup = request.sys_assignedtoanalgroup GROUP BY analgroup.sys_analgroup ORDER BY Count(request.sys_request_id)");

        string strToGrp = "";

        if ((rDs != null) && (rDs.Tables.Count > 0) && (rDs.Tables[0].Rows.Count > 0))
        {
            strToGrp = rDs.Tables[0].Rows[0]["sys_analgroup"].ToString();
        }

        return strToGrp;
    }

    /// <summary>
    /// Writes the auto-refresh value and the four home-page settings of one user in a single
    /// UPDATE. All values travel as strings, and any conversion to the columns' types happens on
    /// the server. Binding is by name, so the order parameters are added need not follow the SET
    /// list.
    /// </summary>
    public static bool UpdUserHome(string strUser, string strRefresh, string strHome, string strReqHome, string strProblemHome, string strChgHome)
    {
        SqlCommand sqlComm = new SqlCommand();
        sqlComm.CommandText = "UPDATE [user] SET sys_autorefresh=@strRefresh, sys_home=@strHome,sys_reqhome=@strReqHome, sys_problemhome=@strProblemHome,sys_chghome=@strChgHome WHERE sys_username=@strUser";
        sqlComm.CommandType = CommandType.Text;
    
        SqlParameter sqlParam = new SqlParameter();
        sqlParam.ParameterName = "@strUser";
        sqlParam.Direction = ParameterDirection.Input;
        sqlParam.Value = strUser;
        sqlComm.Parameters.Add(sqlParam);

        sqlParam = new SqlParameter();
        sqlParam.ParameterName = "@strRefresh";
        sqlParam.Direction = ParameterDirection.Input;
        sqlParam.Value = strRefresh;
        sqlComm.Parameters.Add(sqlParam);

        sqlParam = new SqlParameter();
        sqlParam.ParameterName = "@strHome";
        sqlParam.Direction = ParameterDirection.Input;
        sqlParam.Value = strHome;
        sqlComm.Parameters.Add(sqlParam);
        
        sqlParam = new SqlParameter();
        sqlParam.ParameterName = "@strReqHome";
        sqlParam.Direction = ParameterDirection.Input;
        sqlParam.Value = strReqHome;
        sqlComm.Parameters.Add(sqlParam);

        sqlParam = new SqlParameter();
        sqlParam.ParameterName = "@strProblemHome";
        sqlParam.Direction = ParameterDirection.Input;
        sqlParam.Value = strProblemHome;
        sqlComm.Parameters.Add(sqlParam);

        sqlParam = new SqlParameter();
        sqlParam.ParameterName = "@strChgHome";
        sqlParam.Direction = ParameterDirection.Input;
        sqlParam.Value = strChgHome;
        sqlComm.Parameters.Add(sqlParam);

        return ObnoVik.RunSqlCmd(sqlComm);
    }

    /// <summary>
    /// Returns, unguarded, the members of one group in useranalgroup who have sys_blockgroupemail =
    /// 0, with their email. An added Absence column counts the userunavail periods covering the
    /// current time, so a value above 0 marks a member who is away now. The INNER JOIN to analgroup
    /// keeps only groups that exist there.
    /// </summary>
    public static DataSet GetGrpUserMail(string strGrp)
    {
        SqlCommand sqlComm = new SqlCommand();
        sqlComm.CommandText = "SELECT useranalgroup.sys_analgroup, [user].sys_username, [user].sys_email,(SELECT count(sys_userunavail_id) FROM userunavail WHERE userunavail.sys_username = [user].sys_username AND (getdate() BETWEEN sys_userunavail_startdatetime AND sys_userunavail_enddatetime)) AS [Absence] FROM [user] INNER JOIN (analgroup INNER JOIN useranalgroup ON analgroup.sys_analgroup = useranalgroup.sys_analgroup) ON [user].sys_username = useranalgroup.sys_username WHERE sys_blockgroupemail = 0 AND useranalgroup.sys_analgroup=@strGrp";
        sqlComm.CommandType = CommandType.Text;

        SqlParameter sqlParam = new SqlParameter();
        sqlParam.ParameterName = "@strGrp";
        sqlParam.Direction = ParameterDirection.Input;
        sqlParam.Value = strGrp;
        sqlComm.Parameters.Add(sqlParam);

        return ObnoVik.GetDSCMD(sqlComm);
    }



    /// <summary>
    /// Overwrites every listed inbound (POP) and outbound (SMTP) mail column of one site in a
    /// single UPDATE. A caller changing one field must still pass the current values of the others,
    /// or they are replaced.
    /// </summary>
    public static bool SaveSiteMails(string strSiteId, string inemailpopserver, string inemailpopusr, string inemailpoppwd, string inemailpopport, string inemailpopssl, string outemailsmtpserver, string outemailsmtpport, string outemailsmtpuser, string outemailaddr, string outemailsmtppass, string outemailrpladdr, string outemaildispname, string outemailssl, string inemailimportrequests, string inemailimportcomments)
    {
        SqlCommand sqlComm = new SqlCommand();
        sqlComm.CommandText = "UPDATE site SET inemailpopserver=@inemailpopserver, inemailpopusr=@inemailpopusr, inemailpoppwd=@inemailpoppwd, inemailpopport=@inemailpopport, inemailpopssl=@inemailpopssl, outemailsmtpserver=@outemailsmtpserver, outemailsmtpport=@outemailsmtpport, outemailsmtpuser=@outemailsmtpuser, outemailaddr=@outemailaddr, outemailsmtppass=@outemailsmtppass, outemailrpladdr=@outemailrpladdr, outemaildispname=@outemaildispname, outemailssl=@outemailssl, inemailimportrequests=@inemailimportrequests, inemailimportcomments=@inemailimportcomments WHERE sys_siteid=@sys_siteid";
        sqlComm.CommandType = CommandType.Text;

        SqlParameter sqlParam = new SqlParameter();
        sqlParam.ParameterName = "@sys_siteid";
        sqlParam.Direction = ParameterDirection.Input;
        sqlParam.Value = strSiteId;
        sqlComm.Parameters.Add(sqlParam);

        sqlParam = new SqlParameter();
        sqlParam.ParameterName = "@inemailpopserver";
        sqlParam.Direction = ParameterDirection.Input;
        sqlParam.Value = inemailpopserver;
        sqlComm.Parameters.Add(sqlParam);

        sqlParam = new SqlParameter();
        sqlParam.ParameterName = "@inemailpopusr";
        sqlParam.Direction = ParameterDirection.Input;
        sqlParam.Value = inemailpopusr;
        sqlComm.Parameters.Add(sqlParam);

        sqlParam = new SqlParameter();
        sqlParam.ParameterName = "@inemailpoppwd";
        sqlParam.Direction = ParameterDirection.Input;
        sqlParam.Value = inemailpoppwd;
        sqlComm.Parameters.Add(sqlParam);

        sqlParam = new SqlParameter();
        sqlParam.ParameterName = "@inemailpopport";
        sqlParam.Direction = ParameterDirection.Input;
        sqlParam.Value = inemailpopport;
        sqlComm.Parameters.Add(sqlParam);

        sqlParam = new SqlParameter();
        sqlParam.ParameterName = "@inemailpopssl";
        sqlParam.Direction = ParameterDirection.Input;
        sqlParam.Value = inemailpopssl;
        sqlComm.Parameters.Add(sqlParam);
        
        sqlParam = new SqlParameter();
        sqlParam.ParameterName = "@outemailsmtpserver";
        sqlParam.Direction = ParameterDirection.Input;
        sqlParam.Value = outemailsmtpserver;
        sqlComm.Parameters.Add(sqlParam);
        
        sqlParam = new SqlParameter();
        sqlParam.ParameterName = "@outemailsmtpport";
        sqlParam.Direction = ParameterDirection.Input;
        sqlParam.Value = outemailsmtpport;
        sqlComm.Parameters.Add(sqlParam);
        
        sqlParam = new SqlParameter();
        sqlParam.ParameterName = "@outemailsmtpuser";
        sqlParam.Direction = ParameterDirection.Input;
        sqlParam.Value = outemailsmtpuser;
        sqlComm.Parameters.Add(sqlParam);
       
        sqlParam = new SqlParameter();
        sqlParam.ParameterName = "@outemailaddr";
        sqlParam.Direction = ParameterDirection.Input;
        sqlParam.Value = outemailaddr;
        sqlComm.Parameters.Add(sqlParam);
       
        sqlParam = new SqlParameter();
        sqlParam.ParameterName = "@outemailsmtppass";
        sqlParam.Direction = ParameterDirection.Input;
        sqlParam.Value = outemailsmtppass;
        sqlComm.Parameters.Add(sqlParam);
        
        sqlParam = new SqlParameter();
        sqlParam.ParameterName = "@outemailrpladdr";
        sqlParam.Direction = ParameterDirection.Input;
        sqlParam.Value = outemailrpladdr;
        sqlComm.Parameters.Add(sqlParam);

        sqlParam = new SqlParameter();
        sqlParam.ParameterName = "@outemaildispname";
        sqlParam.Direction = ParameterDirection.Input;
        sqlParam.Value = outemaildispname;
        sqlComm.Parameters.Add(sqlParam);

        sqlParam = new SqlParameter();
        sqlParam.ParameterName = "@outemailssl";
        sqlParam.Direction = ParameterDirection.Input;
        sqlParam.Value = outemailssl;
        sqlComm.Parameters.Add(sqlParam);

        // AddWithValue binds by name just like the explicit SqlParameter objects above, inferring
        // the type from the string value.
        sqlComm.Parameters.AddWithValue("@inemailimportrequests", inemailimportrequests);
        sqlComm.Parameters.AddWithValue("@inemailimportcomments", inemailimportcomments);

        return ObnoVik.RunSqlCmd(sqlComm);
    }

}
