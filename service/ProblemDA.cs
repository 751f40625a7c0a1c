/*
 * Reads and updates rows of the problem table for deadline-driven notification and reassignment.
 * Three builders return unexecuted SqlCommand objects that select one problem, or one comment or
 * action with its problem, together with the names of the problem's logging and assigned users.
 * For each deadline stage (resolve, respond, escalations 1 to 3) a Get method returns a DataSet of
 * overdue problems in non-suspended statuses whose emailed flag is 0 or null or whose assigned
 * flag is 0. Matching Upd methods set those flags to 1, so a problem stops matching once both are
 * set. Queries go through ObnoVik.GetDSSQL or ObnoVik.GetDSCMD, and updates go through
 * ObnoVik.RunSqlCmd, whose bool result is returned unchanged.
 */
using System.Data;
using System.Data.SqlClient;

namespace HBBackground
{
    /// <summary>
    /// Holds no fields, and every method is static and builds a new command or SQL string per call,
    /// so calls share no state beyond the database rows they touch.
    /// </summary>
    class ProblemDA
    {
        #region GetProblemMailCmd

        /// <summary>
        /// Returns the command without executing it and without a connection, so the caller must
        /// attach a connection before running it. Both user joins are LEFT JOINs, so the problem
        /// row still comes back when sys_loggedby or sys_assignedto matches no sys_username; the
        /// four name columns are then null.
        /// </summary>
        public static SqlCommand GetProblemMailCmd(string strProlemId) 
        {
            SqlCommand cmd = new SqlCommand();
            // [user] is joined twice under two aliases, and the AS names keep the two
            // forename/surname pairs apart; without them the result would carry two columns called
            // sys_forename and two called sys_surname.
            cmd.CommandText = "SELECT problem.*,[assignedtouser].sys_forename as sys_assignedto_forename, [assignedtouser].sys_surname as sys_assignedto_surname, [loggedbyuser].sys_forename as sys_loggedby_forename, [loggedbyuser].sys_surname as sys_loggedby_surname FROM [problem] left join [user] as loggedbyuser on problem.sys_loggedby=[loggedbyuser].sys_username left join [user] as assignedtouser on problem.sys_assignedto=[assignedtouser].sys_username WHERE sys_problem_id=@strId";
            cmd.CommandType = CommandType.Text;

            SqlParameter Param = new SqlParameter();
            Param.ParameterName = "@strId";
            Param.Direction = ParameterDirection.Input;
            // The id is bound as a parameter rather than concatenated into the SQL text; because
            // Value is a string, SqlParameter infers an NVarChar type, and SQL Server converts it
            // if sys_problem_id has another type.
            Param.Value = strProlemId;

            cmd.Parameters.Add(Param);

            return cmd;
        }

        #endregion

        #region GetProblemCommentsMailCmd

        /// <summary>
        /// Starts from the comment: the RIGHT JOIN keeps the comment row even if its sys_problem_id
        /// has no problem, in which case the problem columns and user names are null. problem.* and
        /// [comments].* both contain sys_problem_id, so the result carries that column twice. Like
        /// the other builders, it returns an unexecuted command with no connection.
        /// </summary>
        public static SqlCommand GetProblemCommentsMailCmd(string strCommentId)
        {
            SqlCommand cmd = new SqlCommand();
            cmd.CommandText = "SELECT problem.*,[comments].*, [assignedtouser].sys_forename as sys_assignedto_forename, [assignedtouser].sys_surname as sys_assignedto_surname, [loggedbyuser].sys_forename as sys_loggedby_forename, [loggedbyuser].sys_surname as sys_loggedby_surname FROM [problem] RIGHT JOIN [comments] ON [problem].sys_problem_id = [comments].sys_problem_id left join [user] as loggedbyuser on problem.sys_loggedby=[loggedbyuser].sys_username left join [user] as assignedtouser on problem.sys_assignedto=[assignedtouser].sys_username WHERE [comments].sys_comment_id=@strId";
            cmd.CommandType = CommandType.Text;

            SqlParameter Param = new SqlParameter();
            Param.ParameterName = "@strId";
            Param.Direction = ParameterDirection.Input;
            // strCommentId filters on [comments].sys_comment_id, not on a problem id.
            Param.Value = strCommentId;

            cmd.Parameters.Add(Param);

            return cmd;
        }

        #endregion

        #region GetProblemActionMailCmd

