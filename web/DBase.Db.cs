using System;
using System.Data;
using System.Xml;

namespace DBase
{
    /// <summary>
    /// The global working hours of 033 SysGlobalWH, kept where deadlines are counted from:
    /// ConfigXML/config_hours.xml (openN/closeN, N=1 Monday .. 7 Sunday, "HH:mm", empty for a closed day).
    /// </summary>
    public static class Db
    {
        static readonly string[] Days = { "Mon", "Tue", "Wen", "Thu", "Fri", "Sat", "Sun" };

        /// <summary>
        /// One row, columns MonOpen, MonClose .. SunClose: today at the time, or null for a closed day.
        /// </summary>
        public static DataTable GetGlobalHours()
        {
            XmlDocument xml = UserDA.LoadGlobalHoursXML();
            DataTable dt = new DataTable();
            DataRow dr = dt.NewRow();
            for (int i = 0; i < 7; i++)
            {
                foreach (string strPart in new[] { "Open", "Close" })
                {
                    dt.Columns.Add(Days[i] + strPart, typeof(DateTime));
                    XmlNode node = xml.DocumentElement.SelectSingleNode(strPart.ToLower() + (i + 1));
                    if (node != null && node.InnerText.Trim() != "")
                        dr[Days[i] + strPart] = DateTime.Today.Add(TimeSpan.Parse(node.InnerText.Trim()));
                }
            }
            dt.Rows.Add(dr);
            return dt;
        }

        public static void SaveGlobalWH(Class.Hours hours)
        {
            DateTime?[] times = hours.Times;
            XmlDocument xml = UserDA.LoadGlobalHoursXML();
            for (int i = 0; i < 14; i++)
            {
                string strNode = (i % 2 == 0 ? "open" : "close") + (i / 2 + 1);
                XmlElement node = (XmlElement)(xml.DocumentElement.SelectSingleNode(strNode) ?? xml.DocumentElement.AppendChild(xml.CreateElement(strNode)));
                if (times[i].HasValue)
                    node.InnerText = times[i].Value.ToString("HH:mm");
                else
                    node.IsEmpty = true;
            }
            xml.Save(DataCommon.MapDataPath("ConfigXML/config_hours.xml"));
        }
    }
}
