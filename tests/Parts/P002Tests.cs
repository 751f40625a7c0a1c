/*
 * Tests the analyst's request list, the form designer's page colour and banner settings, the
 * dashboard, grid column moving and the asset info page. Each test runs through Browser against
 * the site, with rows seeded by SQL. Seeded values carry a p002 mark, so page text can be matched
 * without depending on other data. The site collection attribute keeps these tests from running in
 * parallel with the other tests in that xUnit collection.
 */
using System.Collections.Generic;
using HBBackground;
using Xunit;

namespace HelpDesk.Tests
{
    /// <summary>Part 002: the analyst's request list (UserRequest.aspx, reached from UserReqHome).</summary>
    [Collection("site")]
    public class P002Tests
    {
        [Fact]
        public void AnalystSeesOnlyHisOpenAssignedRequests()
        {
            Env.UseDatabase();
            // Seeds two requests assigned to analyst, with status 1 and status 3. The asserts
            // expect the first under the myassignedopen filter and the second only under the all
            // filter.
            ObnoVik.RunSqlCmd("INSERT INTO request (sys_requestdate, sys_requeststatus, sys_eusername, sys_assignedto) VALUES (getdate(), 1, 'p002open', 'analyst')");
            ObnoVik.RunSqlCmd("INSERT INTO request (sys_requestdate, sys_requeststatus, sys_eusername, sys_assignedto) VALUES (getdate(), 3, 'p002closed', 'analyst')");
            var b = new Browser();
            b.Get("LoginUser.aspx?form=user");
            b.Post(new Dictionary<string, string> { { "txtUser", "analyst" }, { "btnContinue", "Continue" } });
            string html = b.Get("UserRequest.aspx?filter=myassignedopen");
            Assert.Contains("p002open", html);
            Assert.DoesNotContain("p002closed", html);
            Assert.Contains("p002closed", b.Get("UserRequest.aspx?filter=all"));
        }
    
        [Fact]
        public void AdministratorSetsPageColour()
        {
            Env.UseDatabase();
            // Saves a small form layout first, so the page colour save has a known form to write
            // into and read back.
            FormDesignerDA.SaveFormXML("p002form", "", "<form><label1 left=\"10\" top=\"20\">P002</label1></form>");
            var b = new Browser();
            b.Get("LoginUser.aspx?form=user");
            b.Post(new Dictionary<string, string> { { "txtUser", "Admin" }, { "btnContinue", "Continue" } });
            b.Get("FormEditPage.aspx?form=p002form");
            const string P = "ctl00$ContentPlaceHolder1$";
            // The imgSave.x and imgSave.y pair is how an ASP.NET image button click is posted, so
            // the page handles this post as a Save. The assert expects the Saved. message in the
            // response.
            Assert.Contains("Saved.", b.Post(new Dictionary<string, string> { { P + "textPageColor", "#ABCDEF" }, { P + "imgSave.x", "1" }, { P + "imgSave.y", "1" } }));
            Assert.Contains("pagecolor=\"#ABCDEF\"", FormDesignerDA.LoadFormXMLFromDB("p002form"));
        }

        [Fact]
        public void BannerScrollsTheWhiteboardAsThePagePropertiesSetIt()
        {
            Env.UseDatabase();
            // Keeps the shipped banner layout, which is written back before the asserts. Later
            // tests therefore see the original banner even when this one fails.
            string strXml = FormDesignerDA.LoadFormXMLFromDB("banner");
            // A whiteboard note gives the banner something to scroll.
            ObnoVik.RunSqlCmd("INSERT INTO whiteboard (sys_whiteboarddate, sys_whiteboard_subject) VALUES (getdate(), 'p002 note')");
            var b = Browser.SignIn("Admin");
            b.Get("FormEditPage.aspx?form=banner");
            const string P = "ctl00$ContentPlaceHolder1$";
            b.Post(new Dictionary<string, string> { { P + "tbLeftMargin", "12" }, { P + "tbScrollDelay", "80" }, { P + "tbScrollStep", "3" }, { P + "imgSave.x", "1" }, { P + "imgSave.y", "1" } });
            string html = b.Get("Banner.aspx");
            FormDesignerDA.SaveFormXML("banner", "", strXml);
            ObnoVik.RunSqlCmd("DELETE FROM whiteboard WHERE sys_whiteboard_subject='p002 note'");
            // The margin of 12 must come out as a 12px cell width. Delay 80 and step 3 must come
            // out as the marquee's scrolldelay and scrollamount.
            Assert.Contains("<td style=\"width:12px;\">", html);
            Assert.Contains("scrolldelay=\"80\" scrollamount=\"3\"", html);
        }

