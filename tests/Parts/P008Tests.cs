/*
 * Drives the site through Browser gets and posts to test the request type tree editor, the
 * end-user request form and the report layout designer, then checks both the returned HTML and the
 * stored rows. Image-button clicks are posted as a pair of .x and .y coordinates under the
 * button's full control name. The steps within a test depend on their order: a tree node is
 * selected by a postback first, and the add, save and delete posts that follow act on that
 * selection. ObnoVikValue reads a request type's parent id, so the tests can check where a new
 * node was placed.
 */
using System.Collections.Generic;
using Xunit;

namespace HelpDesk.Tests
{
    /// <summary>Part 008: the request type tree editor (LibReqType.aspx, from the admin menu).</summary>
    [Collection("site")]
    public class P008Tests
    {
        /// <summary>
        /// Control names inside the content area carry this prefix, so P + "imgSave" posts as
        /// ctl00$ContentPlaceHolder1$imgSave.
        /// </summary>
        const string P = "ctl00$ContentPlaceHolder1$";

        [Fact]
        public void AdministratorAddsAndDeletesARequestType()
        {
            var b = new Browser();
            b.Get("LoginUser.aspx?form=user");
            // The login posts only a user name, and every later request on b runs as this Admin.
            b.Post(new Dictionary<string, string> { { "txtUser", "Admin" }, { "btnContinue", "Continue" } });
            Assert.Contains("data-value=\"Hardware\"", b.Get("LibReqType.aspx"));
            // This postback selects tree node 0_1, and the parent check below shows that the node
            // is Hardware. The add button then works under it.
            b.Post(new Dictionary<string, string> { { "__EVENTTARGET", P + "treeReqTypes" }, { "__EVENTARGUMENT", "click:0_1" } });
            // The add click only prepares a new node, and the name is sent with the save that
            // follows.
            b.Post(new Dictionary<string, string> { { P + "btnAddClient.x", "1" }, { P + "btnAddClient.y", "1" } });
            // The new id is the parent path plus the typed name, so Scanner under Hardware becomes
            // Hardware/Scanner.
            b.Post(new Dictionary<string, string> { { P + "imgSave.x", "1" }, { P + "imgSave.y", "1" }, { P + "textTypeName", "Scanner" }, { P + "listPriority", "1" }, { P + "listAutoPop", "0" } });
            Assert.Contains("data-value=\"Hardware/Scanner\"", b.Html);
            // The stored row must record Hardware as its parent, not just appear under it in the
            // tree.
            Assert.Equal("Hardware", ObnoVikValue("Hardware/Scanner"));
            // This selects the new child node 0_1_1, which loads its name into the edit box, and
            // the delete that follows acts on this selection.
            b.Post(new Dictionary<string, string> { { "__EVENTTARGET", P + "treeReqTypes" }, { "__EVENTARGUMENT", "click:0_1_1" } });
            Assert.Contains("value=\"Scanner\"", b.Html);
            b.Post(new Dictionary<string, string> { { P + "dialogDelConfirm$content$btnDel.x", "1" }, { P + "dialogDelConfirm$content$btnDel.y", "1" } });
            Assert.DoesNotContain("Hardware/Scanner", b.Html);
        }

        [Fact]
        public void SaveAfterAddingARequestTypeRenamesTheNewType()
        {
            var b = Browser.SignIn("Admin");
            b.Get("LibReqType.aspx");
            b.Post(new Dictionary<string, string> { { "__EVENTTARGET", P + "treeReqTypes" }, { "__EVENTARGUMENT", "click:0_1" } });
            b.Post(new Dictionary<string, string> { { P + "btnAddClient.x", "1" }, { P + "btnAddClient.y", "1" } });
            // The first save creates Hardware/Mouse and leaves that new node selected.
            b.Post(new Dictionary<string, string> { { P + "imgSave.x", "1" }, { P + "imgSave.y", "1" }, { P + "textTypeName", "Mouse" }, { P + "listPriority", "1" }, { P + "listAutoPop", "0" } });
            // A second save while the new node is selected renames it to Mice instead of adding
            // another child.
            b.Post(new Dictionary<string, string> { { P + "imgSave.x", "1" }, { P + "imgSave.y", "1" }, { P + "textTypeName", "Mice" }, { P + "listPriority", "1" }, { P + "listAutoPop", "0" } });
            // An empty result for Mouse means that no row with that id remains after the rename.
            string strMouse = ObnoVikValue("Hardware/Mouse"), strMice = ObnoVikValue("Hardware/Mice");
            // Cleanup runs before the asserts, so the rows are removed even when an assert fails.
            HBBackground.ObnoVik.RunSqlCmd("DELETE FROM requesttype WHERE sys_requesttype_id IN ('Hardware/Mouse', 'Hardware/Mice')");
            Assert.Equal("", strMouse);
            Assert.Equal("Hardware", strMice);
        }

