/*
 * Covers the analyst problem list and the form designer by seeding rows with raw SQL and reading
 * pages through Browser sessions. The layout test saves a per-user column layout for the 'mine'
 * filter and switches to that filter. It then moves a column through hidden dialog fields and
 * checks both the rendered header order and the stored XML. The designer test seeds a one-label
 * form, posts a new position and reads the stored XML back. The seeded rows are left in place.
 */
using System.Collections.Generic;
using HBBackground;
using Xunit;

namespace HelpDesk.Tests
{
    /// <summary>Part 020: the analyst's problem list (UserProblem.aspx) and the form designer (FormDesigner.aspx).</summary>
    [Collection("site")]
    public class P020Tests
    {
        [Fact]
        public void AnalystSeesOwnOpenProblems()
        {
            Env.UseDatabase();
            // Status 1 with assignee 'analyst' makes the row one that analyst's list is expected
            // to show.
            ObnoVik.RunSqlCmd("INSERT INTO problem (sys_problemdate, sys_problem_status, sys_assignedto, sys_problem_summary) VALUES (getdate(), 1, 'analyst', 'P020 printer jam')");
            Assert.Contains("P020 printer jam", Browser.SignIn("analyst").Get("UserProblem.aspx"));
        }

        [Fact]
        public void ChosenLayoutShowsItsOwnCaptionsThatFollowAMovedColumn()
        {
            const string P = "ctl00$ContentPlaceHolder1$";
            Env.UseDatabase();
            // A separate analyst keeps the saved layout and the seeded problem apart from rows
            // other tests assign to 'analyst'.
            ObnoVik.RunSqlCmd("INSERT INTO [user] (sys_username, sys_role) VALUES ('p020cap', 'analyst')");
            ObnoVik.RunSqlCmd("INSERT INTO problem (sys_problemdate, sys_problem_status, sys_assignedto, sys_problem_summary) VALUES (getdate(), 1, 'p020cap', 'P020 fan noise')");
            string mine = "<form><field fieldname=\"sys_problem_id\" caption=\"P020 No\" grid=\"Y\" gridcolumn=\"1\" width=\"80\" visible=\"true\" />"
                + "<field fieldname=\"sys_problem_summary\" caption=\"P020 What\" grid=\"Y\" gridcolumn=\"2\" width=\"200\" visible=\"true\" /></form>";
            // The layout is keyed by list name and user; gridcolumn sets the order, so 'P020 No'
            // comes before 'P020 What'.
            FormDesignerDA.SaveUserRessetForm("problemlist_mine", "p020cap", mine);
            var b = Browser.SignIn("p020cap");
            b.Get("UserProblem.aspx");
            // Choosing the 'mine' filter is what brings the saved layout into use.
            string html = b.Post(new Dictionary<string, string> { { P + "ddFilter", "mine" } });
            Assert.Matches(">P020 No<[\\s\\S]*>P020 What<[\\s\\S]*P020 fan noise", html);
            // Showing the list must not rewrite the layout: the stored XML still equals the saved
            // string.
            Assert.Equal(mine, FormDesignerDA.LoadUserRessetForm("problemlist_mine", "p020cap"));
            // Moving sys_problem_summary to target index 0 must put 'P020 What' first, both on the
            // page and at the start of the stored XML.
            html = b.Post(new Dictionary<string, string> { { P + "dialogHidden$content$textMoveColH", "sys_problem_summary" }, { P + "dialogHidden$content$textTargetIndexH", "0" } });
            Assert.Matches(">P020 What<[\\s\\S]*>P020 No<", html);
            Assert.StartsWith("<form><field fieldname=\"sys_problem_summary\" caption=\"P020 What\"", FormDesignerDA.LoadUserRessetForm("problemlist_mine", "p020cap"));
        }

        [Fact]
        public void DesignerStoresDraggedPosition()
        {
            Env.UseDatabase();
            FormDesignerDA.SaveFormXML("p020form", "", "<form><label1 left=\"10\" top=\"20\">P020 Label</label1></form>");
            var b = Browser.SignIn("Admin");
            Assert.Contains("P020 Label", b.Get("FormDesigner.aspx?form=p020form"));
            // ele_label1 carries the dragged position as two px values. The stored XML shows
            // top="55" left="77", so the first value becomes top and the second left. The
            // imgGridSwitch4 click is what submits it.
            b.Post(new Dictionary<string, string> { { "ele_label1", "55px,77px" }, { "ctl00$ContentPlaceHolder1$imgGridSwitch4.x", "1" }, { "ctl00$ContentPlaceHolder1$imgGridSwitch4.y", "1" } });
            Assert.Contains("left=\"77\" top=\"55\"", FormDesignerDA.LoadFormXMLFromDB("p020form"));
        }
    }
}
