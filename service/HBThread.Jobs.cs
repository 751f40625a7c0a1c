using System;
using System.Collections;
using System.Data;
using System.IO;
using System.Text;
using System.Net;
using System.Xml;
using Winnovative.WnvHtmlConvert;

namespace HBBackground
{
    /// <summary>
    /// The members of the worker loop (HBThread.cs) that no piece of HBThread holds.
    /// </summary>
    public partial class HBThread
    {
        /// <summary>
        /// The escalation pass of each cycle: requests past their respond, resolve or escalation
        /// times are mailed and reassigned as their priority says (ProcessReqEsc).
        /// </summary>
        private void ProcessEscalation()
        {
            ProcessReqEsc();
        }

        /// <summary>
        /// Recurring tasks: each schedule whose next run has come (SchedulingTasks.aspx) gets its task
        /// templates (SchedulingTaskList.aspx) as new open tasks, with the templates' dependencies
        /// between them, and its next run moves on by the schedule's rule.
        /// </summary>
        private void ProcessRecurringTasks()
        {
            DataSet ds = ReportingDA.GetDueSchedules(false);
            if (ds == null || ds.Tables.Count == 0)
            {
                return;
            }
            foreach (DataRow dr in ds.Tables[0].Rows)
            {
                string strScheduleId = dr["sys_schedule_id"].ToString();
                Hashtable htNewId = new Hashtable();
                DataSet dsTemplate = TaskDA.GetScheduleTasks(strScheduleId);
                foreach (DataRow drTemplate in dsTemplate.Tables[0].Rows)
                {
                    string strNewId = TaskDA.InsScheduleTask(drTemplate, Convert.ToDateTime(dr["sys_nextruntime"]));
                    if (strNewId != "")
                    {
                        htNewId[drTemplate["sys_action_id"].ToString()] = strNewId;
                    }
                }
                foreach (DictionaryEntry de in htNewId)
                {
                    foreach (DataRow drDepend in TaskDA.GetTaskTemplateDepend(de.Key.ToString()).Tables[0].Rows)
                    {
                        string strDependsOn = (string)htNewId[drDepend["sys_actiondependson_id"].ToString()];
                        if (strDependsOn != null)
                        {
                            TaskDA.InsTaskDepend(de.Value.ToString(), strDependsOn);
                        }
                    }
                }
                AdvanceSchedule(dr);
            }
        }

        /// <summary>
        /// Scheduled reports: each report schedule whose next run has come gets the report's PDF (made
        /// by GetPdfConverter from the report's pdf settings, of the report's rows, since the report
        /// page's address is not known to the service) in the Export folder, queued as an attachment
        /// of the schedule's mail (ReportEmail.aspx) to its recipients; then its next run moves on.
        /// </summary>
        private void ProcessRecurringReports()
        {
            DataSet ds = ReportingDA.GetDueSchedules(true);
            if (ds == null || ds.Tables.Count == 0)
            {
                return;
            }
            foreach (DataRow dr in ds.Tables[0].Rows)
            {
                string strReportId = dr["sys_report_id"].ToString();
                XmlDocument doc = ReportingDA.LoadReportXml(strReportId);
                string strSentTo = dr["sys_report_sentto"].ToString().Trim();
                if (doc.DocumentElement != null && strSentTo != "")
                {
                    string strName = ObnoVik.RplTm(htSetting, doc.DocumentElement.GetAttribute("name"));
                    PdfConverter pdfConverter = GetPdfConverter((XmlElement)doc.DocumentElement.GetElementsByTagName("pdf")[0]);
                    byte[] outputbuffer = pdfConverter.GetPdfBytesFromHtmlString(GetReportHtml(doc, strName));

                    string strDir = strAppRoot + DataCommon.ExportFolder;
                    Directory.CreateDirectory(strDir);
                    string strFile = strDir + string.Join("_", strName.Split(Path.GetInvalidFileNameChars())) + "_" + DateTime.Now.ToString("yyyyMMddHHmmss") + ".pdf";
                    File.WriteAllBytes(strFile, outputbuffer);

                    string strSubject = dr["sys_reportmail_subject"].ToString();
                    if (ObnoVik.InsMail(strSentTo, strSubject == "" ? strName : strSubject, dr["sys_reportmail_body"].ToString(), ""))
                    {
                        MailDA.InsMailAttachment(MailDA.GetMaxSendOutMailId(), strFile);
                    }
                }
                AdvanceSchedule(dr);
            }
        }

        /// <summary>
        /// The report as the report page shows it: its name, then its rows (for a chart, the grouped
        /// values it draws) in a table.
        /// </summary>
        private string GetReportHtml(XmlDocument doc, string strName)
        {
            StringBuilder sb = new StringBuilder("<html><body><b>" + WebUtility.HtmlEncode(strName) + "</b><br />");
            DataTable dt = ReportDef.ReportNode(doc) == null ? null : ReportDef.Run(doc);
            if (dt == null)
            {
                sb.Append("The report can't be run: it names no field to group or trend by.");
            }
            else
            {
                sb.Append("<table><tr>");
                foreach (DataColumn dc in dt.Columns)
                {
                    sb.Append("<th>" + WebUtility.HtmlEncode(dc.ColumnName) + "</th>");
                }
                sb.Append("</tr>");
                foreach (DataRow dr in dt.Rows)
                {
                    sb.Append("<tr>");
                    foreach (object obj in dr.ItemArray)
                    {
                        sb.Append("<td>" + WebUtility.HtmlEncode(obj.ToString()) + "</td>");
                    }
                    sb.Append("</tr>");
                }
                sb.Append("</table>");
                if (dt.Rows.Count == 0)
                {
                    sb.Append("No data to display.");
                }
            }
            return sb.Append("</body></html>").ToString();
        }

        /// <summary>
        /// Records the run and moves the schedule to its next run after now (none when its rule
        /// gives none, so it is not run again until the schedule is saved anew).
        /// </summary>
        private void AdvanceSchedule(DataRow dr)
        {
            DateTime dtNow = DateTime.Now;
            ReportingDA.UpdScheduleRun(dr["sys_schedule_id"].ToString(), dtNow, ReportingDA.GetNextRun(dr["sys_schedule_desc"].ToString(), dtNow.AddSeconds(1)));
        }

        /// <summary>
        /// The PDF standard named in the report's pdf settings (one of pdfStandards, exact case);
        /// any other name gives Full, as the report page's export does.
        /// </summary>
        private PdfStandardSubset GetPdfStandard(string strStandard)
        {
            switch (strStandard)
            {
                case "PDF":
                    return PdfStandardSubset.Full;
                case "PDF/A":
                    return PdfStandardSubset.Pdf_A;
                case "PDF/X":
                    return PdfStandardSubset.Pdf_X;
                case "PDF/SiqQA":
                    return PdfStandardSubset.Pdf_SiqQA;
                case "PDF/SiqQB":
                    return PdfStandardSubset.Pdf_SiqQB;
                default:
                    return PdfStandardSubset.Full;
            }
        }
    }
}
