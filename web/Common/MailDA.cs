/*
 * Data access for inbound mail rows and out-of-office message rows, plus helpers that pull a
 * record number out of mail text. Each database method builds a parameterized SqlCommand and hands
 * it to ObnoVik, returning its bool or data result unchanged. GetIdFrmText relies on
 * GetFirstNoFrmText to walk the digit runs in the text and on IsTermNoWhole to match each one,
 * then checks RequestDA, ProblemDA or ChangeDA for a row with that number.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Text;

public class MailDA {

    public MailDA() { }

    /// <summary>
    /// Returns whatever ObnoVik.RunSqlCmd reports for the delete.
    /// </summary>
    public static bool DelMailIn(string strId) {
        SqlCommand cmd = new SqlCommand();
        cmd.CommandText = "DELETE FROM [mailin] WHERE sys_mail_id=@strId";
        cmd.CommandType = CommandType.Text;

        SqlParameter paraId =new SqlParameter();
        paraId.ParameterName = "@strId";
        paraId.Direction = ParameterDirection.Input;
        paraId.Value = strId;
        cmd.Parameters.Add(paraId);

        bool ok = ObnoVik.RunSqlCmd(cmd);
        return ok;
    }

    public static DataSet LoadMailInById(string strId) {
        SqlCommand cmd = new SqlCommand();
        cmd.CommandText = "SELECT * FROM [mailin] WHERE sys_mail_id=@strId";
        cmd.CommandType = CommandType.Text;

        SqlParameter paraId =new SqlParameter();
        paraId.ParameterName = "@strId";
        paraId.Direction = ParameterDirection.Input;
        paraId.Value = strId;
        cmd.Parameters.Add(paraId);

        return ObnoVik.GetDSCMD(cmd);
    }

    /// <summary>
    /// Returns the first run of consecutive digits, stopping at the first non-digit after it, e.g.
    /// "Re: ab12c34" gives "12". Text with no digits, or empty text, gives "".
    /// </summary>
    public static string GetFirstNoFrmText(string strText) {
        StringBuilder sb = new StringBuilder();
        for (int i = 0; i < strText.Length; i++) {
            string aChar = strText.Substring(i, 1);
            if (LayUtil.IsDigit(aChar)) {
                sb.Append(aChar);
            } else {
                if (sb.Length > 0) {
                    break;
                }
            }
        }
        return sb.ToString();
    }

    /// <summary>
    /// True when strTermNo occurs, ignoring case, with no digit right after it, so a longer number
    /// does not count as a match. E.g. "Request ID 12" in "Request ID 123": the match at 0 ends at
    /// 13, where '3' is a digit, and no later match exists, so false.
    /// </summary>
    private static bool IsTermNoWhole(string strSub, string strTermNo) {
        int idx = strSub.IndexOf(strTermNo, StringComparison.OrdinalIgnoreCase);
        // Each retry starts one character past the last match, so overlapping occurrences are also
        // tried.
        while (idx >= 0) {
            int end = idx + strTermNo.Length;
            if (end >= strSub.Length || !LayUtil.IsDigit(strSub.Substring(end, 1))) {
                return true;
            }
            idx = strSub.IndexOf(strTermNo, idx + 1, StringComparison.OrdinalIgnoreCase);
        }
        return false;
    }

    /// <summary>
    /// Returns the first number in strSub that follows strTerm plus "ID" in one of three spacings
    /// and names an existing record of strType "r", "p" or "c"; any other type never finds a record
    /// and gives "".
    /// </summary>
    public static string GetIdFrmText(string strSub, string strTerm, string strType) {
        string[] strSpTerm = { strTerm+" ID ", strTerm+"ID ", strTerm+"ID"};
        string aStrSub = strSub;
        string strNo = GetFirstNoFrmText(aStrSub);
        bool isNoFound = false;
        // The loop ends once a number is confirmed, or when no further digit run is numeric.
        while ((!isNoFound) && (LayUtil.IsNumeric(strNo))) {
            for (int j=0; j<strSpTerm.Length; j++) {
                string strTermNo = strSpTerm[j] + strNo;
                // Matching is done on the full strSub; the trimmed aStrSub is only used to find
                // the next candidate number.
                if (LayUtil.ChkString(strSub, strTermNo, true) && IsTermNoWhole(strSub, strTermNo)) {
                    if (strType == "r") {
                        DataSet dsReq = RequestDA.GetReqById(strNo);
                        if (dsReq != null) {
                            if (dsReq.Tables.Count > 0) {
                                if (dsReq.Tables[0].Rows.Count > 0) {
                                    // The break only leaves the spelling loop; isNoFound then ends
                                    // the outer loop with strNo kept.
                                    isNoFound = true;
                                    break;
                                }
                            }
                        }
                    }
                    if (strType == "p") {
                        DataSet dsProblem = ProblemDA.GetProblemById(strNo);
                        if (dsProblem != null) {
                            if (dsProblem.Tables.Count > 0) {
                                if (dsProblem.Tables[0].Rows.Count > 0) {
                                    isNoFound = true;
                                    break;
                                }
                            }
                        }
                    }
                    if (strType == "c") {
                        DataSet dsChange = ChangeDA.GetChangeById(strNo);
                        if (dsChange != null) {
                            if (dsChange.Tables.Count > 0) {
                                if (dsChange.Tables[0].Rows.Count > 0) {
                                    isNoFound = true;
                                    break;
                                }
                            }
                        }
                    }
                }
            }
            // Example: "Re: 5 items, Request ID 42" with term "Request" and type "r": "5" has no
            // "Request ID 5", so the text is cut after "5", "42" is found next and is returned if
            // GetReqById yields a row.
            if (!isNoFound) {
                int intNoFrom = aStrSub.IndexOf(strNo);
                int intNoEnd = intNoFrom + strNo.Length;
                // A number that ends the text leaves nothing to search, so the loop stops with no
                // match.
                if (intNoEnd >= aStrSub.Length) {
                    break;
                } else {
                    aStrSub = aStrSub.Substring(intNoEnd);
                    strNo = GetFirstNoFrmText(aStrSub);
                }
            }
        }
        if (isNoFound) {
            return strNo;
        } else {
            return "";
        }
    }

    /// <summary>
    /// All out-of-office message rows, in ascending sys_oofmsg_id order.
    /// </summary>
    public static DataTable GetOOFMessage() {
        DataTable dt = ObnoVik.GetDTSQL("SELECT * FROM mailoofmsg ORDER BY sys_oofmsg_id");
        return dt;
    }

    public static DataTable GetOOFMessageById(string strId) {
        SqlCommand cmd = new SqlCommand();
        cmd.CommandText = "SELECT * FROM [mailoofmsg] WHERE sys_oofmsg_id=@strId";
        cmd.CommandType = CommandType.Text;

        SqlParameter paraId =new SqlParameter();
        paraId.ParameterName = "@strId";
        paraId.Direction = ParameterDirection.Input;
        paraId.Value = strId;
        cmd.Parameters.Add(paraId);

        DataTable dt = ObnoVik.GetDTCMD(cmd);
         return dt;
    }

    /// <summary>
    /// The case-sensitivity flag is stored as the given string; only text and flag are supplied, so
    /// the id is left to the table.
    /// </summary>
    public static bool InsertOOFMessage(string strMessage, string strCaseSensitive) {
        SqlCommand cmd = new SqlCommand();
        cmd.CommandText = "INSERT INTO [mailoofmsg](sys_oofmsg_text, sys_casesensitive) VALUES(@sys_oofmsg_text, @sys_casesensitive)";
        cmd.CommandType = CommandType.Text;
        cmd.Parameters.AddWithValue("@sys_oofmsg_text", strMessage);
        cmd.Parameters.AddWithValue("@sys_casesensitive", strCaseSensitive);
        bool ok = ObnoVik.RunSqlCmd(cmd);
        return ok;
    }

    /// <summary>
    /// Both columns are overwritten for the row whose id matches; ObnoVik.RunSqlCmd supplies the
    /// returned bool.
    /// </summary>
    public static bool UpdOOFMessage(string strId, string strMessage, string strCaseSensitive) {
        SqlCommand cmd = new SqlCommand();
        cmd.CommandText = "UPDATE [mailoofmsg] SET sys_oofmsg_text=@sys_oofmsg_text, sys_casesensitive=@sys_casesensitive WHERE sys_oofmsg_id=@sys_oofmsg_id";
        cmd.CommandType = CommandType.Text;
        cmd.Parameters.AddWithValue("@sys_oofmsg_id", strId);
        cmd.Parameters.AddWithValue("@sys_oofmsg_text", strMessage);
        cmd.Parameters.AddWithValue("@sys_casesensitive", strCaseSensitive);
        bool ok = ObnoVik.RunSqlCmd(cmd);
        return ok;
    }

    /// <summary>
    /// Removes the out-of-office message row with the given id; the result comes from
    /// ObnoVik.RunSqlCmd.
    /// </summary>
    public static bool DelOOFMessage(string strId) {
        SqlCommand cmd = new SqlCommand();
        cmd.CommandText = "DELETE FROM [mailoofmsg] WHERE sys_oofmsg_id=@sys_oofmsg_id";
        cmd.CommandType = CommandType.Text;
        cmd.Parameters.AddWithValue("@sys_oofmsg_id", strId);
        bool ok = ObnoVik.RunSqlCmd(cmd);
        return ok;
    }
}
