using System;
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
        /// Recurring requests and tasks: the admin menu names them, but no table, data access or
        /// page in the program says what recurs or when, so this pass has nothing to run.
        /// </summary>
        private void ProcessRecurringTasks()
        {
        }

        /// <summary>
        /// Scheduled reports: their schedule rows and report data access (ReportingDA) belong to the
        /// site's report pages; until they are joined there is no schedule to run here. The PDF of a
        /// report is made by GetPdfConverter from the report's pdf settings.
        /// </summary>
        private void ProcessRecurringReports()
        {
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
