/*
 * Static helpers on the partial UserDA class that read and write three SQL Server tables:
 * directorymapping rows keyed by an ldap id plus a user attribute, userunavail absence records,
 * and the four request-access flags on euser. Most methods build a SqlCommand with one named input
 * SqlParameter per placeholder and pass it to ObnoVik. GetDSCMD is used where a DataSet comes back
 * and RunSqlCmd for writes, while GetAllAbsence hands a fixed SQL string to GetDSSQL. No state is
 * kept between calls; every command is built fresh inside its method. CheckExistUserFldMapping is
 * layered on GetUserADMappingField, and the absence insert and update methods that take a user
 * name return without writing when it is null.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;

using Telerik.Web.UI;

public partial class UserDA
{
    /// <summary>
    /// Returns the directorymapping rows whose ldap id and user attribute both match, as the
    /// DataSet produced by ObnoVik.GetDSCMD.
    /// </summary>
    public static DataSet GetUserADMappingField(string strId, string strUserField)
    {
        SqlCommand myCommand = new SqlCommand();
        myCommand.CommandText = "SELECT * FROM [directorymapping] WHERE sys_ldap_id=@strId AND sys_euser_attribute=@strUserField";
        myCommand.CommandType = CommandType.Text;

        // The parameters are added in a different order from their placeholders in the SQL text.
        // SqlClient binds by name, so only the names must match, and a misspelt name leaves its
        // placeholder unsupplied and the command is rejected.
        SqlParameter myParm = new SqlParameter();
        myParm.ParameterName = "@strUserField";
        myParm.Direction = ParameterDirection.Input;
        myParm.Value = strUserField;
        myCommand.Parameters.Add(myParm);

        myParm = new SqlParameter();
        myParm.ParameterName = "@strId";
        myParm.Direction = ParameterDirection.Input;
        myParm.Value = strId;
        myCommand.Parameters.Add(myParm);

        // Whatever GetDSCMD returns is passed straight back, and CheckExistUserFldMapping tests it
        // for null before looking inside.
        return ObnoVik.GetDSCMD(myCommand);
    }

    /// <summary>
    /// Gives true only for a non-null DataSet whose first table has at least one row. A null
    /// result, a DataSet with no tables or a table with zero rows all give false, and several
    /// matching rows still give plain true. For example, id "1" with field "mail" found once or
    /// twice returns true either way.
    /// </summary>
    public static bool CheckExistUserFldMapping(string strId, string strName)
    {
        DataSet ds = GetUserADMappingField(strId, strName);
        if (ds != null && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
        {
            return true;
        }
        else
        { return false; }
    }

    /// <summary>
    /// The INSERT names no columns, so the three values fill directorymapping's columns in their
    /// declared order: id, then user field, then AD attribute. Adding or reordering columns in that
    /// table changes where these values land or makes the insert fail. The result is whatever
    /// RunSqlCmd returns.
    /// </summary>
    public static bool InsUserFldMapping(string strId, string strUserFld, string strADAttr)
    {
        // CommandType is not set here. SqlCommand defaults to Text, so the statement runs the same
        // way as in the methods that set it explicitly.
        SqlCommand myCommand = new SqlCommand();
        myCommand.CommandText = "INSERT INTO directorymapping VALUES (@strId,@strUserFld, @strADAttr)";

        SqlParameter myParm = new SqlParameter();
        myParm.ParameterName = "@strUserFld";
        myParm.Direction = ParameterDirection.Input;
        myParm.Value = strUserFld;
        myCommand.Parameters.Add(myParm);

        myParm = new SqlParameter();
        myParm.ParameterName = "@strADAttr";
        myParm.Direction = ParameterDirection.Input;
        myParm.Value = strADAttr;
        myCommand.Parameters.Add(myParm);

        myParm = new SqlParameter();
        myParm.ParameterName = "@strId";
        myParm.Direction = ParameterDirection.Input;
        myParm.Value = strId;
        myCommand.Parameters.Add(myParm);

        return ObnoVik.RunSqlCmd(myCommand);
    }
    /// <summary>
    /// Locates the mapping by id plus the old user field and rewrites both the user field and the
    /// AD attribute, so it can change which user field a mapping belongs to. Passing the same value
    /// as old and new field changes only the AD attribute, and an old field matching no row updates
    /// nothing.
    /// </summary>
    public static bool UpdUserFldMapping(string strId, string strOldUserFld, string strUserFld, string strADAttr)
    {
        SqlCommand myCommand = new SqlCommand();
        myCommand.CommandText = "Update directorymapping SET sys_euser_attribute=@strUserFld, sys_ad_attribute=@strADAttr WHERE sys_ldap_id=@strId AND sys_euser_attribute=@strOldUserFld";

        SqlParameter myParm = new SqlParameter();
        myParm.ParameterName = "@strOldUserFld";
        myParm.Direction = ParameterDirection.Input;
        myParm.Value = strOldUserFld;
        myCommand.Parameters.Add(myParm);

        myParm = new SqlParameter();
        myParm.ParameterName = "@strUserFld";
        myParm.Direction = ParameterDirection.Input;
        myParm.Value = strUserFld;
        myCommand.Parameters.Add(myParm);

        myParm = new SqlParameter();
        myParm.ParameterName = "@strADAttr";
        myParm.Direction = ParameterDirection.Input;
        myParm.Value = strADAttr;
        myCommand.Parameters.Add(myParm);

        myParm = new SqlParameter();
        myParm.ParameterName = "@strId";
        myParm.Direction = ParameterDirection.Input;
        myParm.Value = strId;
        myCommand.Parameters.Add(myParm);

        return ObnoVik.RunSqlCmd(myCommand);
    }

    /// <summary>
    /// Removes every directorymapping row with that id and user field, sending the DELETE through
    /// GetDSCMD rather than RunSqlCmd and returning the DataSet it produces.
    /// </summary>
    public static DataSet DelUserADMappingField(string strId, string strUserField)
    {
        SqlCommand myCommand = new SqlCommand();
        myCommand.CommandText = "DELETE FROM [directorymapping] WHERE sys_ldap_id=@strId AND sys_euser_attribute=@strUserField";
        myCommand.CommandType = CommandType.Text;

        SqlParameter myParm = new SqlParameter();
        myParm.ParameterName = "@strUserField";
        myParm.Direction = ParameterDirection.Input;
        myParm.Value = strUserField;
        myCommand.Parameters.Add(myParm);

        myParm = new SqlParameter();
        myParm.ParameterName = "@strId";
        myParm.Direction = ParameterDirection.Input;
        myParm.Value = strId;
        myCommand.Parameters.Add(myParm);

        return ObnoVik.GetDSCMD(myCommand);
    }
    
    //calendar related
    public static void InsertAbsence(String Subject, DateTime Start, DateTime End, String RecurrenceRule, Object RecurrenceParentID,
       RecurrenceState RecurrenceState)
    {
    }

    /// <summary>
    /// Writes one userunavail row carrying the user, start, end, reason id and note. Start and End
    /// are stored exactly as given, so any ordering between them is up to the caller.
    /// </summary>
    public static void InsertAbsence(String Subject, DateTime Start, DateTime End, String RecurrenceRule,
        Object RecurrenceParentID, RecurrenceState RecurrenceState, String sys_username, String sys_userunavailreason_id)
    {
        // Without a user name the method returns before building any command, so a missing user
        // silently produces no row rather than an error.
        if (sys_username == null)
            return;

        SqlCommand myCommand = new SqlCommand();
        myCommand.CommandText = "INSERT INTO [userunavail](sys_username, sys_userunavail_startdatetime, sys_userunavail_enddatetime,sys_userunavailreason_id,sys_userunavail_note) VALUES(@sys_username, @Start, @End, @sys_userunavailreason_id, @Subject)";
        myCommand.CommandType = CommandType.Text;

        SqlParameter myParm;

        myParm = new SqlParameter();
        myParm.ParameterName = "@sys_username";
        myParm.Direction = ParameterDirection.Input;
        myParm.Value = sys_username;

        myCommand.Parameters.Add(myParm);

        myParm = new SqlParameter();
        myParm.ParameterName = "@Start";
        myParm.Direction = ParameterDirection.Input;
        // Start is a DateTime, so SqlClient infers the parameter type from the value instead of
        // from an explicit SqlDbType.
        myParm.Value = Start;

        myCommand.Parameters.Add(myParm);

        myParm = new SqlParameter();
        myParm.ParameterName = "@End";
        myParm.Direction = ParameterDirection.Input;
        myParm.Value = End;

        myCommand.Parameters.Add(myParm);

        myParm = new SqlParameter();
        myParm.ParameterName = "@sys_userunavailreason_id";
        myParm.Direction = ParameterDirection.Input;
        myParm.Value = sys_userunavailreason_id;

        myCommand.Parameters.Add(myParm);

        myParm = new SqlParameter();
        myParm.ParameterName = "@Subject";
        myParm.Direction = ParameterDirection.Input;
        // SqlClient treats a parameter whose Value is null as not supplied and rejects the
        // command. A null subject is therefore sent as DBNull.Value, which stores a SQL NULL note
        // instead.
        if (Subject == null)
            myParm.Value = System.DBNull.Value;
        else
            myParm.Value = Subject;

        myCommand.Parameters.Add(myParm);


        // RunSqlCmd's bool result is dropped because the method is void, so callers cannot tell
        // whether the row was written.
        ObnoVik.RunSqlCmd(myCommand);
    }

    /// <summary>
    /// Same insert as the overload with a reason id, except the reason column is left out of the
    /// column list. The new row gets whatever default the table defines for that column, or NULL.
    /// </summary>
    public static void InsertAbsence(String Subject, DateTime Start, DateTime End, String RecurrenceRule,
        Object RecurrenceParentID, RecurrenceState RecurrenceState, String sys_username)
    {
        // Same null-user guard as the other overloads: no command is built and no row is written.
        if (sys_username == null)
            return;

        SqlCommand myCommand = new SqlCommand();
        myCommand.CommandText = "INSERT INTO [userunavail](sys_username, sys_userunavail_startdatetime, sys_userunavail_enddatetime,sys_userunavail_note) VALUES(@sys_username, @Start, @End, @Subject)";
        myCommand.CommandType = CommandType.Text;

        SqlParameter myParm;

        myParm = new SqlParameter();
        myParm.ParameterName = "@sys_username";
        myParm.Direction = ParameterDirection.Input;
        myParm.Value = sys_username;

        myCommand.Parameters.Add(myParm);

        myParm = new SqlParameter();
        myParm.ParameterName = "@Start";
        myParm.Direction = ParameterDirection.Input;
        myParm.Value = Start;

        myCommand.Parameters.Add(myParm);

        myParm = new SqlParameter();
        myParm.ParameterName = "@End";
        myParm.Direction = ParameterDirection.Input;
        myParm.Value = End;

        myCommand.Parameters.Add(myParm);

        myParm = new SqlParameter();
        myParm.ParameterName = "@Subject";
        myParm.Direction = ParameterDirection.Input;
        if (Subject == null)
            myParm.Value = System.DBNull.Value;
        else
            myParm.Value = Subject;

        myCommand.Parameters.Add(myParm);


        ObnoVik.RunSqlCmd(myCommand);
    }


    /// <summary>
    /// Deletes the absence rows whose sys_userunavail_id equals ID, which is sent as a string for
    /// SQL Server to compare. An id matching no row deletes nothing, and since the RunSqlCmd result
    /// is dropped, the caller gets no signal either way.
    /// </summary>
    public static void DeleteAbsence(String ID)
    {
        SqlCommand myCommand = new SqlCommand();
        myCommand.CommandText = "DELETE FROM [userunavail] WHERE sys_userunavail_id=@ID";
        myCommand.CommandType = CommandType.Text;

        SqlParameter myParm;

        myParm = new SqlParameter();
        myParm.ParameterName = "@ID";
        myParm.Direction = ParameterDirection.Input;
        myParm.Value = ID;

        myCommand.Parameters.Add(myParm);

        ObnoVik.RunSqlCmd(myCommand);
    }


    /// <summary>
    /// Overwrites user, start, end and note of the absence with the given ID and sets its reason id
    /// to NULL, so saving through this overload clears any reason stored earlier. The overload
    /// taking sys_userunavailreason_id keeps or changes the reason instead.
    /// </summary>
    public static void UpdateAbsence(String ID, String Subject, DateTime Start, DateTime End, String RecurrenceRule,
        Object RecurrenceParentID, RecurrenceState RecurrenceState, String sys_username)
    {
        // A null user name returns before the update, leaving the stored row unchanged.
        if (sys_username == null)
            return;

        SqlCommand myCommand = new SqlCommand();
        // The user name is part of the SET list, so this call can also move an absence to a
        // different user.
        myCommand.CommandText = "UPDATE [userunavail] SET sys_username=@sys_username, sys_userunavail_startdatetime=@Start, sys_userunavail_enddatetime=@End,sys_userunavailreason_id=null, sys_userunavail_note=@Subject WHERE sys_userunavail_id=@ID";
        myCommand.CommandType = CommandType.Text;

        SqlParameter myParm;

        myParm = new SqlParameter();
        myParm.ParameterName = "@ID";
        myParm.Direction = ParameterDirection.Input;
        myParm.Value = ID;

        myCommand.Parameters.Add(myParm);


        myParm = new SqlParameter();
        myParm.ParameterName = "@sys_username";
        myParm.Direction = ParameterDirection.Input;
        myParm.Value = sys_username;

        myCommand.Parameters.Add(myParm);

        myParm = new SqlParameter();
        myParm.ParameterName = "@Start";
        myParm.Direction = ParameterDirection.Input;
        myParm.Value = Start;

        myCommand.Parameters.Add(myParm);

        myParm = new SqlParameter();
        myParm.ParameterName = "@End";
        myParm.Direction = ParameterDirection.Input;
        myParm.Value = End;

        myCommand.Parameters.Add(myParm);

        myParm = new SqlParameter();
        myParm.ParameterName = "@Subject";
        myParm.Direction = ParameterDirection.Input;
        if (Subject == null)
            myParm.Value = System.DBNull.Value;
        else
            myParm.Value = Subject;

        myCommand.Parameters.Add(myParm);


        ObnoVik.RunSqlCmd(myCommand);
    }


    /// <summary>
    /// Same update as the overload above, but writes the given reason id instead of forcing it to
    /// NULL.
    /// </summary>
    public static void UpdateAbsence(String ID, String Subject, DateTime Start, DateTime End, String RecurrenceRule,
        Object RecurrenceParentID, RecurrenceState RecurrenceState, String sys_username, String sys_userunavailreason_id)
    {
        if (sys_username == null)
            return;

        SqlCommand myCommand = new SqlCommand();
        myCommand.CommandText = "UPDATE [userunavail] SET sys_username=@sys_username, sys_userunavail_startdatetime=@Start, sys_userunavail_enddatetime=@End,sys_userunavailreason_id=@sys_userunavailreason_id,sys_userunavail_note=@Subject WHERE sys_userunavail_id=@ID";
        myCommand.CommandType = CommandType.Text;

        SqlParameter myParm;

        myParm = new SqlParameter();
        myParm.ParameterName = "@ID";
        myParm.Direction = ParameterDirection.Input;
        myParm.Value = ID;

        myCommand.Parameters.Add(myParm);


        myParm = new SqlParameter();
        myParm.ParameterName = "@sys_username";
        myParm.Direction = ParameterDirection.Input;
        myParm.Value = sys_username;

        myCommand.Parameters.Add(myParm);

        myParm = new SqlParameter();
        myParm.ParameterName = "@Start";
        myParm.Direction = ParameterDirection.Input;
        myParm.Value = Start;

        myCommand.Parameters.Add(myParm);

        myParm = new SqlParameter();
        myParm.ParameterName = "@End";
        myParm.Direction = ParameterDirection.Input;
        myParm.Value = End;

        myCommand.Parameters.Add(myParm);

        myParm = new SqlParameter();
        myParm.ParameterName = "@sys_userunavailreason_id";
        myParm.Direction = ParameterDirection.Input;
        myParm.Value = sys_userunavailreason_id;

        myCommand.Parameters.Add(myParm);


        myParm = new SqlParameter();
        myParm.ParameterName = "@Subject";
        myParm.Direction = ParameterDirection.Input;
        if (Subject == null)
            myParm.Value = System.DBNull.Value;
        else
            myParm.Value = Subject;

        myCommand.Parameters.Add(myParm);


        ObnoVik.RunSqlCmd(myCommand);
    }


    /// <summary>
    /// Reads every absence with columns renamed to ID, Start, End and Subject. Code binding this
    /// DataSet refers to those aliases, so renaming them breaks any reader of those column names.
    /// No filter is applied, so all users' rows come back.
    /// </summary>
    public static DataSet GetAllAbsence()
    {
        // isnull picks the note when present and falls back to the reason id otherwise; a row with
        // note NULL and reason id 4 shows Subject 4. [End] is bracketed because END is a T-SQL
        // keyword.
        return ObnoVik.GetDSSQL("SELECT sys_userunavail_id AS ID, sys_username, sys_userunavail_startdatetime AS [Start], sys_userunavail_enddatetime AS [End], isnull(sys_userunavail_note, sys_userunavailreason_id) AS [Subject], sys_userunavailreason_id FROM userunavail");
    }

    /// <summary>
    /// Sets the four request-access flags on the euser rows whose sys_eusername equals strEUser,
    /// with strDeptAccess written to sys_requesteclientaccess. A name matching no row changes
    /// nothing.
    /// </summary>
    public static bool UpdEuserReqAccess(string strEUser, string strSiteAccess, string strDeptAccess, string strComAccess, string strAllAccess)
    {
        SqlCommand myCommand = new SqlCommand();
        myCommand.CommandText = "UPDATE [euser] SET sys_requestsiteaccess=@strSiteAccess, sys_requesteclientaccess=@strDeptAccess, sys_requestcompanyaccess=@strComAccess, sys_requestallaccess=@strAllAccess WHERE sys_eusername=@strEUser";
        myCommand.CommandType = CommandType.Text;

        SqlParameter myParm;

        myParm = new SqlParameter();
        myParm.ParameterName = "@strEUser";
        myParm.Direction = ParameterDirection.Input;
        myParm.Value = strEUser;

        myCommand.Parameters.Add(myParm);

        myParm = new SqlParameter();
        myParm.ParameterName = "@strSiteAccess";
        myParm.Direction = ParameterDirection.Input;
        myParm.Value = strSiteAccess;

        myCommand.Parameters.Add(myParm);

        myParm = new SqlParameter();
        myParm.ParameterName = "@strDeptAccess";
        myParm.Direction = ParameterDirection.Input;
        myParm.Value = strDeptAccess;

        myCommand.Parameters.Add(myParm);

        myParm = new SqlParameter();
        myParm.ParameterName = "@strComAccess";
        myParm.Direction = ParameterDirection.Input;
        myParm.Value = strComAccess;

        myCommand.Parameters.Add(myParm);

        myParm = new SqlParameter();
        myParm.ParameterName = "@strAllAccess";
        myParm.Direction = ParameterDirection.Input;
        myParm.Value = strAllAccess;

        myCommand.Parameters.Add(myParm);

        return ObnoVik.RunSqlCmd(myCommand);
    }

    /// <summary>
    /// There is no WHERE clause, so the four flags are written to every row in euser at once.
    /// </summary>
    public static bool UpdEuserReqAccessAll(string strSiteAccess, string strDeptAccess, string strComAccess, string strAllAccess)
    {
        SqlCommand myCommand = new SqlCommand();
        myCommand.CommandText = "UPDATE [euser] SET sys_requestsiteaccess=@strSiteAccess, sys_requesteclientaccess=@strDeptAccess, sys_requestcompanyaccess=@strComAccess, sys_requestallaccess=@strAllAccess";
        myCommand.CommandType = CommandType.Text;

        SqlParameter myParm;

        myParm = new SqlParameter();
        myParm.ParameterName = "@strSiteAccess";
        myParm.Direction = ParameterDirection.Input;
        myParm.Value = strSiteAccess;

        myCommand.Parameters.Add(myParm);

        myParm = new SqlParameter();
        myParm.ParameterName = "@strDeptAccess";
        myParm.Direction = ParameterDirection.Input;
        myParm.Value = strDeptAccess;

        myCommand.Parameters.Add(myParm);

        myParm = new SqlParameter();
        myParm.ParameterName = "@strComAccess";
        myParm.Direction = ParameterDirection.Input;
        myParm.Value = strComAccess;

        myCommand.Parameters.Add(myParm);

        myParm = new SqlParameter();
        myParm.ParameterName = "@strAllAccess";
        myParm.Direction = ParameterDirection.Input;
        myParm.Value = strAllAccess;

        myCommand.Parameters.Add(myParm);

        return ObnoVik.RunSqlCmd(myCommand);
    }

    /// <summary>
    /// Applies the four flags to every user sharing strEUser's sys_eclient_id, which a scalar
    /// subquery looks up. The named user is included, since they share their own id.
    /// </summary>
    public static bool UpdEuserReqAccessDept(string strEUser, string strSiteAccess, string strDeptAccess, string strComAccess, string strAllAccess)
    {
        SqlCommand myCommand = new SqlCommand();
        // The subquery must return at most one row, so duplicate usernames make SQL Server raise
        // an error. If the user is missing or their eclient id is NULL, the comparison is with
        // NULL and under default ANSI_NULLS matches no row, so nothing is updated.
        myCommand.CommandText = "UPDATE [euser] SET sys_requestsiteaccess=@strSiteAccess, sys_requesteclientaccess=@strDeptAccess, sys_requestcompanyaccess=@strComAccess, sys_requestallaccess=@strAllAccess WHERE sys_eclient_id=(SELECT sys_eclient_id FROM [euser] WHERE sys_eusername=@strEUser)";
        myCommand.CommandType = CommandType.Text;

        SqlParameter myParm;

        myParm = new SqlParameter();
        myParm.ParameterName = "@strEUser";
        myParm.Direction = ParameterDirection.Input;
        myParm.Value = strEUser;

        myCommand.Parameters.Add(myParm);

        myParm = new SqlParameter();
        myParm.ParameterName = "@strSiteAccess";
        myParm.Direction = ParameterDirection.Input;
        myParm.Value = strSiteAccess;

        myCommand.Parameters.Add(myParm);

        myParm = new SqlParameter();
        myParm.ParameterName = "@strDeptAccess";
        myParm.Direction = ParameterDirection.Input;
        myParm.Value = strDeptAccess;

        myCommand.Parameters.Add(myParm);

        myParm = new SqlParameter();
        myParm.ParameterName = "@strComAccess";
        myParm.Direction = ParameterDirection.Input;
        myParm.Value = strComAccess;

        myCommand.Parameters.Add(myParm);

        myParm = new SqlParameter();
        myParm.ParameterName = "@strAllAccess";
        myParm.Direction = ParameterDirection.Input;
        myParm.Value = strAllAccess;

        myCommand.Parameters.Add(myParm);

        return ObnoVik.RunSqlCmd(myCommand);
    }
    /// <summary>
    /// Same pattern as UpdEuserReqAccessDept but grouped by sys_siteid, so everyone on strEUser's
    /// site gets the flags. The same subquery rules hold for missing, NULL or duplicate users.
    /// </summary>
    public static bool UpdEuserReqAccessSite(string strEUser, string strSiteAccess, string strDeptAccess, string strComAccess, string strAllAccess)
    {
        SqlCommand myCommand = new SqlCommand();
        myCommand.CommandText = "UPDATE [euser] SET sys_requestsiteaccess=@strSiteAccess, sys_requesteclientaccess=@strDeptAccess, sys_requestcompanyaccess=@strComAccess, sys_requestallaccess=@strAllAccess WHERE sys_siteid=(SELECT sys_siteid FROM [euser] WHERE sys_eusername=@strEUser)";
        myCommand.CommandType = CommandType.Text;

        SqlParameter myParm;

        myParm = new SqlParameter();
        myParm.ParameterName = "@strEUser";
        myParm.Direction = ParameterDirection.Input;
        myParm.Value = strEUser;

        myCommand.Parameters.Add(myParm);

        myParm = new SqlParameter();
        myParm.ParameterName = "@strSiteAccess";
        myParm.Direction = ParameterDirection.Input;
        myParm.Value = strSiteAccess;

        myCommand.Parameters.Add(myParm);

        myParm = new SqlParameter();
        myParm.ParameterName = "@strDeptAccess";
        myParm.Direction = ParameterDirection.Input;
        myParm.Value = strDeptAccess;

        myCommand.Parameters.Add(myParm);

        myParm = new SqlParameter();
        myParm.ParameterName = "@strComAccess";
        myParm.Direction = ParameterDirection.Input;
        myParm.Value = strComAccess;

        myCommand.Parameters.Add(myParm);

        myParm = new SqlParameter();
        myParm.ParameterName = "@strAllAccess";
        myParm.Direction = ParameterDirection.Input;
        myParm.Value = strAllAccess;

        myCommand.Parameters.Add(myParm);

        return ObnoVik.RunSqlCmd(myCommand);
    }
    /// <summary>
    /// Same pattern grouped by sys_company_id, so the flags reach every user in strEUser's company.
    /// The same subquery rules hold for missing, NULL or duplicate users.
    /// </summary>
    public static bool UpdEuserReqAccessCompany(string strEUser, string strSiteAccess, string strDeptAccess, string strComAccess, string strAllAccess)
    {
        SqlCommand myCommand = new SqlCommand();
        myCommand.CommandText = "UPDATE [euser] SET sys_requestsiteaccess=@strSiteAccess, sys_requesteclientaccess=@strDeptAccess, sys_requestcompanyaccess=@strComAccess, sys_requestallaccess=@strAllAccess WHERE sys_company_id=(SELECT sys_company_id FROM [euser] WHERE sys_eusername=@strEUser)";
        myCommand.CommandType = CommandType.Text;

        SqlParameter myParm;

        myParm = new SqlParameter();
        myParm.ParameterName = "@strEUser";
        myParm.Direction = ParameterDirection.Input;
        myParm.Value = strEUser;

        myCommand.Parameters.Add(myParm);

        myParm = new SqlParameter();
        myParm.ParameterName = "@strSiteAccess";
        myParm.Direction = ParameterDirection.Input;
        myParm.Value = strSiteAccess;

        myCommand.Parameters.Add(myParm);

        myParm = new SqlParameter();
        myParm.ParameterName = "@strDeptAccess";
        myParm.Direction = ParameterDirection.Input;
        myParm.Value = strDeptAccess;

        myCommand.Parameters.Add(myParm);

        myParm = new SqlParameter();
        myParm.ParameterName = "@strComAccess";
        myParm.Direction = ParameterDirection.Input;
        myParm.Value = strComAccess;

        myCommand.Parameters.Add(myParm);

        myParm = new SqlParameter();
        myParm.ParameterName = "@strAllAccess";
        myParm.Direction = ParameterDirection.Input;
        myParm.Value = strAllAccess;

        myCommand.Parameters.Add(myParm);

        return ObnoVik.RunSqlCmd(myCommand);
    }
}
