using System;
using System.Collections.Generic;
using HBBackground;

namespace HelpDesk.Tests
{
    /// <summary>
    /// What the asset pages' tests share: an asset of their own (with its own location and type) and
    /// an administrator's session with the asset tab (appawenabled) switched on or off.
    /// </summary>
    static class AssetWizard
    {
        /// <summary>Inserts the location "{name}Loc", a type and the asset name (make "{name}Make"); its id.</summary>
        public static int NewAsset(string name)
        {
            Env.UseDatabase();
            ObnoVik.RunSqlCmd("INSERT INTO locations (_parentid, _name, _fullname) VALUES (0, '" + name + "Loc', '" + name + "Loc')");
            ObnoVik.RunSqlCmd("INSERT INTO assettypes (_name, _auditable) VALUES ('" + name + "Type', 1)");
            ObnoVik.RunSqlCmd("INSERT INTO assets (_name, _locationid, _assettypeid, _make, _assettag, _ipaddress) VALUES ('" + name + "', "
                + ObnoVik.GetRecFromTbl("locations", name + "Loc", "_name", "_locationid") + ", "
                + ObnoVik.GetRecFromTbl("assettypes", name + "Type", "_name", "_assettypeid") + ", '" + name + "Make', '" + name + "Tag', '10.1.2.3')");
            return Convert.ToInt32(ObnoVik.GetRecFromTbl("assets", name, "_name", "_assetid"));
        }

        /// <summary>The administrator signed in, with the asset tab set as given (SysAuditWizd.aspx).</summary>
        public static Browser Admin(bool assetTab)
        {
            var b = Browser.SignIn("Admin");
            SetAssetTab(b, assetTab);
            return b;
        }

        public static void SetAssetTab(Browser b, bool on)
        {
            const string P = "ctl00$ContentPlaceHolder1$";
            b.Get("SysAuditWizd.aspx");
            b.Post(new Dictionary<string, string> { { P + "ddAWLinkEnabled", on ? "true" : "false" }, { P + "imgSave.x", "1" }, { P + "imgSave.y", "1" } });
        }
    }
}
