using System;

namespace DBase
{
    /// <summary>
    /// The value types of 033 SysGlobalWH, named as Class.Hours.
    /// </summary>
    public static class Class
    {
        /// <summary>
        /// A week's open and close times, Monday to Sunday, as SysGlobalWH saves them (null: closed).
        /// </summary>
        public class Hours
        {
            public readonly DateTime?[] Times;

            public Hours(DateTime? monOpen, DateTime? monClose, DateTime? tueOpen, DateTime? tueClose, DateTime? wenOpen, DateTime? wenClose, DateTime? thuOpen, DateTime? thuClose, DateTime? friOpen, DateTime? friClose, DateTime? satOpen, DateTime? satClose, DateTime? sunOpen, DateTime? sunClose)
            {
                Times = new[] { monOpen, monClose, tueOpen, tueClose, wenOpen, wenClose, thuOpen, thuClose, friOpen, friClose, satOpen, satClose, sunOpen, sunClose };
            }
        }
    }
}