        /// <summary>
        /// Same shape as the comment builder, but keyed on [action].sys_action_id. The RIGHT JOIN
        /// keeps the action row when no problem matches, leaving the problem and user-name columns
        /// null. sys_problem_id appears twice because both problem.* and [action].* include it.
        /// </summary>
        public static SqlCommand GetProblemActionMailCmd(string strActionId)
        {
            SqlCommand cmd = new SqlCommand();
            cmd.CommandText = "SELECT problem.*,[action].*, [assignedtouser].sys_forename as sys_assignedto_forename, [assignedtouser].sys_surname as sys_assignedto_surname, [loggedbyuser].sys_forename as sys_loggedby_forename, [loggedbyuser].sys_surname as sys_loggedby_surname FROM [problem] RIGHT JOIN [action] ON [problem].sys_problem_id = [action].sys_problem_id left join [user] as loggedbyuser on problem.sys_loggedby=[loggedbyuser].sys_username left join [user] as assignedtouser on problem.sys_assignedto=[assignedtouser].sys_username WHERE [action].sys_action_id=@strId";
            cmd.CommandType = CommandType.Text;

            SqlParameter Param = new SqlParameter();
            Param.ParameterName = "@strId";
            Param.Direction = ParameterDirection.Input;
            Param.Value = strActionId;

            cmd.Parameters.Add(Param);

            return cmd;
        }

        #endregion

        #region GetEscMissReslv

        /// <summary>
        /// Lists problems past their sys_resolve time. The INNER JOIN drops problems whose
        /// sys_priority matches no priority row. The RIGHT JOIN to [user] keeps the rest and fills
        /// sys_username and sys_email from the priority's sys_autoresolve_assignto user, or null
        /// when none matches. resolveuserroute and resolvegrouproute are the sys_resolveemail
        /// values of the currently assigned user and group; each scalar subquery must find at most
        /// one row, or SQL Server raises an error.
        /// </summary>
        public static DataSet GetEscMissReslv()
        {
            // In the flag test, an emailed value of null or 0 qualifies, but a null
            // sys_resolve_assigned does not, since NULL = 0 is not true. Examples: emailed null
            // with assigned 1 is listed; emailed 1 with assigned 0 is listed; emailed 1 with
            // assigned null is not. Statuses whose sys_problem_suspend is null are also excluded,
            // because NULL <> 2 is not true, and a null sys_resolve never passes the GetDate()
            // test.
            return ObnoVik.GetDSSQL("SELECT problem.*, priority.*, [user].sys_username, [user].sys_email, (SELECT [user].sys_resolveemail FROM [user] WHERE [user].sys_username = problem.sys_assignedto) AS resolveuserroute, (SELECT [analgroup].sys_resolveemail FROM [analgroup] WHERE [analgroup].sys_analgroup = problem.sys_assignedtoanalgroup) AS resolvegrouproute FROM [user] RIGHT JOIN (priority INNER JOIN problem ON priority.sys_priority_id = problem.sys_priority) ON [user].sys_username = priority.sys_autoresolve_assignto WHERE (isnull(problem.sys_resolve_emailed,0) = 0 OR problem.sys_resolve_assigned = 0) AND (problem.sys_problem_status IN (SELECT sys_problem_status_id FROM problemstatus WHERE sys_problem_suspend<>2)) AND sys_resolve <=GetDate()");
        }

        #endregion

        #region UpdProblemReslvEMailed - Updates a Problems sys_resolve_emailed = TRUE

        /// <summary>
        /// Sets the resolve-emailed flag for one problem. A problem leaves GetEscMissReslv's result
        /// only after this update and the sys_resolve_assigned update from UpdProblemAuReslvAssgn
        /// have both run, because the query matches while either flag is still unset.
        /// </summary>
        public static bool UpdProblemReslvEMailed(string strProblemId)
        {
            SqlCommand updCmd = new SqlCommand();
            updCmd.CommandText = "UPDATE problem SET sys_resolve_emailed = 1 WHERE problem.sys_problem_id=@strId";
            updCmd.CommandType = CommandType.Text;

            SqlParameter Param = new SqlParameter();
            Param.ParameterName = "@strId";
            Param.Direction = ParameterDirection.Input;
            Param.Value = strProblemId;

            updCmd.Parameters.Add(Param);

            return ObnoVik.RunSqlCmd(updCmd);
        }

        #endregion

        #region UpdProblemAuReslvAssgn - Updates a Problems with Auto-resolve Assignment

        /// <summary>
        /// Always sets sys_resolve_assigned = 1, and reassigns the problem only when strAssgnTo is
        /// not the empty string. Example: "" runs just the flag update and leaves sys_assignedto as
        /// it was, while "user1" runs the second statement, setting sys_assignedto = 'user1' and
        /// the flag together. A null strAssgnTo is not equal to "" and so takes the reassigning
        /// branch.
        /// </summary>
        public static bool UpdProblemAuReslvAssgn(string strAssgnTo, string strProblemId)
        {
            SqlCommand updCmd = new SqlCommand();
            updCmd.CommandText = "UPDATE problem SET sys_resolve_assigned=1 WHERE problem.sys_problem_id=@strId";
            updCmd.CommandType = CommandType.Text;

            SqlParameter Param = new SqlParameter();
            Param.ParameterName = "@strId";
            Param.Direction = ParameterDirection.Input;
            Param.Value = strProblemId;

            updCmd.Parameters.Add(Param);

            if (strAssgnTo != "")
            {
                // Replacing CommandText keeps the @strId parameter already in the collection; the
                // parameters bind by name, not by the order in which they were added.
                updCmd.CommandText = "UPDATE problem SET sys_assignedto=@strAssgnTo, sys_resolve_assigned=1 WHERE problem.sys_problem_id=@strId";

                Param = new SqlParameter();
                Param.ParameterName = "@strAssgnTo";
                Param.Direction = ParameterDirection.Input;
                Param.Value = strAssgnTo;

                updCmd.Parameters.Add(Param);
            }

            return ObnoVik.RunSqlCmd(updCmd);
        }

