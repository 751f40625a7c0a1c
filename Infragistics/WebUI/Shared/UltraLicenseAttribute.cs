/*
 * Marks a class as licensed and supplies the fixed list of product entries that may license it,
 * built once in the static constructor. That list comes from a hard-coded version: its major and
 * minor numbers are stored in every entry and also produce a two-digit suffix appended to each
 * product code. A second set of entries uses a suffix three lower under a different prefix.
 * LicensedWithProducts hands back the same shared array on every call, whatever component name the
 * attribute was created with.
 */
using System;

namespace Infragistics.WebUI.Shared
{
    [AttributeUsage(AttributeTargets.Class)]
    internal sealed class UltraLicenseAttribute : UltraLicenseAttributeBase
    {
        /// <summary>
        /// Static and filled once per type load. Every instance shares it, and the getter returns
        /// this array itself rather than a copy.
        /// </summary>
        private static readonly UltraProductInfoBase[] products;
        static UltraLicenseAttribute()
        {
            Version v = new Version("10.2.20102.2018");
            // Both casts to byte run unchecked, so a major or minor number above 255 would wrap
            // silently.
            byte b1 = (byte)v.Major;
            byte b2 = (byte)v.Minor;
            // For 10.2: 10*3 + 2 - 31 + 11 = 12, so currentSuffix is "12" and previousSuffix is 9
            // formatted as "09". The "00" format pads single digits to two places.
            int suffix = b1 * 3 + b2 - 31 + 11;
            string currentSuffix = suffix.ToString("00");
            string previousSuffix = (suffix - 3).ToString("00");
            // Entries come in pairs that differ only in path and GUID, one pair per prefix and
            // suffix combination. Every entry passes true, ProductType.Win and the same b1 and b2.
            UltraLicenseAttribute.products = new UltraProductInfoBase[]
            {
                new UltraProductInfo("NetAdvantage for .NET", "Infragistics\\NetAdvantage\\Net\\CLR2x", "92" + currentSuffix, new Guid("{FCF31B8B-A325-4C88-9D25-889697B7902C}"), true, ProductType.Win, b1, b2),
                new UltraProductInfo("NetAdvantage for .NET", "Infragistics\\NetAdvantage\\Net\\CLR3x", "92" + currentSuffix, new Guid("{5DEBFEDC-01EA-40c5-8E82-1BC473248E95}"), true, ProductType.Win, b1, b2),

                new UltraProductInfo("NetAdvantage for .NET", "Infragistics\\NetAdvantage\\Net\\CLR2x", "53" + previousSuffix, new Guid("{FCF31B8B-A325-4C88-9D25-889697B7902C}"), true, ProductType.Win, b1, b2),
                new UltraProductInfo("NetAdvantage for .NET", "Infragistics\\NetAdvantage\\Net\\CLR3x", "53" + previousSuffix, new Guid("{5DEBFEDC-01EA-40c5-8E82-1BC473248E95}"), true, ProductType.Win, b1, b2),

                new UltraProductInfo("NetAdvantage Select", "Infragistics\\NetAdvantage\\Net\\Full\\CLR2x", "93" + currentSuffix, new Guid("{65FF9BF3-D092-44AE-8DF9-7538186926DD}"), true, ProductType.Win, b1, b2),
                new UltraProductInfo("NetAdvantage Select", "Infragistics\\NetAdvantage\\Net\\Full\\CLR3x", "93" + currentSuffix, new Guid("{99BEC9DA-FA15-4a26-8095-EC3CF1DEFA2A}"), true, ProductType.Win, b1, b2),

                new UltraProductInfo("NetAdvantage Select", "Infragistics\\NetAdvantage\\Net\\Full\\CLR2x", "54" + previousSuffix, new Guid("{65FF9BF3-D092-44AE-8DF9-7538186926DD}"), true, ProductType.Win, b1, b2),
                new UltraProductInfo("NetAdvantage Select", "Infragistics\\NetAdvantage\\Net\\Full\\CLR3x", "54" + previousSuffix, new Guid("{99BEC9DA-FA15-4a26-8095-EC3CF1DEFA2A}"), true, ProductType.Win, b1, b2),

                new UltraProductInfo("NetAdvantage Web Client", "Infragistics\\NetAdvantage\\Net\\Full\\ASP.NET\\CLR2x", "94" + currentSuffix, new Guid("{97A06D93-5B3B-47F6-9574-8E468CD26A79}"), true, ProductType.Win, b1, b2),
                new UltraProductInfo("NetAdvantage Web Client", "Infragistics\\NetAdvantage\\Net\\Full\\ASP.NET\\CLR3x", "94" + currentSuffix, new Guid("{B3910BE2-00A6-4bfa-ADC3-7691CA93A38B}"), true, ProductType.Win, b1, b2),

                new UltraProductInfo("NetAdvantage Web Client", "Infragistics\\NetAdvantage\\Net\\Full\\ASP.NET\\CLR2x", "55" + previousSuffix, new Guid("{97A06D93-5B3B-47F6-9574-8E468CD26A79}"), true, ProductType.Win, b1, b2),
                new UltraProductInfo("NetAdvantage Web Client", "Infragistics\\NetAdvantage\\Net\\Full\\ASP.NET\\CLR3x", "55" + previousSuffix, new Guid("{B3910BE2-00A6-4bfa-ADC3-7691CA93A38B}"), true, ProductType.Win, b1, b2)
            };
        }

        /// <summary>
        /// Internal, so only code in this assembly can construct it. componentName is passed
        /// straight to the base constructor.
        /// </summary>
        internal UltraLicenseAttribute(string componentName): base(componentName){}

        public override UltraProductInfoBase[] LicensedWithProducts
        {
            get { return UltraLicenseAttribute.products;  }
        }
    }
}