        [Fact]
        public void EndUserLogsARequest()
        {
            var b = new Browser();
            b.Get("LoginEUser.aspx?form=enduser");
            b.Post(new Dictionary<string, string> { { "textUser", "enduser" }, { "textPass", "enduser" }, { "btnLogin", "Login" } });
            Assert.Contains("New Request", b.Get("EReqInfo.aspx"));
            // This posts the summary and detail fields and then presses sys_button1, which saves
            // the request.
            b.Post(new Dictionary<string, string> { { P + "textsys_field1", "P008 printer jams" }, { P + "textsys_field2", "On every page" }, { P + "sys_button1.x", "1" }, { P + "sys_button1.y", "1" } });
            // After the save the page moves to the stored request, whose new id is in the query
            // string.
            Assert.Contains("EReqInfo.aspx?sys_request_id=", b.Url);
            Env.UseDatabase();
            // The request is found by its summary, and the lookup returns its end user name.
            Assert.Equal("enduser", HBBackground.ObnoVik.GetRecFromTbl("request", "P008 printer jams", "sys_problemsummary", "sys_eusername"));
        }

        [Fact]
        public void AnalystLaysOutAReport()
        {
            Env.UseDatabase();
            // The report is stored directly for analyst with result1 at top 100 and left 50 and
            // the toolbox at 0,0. The id comes back as a string.
            string id = ReportingDA.InsReport("p008 layout", "<report name=\"p008 layout\" window_height=\"0\" window_width=\"0\" cell_height=\"0\" cell_width=\"0\" toolboxleft=\"0\" toolboxtop=\"0\" sys_key_id=\"0\">"
                + "<Report Type=\"Grid\" MasterTable=\"request\" /><resultset1><result1 top=\"100\" left=\"50\" /></resultset1></report>", "analyst");
            var b = new Browser();
            b.Get("LoginUser.aspx?form=user");
            b.Post(new Dictionary<string, string> { { "txtUser", "analyst" }, { "btnContinue", "Continue" } });
            // The property page is opened before the layout page, in the same order that a user
            // reaches them.
            b.Get("ReportMngProperty.aspx?sys_report_id=" + id);
            Assert.Contains("ele_result1", b.Get("ReportMngLayout.aspx?resultset=resultset1&sys_report_id=" + id));
            // Each element is posted as top then left in pixels. ele_result1 at 220px,80px is
            // stored as top 220 and left 80, and the toolbox at 40px,700px as toolboxtop 40 and
            // toolboxleft 700. The returnreport redirect sends the browser back to the property
            // page.
            b.Post(new Dictionary<string, string> { { "ele_result1", "220px,80px" }, { "ele_toolbox", "40px,700px" }, { "saveredirect", "returnreport," } });
            Assert.Contains("ReportMngProperty.aspx?sys_report_id=" + id, b.Url);
            string xml = HBBackground.ObnoVik.GetRecFromTbl("report", id, "sys_report_id", "sys_report_xml");
            // int.Parse makes sure that only a number is placed in the SQL text.
            HBBackground.ObnoVik.RunSqlCmd("DELETE FROM report WHERE sys_report_id=" + int.Parse(id));
            Assert.Contains("<result1 top=\"220\" left=\"80\"", xml);
            Assert.Contains("toolboxleft=\"700\" toolboxtop=\"40\"", xml);
        }

        [Fact]
        public void LayoutOpensWithAShortNamedElementBesideTheResult()
        {
            Env.UseDatabase();
            string id = ReportingDA.InsReport("p008 title", "<report name=\"p008 title\" window_height=\"0\" window_width=\"0\" cell_height=\"0\" cell_width=\"0\" toolboxleft=\"0\" toolboxtop=\"0\" sys_key_id=\"0\">"
                + "<Report Type=\"Grid\" MasterTable=\"request\" /><resultset1><title top=\"20\" left=\"40\" /><result1 top=\"100\" left=\"50\" /></resultset1></report>", "analyst");
            var b = Browser.SignIn("analyst");
            b.Get("ReportMngProperty.aspx?sys_report_id=" + id);
            // The HTML is read before the report row is deleted. The layout must show the title
            // element beside result1.
            string html = b.Get("ReportMngLayout.aspx?resultset=resultset1&sys_report_id=" + id);
            HBBackground.ObnoVik.RunSqlCmd("DELETE FROM report WHERE sys_report_id=" + int.Parse(id));
            Assert.Contains("ele_title", html);
        }

        /// <summary>
        /// Returns sys_requesttypeparent_id for the requesttype row whose id is strId. The rename
        /// test expects an empty string when no row matches.
        /// </summary>
        static string ObnoVikValue(string strId)
        {
            Env.UseDatabase();
            return HBBackground.ObnoVik.GetRecFromTbl("requesttype", strId, "sys_requesttype_id", "sys_requesttypeparent_id");
        }
    }
}