        #endregion

        #region UpdProblemAuReslvAssgnGrp - Updates a Problems with Auto-resolve Group Assignment

        /// <summary>
        /// Group counterpart of UpdProblemAuReslvAssgn: the flag is always set, and
        /// sys_assignedtoanalgroup is changed only for a non-empty strAssgnToGrp. sys_assignedto is
        /// not touched in either branch.
        /// </summary>
        public static bool UpdProblemAuReslvAssgnGrp(string strAssgnToGrp, string strProblemId)
        {
            SqlCommand updCmd = new SqlCommand();
            updCmd.CommandText = "UPDATE problem SET sys_resolve_assigned=1 WHERE problem.sys_problem_id=@strId";
            updCmd.CommandType = CommandType.Text;

            SqlParameter Param = new SqlParameter();
            Param.ParameterName = "@strId";
            Param.Direction = ParameterDirection.Input;
            Param.Value = strProblemId;

            updCmd.Parameters.Add(Param);

            if (strAssgnToGrp != "")
            {
                updCmd.CommandText = "UPDATE problem SET sys_assignedtoanalgroup=@sys_assignedtoanalgroup, sys_resolve_assigned=1 WHERE problem.sys_problem_id=@strId";

                Param = new SqlParameter();
                // This name differs from the @strAssgnToGrp used by the other group updates, but
                // it matches the placeholder in the CommandText above, which is all that binding
                // needs.
                Param.ParameterName = "@sys_assignedtoanalgroup";
                Param.Direction = ParameterDirection.Input;
                Param.Value = strAssgnToGrp;

                updCmd.Parameters.Add(Param);
            }

            return ObnoVik.RunSqlCmd(updCmd);
        }

        #endregion

        #region GetEscMissRespd

        /// <summary>
        /// Lists problems past their sys_respond time with the same join, status and null rules as
        /// GetEscMissReslv, using sys_respond_emailed and sys_respond_assigned. The [user] columns
        /// come from priority.sys_autoesc1_assignto, the same column GetProblemMissEsc1 joins on.
        /// The route columns, aliased escalate0userroute and escalate0grouproute, hold
        /// sys_respondemail of the assigned user and group; the unqualified column in each subquery
        /// resolves first to the table named in that subquery's FROM.
        /// </summary>
        public static DataSet GetEscMissRespd()
        {
            return ObnoVik.GetDSSQL("SELECT problem.*, priority.*, [user].sys_username, [user].sys_email, (SELECT sys_respondemail FROM [user] WHERE [user].sys_username = problem.sys_assignedto) AS escalate0userroute, (SELECT sys_respondemail FROM [analgroup] WHERE [analgroup].sys_analgroup = problem.sys_assignedtoanalgroup) AS escalate0grouproute FROM [user] RIGHT JOIN (priority INNER JOIN problem ON priority.sys_priority_id = problem.sys_priority) ON [user].sys_username = priority.sys_autoesc1_assignto WHERE (IsNull(problem.sys_respond_emailed,0) = 0 OR problem.sys_respond_assigned = 0) AND (problem.sys_problem_status IN (SELECT sys_problem_status_id FROM problemstatus WHERE sys_problem_suspend<>2)) AND sys_respond <=GetDate()");
        }

        #endregion

        #region UpdProblemRespdEMailed - Updates a Problems sys_respond_emailed = TRUE

        /// <summary>
        /// Sets the respond-emailed flag. Together with sys_respond_assigned = 1 from the
        /// one-argument UpdProblemRespdAssgn or UpdProblemRespdAssgnGrp, this takes the problem out
        /// of GetEscMissRespd's result.
        /// </summary>
        public static bool UpdProblemRespdEMailed(string strProblemId)
        {
            SqlCommand updCmd = new SqlCommand();
            updCmd.CommandText = "UPDATE problem SET sys_respond_emailed = 1 WHERE problem.sys_problem_id=@strId";
            updCmd.CommandType = CommandType.Text;

            SqlParameter Param = new SqlParameter();
            Param.ParameterName = "@strId";
            Param.Direction = ParameterDirection.Input;
            Param.Value = strProblemId;

            updCmd.Parameters.Add(Param);

            return ObnoVik.RunSqlCmd(updCmd);
        }

