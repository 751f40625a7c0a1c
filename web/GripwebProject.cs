using System;
using System.Data;

/// <summary>
/// The change store 027 ChangeCommtInfo creates a change in when its comment names none: a [change]
/// row with the program's default status, the given group, site (workstation) and subject as summary.
/// </summary>
public class GripwebProject
{
    public readonly Client gClient = new Client();

    public class GWError
    {
        public string Message = "";

        public override string ToString()
        {
            return Message;
        }
    }

    public class Client
    {
        /// <summary>
        /// The new change's id, or "-1" (err says why).
        /// </summary>
        public string Changes_Create(string strGroup, object objParent, object objType, string strWS, string strSubject, ref GWError err)
        {
            string strStatus = SysDA.GetSettingValue("appdefaultstatuschange");
            bool bOk = ObnoVik.RunSqlCmd(AnalystUtils.Cmd("INSERT INTO [change] (sys_changedate, sys_change_lastupdate, sys_change_status, sys_assignedtoanalgroup, sys_siteid, sys_change_summary) VALUES (@date, @date, @status, @grp, @site, @subject)",
                "@date", DateTime.Now, "@status", LayUtil.IsNumeric(strStatus) ? (object)int.Parse(strStatus) : null, "@grp", strGroup, "@site", strWS, "@subject", strSubject));
            DataSet ds = bOk ? ObnoVik.GetDSSQL("SELECT max(sys_change_id) FROM [change]") : null;
            if (ds == null || ds.Tables.Count == 0 || ds.Tables[0].Rows.Count == 0)
            {
                err.Message = "The change could not be created.";
                return "-1";
            }
            return ds.Tables[0].Rows[0][0].ToString();
        }
    }
}
