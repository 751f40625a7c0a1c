/// <summary>
/// The page log of ReportLayoutChart.aspx (021): a visit or save, with its page and user, goes
/// into the program's log (ObnoVik.LogInfo) under the given level (0 error, 1 warning, else info).
/// </summary>
public class log
{
    public void Log_Info(int nLevel, string strPage, string strLine, string strUser)
    {
        ObnoVik.LogType type = nLevel == 0 ? ObnoVik.LogType.Error : nLevel == 1 ? ObnoVik.LogType.Warning : ObnoVik.LogType.Info;
        ObnoVik.LogInfo(type, strPage, "line " + strLine + ", user " + strUser, System.DateTime.Now);
    }
}