        #endregion

        #region UpdProblemRespdAssgn - Updates a Problems Assignment on missed Response

        /// <summary>
        /// Writes strAssgnTo into sys_assignedto and writes strEsc1Assgn, as given, into
        /// sys_escalate1_assigned. It leaves sys_respond_assigned unchanged, so on its own it does
        /// not remove the problem from GetEscMissRespd; the one-argument overload sets that flag.
        /// There is no empty check here, so "" is written to sys_assignedto as it stands.
        /// </summary>
        public static bool UpdProblemRespdAssgn(string strAssgnTo, string strEsc1Assgn, string strProblemId)
        {
            SqlCommand updCmd = new SqlCommand();
            updCmd.CommandText = "UPDATE problem SET sys_assignedto=@strAssgnTo, sys_escalate1_assigned=@strEsc1Assgn WHERE problem.sys_problem_id=@strId";
            updCmd.CommandType = CommandType.Text;

            SqlParameter Param = new SqlParameter();
            Param.ParameterName = "@strId";
            Param.Direction = ParameterDirection.Input;
            Param.Value = strProblemId;

            updCmd.Parameters.Add(Param);

            Param = new SqlParameter();
            Param.ParameterName = "@strAssgnTo";
            Param.Direction = ParameterDirection.Input;
            Param.Value = strAssgnTo;

            updCmd.Parameters.Add(Param);

            Param = new SqlParameter();
            Param.ParameterName = "@strEsc1Assgn";
            Param.Direction = ParameterDirection.Input;
            Param.Value = strEsc1Assgn;

            updCmd.Parameters.Add(Param);

            return ObnoVik.RunSqlCmd(updCmd);
        }

        /// <summary>
        /// Sets only sys_respond_assigned = 1, the flag GetEscMissRespd tests, and changes no
        /// assignment.
        /// </summary>
        public static bool UpdProblemRespdAssgn(string strProblemId)
        {
            SqlCommand updCmd = new SqlCommand();
            updCmd.CommandText = "UPDATE problem SET sys_respond_assigned=1 WHERE problem.sys_problem_id=@strId";
            updCmd.CommandType = CommandType.Text;

            SqlParameter Param = new SqlParameter();
            Param.ParameterName = "@strId";
            Param.Direction = ParameterDirection.Input;
            Param.Value = strProblemId;

            updCmd.Parameters.Add(Param);

            return ObnoVik.RunSqlCmd(updCmd);
        }

        #endregion

        #region UpdProblemRespdAssgnGrp - Updates a Problems Group Assignment on missed Response

        /// <summary>
        /// Writes strAssgnToGrp into sys_assignedtoanalgroup and sets sys_escalate1_assigned = 1.
        /// sys_respond_assigned stays as it was, so the problem keeps matching GetEscMissRespd
        /// until the one-argument overload runs. Unlike UpdProblemAuReslvAssgnGrp, this method also
        /// writes an empty group string.
        /// </summary>
        public static bool UpdProblemRespdAssgnGrp(string strAssgnToGrp, string strProblemId)
        {
            SqlCommand updCmd = new SqlCommand();
            updCmd.CommandText = "UPDATE problem SET sys_assignedtoanalgroup=@strAssgnToGrp, sys_escalate1_assigned=1 WHERE problem.sys_problem_id=@strId";
            updCmd.CommandType = CommandType.Text;

            SqlParameter Param = new SqlParameter();
            Param.ParameterName = "@strId";
            Param.Direction = ParameterDirection.Input;
            Param.Value = strProblemId;

            updCmd.Parameters.Add(Param);

            Param = new SqlParameter();
            Param.ParameterName = "@strAssgnToGrp";
            Param.Direction = ParameterDirection.Input;
            Param.Value = strAssgnToGrp;

            updCmd.Parameters.Add(Param);

            return ObnoVik.RunSqlCmd(updCmd);
        }

        /// <summary>
        /// Runs the same statement as the one-argument UpdProblemRespdAssgn: it sets
        /// sys_respond_assigned = 1 and touches no group column.
        /// </summary>
        public static bool UpdProblemRespdAssgnGrp(string strProblemId)
        {
            SqlCommand updCmd = new SqlCommand();
            updCmd.CommandText = "UPDATE problem SET sys_respond_assigned=1 WHERE problem.sys_problem_id=@strId";
            updCmd.CommandType = CommandType.Text;

            SqlParameter Param = new SqlParameter();
            Param.ParameterName = "@strId";
            Param.Direction = ParameterDirection.Input;
            Param.Value = strProblemId;

            updCmd.Parameters.Add(Param);

            return ObnoVik.RunSqlCmd(updCmd);
        }

        #endregion

        #region GetProblemMissEsc1

