/*
 * Runs the background service loop and its outgoing-mail part. After a start-up delay, each cycle
 * locks the instance, reloads settings and licence state into htSetting, and runs each job in its
 * own try block, so one failure is logged and the rest still run. The jobs are email, escalation,
 * recurring tasks and reports, LDAP, reminders and old-file cleanup. Each queued mail gets a
 * transport from its site's settings first, then its company's, then the system's, and goes out by
 * CDO, WebDAV or SMTP. SMTP sending builds a MailMessage, turns inline and signature image links
 * into attached content ids kept inside fixed data folders, adds stored attachments, and then
 * deletes the queue row on success or records the error on failure.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.IO;
using System.Threading;
using System.Net.Mail;
using System.Xml;
using System.Net;

namespace HBBackground
{
    public partial class HBThread
    {

        #region Constant

        /// <summary>
        /// Operator labels for text, date and numeric conditions, followed by relative period
        /// labels from "Today" to "Next 1 minute". Each value is an exact string, including its
        /// spaces and case.
        /// </summary>
        private const string IS = "is";
        private const string IS_NOT = "is not";
        private const string IS_EMPTY = "is empty";
        private const string IS_NOT_EMPTY = "is not empty";
        private const string STARTS_WITH = "starts with";
        private const string ENDS_WITH = "ends with";
        private const string CONTAINS = "contains";
        private const string DOES_NOT_CONTAIN = "does not contain";
        private const string ON = "on / within";
        private const string NOT_ON = "not on / within";
        private const string BEFORE = "before";
        private const string AFTER = "after";
        private const string BETWEEN = "between";
        private const string EQUALS = "=";
        private const string NOT_EQUALS = "<>";
        private const string LESS_THAN = "<";
        private const string LESS_THAN_OR_EQUAL = "<=";
        private const string GREATER_THAN = ">";
        private const string GREATER_THAN_OR_EQUAL = ">=";
        private const string TODAY = "Today";
        private const string YESTERDAY = "Yesterday";
        private const string TOMORROW = "Tomorrow";
        private const string THIS_WEEK = "This Week";
        private const string LAST_WEEK = "Last Week";
        private const string NEXT_WEEK = "Next Week";
        private const string THIS_MONTH = "This Month";
        private const string LAST_MONTH = "Last Month";
        private const string NEXT_MONTH = "Next Month";
        private const string THIS_YEAR = "This Year";
        private const string LAST_YEAR = "Last Year";
        private const string NEXT_YEAR = "Next Year";
        private const string LAST_30_DAYS = "Last 30 days";
        private const string NEXT_30_DAYS = "Next 30 days";
        private const string LAST_60_DAYS = "Last 60 days";
        private const string NEXT_60_DAYS = "Next 60 days";
        private const string LAST_90_DAYS = "Last 90 days";
        private const string NEXT_90_DAYS = "Next 90 days";
        private const string LAST_1_HOUR = "Last 1 hour";
        private const string NEXT_1_HOUR = "Next 1 hour";
        private const string LAST_15_MINS = "Last 15 minutes";
        private const string NEXT_15_MINS = "Next 15 minutes";
        private const string LAST_30_MINS = "Last 30 minutes";
        private const string NEXT_30_MINS = "Next 30 minutes";
        private const string LAST_1_MIN = "Last 1 minute";
        private const string NEXT_1_MIN = "Next 1 minute";

        #endregion



        #region Member Variables

        /// <summary>
        /// Maps setting name to setting value as strings. LoadSetting rebuilds it at the start of
        /// every cycle, and GetSettingVal reads it.
        /// </summary>
        Hashtable htSetting;
        Hashtable htLdapSetting;
        Hashtable htDayofWeek;

        List<SusPeriod> listSus;
        XmlDocument xmlHours;
        Hashtable htOpenHr;
        Hashtable htCloseHr;
        
        FileInfo fiFile;
        FileStream fsFile;
        StreamWriter swFile;



        Hashtable htUser;
        Hashtable htEUser;
        Hashtable htMapFld;
        Hashtable htADUser;
        Hashtable htADEUser;
        DataSet dsMapping;
        public Hashtable htMailVal;
        public Hashtable htBRVal;
        int nFilteredUser;
        int nLicUser;
        int nInsUser;
        int nUpdUser;
        int nEUsername;
        int nUsername;
        int nError;
        DataSet dsMailEUser;


        List<string> _listTableJoins;

        int nParamCnt;

        /// <summary>
        /// Static, so every instance shares it, and the TestAppMode property reads and writes this
        /// one flag.
        /// </summary>
        static bool m_bTestAppMode = false;

        Hashtable htAvaFields;
        Hashtable htSummary;

        #endregion


        public static bool TestAppMode
        {
            get {return HBThread.m_bTestAppMode;}
            set {HBThread.m_bTestAppMode = value;}
        }

        // This method is called when the thread is started
        public void Worker()
        {
            // Waits 10 seconds after the thread starts before the first cycle begins.
            Thread.Sleep(10000);

            // Ends the application base path with a backslash so file names can be appended to it
            // directly.
            strAppRoot = AppDomain.CurrentDomain.BaseDirectory;            
            if (!strAppRoot.EndsWith("\\"))
            {
                strAppRoot += "\\";
            }

            // Never exits on its own. Each pass is one processing cycle, followed by a sleep.
            while (true)
            {
                try
                {
                    // Holds the instance lock for the whole set of jobs, so other code that locks
                    // the same object waits until the cycle's work is done. Every path out of the
                    // cycle has to release it.
                    Monitor.Enter(this);

                    // Without a connection string, nothing below can reach the database. The lock
                    // is released before sleeping 15 seconds, and the cycle is retried.
                    if (!SysDA.LoadConnStr())
                    {
                        Monitor.Exit(this);
                        Thread.Sleep(15000);
                        continue;
                    }
                    // LoadSetting runs first because every later job reads htSetting through
                    // GetSettingVal. If it throws, the jobs still run on whatever htSetting holds
                    // at that point.
                    try
                    {
                        LoadSetting();
                    }
                    catch (Exception eo)
                    {
                        ObnoVik.LogInfo(ObnoVik.LogType.Error, "Background Process", "Exception in LoadSetting. Detail:" + eo.Message, DateTime.Now);
                    }
                    try
                    {
                        ProcessEmail();
                    }
                    catch (Exception eo)
                    {
                        ObnoVik.LogInfo(ObnoVik.LogType.Error, "Background Process", "Exception in ProcessEmail. Detail:" + eo.Message, DateTime.Now);
                    }

                    try
                    {
                        ProcessEscalation();
                    }
                    catch (Exception eo)
                    {
                        ObnoVik.LogInfo(ObnoVik.LogType.Error, "Background Process", "Exception in ProcessEscalation. Detail:" + eo.Message, DateTime.Now);
                    }

                    try
                    {
                        ProcessRecurringTasks();
                    }
                    catch (Exception eo)
                    {
                        ObnoVik.LogInfo(ObnoVik.LogType.Error, "Background Process", "Exception in ProcessRecurringTasks. Detail:" + eo.Message, DateTime.Now);
                    }

                    // Resets this counter to zero at the start of each recurring-report run.
                    nParamCnt = 0;
                    try
                    {
                        ProcessRecurringReports();
                    }
                    catch (Exception eo)
                    {
                        ObnoVik.LogInfo(ObnoVik.LogType.Error, "Background Process", "Exception in ProcessRecurringReports. Detail:" + eo.Message, DateTime.Now);
                    }

                    try
                    {
                        ProcessLDAP();
                    }
                    catch (Exception eo)
                    {
                        ObnoVik.LogInfo(ObnoVik.LogType.Error, "Background Process", "Exception in ProcessLDAP. Detail:" + eo.Message, DateTime.Now);
                    }

                    try
                    {
                        ProcessReminder();
                    }
                    catch (Exception eo)
                    {
                        ObnoVik.LogInfo(ObnoVik.LogType.Error, "Background Process", "Exception in ProcessReminder. Detail:" + eo.Message, DateTime.Now);
                    }

                    try
                    {
                        RemoveOldFiles();
                    }
                    catch (Exception eo)
                    {
                        ObnoVik.LogInfo(ObnoVik.LogType.Error, "Background Process", "Exception in RemoveOldFiles. Detail:" + eo.Message, DateTime.Now);
                    }

                    // Releases the lock before the sleep, so the instance is not held while the
                    // thread is idle between cycles.
                    Monitor.Exit(this);

                    // The interval is read in whole seconds. Any value that is not numeric,
                    // including a missing setting (which gives ""), falls back to 15 seconds.
                    string strDelay = GetSettingVal("bgprocessinterval");
                    if (ObnoVik.IsNumeric(strDelay))
                    {
                        // Appending "000" turns whole seconds into milliseconds, e.g. "30" becomes
                        // 30000. Because IsNumeric is in ObnoVik, what it accepts is not shown
                        // here, so a value with a sign or a decimal point could fail int.Parse and
                        // drop into the outer catch.
                        Thread.Sleep(int.Parse(strDelay + "000"));
                    }
                    else
                    {
                        Thread.Sleep(15000);
                    }
                }
                catch (Exception eo)
                {
                    // The logging call is wrapped in its own try so that a logging failure cannot
                    // stop the lock release and the sleep that follow.
                    try
                    {
                        ObnoVik.LogInfo(ObnoVik.LogType.Error, "Background Process", "Detail:" + eo.Message, DateTime.Now);
                    }
                    catch
                    {
                    }
                    // This releases the lock taken at the top of the cycle when something outside
                    // the per-job try blocks throws, unless the Exit above already released it.
                    if (Monitor.IsEntered(this)) Monitor.Exit(this);
                    // Waits 15 seconds after an unexpected error, so a failing cycle does not loop
                    // tightly.
                    Thread.Sleep(15000);
                }
            }

        }


        /// <summary>
        /// Builds htSetting anew, so a setting removed from the store disappears on the next cycle.
        /// It then checks the licence key against the customer id, and marks the app valid or
        /// invalid in the fresh table.
        /// </summary>
        private void LoadSetting()
        {

            htSetting = new Hashtable();
            DataSet ds = SysDA.GetAllSettingValue();
            if (ds != null && ds.Tables.Count > 0)
            {
                foreach (DataRow row in ds.Tables[0].Rows)
                {
                    // Both name and value are stored as strings. If two rows share a name, the
                    // later row overwrites the earlier one.
                    htSetting[row["sys_setting_name"].ToString()] = row["sys_setting_value"].ToString();

                }
            }

            {
                // ValidateKey gets the key and customer id as strings. A missing setting is passed
                // as "".
                LSDKey theKey = LicenseDA.ValidateKey(GetSettingVal("applicencekey"), GetSettingVal("appcustid"));



                if (theKey != null)
                {
                    // The app is marked valid only if the key is found and both user-count checks
                    // pass. Any other outcome marks it invalid.
                    if (LicenseDA.ValidateUserCnt(theKey) && LicenseDA.ValidateEUserCnt(theKey))
                    {
                        LicenseDA.SetValidApp(theKey, htSetting);
                    }
                    else
                    {
                        LicenseDA.SetInvalidApp(htSetting);

                    }

                }
                else
                {
                    LicenseDA.SetInvalidApp(htSetting);

                }
            }


        }

        /// <summary>
        /// Returns "" for a missing key, so callers test against "" rather than null. It indexes
        /// htSetting, so LoadSetting must have created that table first.
        /// </summary>
        private string GetSettingVal(string strSetting)
        {
            if (htSetting[strSetting] != null)
                return htSetting[strSetting].ToString();
            else
                return "";
        }


        #region ForEmail

        /// <summary>
        /// Sends the queue first, then fetches new mail, then processes what was fetched. Each step
        /// has its own try, so a failed send does not stop receiving.
        /// </summary>
        private void ProcessEmail()
        {
            try
            {
                SendOutEmail();
            }
            catch (Exception eo)
            {
                ObnoVik.LogInfo(ObnoVik.LogType.Error, "Background Process", "Exception in SendOutEmail. Detail:" + eo.Message, DateTime.Now);
            }

            try
            {
                ReceiveEmail();
            }
            catch (Exception eo)
            {
                ObnoVik.LogInfo(ObnoVik.LogType.Error, "Background Process", "Exception in ReceiveEmail. Detail:" + eo.Message, DateTime.Now);
            }

            try
            {
                ProcessInComingEmail();
            }
            catch (Exception eo)
            {
                ObnoVik.LogInfo(ObnoVik.LogType.Error, "Background Process", "Exception in ProcessInComingEmail. Detail:" + eo.Message, DateTime.Now);
            }
        }

        /// <summary>
        /// Runs once per cycle over the queued mails returned for the retry limit. For each mail
        /// with a recipient, it decides the transport by precedence: site, then company, then the
        /// system settings.
        /// </summary>
        private void SendOutEmail()
        {
            DataSet ds;

            string strServer = "";
            string strPort = "25";
            int nPort = 25;
            bool bSSL = false;
            string strFromAddr = "";
            string strDispName = "";
            string strReplyAddr = "";
            string strUser = "";
            string strPass = "";

            string strSiteId;
            string strCompName;
            string strTo;

            string strAppMaxTryto2Send;


            // Uses a default of "5" tries when the setting is missing or not numeric. The value is
            // passed on as a string.
            strAppMaxTryto2Send = GetSettingVal("appemailmaxtry");
            if (!ObnoVik.IsNumeric(strAppMaxTryto2Send))
            {
                strAppMaxTryto2Send = "5";
            }

            ds = MailDA.GetMail2Send(strAppMaxTryto2Send);
            if (ds != null && ds.Tables.Count > 0)
            {
                foreach (DataRow row in ds.Tables[0].Rows)
                {
                    // A row whose recipient list is empty or only whitespace is skipped without
                    // any update here, so it is left as it was.
                    strTo = row["sys_mail_to"].ToString().Trim();
                    if (strTo == "")
                    {
                        continue;
                    }

                    // An empty site id skips both the site and company lookups and goes straight
                    // to the system settings.
                    strSiteId = row["sys_mail_siteid"].ToString();

                    string strLoopOutEmailMethod = "";
                    string strCdoFromAddr = "";
                    string strLoopWebdavUsername = "";
                    string strLoopWebdavPassword = "";
                    bool bOwnSmtp = false;

                    // Site-based email server take the highest precedence if it exists
                    if (strSiteId != "")
                    {
                        DataSet dsSite;
                        DataRow rowSite;
                        dsSite = MailDA.GetSitesById(strSiteId);
                        if (dsSite != null && dsSite.Tables.Count > 0 && dsSite.Tables[0].Rows.Count > 0)
                        {
                            rowSite = dsSite.Tables[0].Rows[0];
                            strLoopOutEmailMethod = rowSite["outemailmethod"].ToString();
                            strCdoFromAddr = rowSite["outemailcdofromaddress"].ToString();

                            // CDO is used only when a from address is also set. A site with method
                            // "cdo" and an empty address falls through to the company check,
                            // because bOwnSmtp is then false.
                            if (strLoopOutEmailMethod == "cdo" && strCdoFromAddr != "") {
                                SendMail(row["sys_mail_id"].ToString(), strCdoFromAddr, strTo, row["sys_mail_subject"].ToString(), row["sys_mail_body"].ToString());
                                continue;
                            } else if (strLoopOutEmailMethod == "webdav") {
                                strCdoFromAddr = rowSite["inemailwebdavemail"].ToString();
                                strLoopWebdavUsername = rowSite["inemailwebdavusername"].ToString();
                                strLoopWebdavPassword = rowSite["inemailwebdavpassword"].ToString();
                                string strLoopWebdavUrl = rowSite["inemailwebdavexchangeurl"].ToString();
                                SendMail(row["sys_mail_id"].ToString(), strLoopWebdavUrl, strLoopWebdavUsername, strLoopWebdavPassword, strCdoFromAddr, strTo, row["sys_mail_subject"].ToString(), row["sys_mail_body"].ToString());
                                continue;
                            }
                            // A site's own SMTP server goes before the company's and the system's
                            // CDO or WebDAV, a company's before the system's: the SMTP part below
                            // sends through it.
                            bOwnSmtp = strLoopOutEmailMethod != "cdo" && rowSite["outemailsmtpserver"].ToString() != "";

                            // Get Mail Server setting of the company, it will be used if cannot locate at Site level
                            strCompName = ReqDA.GetComNameFrmSiteId(strSiteId);
                            DataSet dsCom;
                            dsCom = ReqDA.GetCompanyInfo(strCompName);
                            // The company is consulted only when the site has no SMTP server of
                            // its own. It follows the same cdo and webdav rules as the site block
                            // above.
                            if (!bOwnSmtp && dsCom != null && dsCom.Tables.Count > 0 && dsCom.Tables[0].Rows.Count > 0)
                            {
                                rowSite = dsCom.Tables[0].Rows[0];
                                strLoopOutEmailMethod = rowSite["outemailmethod"].ToString();
                                strCdoFromAddr = rowSite["outemailcdofromaddress"].ToString();

                                if (strLoopOutEmailMethod == "cdo" && strCdoFromAddr != "") {
                                    SendMail(row["sys_mail_id"].ToString(), strCdoFromAddr, strTo, row["sys_mail_subject"].ToString(), row["sys_mail_body"].ToString());
                                    continue;
                                } else if (strLoopOutEmailMethod == "webdav") {
                                    strCdoFromAddr = rowSite["inemailwebdavemail"].ToString();
                                    strLoopWebdavUsername = rowSite["inemailwebdavusername"].ToString();
                                    strLoopWebdavPassword = rowSite["inemailwebdavpassword"].ToString();
                                    string strLoopWebdavUrl = rowSite["inemailwebdavexchangeurl"].ToString();
                                    SendMail(row["sys_mail_id"].ToString(), strLoopWebdavUrl, strLoopWebdavUsername, strLoopWebdavPassword, strCdoFromAddr, strTo, row["sys_mail_subject"].ToString(), row["sys_mail_body"].ToString());
                                    continue;
                                }
                                bOwnSmtp = strLoopOutEmailMethod != "cdo" && rowSite["outemailsmtpserver"].ToString() != "";
                            }
                        }
                    }

                    // Use the default mail server of the system if cannot locate from Site or Company level
                    strLoopOutEmailMethod = bOwnSmtp ? "smtp" : GetSettingVal("outemailmethod");
                    // The system CDO route is used only when the chosen method is "cdo" and the
                    // system from address is non-empty. A "cdo" method with an empty address goes
                    // to the SMTP branch instead.
                    if (strLoopOutEmailMethod == "cdo" && GetSettingVal("outemailcdofromaddress") != "") {
                        strCdoFromAddr = GetSettingVal("outemailcdofromaddress");
                        SendMail(row["sys_mail_id"].ToString(), strCdoFromAddr, strTo, row["sys_mail_subject"].ToString(), row["sys_mail_body"].ToString());
                    } else if (strLoopOutEmailMethod == "webdav") {
                        strCdoFromAddr = GetSettingVal("inemailwebdavemail");
                        strLoopWebdavUsername = GetSettingVal("inemailwebdavusername");
                        strLoopWebdavPassword = GetSettingVal("inemailwebdavpassword");
                        string strLoopWebdavUrl = GetSettingVal("inemailwebdavexchangeurl");
                        SendMail(row["sys_mail_id"].ToString(), strLoopWebdavUrl, strLoopWebdavUsername, strLoopWebdavPassword, strCdoFromAddr, strTo, row["sys_mail_subject"].ToString(), row["sys_mail_body"].ToString());
                    } else {
                        // The SMTP branch reads site and company rows again to collect server
                        // details. In this branch, a site or company whose method is "cdo" or
                        // "webdav" makes the row be skipped for this cycle.
                        strServer = "";
                        // The same precedence applies as above: the site's SMTP details are used
                        // if it has a server, then the company's, and the system settings only
                        // when neither supplied one.
                        if (strSiteId != "")
                        {
                            DataSet dsSite;
                            DataRow rowSite;
                            dsSite = MailDA.GetSitesById(strSiteId);
                            if (dsSite != null && dsSite.Tables.Count > 0 && dsSite.Tables[0].Rows.Count > 0)
                            {
                                rowSite = dsSite.Tables[0].Rows[0];
                                strLoopOutEmailMethod = rowSite["outemailmethod"].ToString();
                                if (strLoopOutEmailMethod == "cdo" || strLoopOutEmailMethod == "webdav")
                                {
                                    continue;
                                }

                                if (rowSite["outemailsmtpserver"].ToString() != "")
                                {
                                    strServer = rowSite["outemailsmtpserver"].ToString();
                                    strPort = rowSite["outemailsmtpport"].ToString();

                                    // The port is 25 unless the stored value is numeric and
                                    // positive. For example, "587" gives 587, while "0" or "abc"
                                    // gives 25.
                                    nPort = 25;
                                    if (ObnoVik.IsNumeric(strPort))
                                    {
                                        nPort = int.Parse(strPort);
                                        if (nPort <= 0)
                                        {
                                            nPort = 25;
                                        }
                                    }
                                    bSSL = false;
                                    // SSL is turned on only for the exact text "true". "True" or
                                    // "1" leave it off.
                                    if (rowSite["outemailssl"].ToString() == "true")
                                    {
                                        bSSL = true;
                                    }
                                    strFromAddr = rowSite["outemailaddr"].ToString();
                                    strDispName = rowSite["outemaildispname"].ToString();
                                    strReplyAddr = rowSite["outemailrpladdr"].ToString();
                                    strUser = rowSite["outemailsmtpuser"].ToString();
                                    strPass = rowSite["outemailsmtppass"].ToString();
                                }
                            }

                            // Get Mail Server setting of the company, it will be used if cannot locate at Site level
                            if (strServer == "")
                            {
                                // The company is looked up by name, which is found from the site
                                // id.
                                strCompName = ReqDA.GetComNameFrmSiteId(strSiteId);
                                DataSet dsCom;
                                DataRow rowCom;
                                dsCom = ReqDA.GetCompanyInfo(strCompName);
                                if (dsCom != null && dsCom.Tables.Count > 0 && dsCom.Tables[0].Rows.Count > 0)
                                {
                                    rowCom = dsCom.Tables[0].Rows[0];
                                    strLoopOutEmailMethod = rowCom["outemailmethod"].ToString();
                                    if (strLoopOutEmailMethod == "cdo" || strLoopOutEmailMethod == "webdav")
                                    {
                                        continue;
                                    }

                                    if (rowCom["outemailsmtpserver"].ToString() != "")
                                    {
                                        strServer = rowCom["outemailsmtpserver"].ToString();
                                        strPort = rowCom["outemailsmtpport"].ToString();

                                        nPort = 25;
                                        if (ObnoVik.IsNumeric(strPort))
                                        {
                                            nPort = int.Parse(strPort);
                                            if (nPort <= 0)
                                            {
                                                nPort = 25;
                                            }
                                        }
                                        bSSL = false;
                                        if (rowCom["outemailssl"].ToString() == "true")
                                        {
                                            bSSL = true;
                                        }
                                        strFromAddr = rowCom["outemailaddr"].ToString();
                                        strDispName = rowCom["outemaildispname"].ToString();
                                        strReplyAddr = rowCom["outemailrpladdr"].ToString();
                                        strUser = rowCom["outemailsmtpuser"].ToString();
                                        strPass = rowCom["outemailsmtppass"].ToString();
                                    }
                                }
                            }
                        }

                        // This is reached with no site, or when neither the site nor the company
                        // had an SMTP server.
                        if (strServer == "")
                        {
                            strLoopOutEmailMethod = GetSettingVal("outemailmethod");
                            // A system method of "cdo" or "webdav" reaching here, for instance
                            // "cdo" with an empty from address, skips this row.
                            if (strLoopOutEmailMethod == "cdo" || strLoopOutEmailMethod == "webdav")
                            {
                                continue;
                            }

                            strServer = GetSettingVal("outemailsmtpserver");
                            // With no system SMTP server, the method returns at once, so no later
                            // row in this batch is tried this cycle.
                            if (strServer == "")
                            {
                                return;
                            }
                            strPort = GetSettingVal("outemailsmtpport");

                            nPort = 25;
                            if (ObnoVik.IsNumeric(strPort))
                            {
                                nPort = int.Parse(strPort);
                                if (nPort <= 0)
                                {
                                    nPort = 25;
                                }
                            }
                            bSSL = false;
                            if (GetSettingVal("outemailssl") == "true")
                            {
                                bSSL = true;
                            }
                            strFromAddr = GetSettingVal("outemailaddr");
                            strDispName = GetSettingVal("outemaildispname");
                            strReplyAddr = GetSettingVal("outemailrpladdr");
                            strUser = GetSettingVal("outemailsmtpuser");
                            strPass = GetSettingVal("outemailsmtppass");
                        }

                        // The signature user field is passed so that SendMail can append that
                        // user's signature to the body.
                        SendMail(row["sys_mail_id"].ToString(), strFromAddr, strDispName, strTo, row["sys_mail_subject"].ToString(), row["sys_mail_body"].ToString(), strServer, nPort, bSSL, strReplyAddr, strUser, strPass, row["sys_mail_signatureuser"].ToString());
                    }
                }

            }
        }

        /// <summary>
        /// Handler for the end of an asynchronous send. It expects the user state to be a string
        /// and writes the outcome to the console.
        /// </summary>
        private void SendCompletedCallback(object sender, AsyncCompletedEventArgs e)
        {
            string token = (string)e.UserState;

            if (e.Cancelled)
            {
                Console.WriteLine("[{0}] Send canceled.", token);
            }
            if (e.Error != null)
            {
                Console.WriteLine("[{0}] {1}", token, e.Error.ToString());
            }
            else
            {
                Console.WriteLine("Message sent.");
            }
        }

        /// <summary>
        /// Sends one queued mail over SMTP and returns true only when it was sent and its queue row
        /// deleted. Address problems and send failures are recorded on the row with UpdMail.
        /// Problems building the client, body or subject return false after logging only.
        /// </summary>
        private bool SendMail(string strId, string strFromMail, string strFromName, string strTo, string strSubject, string strBody
, string strServer, int nPort, bool bSSL, string strReplyTo, string strUser, string strPass, string strSignatureUser)
        {
            SmtpClient smtpClient = null;

            try
            {
                // The constructor throws ArgumentOutOfRangeException for an out-of-range port.
                // That case is logged and reported as a failure without touching the queue row.
                smtpClient = new SmtpClient(strServer, nPort);
            }
            catch (ArgumentOutOfRangeException ex)
            {
                ObnoVik.LogInfo(ObnoVik.LogType.Error, "Background Process", "SMTP Server was not available. Detail:" + ex.Message, DateTime.Now);
                return false;
            }
            catch (Exception ex)
            {
                ObnoVik.LogInfo(ObnoVik.LogType.Error, "Background Process", "SMTP Server connection exception. Detail:" + ex.Message, DateTime.Now);
                return false;
            }
            smtpClient.EnableSsl = bSSL;

            // Explicit credentials are set only when a user name is configured. An empty password
            // is still sent with a non-empty user.
            if (strUser != "")
            {

                smtpClient.UseDefaultCredentials = false;
                smtpClient.Credentials = new NetworkCredential(strUser, strPass);

            }
            else
            {
                // No Windows default credentials on Mono (setting them throws): the mail goes without authentication.
            }




            MailMessage mailMessage;
            MailAddress from;
            string[] ToArray;
            string strMailTo;
            MailAddress to;

            try
            {
                from = new MailAddress(strFromMail, strFromName);

                mailMessage = new MailMessage();
                mailMessage.From = from;

                // Recipients are separated by semicolons. For example, "a@x; ;b@y" yields two
                // addresses, and the blank entry is skipped.
                ToArray = strTo.Split(';');
                foreach (string strValue in ToArray)
                {
                    strMailTo = strValue.Trim();

                    if (strMailTo == "")
                    {
                        continue;
                    }

                    // An address that fails to parse is dropped silently, and the mail still goes
                    // to the valid ones.
                    try
                    {
                        to = new MailAddress(strMailTo);
                        mailMessage.To.Add(to);
                    }
                    catch (Exception)
                    {
                    }
                }

                // When no recipient survives parsing, the mail is marked with a message and not
                // sent.
                if (mailMessage.To.Count < 1)
                {
                    ObnoVik.LogInfo(ObnoVik.LogType.Error, "Background Process", "Bad Email Address Format. Mail Id is: " + strId + ". Detail: None of the email address is correct", DateTime.Now);

                    if (!MailDA.UpdMail(strId, "None Email Address is correct."))
                    {
                        ObnoVik.LogInfo(ObnoVik.LogType.Error, "Background Process", "Failed to update mails status. Mail Id is: " + strId, DateTime.Now);
                    }                        
                    return false;
                }

                // An unparsable reply-to throws FormatException, which is caught below and treated
                // like a bad address.
                if (strReplyTo != "")
                {
                    MailAddress rpl = new MailAddress(strReplyTo);
                    mailMessage.ReplyTo = rpl;
                }
            }
            catch (ArgumentNullException eo)
            {
                // ArgumentNullException has to be caught before ArgumentException because it
                // derives from it. Otherwise this block would never run.
                ObnoVik.LogInfo(ObnoVik.LogType.Error, "Background Process", "Bad Email Address Format. Mail Id is: " + strId + ". Detail:" + eo.Message, DateTime.Now);
                
                if (!MailDA.UpdMail(strId, eo.Message))
                {
                    ObnoVik.LogInfo(ObnoVik.LogType.Error, "Background Process", "Failed to update mails status. Mail Id is: " + strId, DateTime.Now);
                }                
                return false;
            }
            catch (ArgumentException eo)
            {
                ObnoVik.LogInfo(ObnoVik.LogType.Error, "Background Process", "Bad Email Address Format. Mail Id is: " + strId + ". Detail:" + eo.Message, DateTime.Now);
                
                if (!MailDA.UpdMail(strId, eo.Message))
                {
                    ObnoVik.LogInfo(ObnoVik.LogType.Error, "Background Process", "Failed to update mails status. Mail Id is: " + strId, DateTime.Now);
                }                
                return false;
            }
            catch (FormatException eo)
            {
                ObnoVik.LogInfo(ObnoVik.LogType.Error, "Background Process", "Bad Email Address Format. Mail Id is: " + strId + ". Detail:" + eo.Message, DateTime.Now);
                
                if (!MailDA.UpdMail(strId, eo.Message))
                {
                    ObnoVik.LogInfo(ObnoVik.LogType.Error, "Background Process", "Failed to update mails status. Mail Id is: " + strId, DateTime.Now);
                }
                return false;
            }

            // The body is always sent as HTML, so the inline image rewriting and the signature
            // below work on HTML markup.
            mailMessage.IsBodyHtml = true;
            
            // The URL prefix is "/" alone when the app name is empty, or "/name/" otherwise.
            String lsdAppName = GetLSDAppName();
            String lsdAppPath = "/";
            if(lsdAppName != "")
                lsdAppPath += lsdAppName + "/";
            
            // For example, with an empty app name and a data folder named "Data", this is
            // "/Data/MailInlineImage/".
            String inlineImageReplacedByFolder = lsdAppPath + DataCommon.DataFolderName + "/MailInlineImage/";
            
            int inlineImgPosition = strBody.IndexOf(inlineImageReplacedByFolder);
            string strRemain;
            int nQuot;
            string strImgPath;
            string strPhysicalPath;
            int nLastSlash;
            string strImgName;

            // Each image URL up to the closing quote is replaced with "cid:" plus its file name,
            // and the file is attached with that name as its content id. Because the body is
            // searched again after each replace, every replace has to remove the prefix match, or
            // the loop would not end.
            while (inlineImgPosition != -1)
            {
                // The image URL runs from the prefix up to the next double quote. Without a
                // closing quote, the rewriting stops.
                strRemain = strBody.Substring(inlineImgPosition);

                nQuot = strRemain.IndexOf("\"");
                if (nQuot == -1)
                {
                    break;
                }

                strImgPath = strRemain.Substring(0, nQuot);

                // The physical path is "" when the URL does not resolve inside the inline image
                // folder. File.Exists then fails, and no attachment is added.
                strPhysicalPath = GetInlineImgPhysicalPath(strImgPath);

                // A URL ending in "/" has no file name, and since the loop would find the same
                // prefix again, it stops here.
                if (strImgPath.EndsWith("/"))
                {
                    break;
                }

                nLastSlash = strImgPath.LastIndexOf("/");
                if (nLastSlash == -1)
                {
                    break;
                }

                strImgName = strImgPath.Substring(nLastSlash + 1);
                // Replace changes every copy of this URL. An image used twice becomes one "cid:"
                // reference and one attachment. For example, "/Data/MailInlineImage/a.png" becomes
                // "cid:a.png", with content id "a.png".
                strBody = strBody.Replace(strImgPath, "cid:" + strImgName);

                // The link is rewritten even when the file is missing, so the mail still goes out
                // with an unresolved image rather than failing.
                if (File.Exists(strPhysicalPath))
                {
                    Attachment imgAttachment = new Attachment(strPhysicalPath);
                    imgAttachment.ContentId = strImgName;
                    mailMessage.Attachments.Add(imgAttachment);
                }

                inlineImgPosition = strBody.IndexOf(inlineImageReplacedByFolder);

            }

            // The body is set before attachments and signature, so a failing signature step still
            // leaves this body in place.
            try
            {
                mailMessage.Body = strBody;
            }
            catch (Exception eo)
            {
                ObnoVik.LogInfo(ObnoVik.LogType.Error, "Background Process", "Bad Email Body. Mail Id is: " + strId + ". Detail:" + eo.Message, DateTime.Now);
                return false;
            }

            try
            {
                mailMessage.Subject = strSubject;
            }
            catch (Exception eo)
            {
                ObnoVik.LogInfo(ObnoVik.LogType.Error, "Background Process", "Bad Email Subject. Mail Id is: " + strId + ". Detail:" + eo.Message, DateTime.Now);
                return false;
            }

            // Attachment
            DataSet ds;
            // Stored attachments are file paths read from the queue. Each one is added separately,
            // and a failure is logged while the mail is still sent without that file.
            ds = MailDA.GetMailAttach(strId);
            if (ds != null && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
            {
                foreach (DataRow rowAttach in ds.Tables[0].Rows)
                {
                    string strFileName = rowAttach["sys_mail_attach_filename"].ToString();

                    // The MIME type comes only from the extension. ".pdf", in any case, gives
                    // application/pdf, and everything else is octet-stream.
                    string strMime = "application/octet-stream";
                    if (strFileName.ToLower().EndsWith(".pdf"))
                    {
                        strMime = "application/pdf";
                    }

                    try
                    {
                        Attachment attachment = new Attachment(rowAttach["sys_mail_attach_filename"].ToString(), strMime);
                        mailMessage.Attachments.Add(attachment);
                    }
                    catch (ArgumentNullException eo)
                    {
                        ObnoVik.LogInfo(ObnoVik.LogType.Error, "Background Process", "ArgumentNullException. Failed to add attachments. FileName is: '" + strFileName + "', Id:" + strId + ". Detail:" + eo.Message, DateTime.Now);
                    }
                    catch (Exception eo)
                    {
                        ObnoVik.LogInfo(ObnoVik.LogType.Error, "Background Process", "Failed to add attachments. FileName is: '" + strFileName + "', Id:" + strId + ". Detail:" + eo.Message, DateTime.Now);
                    }
                }
            }

            // Check Signature
            try
            {
                // The signature is appended after a "<br />", and any image it references is
                // attached by file name. All errors in this block are logged, and the mail is sent
                // without the signature.
                if (strSignatureUser != "")
                {

                    DataSet dsSign;

                    dsSign = UserDA.GetUserInfo(strSignatureUser);
                    if (dsSign != null && dsSign.Tables.Count > 0 && dsSign.Tables[0].Rows.Count > 0)
                    {
                        string strSignature = dsSign.Tables[0].Rows[0]["sys_emailsignature"].ToString();

                        if (strSignature != "")
                        {
                            string strWhat = "<img";
                            string strReplaced = "";

                            string strWhole = strSignature;
                            // Walks the signature from one "<img" tag to the next. Text before
                            // each tag is copied to strReplaced unchanged.
                            int nPos = strWhole.IndexOf(strWhat);

                            int nStart;
                            int nEnd;
                            string strFile;
                            string strSpath;
                            string strContentId;
                            while (nPos != -1)
                            {
                                strReplaced += strWhole.Substring(0, nPos);
                                
                                strWhole = strWhole.Substring(nPos);

                                // The index points just past src=" (5 characters). nEnd is the
                                // next double quote, so strFile is the src value.
                                nStart = strWhole.IndexOf("src=\"") + 5;
                                nEnd = strWhole.IndexOf("\"", nStart + 1);
                                
                                strFile = strWhole.Substring(nStart, nEnd - nStart);
                              
                                // The src value resolves to a file only inside the editor image
                                // folder. Any other path gives "", and the image becomes
                                // "cid:Missing".
                                strSpath = GetImgPhysicalPath(strFile);

                                strContentId = "cid:Missing";
                                if (File.Exists(strSpath))
                                {
                                    Attachment img = new Attachment(strSpath);
                                    img.ContentId = Path.GetFileName(strSpath);
                                    mailMessage.Attachments.Add(img);

                                    strContentId = "cid:" + img.ContentId;

                                }
                                // For example, the signature x<img
                                // src="/Data/Editor_Folder/Image/s.png"> becomes x<img
                                // src="cid:s.png">, with s.png attached and its content id set to
                                // "s.png".
                                strReplaced = strReplaced + strWhole.Substring(0, nStart) + strContentId;

                                // The rest of the signature, starting at the closing quote, is
                                // kept for the next search. After the loop it is appended
                                // unchanged.
                                strWhole = strWhole.Substring(nEnd);

                                nPos = strWhole.IndexOf(strWhat);
                            }
                            
                            try
                            {
                                mailMessage.Body = strBody + "<br />" + strReplaced + strWhole;
                            }
                            catch (Exception eo)
                            {
                                ObnoVik.LogInfo(ObnoVik.LogType.Error, "Background Process", "Bad Email Body. Mail Id is: " + strId + ". Detail:" + eo.Message, DateTime.Now);
                            }

                            
                        }
                    }

                }
            }
            catch (Exception eo)
            {
                ObnoVik.LogInfo(ObnoVik.LogType.Error, "Background Process", "Error in Signature. Mail Id is: " + strId + ". Detail:" + eo.Message, DateTime.Now);
            }

            string strErrorDesc = ""; 

            bool bSend = false;
            try
            {
                // Send is synchronous, so the queue row is deleted only after the server has
                // accepted the message.
                smtpClient.Send(mailMessage);
                // If the delete fails, the method returns false although the mail went out. The
                // row is not marked with an error, and its attachments are not cleared.
                if (!MailDA.DelMail(strId))
                {
                    ObnoVik.LogInfo(ObnoVik.LogType.Error, "Background Process", "Failed to delete mails sent out sucessfully. Mail Id is: " + strId, DateTime.Now);
                    return false;
                }
                MailDA.ClearMailAttachment(strId);

                bSend = true;
            }
            catch (ArgumentNullException eo)
            {
                ObnoVik.LogInfo(ObnoVik.LogType.Error, "Background Process", "ArgumentNullException. Failed to send out mail, Id:" + strId + ". Detail:" + eo.Message, DateTime.Now);
                strErrorDesc = eo.Message;
            }
            catch (ArgumentOutOfRangeException eo)
            {
                strErrorDesc = eo.Message;
                ObnoVik.LogInfo(ObnoVik.LogType.Error, "Background Process", "ArgumentOutOfRangeException. Failed to send out mail, Id:" + strId + ". Detail:" + eo.Message, DateTime.Now);
            }
            catch (ObjectDisposedException eo)
            {
                strErrorDesc = eo.Message;
                ObnoVik.LogInfo(ObnoVik.LogType.Error, "Background Process", "ObjectDisposedException. Failed to send out mail, Id:" + strId + ". Detail:" + eo.Message, DateTime.Now);
            }
            catch (InvalidOperationException eo)
            {
                strErrorDesc = eo.Message;
                ObnoVik.LogInfo(ObnoVik.LogType.Error, "Background Process", "InvalidOperationException. Failed to send out mail, Id:" + strId + ". Detail:" + eo.Message, DateTime.Now);
            }
            catch (SmtpFailedRecipientsException eo)
            {
                // SmtpFailedRecipientsException derives from SmtpException and must be caught
                // first. The generic SmtpException block follows it.
                strErrorDesc = eo.Message;
                ObnoVik.LogInfo(ObnoVik.LogType.Error, "Background Process", "SmtpFailedRecipientsException. Failed to send out mail, Id:" + strId + ". Detail:" + eo.Message, DateTime.Now);
            }
            catch (SmtpException eo)
            {
                strErrorDesc = eo.Message;
                ObnoVik.LogInfo(ObnoVik.LogType.Error, "Background Process", "SmtpException. Failed to send out mail, Id:" + strId + ". Detail:" + eo.Message, DateTime.Now);
            }
            catch (Exception eo)
            {
                strErrorDesc = eo.Message;
                ObnoVik.LogInfo(ObnoVik.LogType.Error, "Background Process", "Exception. Failed to send out mail, Id:" + strId + ". Detail:" + eo.Message, DateTime.Now);
            }

            // Every send failure records its message on the queue row. The same message goes to
            // the log above.
            if (!bSend)
            {
                if (!MailDA.UpdMail(strId, strErrorDesc))
                {
                    ObnoVik.LogInfo(ObnoVik.LogType.Error, "Background Process", "Failed to update mails status. Mail Id is: " + strId, DateTime.Now);
                }
            }
            return bSend;
        }

        /// <summary>
        /// Maps a signature image URL to a file in the editor image folder under the application
        /// base. It returns "" when the URL lacks that folder or resolves outside it.
        /// </summary>
        private string GetImgPhysicalPath(string strVPath)
        {
            String imgPath = "";
            // Forward slashes become backslashes, so the folder search and the appended path use
            // Windows separators.
            strVPath = strVPath.Replace("/", "\\");
            String editorfolder = "\\" + DataCommon.DataFolderName + "\\Editor_Folder\\Image";
            String appPath = AppDomain.CurrentDomain.SetupInformation.ApplicationBase;
            int position = strVPath.IndexOf(editorfolder);
            if (position != -1)
            {
                // Takes the URL from the folder name onwards, without its leading backslash, and
                // appends it to the application base. The containment check is applied to the
                // result.
                imgPath = GetPathInsideFolder(appPath + editorfolder.Substring(1), appPath + strVPath.Substring(position + 1));
            }
            
            return imgPath;
        }

        /// <summary>
        /// Returns the full path of strPath only if it resolves inside strFolder. Otherwise, or if
        /// either path cannot be resolved, it returns "".
        /// </summary>
        private string GetPathInsideFolder(string strFolder, string strPath)
        {
            try
            {
                // The trailing separator stops a sibling folder that shares the same name prefix
                // from counting as inside.
                string strFullFolder = Path.GetFullPath(strFolder).TrimEnd(Path.DirectorySeparatorChar) + Path.DirectorySeparatorChar;
                // GetFullPath resolves ".." segments. For example, "...\Image\..\..\x.txt"
                // resolves to a path outside the folder and is rejected.
                string strFullPath = Path.GetFullPath(strPath);
                // The comparison ignores case, matching how Windows treats paths.
                if (strFullPath.StartsWith(strFullFolder, StringComparison.OrdinalIgnoreCase))
                {
                    return strFullPath;
                }
            }
            catch (Exception)
            {
            }
            // Callers pass this result to File.Exists, and "" makes that check fail, so nothing is
            // attached.
            return "";
        }

        /// <summary>
        /// Works like GetImgPhysicalPath but for the mail inline image folder. It returns "" when
        /// the URL does not contain that folder or resolves outside it.
        /// </summary>
        private string GetInlineImgPhysicalPath(string strVPath)
        {
            String imgPath = "";
            strVPath = strVPath.Replace("/", "\\");
            String inlineimgfolder = "\\" + DataCommon.DataFolderName + "\\MailInlineImage";
            String appPath = AppDomain.CurrentDomain.SetupInformation.ApplicationBase;
            // The folder text begins with a backslash, so it matches only a complete folder name
            // that follows a separator in the URL.
            int position = strVPath.IndexOf(inlineimgfolder);
            if (position != -1)
            {
                // For example, "/hd/Data/MailInlineImage/a.png" becomes
                // "Data\MailInlineImage\a.png" appended to the application base, which is then
                // checked against the inline image folder.
                imgPath = GetPathInsideFolder(appPath + inlineimgfolder.Substring(1), appPath + strVPath.Substring(position + 1));
            }

            return imgPath;
        }

        #endregion

    }
}
