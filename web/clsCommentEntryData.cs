using System.Data;
using System.Data.SqlClient;

namespace ALOAnalyst
{
    /// <summary>
    /// The checks that 015 ReqComment runs on a comment ([comments]): whether the record it belongs to
    /// still stands, who wrote it, and the development rules of the request it belongs to.
    /// </summary>
    public class clsCommentEntryData
    {
        private static DataRow Row(string strSql, string strName, object value)
        {
            SqlCommand cmd = new SqlCommand(strSql);
            cmd.Parameters.AddWithValue(strName, value);
            DataTable dt = ObnoVik.GetDTCMD(cmd);
            return dt.Rows.Count == 0 ? null : dt.Rows[0];
        }

        /// <summary>
        /// Whether the comment's request, problem or change still exists; sType is "REQ", "PRB" or
        /// "CHG" and sTarget its id ("" when the comment is not found).
        /// </summary>
        public bool checkParentValidity(long lngCommentId, out string sType, out string sTarget)
        {
            sType = "";
            sTarget = "";
            DataRow row = Row("SELECT sys_request_id, sys_problem_id, sys_change_id FROM [comments] WHERE sys_comment_id=@id", "@id", lngCommentId);
            if (row == null)
                return false;
            string strTable;
            if (row["sys_request_id"] != System.DBNull.Value) { sType = "REQ"; sTarget = row["sys_request_id"].ToString(); strTable = "request"; }
            else if (row["sys_problem_id"] != System.DBNull.Value) { sType = "PRB"; sTarget = row["sys_problem_id"].ToString(); strTable = "problem"; }
            else if (row["sys_change_id"] != System.DBNull.Value) { sType = "CHG"; sTarget = row["sys_change_id"].ToString(); strTable = "change"; }
            else return false;
            return Row("SELECT 1 FROM [" + strTable + "] WHERE sys_" + strTable + "_id=@id", "@id", sTarget) != null;
        }

        /// <summary>
        /// The author of the keys given: this program keys analysts and end users by name, not by
        /// number, so a numeric key names no one (NONE, "").
        /// </summary>
        public COMMENTORType commentorType(long lngUserKey, long lngTargetKey, out string sType, out string sName)
        {
            sType = "";
            sName = "";
            DataRow row = Row("SELECT sys_forename, sys_surname FROM [user] WHERE sys_username=@name", "@name", lngUserKey.ToString());
            if (row != null)
            {
                sType = "ANALYST";
                sName = (row["sys_forename"] + " " + row["sys_surname"]).Trim();
                return COMMENTORType.ANALYST;
            }
            row = Row("SELECT sys_forename, sys_surname FROM [euser] WHERE sys_eusername=@name", "@name", lngTargetKey.ToString());
            if (row != null)
            {
                sType = "ENDUSER";
                sName = (row["sys_forename"] + " " + row["sys_surname"]).Trim();
                return COMMENTORType.ENDUSER;
            }
            return COMMENTORType.NONE;
        }

        /// <summary>Whether the comment's request is a development requirement: this program's requests have no such kind.</summary>
        public bool isParentDeveloperRequirement(long lngCommentId)
        {
            return false;
        }

        /// <summary>Whether the request is in development: this program's requests have no such state.</summary>
        public bool inDevelopment(long lngReqId)
        {
            return false;
        }
    }
}
