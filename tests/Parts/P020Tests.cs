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
            ObnoVik.RunSqlCmd("INSERT INTO problem (sys_problemdate, sys_problem_status, sys_assignedto, sys_problem_summary) VALUES (getdate(), 1, 'analyst', 'P020 printer jam')");
            Assert.Contains("P020 printer jam", Browser.SignIn("analyst").Get("UserProblem.aspx"));
        }

        [Fact]
        public void DesignerStoresDraggedPosition()
        {
            Env.UseDatabase();
            FormDesignerDA.SaveFormXML("p020form", "", "<form><label1 left=\"10\" top=\"20\">P020 Label</label1></form>");
            var b = Browser.SignIn("Admin");
            Assert.Contains("P020 Label", b.Get("FormDesigner.aspx?form=p020form"));
            b.Post(new Dictionary<string, string> { { "ele_label1", "55px,77px" }, { "ctl00$ContentPlaceHolder1$imgGridSwitch4.x", "1" }, { "ctl00$ContentPlaceHolder1$imgGridSwitch4.y", "1" } });
            Assert.Contains("left=\"77\" top=\"55\"", FormDesignerDA.LoadFormXMLFromDB("p020form"));
        }
    }
}
