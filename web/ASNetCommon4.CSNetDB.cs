using System;

namespace ASNetCommon4
{
    /// <summary>
    /// The helpers 033 assets.aspx reads its hidden connection settings with (Setup/*.cfg). Those
    /// settings are hidden from a reader by the code: they are not decoded here, and each member refuses.
    /// </summary>
    public static class CSNetDB
    {
        private static string Refuse()
        {
            throw new NotSupportedException("The hidden AuditWizard connection settings are not decoded.");
        }

        public static string IntelligentDecrypt(string s) { return Refuse(); }
        public static string IntelligentDecrypt(string s, string key) { return Refuse(); }
        public static string LogicToString(string s) { return Refuse(); }
        public static string ComHash(string s) { return Refuse(); }
        public static string Hex2Bin(string s) { return Refuse(); }
        public static string TokenReplace(string s) { return Refuse(); }
        public static string GetToken(string s, int n) { return Refuse(); }
        public static string CleanUp(string s) { return Refuse(); }
    }
}
