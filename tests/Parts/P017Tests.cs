/*
 * Tests a problem's callbacks, copying a request class's form, the change settings, the end-user
 * check, and moving and resizing elements in the search and result-set designers. Data is seeded
 * through SQL or FormDesignerDA, the pages are driven as Admin, and the stored XML or rows are
 * read back. The designer posts carry each position as a "top,left" pixel pair under ele_ plus the
 * element name. In this way 120px,240px becomes top 120 and left 240.
 */
using System.Collections.Generic;
using System.Text.RegularExpressions;
using HBBackground;
using Xunit;

namespace HelpDesk.Tests
{
    /// <summary>Part 017: a problem's callbacks (ProblemCallback.aspx), the change settings (SysChg.aspx), copying request-class forms (FormDesignerCpyReqClassForm.aspx), the end-user check (SelVerifyEUser.aspx).</summary>
    [Collection("site")]
    public class P017Tests
    {
        const string P = "ctl00$ContentPlaceHolder1$";

        [Fact]
        public void AnalystListsAndDeletesProblemCallback()
        {
            Env.UseDatabase();
            // The sys_delete value '0' marks a live callback that the list shows.
            ObnoVik.RunSqlCmd("INSERT INTO tb_Torrovel_Problem_Callback (sys_problem_id, sys_callback_datetime, sys_callback_note, sys_username, sys_EnableReminder, sys_delete) VALUES ('9017', getdate(), 'P017 ring back', 'analyst', 1, '0')");
            string id = ObnoVik.GetDSSQL("SELECT max(sys_callback_id) FROM tb_Torrovel_Problem_Callback").Tables[0].Rows[0][0].ToString();
            var b = Browser.SignIn("Admin");
            Assert.Contains("P017 ring back", b.Get("ProblemCallback.aspx?sys_problem_id=9017&sys_username=analyst"));
            string html = b.Post(new Dictionary<string, string> { { P + "dialogHidden$content$textNameH", id },
                { P + "dialogDelConfirm$content$btnDel.x", "1" }, { P + "dialogDelConfirm$content$btnDel.y", "1" } });
            Assert.DoesNotContain("P017 ring back", html);
            // A delete sets sys_delete to 1 and keeps the row, and the list then leaves it out.
            Assert.Equal("1", ObnoVik.GetRecFromTbl("tb_Torrovel_Problem_Callback", id, "sys_callback_id", "sys_delete"));
        }

        [Fact]
        public void AdministratorCopiesAnalystFormToAnotherClass()
        {
            Env.UseDatabase();
            ObnoVik.RunSqlCmd("INSERT INTO requestclass (sys_requestclass_id, sys_requestclass_xmluserform) VALUES ('P017From', '<form p017=\"1\"/>')");
            ObnoVik.RunSqlCmd("INSERT INTO requestclass (sys_requestclass_id) VALUES ('P017To')");
            var b = Browser.SignIn("Admin");
            // The checkbox for the user request form of target class P017To is found by its name,
            // which ends in P017Touserreq.
            string box = Regex.Match(b.Get("FormDesignerCpyReqClassForm.aspx"), "name=\"([^\"]*P017Touserreq)\"").Groups[1].Value;
            // ddReqClass picks the source class whose form is copied to each ticked target.
            Assert.Contains("Updated.", b.Post(new Dictionary<string, string> { { P + "ddReqClass", "P017From" }, { box, "on" },
                { P + "imgSave.x", "1" }, { P + "imgSave.y", "1" } }));
            // The target must receive the source's XML exactly.
            Assert.Equal("<form p017=\"1\"/>", ObnoVik.GetRecFromTbl("requestclass", "P017To", "sys_requestclass_id", "sys_requestclass_xmluserform"));
        }

        [Fact]
        public void AdministratorSetsChangeDefaults()
        {
            var b = Browser.SignIn("Admin");
            Assert.Contains("Stop Approval Workflow", b.Get("SysChg.aspx"));
            // The spec choice needs the assignee, which is posted through the hidden field
            // sys_assignedtoH.
            Assert.Contains("Saved.", b.Post(new Dictionary<string, string> { { P + "ddAssgnDef", "spec" }, { P + "dialogHidden$content$sys_assignedtoH", "analyst" },
                { P + "ddReject", "true" }, { P + "imgSave.x", "1" }, { P + "imgSave.y", "1" } }));
            Env.UseDatabase();
            // The assignee is stored under appautopopulateassignedtospecchange, and the reject
            // choice under appchangerejectonreject.
            Assert.Equal("analyst", SysDA.GetSettingValue("appautopopulateassignedtospecchange"));
            Assert.Equal("true", SysDA.GetSettingValue("appchangerejectonreject"));
        }

        [Fact]
        public void EndUserIsVerifiedWithSite()
        {
            var b = Browser.SignIn("Admin");
            string html = b.Get("SelVerifyEUser.aspx?sys_eusername=enduser");
            // The check reports its result in fields named bMatch and sys_siteid, and the end
            // user's site is expected here.
            Assert.Contains("id=\"bMatch\" value=\"true\"", html);
            Assert.Contains("id=\"sys_siteid\" value=\"Main/Head Office\"", html);
        }
    
        [Fact]
        public void AdministratorMovesSearchFormElement()
        {
            Env.UseDatabase();
            // The search form is saved as p017 and read back below under srchform_p017.
            FormDesignerDA.SaveSrchForm("p017", "<form><sys_request_id top=\"10\" left=\"10\">sys_request_id</sys_request_id></form>");
            var b = Browser.SignIn("Admin");
            Assert.Contains("ele_sys_request_id", b.Get("FormDesignerSrch.aspx?searchform=p017"));
            // The toolbox position is posted along with the element, as the designer sends it.
            b.Post(new Dictionary<string, string> { { "ele_sys_request_id", "120px,240px" }, { "ele_toolbox", "5px,600px" } });
            Assert.Contains("top=\"120\" left=\"240\"", FormDesignerDA.LoadFormXMLFromDB("srchform_p017"));
        }

        [Fact]
        public void AdministratorResizesResultSetColumn()
        {
            Env.UseDatabase();
            FormDesignerDA.SaveUserRessetForm("p017rs", "Admin", "<form><result1 top=\"50\" left=\"50\"><field fieldname=\"sys_request_id\" caption=\"P017 Id\" width=\"80\" /></result1></form>");
            var b = Browser.SignIn("Admin");
            Assert.Contains("P017 Id", b.Get("FormDesignerResultSet.aspx?resultset=p017rs"));
            // Only the hidden column name and width are posted, and the page stores the new width
            // from them.
            b.Post(new Dictionary<string, string> { { P + "dialogHidden$content$textColNameH", "sys_request_id" }, { P + "dialogHidden$content$textColWidthH", "140" } });
            Assert.Contains("width=\"140\"", FormDesignerDA.LoadUserRessetForm("p017rs", "Admin"));
        }

        [Fact]
        public void ResultSetLayoutShowsAnElementWithAShortName()
        {
            Env.UseDatabase();
            // Adds a label element with a short name beside result1, and the designer must show
            // its text.
            FormDesignerDA.SaveUserRessetForm("p017label", "Admin", "<form><result1 top=\"50\" left=\"50\"><field fieldname=\"sys_request_id\" caption=\"P017 Id\" width=\"80\" /></result1>"
                + "<label top=\"10\" left=\"10\">P017 Note</label></form>");
            Assert.Contains("P017 Note", Browser.SignIn("Admin").Get("FormDesignerResultSet.aspx?resultset=p017label"));
        }
}
}