        /// <summary>
        /// Lists problems past sys_escalate1 under the same join, status and null rules as
        /// GetEscMissReslv, testing the escalate1 emailed and assigned flags. The [user] columns
        /// come from priority.sys_autoesc1_assignto, and escalate1userroute and escalate1grouproute
        /// take sys_escalate1email from the assigned user and group.
        /// </summary>
        public static DataSet GetProblemMissEsc1()
        {
            return ObnoVik.GetDSSQL("SELECT problem.*, priority.*, [user].sys_username, [user].sys_email, (SELECT sys_escalate1email FROM [user] WHERE [user].sys_username = problem.sys_assignedto) AS escalate1userroute, (SELECT sys_escalate1email FROM [analgroup] WHERE [analgroup].sys_analgroup = problem.sys_assignedtoanalgroup) AS escalate1grouproute FROM [user] RIGHT JOIN (priority INNER JOIN problem ON priority.sys_priority_id = problem.sys_priority) ON [user].sys_username = priority.sys_autoesc1_assignto WHERE (IsNull(problem.sys_escalate1_emailed,0) = 0 OR problem.sys_escalate1_assigned = 0) AND (problem.sys_problem_status IN (SELECT sys_problem_status_id FROM problemstatus WHERE sys_problem_suspend<>2)) AND sys_escalate1 <=GetDate()");
        }

        #endregion

        #region UpdProblemEsc1EMailed - Updates a Problems sys_escalate1_emailed = TRUE

        /// <summary>
        /// Sets the escalation-1 emailed flag; the problem leaves GetProblemMissEsc1's result once
        /// sys_escalate1_assigned is also 1.
        /// </summary>
        public static bool UpdProblemEsc1EMailed(string strProblemId)
        {
            SqlCommand updCmd = new SqlCommand();
            updCmd.CommandText = "UPDATE problem SET sys_escalate1_emailed=1 WHERE problem.sys_problem_id=@strId";
            updCmd.CommandType = CommandType.Text;

            SqlParameter Param = new SqlParameter();
            Param.ParameterName = "@strId";
            Param.Direction = ParameterDirection.Input;
            Param.Value = strProblemId;

            updCmd.Parameters.Add(Param);

            return ObnoVik.RunSqlCmd(updCmd);
        }

        #endregion

        #region UpdProblemEsc1Assgn - Updates a Problems Assignment on Escalation 1

        /// <summary>
        /// Reassigns the problem to strAssgnTo and sets sys_escalate1_assigned = 1 in one
        /// statement, so the assignment and the flag change together or not at all.
        /// </summary>
        public static bool UpdProblemEsc1Assgn(string strAssgnTo, string strProblemId)
        {
            SqlCommand updCmd = new SqlCommand();
            updCmd.CommandText = "UPDATE problem SET sys_assignedto=@strAssgnTo, sys_escalate1_assigned=1 WHERE problem.sys_problem_id=@strId";
            updCmd.CommandType = CommandType.Text;

            SqlParameter Param = new SqlParameter();
            Param.ParameterName = "@strId";
            Param.Direction = ParameterDirection.Input;
            Param.Value = strProblemId;

            updCmd.Parameters.Add(Param);

            Param = new SqlParameter();
            Param.ParameterName = "@strAssgnTo";
            Param.Direction = ParameterDirection.Input;
            Param.Value = strAssgnTo;

            updCmd.Parameters.Add(Param);

            return ObnoVik.RunSqlCmd(updCmd);
        }

        /// <summary>
        /// Sets the escalation-1 assigned flag and leaves sys_assignedto as it is;
        /// UpdProblemEsc1AssgnGrp(string) runs the same statement.
        /// </summary>
        public static bool UpdProblemEsc1Assgn(string strProblemId)
        {
            SqlCommand updCmd = new SqlCommand();
            updCmd.CommandText = "UPDATE problem SET sys_escalate1_assigned=1 WHERE problem.sys_problem_id=@strId";
            updCmd.CommandType = CommandType.Text;

            SqlParameter Param = new SqlParameter();
            Param.ParameterName = "@strId";
            Param.Direction = ParameterDirection.Input;
            Param.Value = strProblemId;

            updCmd.Parameters.Add(Param);

            return ObnoVik.RunSqlCmd(updCmd);
        }
        #endregion

        #region UpdProblemEsc1AssgnGrp - Updates a Problems Group Assignment on Escalation 1

        /// <summary>
        /// Group form: writes strAssgnToGrp into sys_assignedtoanalgroup and sets the flag in one
        /// statement. sys_assignedto is unchanged, and an empty string is written as given.
        /// </summary>
        public static bool UpdProblemEsc1AssgnGrp(string strAssgnToGrp, string strProblemId)
        {
            SqlCommand updCmd = new SqlCommand();
            updCmd.CommandText = "UPDATE problem SET sys_assignedtoanalgroup=@strAssgnToGrp, sys_escalate1_assigned=1 WHERE problem.sys_problem_id=@strId";
            updCmd.CommandType = CommandType.Text;

            SqlParameter Param = new SqlParameter();
            Param.ParameterName = "@strId";
            Param.Direction = ParameterDirection.Input;
            Param.Value = strProblemId;

            updCmd.Parameters.Add(Param);

            Param = new SqlParameter();
            Param.ParameterName = "@strAssgnToGrp";
            Param.Direction = ParameterDirection.Input;
            Param.Value = strAssgnToGrp;

            updCmd.Parameters.Add(Param);

            return ObnoVik.RunSqlCmd(updCmd);
        }