        [Fact]
        public void AnalystDashboardCountsProblemsAndRequests()
        {
            Env.UseDatabase();
            ObnoVik.RunSqlCmd("INSERT INTO request (sys_requestdate, sys_requeststatus, sys_eusername, sys_assignedto) VALUES (getdate(), 1, 'p002dash', 'analyst')");
            var b = new Browser();
            b.Get("LoginUser.aspx?form=user");
            b.Post(new Dictionary<string, string> { { "txtUser", "analyst" }, { "btnContinue", "Continue" } });
            string html = b.Get("Dashboard.aspx");
            // The expected count is read from RequestDA after the page has loaded. It must appear
            // as the text of the hlAllOpenReq link.
            Assert.Matches("hlAllOpenReq\"[^>]*>" + RequestDA.GetOpenReqCnt() + "<", html);
            Assert.Contains("hlAllOpenProblem", html);
            Assert.Contains("ChartImages/", html);
        }

        [Fact]
        public void MovedColumnSwapsWithTheVisibleColumnAtItsDropPlace()
        {
            const string P = "ctl00$ContentPlaceHolder1$";
            Env.UseDatabase();
            ObnoVik.RunSqlCmd("INSERT INTO [user] (sys_username, sys_role) VALUES ('p002mov', 'analyst')");
            // Column 1 is hidden, so among the visible columns index 0 is Type (column 2),
            // followed by Date (column 3).
            FormDesignerDA.SaveUserRessetForm("reqlist_Default", "p002mov", "<form><field fieldname=\"sys_eusername\" caption=\"P002 Who\" grid=\"Y\" gridcolumn=\"1\" width=\"80\" visible=\"false\" />"
                + "<field fieldname=\"sys_requesttype_id\" caption=\"P002 Type\" grid=\"Y\" gridcolumn=\"2\" width=\"80\" visible=\"true\" />"
                + "<field fieldname=\"sys_requestdate\" caption=\"P002 Date\" grid=\"Y\" gridcolumn=\"3\" width=\"80\" visible=\"true\" /></form>");
            var b = Browser.SignIn("p002mov");
            b.Get("UserRequest.aspx");
            // Moving sys_requestdate to visible index 0 swaps it with Type. Date's heading must
            // therefore come before Type's, and the hidden Who column stays out of the grid.
            string html = b.Post(new Dictionary<string, string> { { P + "dialogHidden$content$textMoveColH", "sys_requestdate" }, { P + "dialogHidden$content$textTargetIndexH", "0" } });
            Assert.Matches(">P002 Date<[\\s\\S]*>P002 Type<", html);
            Assert.DoesNotContain(">P002 Who<", html);
        }

        [Fact]
        public void AssetInfoShowsTheAssetAndItsRequests()
        {
            // NewAsset returns the asset's id. The info page is asked for by both that id and the
            // asset name. The test expects the asset's make, the asset name with Make appended, on
            // that page.
            int id = AssetWizard.NewAsset("P002PC");
            ObnoVik.RunSqlCmd("INSERT INTO request (sys_requestdate, sys_requeststatus, sys_eusername, sys_asset_id) VALUES (getdate(), 1, 'p002asseteu', 'P002PC')");
            var b = AssetWizard.Admin(true);
            // The try makes SetAssetTab(b, false) in the finally run even when an assert throws.
            try
            {
                string html = b.Get("AWAssetInfoRPC.aspx?AssetID=" + id + "&sys_asset_id=P002PC");
                Assert.Contains("P002PCMake", html);
                Assert.Contains("p002asseteu", html);
            }
            finally { AssetWizard.SetAssetTab(b, false); }
        }
    }
}
