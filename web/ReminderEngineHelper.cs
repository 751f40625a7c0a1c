using System;
using System.Collections;
using System.Data;
using System.Data.SqlClient;
using System.Xml;

namespace ReminderEngineHelper
{
    /// <summary>
    /// The settings of the mail engines kept in ext_command (009 UGSiteMail): each type's setting is
    /// &lt;dtTCReminderEngine&gt; with its RepeatInterval and ImpReqToProcess.
    /// </summary>
    public class ReminderEngineHelper
    {
        public const string DEFAULT_RECEIVING_MESSAGE_SETTING = "<dtTCReminderEngine><ClassName>ReminderEngine</ClassName><RepeatInterval>5</RepeatInterval><ImpReqToProcess>0</ImpReqToProcess></dtTCReminderEngine>";

        private readonly string connectionString;

        public ReminderEngineHelper(string strConn)
        {
            connectionString = strConn;
        }

        /// <summary>
        /// The engine's RepeatInterval and ImpReqToProcess, in that order; empty when the type has no
        /// setting, bException set when its setting can't be read.
        /// </summary>
        public ArrayList DeserializeEngineSetting(string strType, out bool bException)
        {
            ArrayList list = new ArrayList();
            bException = false;
            DataTable dt = new DataTable();
            using (SqlConnection conn = new SqlConnection(connectionString))
            using (SqlCommand cmd = new SqlCommand("SELECT setting FROM ext_command WHERE extype=@extype", conn))
            {
                cmd.Parameters.AddWithValue("@extype", strType);
                new SqlDataAdapter(cmd).Fill(dt);
            }
            if (dt.Rows.Count == 0)
                return list;
            try
            {
                XmlDocument doc = new XmlDocument();
                doc.LoadXml(dt.Rows[0]["setting"].ToString());
                list.Add(doc.DocumentElement["RepeatInterval"].InnerText);
                list.Add(doc.DocumentElement["ImpReqToProcess"].InnerText);
            }
            catch (Exception)
            {
                bException = true;
                list.Clear();
            }
            return list;
        }
    }
}