        /// <summary>
        /// Same SQL as UpdProblemEsc1Assgn(string): only sys_escalate1_assigned changes.
        /// </summary>
        public static bool UpdProblemEsc1AssgnGrp(string strProblemId)
        {
            SqlCommand updCmd = new SqlCommand();
            updCmd.CommandText = "UPDATE problem SET sys_escalate1_assigned=1 WHERE problem.sys_problem_id=@strId";
            updCmd.CommandType = CommandType.Text;

            SqlParameter Param = new SqlParameter();
            Param.ParameterName = "@strId";
            Param.Direction = ParameterDirection.Input;
            Param.Value = strProblemId;

            updCmd.Parameters.Add(Param);

            return ObnoVik.RunSqlCmd(updCmd);
        }
        #endregion

        #region GetProblemMissEsc2

        /// <summary>
        /// Escalation-2 version of the overdue query: sys_escalate2 must be at or before GetDate(),
        /// and the escalate2 flags are tested. The [user] columns come from
        /// priority.sys_autoesc2_assignto, and the route columns read sys_escalate2email.
        /// </summary>
        public static DataSet GetProblemMissEsc2()
        {
            return ObnoVik.GetDSSQL("SELECT problem.*, priority.*, [user].sys_username, [user].sys_email, (SELECT sys_escalate2email FROM [user] WHERE [user].sys_username = problem.sys_assignedto) AS escalate2userroute, (SELECT sys_escalate2email FROM [analgroup] WHERE [analgroup].sys_analgroup = problem.sys_assignedtoanalgroup) AS escalate2grouproute FROM [user] RIGHT JOIN (priority INNER JOIN problem ON priority.sys_priority_id = problem.sys_priority) ON [user].sys_username = priority.sys_autoesc2_assignto WHERE (IsNull(problem.sys_escalate2_emailed,0) = 0 OR problem.sys_escalate2_assigned=0) AND (problem.sys_problem_status IN (SELECT sys_problem_status_id FROM problemstatus WHERE sys_problem_suspend<>2)) AND sys_escalate2 <= GetDate()");
        }

        #endregion

        #region UpdProblemEsc2EMailed - Updates a Problems sys_escalate2_emailed = TRUE

        /// <summary>
        /// Sets the escalation-2 emailed flag; GetProblemMissEsc2 keeps returning the problem while
        /// sys_escalate2_assigned is still 0.
        /// </summary>
        public static bool UpdProblemEsc2EMailed(string strProblemId)
        {
            SqlCommand updCmd = new SqlCommand();
            updCmd.CommandText = "UPDATE problem SET sys_escalate2_emailed=1 WHERE problem.sys_problem_id=@strId";
            updCmd.CommandType = CommandType.Text;

            SqlParameter Param = new SqlParameter();
            Param.ParameterName = "@strId";
            Param.Direction = ParameterDirection.Input;
            Param.Value = strProblemId;

            updCmd.Parameters.Add(Param);

            return ObnoVik.RunSqlCmd(updCmd);
        }

        #endregion

        #region UpdProblemEsc2Assgn - Updates a Problems Assignment on Escalation 2

        /// <summary>
        /// Reassigns to strAssgnTo and sets sys_escalate2_assigned = 1 together; the escalation-1
        /// and respond flags are untouched.
        /// </summary>
        public static bool UpdProblemEsc2Assgn(string strAssgnTo, string strProblemId)
        {
            SqlCommand updCmd = new SqlCommand();
            updCmd.CommandText = "UPDATE problem SET sys_assignedto=@strAssgnTo, sys_escalate2_assigned=1 WHERE problem.sys_problem_id=@strId";
            updCmd.CommandType = CommandType.Text;

            SqlParameter Param = new SqlParameter();
            Param.ParameterName = "@strId";
            Param.Direction = ParameterDirection.Input;
            Param.Value = strProblemId;

            updCmd.Parameters.Add(Param);

            Param = new SqlParameter();
            Param.ParameterName = "@strAssgnTo";
            Param.Direction = ParameterDirection.Input;
            Param.Value = strAssgnTo;

            updCmd.Parameters.Add(Param);

            return ObnoVik.RunSqlCmd(updCmd);
        }

