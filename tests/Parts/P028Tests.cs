/*
 * Four independent facts exercise admin and analyst pages through a Browser session, seeding or
 * checking data with ObnoVik, BrandDA or AssetWizard. Each fact posts a page's dialog fields
 * together with an image button click, then asserts on the returned HTML and, where a row is
 * written, on the database. Only the asset fact has a finally block: it calls
 * AssetWizard.SetAssetTab with false, after AssetWizard.Admin was called with true.
 */
using System.Collections.Generic;
using HBBackground;
using Xunit;

namespace HelpDesk.Tests
{
    /// <summary>Part 028: brands (LibBrands.aspx) and the pending outgoing mails (SysPendingOutEmails.aspx).</summary>
    [Collection("site")]
    public class P028Tests
    {
        const string P = "ctl00$ContentPlaceHolder1$";

        [Fact]
        public void AdministratorAddsABrand()
        {
            var b = Browser.SignIn("Admin");
            b.Get("LibBrands.aspx");
            // The hidden dialog's textOP is posted as Add alongside the info dialog's name and
            // description, and the update button is sent as a coordinate pair.
            b.Post(new Dictionary<string, string> { { P + "dialogInfo$content$textName", "P028" }, { P + "dialogInfo$content$textDesc", "Brand of P028" }, { P + "dialogHidden$content$textOP", "Add" }, { P + "dialogInfo$content$btnUpdate.x", "1" }, { P + "dialogInfo$content$btnUpdate.y", "1" } });
            Assert.Contains("Brand of P028", b.Html);
            Env.UseDatabase();
            // The page reply alone doesn't show that a row was written, so the brand's existence
            // is also checked through BrandDA.
            Assert.True(BrandDA.CheckExist("P028"));
        }

        [Fact]
        public void AdministratorDeletesAPendingMail()
        {
            Env.UseDatabase();
            HBBackground.ObnoVik.RunSqlCmd("INSERT INTO mail (sys_mail_to, sys_mail_subject, sys_mail_tried) VALUES ('p028@example.com', 'P028 pending', 0)");
            // The new mail's id is looked up by its subject, so the subject must be unique among
            // mail rows for the right id to be posted.
            string strId = HBBackground.ObnoVik.GetRecFromTbl("mail", "P028 pending", "sys_mail_subject", "sys_mail_id");
            var b = Browser.SignIn("Admin");
            Assert.Contains("P028 pending", b.Get("SysPendingOutEmails.aspx"));
            // The id goes in the hidden dialog field, and the delete confirm button is clicked in
            // the same post.
            b.Post(new Dictionary<string, string> { { P + "dialogHidden$content$textNameH", strId }, { P + "dialogDelConfirm$content$btnDel.x", "1" }, { P + "dialogDelConfirm$content$btnDel.y", "1" } });
            Assert.DoesNotContain("P028 pending", b.Html);
        }
    
        [Fact]
        public void AnalystSeesOldRequestsAndGroupQueues()
        {
            Env.UseDatabase();
            HBBackground.ObnoVik.RunSqlCmd("INSERT INTO analgroup (sys_analgroup) VALUES ('P028Grp')");
            // The request is dated 60 days back, which makes it older than the 50 days in the
            // report page's name, and it is assigned to the new group.
            HBBackground.ObnoVik.RunSqlCmd("INSERT INTO request (sys_requestdate, sys_eusername, sys_assignedtoanalgroup, sys_problemsummary, sys_requeststatus) VALUES (dateadd(day, -60, getdate()), 'enduser', 'P028Grp', 'P028 old one', 1)");
            var b = Browser.SignIn("Admin");
            b.Get("StatReqAgeingOlder50.aspx");
            // The group filter is posted through the hidden dialog field, so the run is limited to
            // P028Grp.
            string html = b.Post(new Dictionary<string, string> { { P + "dialogHidden$content$sys_assignedtoanalgroupH", "P028Grp" }, { P + "imgRun.x", "1" }, { P + "imgRun.y", "1" } });
            Assert.Contains("P028 old one", html);
            Assert.Contains("P028Grp", b.Get("UserGrpQue.aspx"));
        }

        [Fact]
        public void AssetUserDataIsListed()
        {
            int id = AssetWizard.NewAsset("P028PC");
            // Category 28 is used both for this field and in the page URL below, and the two must
            // agree for the value to be listed.
            ObnoVik.RunSqlCmd("INSERT INTO assetuserdatafield (_categoryid, _name, _type) VALUES (28, 'P028Field', 'Text')");
            // The field's _fieldid is read back by its name, so the value row links both to this
            // field and to the new asset's id.
            ObnoVik.RunSqlCmd("INSERT INTO assetuserdata (_fieldid, _assetid, _value) VALUES (" + ObnoVik.GetRecFromTbl("assetuserdatafield", "P028Field", "_name", "_fieldid") + ", " + id + ", 'P028Value')");
            var b = AssetWizard.Admin(true);
            try
            {
                Assert.Contains("P028Value", b.Get("AWAssetUserData.aspx?AssetID=" + id + "&CatID=28"));
            }
            finally { AssetWizard.SetAssetTab(b, false); }
        }
    }
}
