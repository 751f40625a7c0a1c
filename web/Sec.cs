namespace ALVIRIO
{
    /// <summary>
    /// The stored procedure 019 UGAnalGroup names for a list: this program's procedures carry the
    /// name as given, whatever the site type, user and scope.
    /// </summary>
    public class Sec
    {
        public static string BuildSPSelectClause(string strConn, string strProc, string strType, string strUser, bool bAdminSpl)
        {
            return strProc;
        }
    }
}