        /// <summary>
        /// Sets only sys_escalate2_assigned = 1; the one-argument group overload issues the same
        /// statement.
        /// </summary>
        public static bool UpdProblemEsc2Assgn(string strProblemId)
        {
            SqlCommand updCmd = new SqlCommand();
            updCmd.CommandText = "UPDATE problem SET sys_escalate2_assigned=1 WHERE problem.sys_problem_id=@strId";
            updCmd.CommandType = CommandType.Text;

            SqlParameter Param = new SqlParameter();
            Param.ParameterName = "@strId";
            Param.Direction = ParameterDirection.Input;
            Param.Value = strProblemId;

            updCmd.Parameters.Add(Param);

            return ObnoVik.RunSqlCmd(updCmd);
        }
        #endregion

        #region UpdProblemEsc2AssgnGrp - Updates a Problems Group Assignment on Escalation 2

        /// <summary>
        /// Writes the group and sets sys_escalate2_assigned = 1 in one statement, leaving
        /// sys_assignedto alone.
        /// </summary>
        public static bool UpdProblemEsc2AssgnGrp(string strAssgnToGrp, string strProblemId)
        {
            SqlCommand updCmd = new SqlCommand();
            updCmd.CommandText = "UPDATE problem SET sys_assignedtoanalgroup=@strAssgnToGrp, sys_escalate2_assigned=1 WHERE problem.sys_problem_id=@strId";
            updCmd.CommandType = CommandType.Text;

            SqlParameter Param = new SqlParameter();
            Param.ParameterName = "@strId";
            Param.Direction = ParameterDirection.Input;
            Param.Value = strProblemId;

            updCmd.Parameters.Add(Param);

            Param = new SqlParameter();
            Param.ParameterName = "@strAssgnToGrp";
            Param.Direction = ParameterDirection.Input;
            Param.Value = strAssgnToGrp;

            updCmd.Parameters.Add(Param);

            return ObnoVik.RunSqlCmd(updCmd);
        }

        public static bool UpdProblemEsc2AssgnGrp(string strProblemId)
        {
            SqlCommand updCmd = new SqlCommand();
            updCmd.CommandText = "UPDATE problem SET sys_escalate2_assigned=1 WHERE problem.sys_problem_id=@strId";
            updCmd.CommandType = CommandType.Text;

            SqlParameter Param = new SqlParameter();
            Param.ParameterName = "@strId";
            Param.Direction = ParameterDirection.Input;
            Param.Value = strProblemId;

            updCmd.Parameters.Add(Param);

            return ObnoVik.RunSqlCmd(updCmd);
        }
        #endregion

        #region GetProblemMissEsc3

        /// <summary>
        /// Escalation-3 version: tests sys_escalate3 against GetDate() and the escalate3 flags,
        /// joins [user] on priority.sys_autoesc3_assignto, and reads sys_escalate3email for the
        /// route columns. As in the earlier stages, a status with a null sys_problem_suspend, or a
        /// null sys_escalate3, never qualifies.
        /// </summary>
        public static DataSet GetProblemMissEsc3()
        {
            return ObnoVik.GetDSSQL("SELECT problem.*, priority.*, [user].sys_username, [user].sys_email, (SELECT sys_escalate3email FROM [user] WHERE [user].sys_username = problem.sys_assignedto) AS escalate3userroute, (SELECT sys_escalate3email FROM [analgroup] WHERE [analgroup].sys_analgroup = problem.sys_assignedtoanalgroup) AS escalate3grouproute FROM [user] RIGHT JOIN (priority INNER JOIN problem ON priority.sys_priority_id = problem.sys_priority) ON [user].sys_username = priority.sys_autoesc3_assignto WHERE (IsNull(problem.sys_escalate3_emailed,0) = 0 OR problem.sys_escalate3_assigned = 0) AND (problem.sys_problem_status IN (SELECT sys_problem_status_id FROM problemstatus WHERE sys_problem_suspend<>2)) AND sys_escalate3 <=GetDate()");
        }

        #endregion

        #region UpdProblemEsc3EMailed - Updates a Problems sys_escalate3_emailed = TRUE

        /// <summary>
        /// Sets the escalation-3 emailed flag; the problem stays in GetProblemMissEsc3 until
        /// sys_escalate3_assigned is also 1.
        /// </summary>
        public static bool UpdProblemEsc3EMailed(string strProblemId)
        {
            SqlCommand updCmd = new SqlCommand();
            updCmd.CommandText = "UPDATE problem SET sys_escalate3_emailed=1 WHERE problem.sys_problem_id=@strId";
            updCmd.CommandType = CommandType.Text;

            SqlParameter Param = new SqlParameter();
            Param.ParameterName = "@strId";
            Param.Direction = ParameterDirection.Input;
            Param.Value = strProblemId;

            updCmd.Parameters.Add(Param);

            return ObnoVik.RunSqlCmd(updCmd);
        }

        #endregion

        #region UpdProblemEsc3Assgn - Updates a Problems Assignment on Escalation 3

