namespace RenralioServiceDesk
{
    /// <summary>The data layer that 009 UGSiteMail names as datacontrol.</summary>
    public static partial class datacontrol
    {
        /// <summary>
        /// A site's mail settings as 009 UGSiteMail shows them: the POP3 box the service polls and the
        /// SMTP server it sends through (Security "1" is SSL on, "0" off).
        /// </summary>
        public class SiteMail
        {
            public string SiteId;
            public string RemoteHost;
            public string Port;
            public string UserName;
            public string Security;
            public string PWD;
            public string Outgoing_RemoteHost;
            public string Outgoing_Port;
            public string Outgoing_UserName;
            public string Outgoing_EmailAddr;
            public string Outgoing_Security;
            public string Outgoing_PWD;
            public string Outgoing_Rply_EmailAddr;
            public string Outgoing_DspName;
        }
    }
}
