using System.Data.SqlClient;

namespace CCAppModel.Web
{
    /// <summary>
    /// Stores the approvals that 033 LibChgReqTypeCabTemplate sets up for a change type, as rows of
    /// [changeapproval] (the table ChangeApproval.aspx shows); the database name argument is not needed here.
    /// </summary>
    public static class ApprovalUIWorker
    {
        /// <summary>
        /// Adds an approval (a CAB group and/or an approver, with its state) to the change type, or to
        /// the change nChangeId when it is not 0; returns its id, or 0 when it was not stored.
        /// </summary>
        public static int AddNewApprov(string strDBName, string strReqTypeId, string strCab, string strUser, int nChangeId, string strState)
        {
            SqlCommand cmd = new SqlCommand("INSERT INTO changeapproval (sys_change_id, sys_change_requesttype_id, sys_cab, sys_username, sys_approval_state) VALUES (@nChange, @strReqType, @strCab, @strUser, @strState); SELECT SCOPE_IDENTITY()");
            cmd.Parameters.AddWithValue("@nChange", nChangeId == 0 ? (object)System.DBNull.Value : nChangeId);
            cmd.Parameters.AddWithValue("@strReqType", strReqTypeId);
            cmd.Parameters.AddWithValue("@strCab", strCab == "" ? (object)System.DBNull.Value : strCab);
            cmd.Parameters.AddWithValue("@strUser", strUser == "" ? (object)System.DBNull.Value : strUser);
            cmd.Parameters.AddWithValue("@strState", strState);
            System.Data.DataSet ds = ObnoVik.GetDSCMD(cmd);
            if (ds.Tables.Count == 0 || ds.Tables[0].Rows.Count == 0)
                return 0;
            return System.Convert.ToInt32(ds.Tables[0].Rows[0][0]);
        }

        public static bool UpdApprovalState(string strDBName, string strApprovalId, string strState)
        {
            SqlCommand cmd = new SqlCommand("UPDATE changeapproval SET sys_approval_state=@strState WHERE sys_changeapproval_id=@nId");
            cmd.Parameters.AddWithValue("@strState", strState);
            cmd.Parameters.AddWithValue("@nId", LayUtil.GetInt(strApprovalId, 0));
            return ObnoVik.RunSqlCmd(cmd);
        }
    }
}