        /// <summary>
        /// Reassigns to strAssgnTo and sets sys_escalate3_assigned = 1 in one statement; an empty
        /// strAssgnTo is written as given.
        /// </summary>
        public static bool UpdProblemEsc3Assgn(string strAssgnTo, string strProblemId)
        {
            SqlCommand updCmd = new SqlCommand();
            updCmd.CommandText = "UPDATE problem SET sys_assignedto=@strAssgnTo, sys_escalate3_assigned=1 WHERE problem.sys_problem_id=@strId";
            updCmd.CommandType = CommandType.Text;

            SqlParameter Param = new SqlParameter();
            Param.ParameterName = "@strId";
            Param.Direction = ParameterDirection.Input;
            Param.Value = strProblemId;

            updCmd.Parameters.Add(Param);

            Param = new SqlParameter();
            Param.ParameterName = "@strAssgnTo";
            Param.Direction = ParameterDirection.Input;
            Param.Value = strAssgnTo;

            updCmd.Parameters.Add(Param);

            return ObnoVik.RunSqlCmd(updCmd);
        }

        /// <summary>
        /// Sets sys_escalate3_assigned = 1 only, with the same SQL as
        /// UpdProblemEsc3AssgnGrp(string).
        /// </summary>
        public static bool UpdProblemEsc3Assgn(string strProblemId)
        {
            SqlCommand updCmd = new SqlCommand();
            updCmd.CommandText = "UPDATE problem SET sys_escalate3_assigned=1 WHERE problem.sys_problem_id=@strId";
            updCmd.CommandType = CommandType.Text;

            SqlParameter Param = new SqlParameter();
            Param.ParameterName = "@strId";
            Param.Direction = ParameterDirection.Input;
            Param.Value = strProblemId;

            updCmd.Parameters.Add(Param);

            return ObnoVik.RunSqlCmd(updCmd);
        }
        #endregion

        #region UpdProblemEsc3AssgnGrp - Updates a Problems Group Assignment on Escalation 3

        /// <summary>
        /// Writes strAssgnToGrp into sys_assignedtoanalgroup and sets sys_escalate3_assigned = 1;
        /// sys_assignedto is unchanged.
        /// </summary>
        public static bool UpdProblemEsc3AssgnGrp(string strAssgnToGrp, string strProblemId)
        {
            SqlCommand updCmd = new SqlCommand();
            updCmd.CommandText = "UPDATE problem SET sys_assignedtoanalgroup=@strAssgnToGrp, sys_escalate3_assigned=1 WHERE problem.sys_problem_id=@strId";
            updCmd.CommandType = CommandType.Text;

            SqlParameter Param = new SqlParameter();
            Param.ParameterName = "@strId";
            Param.Direction = ParameterDirection.Input;
            Param.Value = strProblemId;

            updCmd.Parameters.Add(Param);

            Param = new SqlParameter();
            Param.ParameterName = "@strAssgnToGrp";
            Param.Direction = ParameterDirection.Input;
            Param.Value = strAssgnToGrp;

            updCmd.Parameters.Add(Param);

            return ObnoVik.RunSqlCmd(updCmd);
        }

        public static bool UpdProblemEsc3AssgnGrp(string strProblemId)
        {
            SqlCommand updCmd = new SqlCommand();
            updCmd.CommandText = "UPDATE problem SET sys_escalate3_assigned=1 WHERE problem.sys_problem_id=@strId";
            updCmd.CommandType = CommandType.Text;

            SqlParameter Param = new SqlParameter();
            Param.ParameterName = "@strId";
            Param.Direction = ParameterDirection.Input;
            Param.Value = strProblemId;

            updCmd.Parameters.Add(Param);

            return ObnoVik.RunSqlCmd(updCmd);
        }
        #endregion

        #region GetProblemById - Gets a Problem by ID
        /// <summary>
        /// Gets a Problem by ID
        /// </summary>
        /// <param name="strId"></param>
        /// <returns></returns>
        public static DataSet GetProblemById(string strId)
        {
            // Input that ObnoVik.IsNumeric rejects never reaches the database. The method then
            // returns null instead of an empty DataSet, so callers must check for null.
            if (!ObnoVik.IsNumeric(strId))
            {
                return null;
            }

            // Only input that passed the numeric check reaches here, but it is still bound as a
            // string parameter rather than placed in the SQL text.
            SqlCommand cmd = new SqlCommand();
            cmd.CommandText = "SELECT * FROM [problem] WHERE sys_problem_id=@sys_problem_id";
            cmd.CommandType = CommandType.Text;

            SqlParameter Param = new SqlParameter();
            Param.ParameterName = "@sys_problem_id";
            Param.Direction = ParameterDirection.Input;
            Param.Value = strId;

            cmd.Parameters.Add(Param);

            // Returns whatever ObnoVik.GetDSCMD produces for the command. Unlike the mail
            // builders, this method hands the command over here instead of returning it to the
            // caller.
            return ObnoVik.GetDSCMD(cmd);
        }
        #endregion
    }
}
