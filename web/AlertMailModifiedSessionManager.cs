using System;

namespace RenralioServiceDesk
{
    /// <summary>The data layer that 009 UGSiteMail names as datacontrol.</summary>
    public static partial class datacontrol
    {
        /// <summary>
        /// When the mail settings last changed (009 UGSiteMail's save marks it). The service reads a
        /// site's mail settings afresh on each run, so nothing else waits on it.
        /// </summary>
        public static class AlertMailModifiedSessionManager
        {
            public static DateTime LastModified { get; private set; }

            public static void SetLastModifiedToStr568ToDataVersionTable()
            {
                LastModified = DateTime.Now;
            }
        }
    }
}
