using System.Collections.Generic;
using HBBackground;
using Xunit;

namespace HelpDesk.Tests
{
    /// <summary>Part 004: the analyst's request home (UserReqHome.aspx) opens the list his setting names.</summary>
    [Collection("site")]
    public class P004Tests
    {
        [Fact]
        public void RequestHomeShowsTheListOfTheAnalystsSetting()
        {
            Env.UseDatabase();
            ObnoVik.RunSqlCmd("INSERT INTO request (sys_requestdate, sys_requeststatus, sys_eusername, sys_assignedto) VALUES (getdate(), 1, 'p004open', 'admin')");
            ObnoVik.RunSqlCmd("UPDATE [user] SET sys_reqhome=5 WHERE sys_username='admin'");
            var b = new Browser();
            b.Get("LoginUser.aspx?form=user");
            b.Post(new Dictionary<string, string> { { "txtUser", "admin" }, { "btnContinue", "Continue" } });
            try
            {
                Assert.Contains("p004open", b.Get("UserReqHome.aspx"));
            }
            finally
            {
                ObnoVik.RunSqlCmd("UPDATE [user] SET sys_reqhome=0 WHERE sys_username='admin'");
            }
        }

        [Fact]
        public void AssetLocationPickerListsLocations()
        {
            AssetWizard.NewAsset("P004Loc");
            var b = AssetWizard.Admin(false);
            Assert.Contains("effect_awassetlocation", b.Get("SelAWAssetLoc.aspx?element=loc"));
            Assert.Contains("P004LocLoc", b.Html);
        }

        [Fact]
        public void FindAssetSearchesAssetNames()
        {
            int id = AssetWizard.NewAsset("P004Srch");
            var b = AssetWizard.Admin(false);
            b.Get("AWAssetSrch.aspx");
            const string P = "ctl00$ContentPlaceHolder1$";
            b.Post(new Dictionary<string, string> { { P + "textKey", "P004Srch" }, { P + "checkBoxAssetNames", "on" }, { P + "imgSearch.x", "1" }, { P + "imgSearch.y", "1" } });
            Assert.Contains("AWAssetInfoRPC.aspx?AssetID=" + id + "&amp;sys_asset_id=P004Srch", b.Html);
        }
    }
}
