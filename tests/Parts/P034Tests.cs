/*
 * Four facts sign in as Admin and drive list and picker pages, asserting on the reply HTML. Only
 * the working-hours fact also reads the database. The add facts post the info dialog's fields with
 * its update button. The working-hours fact first opens the hours dialog from the grid's first
 * row, then saves Monday's hours and checks the stored XML of the first company that GetCompanies
 * returns.
 */
using System.Collections.Generic;
using Xunit;

namespace HelpDesk.Tests
{
    /// <summary>Part 034: absence types (UGAbsType.aspx), task types (LibTaskType.aspx), the analyst picker (SelUser.aspx) and companies (UGCompany.aspx).</summary>
    [Collection("site")]
    public class P034Tests
    {
        const string P = "ctl00$ContentPlaceHolder1$";

        [Fact]
        public void AdministratorAddsAnAbsenceType()
        {
            var b = Browser.SignIn("Admin");
            b.Get("UGAbsType.aspx");
            // The name must come back as the text of a link, >P034 Jury</a>.
            b.Post(new Dictionary<string, string> { { P + "dialogHidden$content$textOP", "Add" }, { P + "dialogInfo$content$textName", "P034 Jury" }, { P + "dialogInfo$content$textFieldColor", "#FF0000" }, { P + "dialogInfo$content$btnUpdate.x", "1" }, { P + "dialogInfo$content$btnUpdate.y", "1" } });
            Assert.Contains(">P034 Jury</a>", b.Html);
        }

        [Fact]
        public void AdministratorAddsATaskType()
        {
            var b = Browser.SignIn("Admin");
            b.Get("LibTaskType.aspx");
            // Unlike the absence type, no textOP field is posted for the task type.
            b.Post(new Dictionary<string, string> { { P + "dialogInfo$content$textTypeName", "P034 Type" }, { P + "dialogInfo$content$btnUpdate.x", "1" }, { P + "dialogInfo$content$btnUpdate.y", "1" } });
            Assert.Contains(">P034 Type</a>", b.Html);
        }

        [Fact]
        public void AnalystPickerListsTheAnalysts()
        {
            var b = Browser.SignIn("Admin");
            string html = b.Get("SelUser.aspx?element=x");
            Assert.Contains("effect_user", html);
            // The analyst user must be listed as a link whose text is exactly analyst.
            Assert.Contains(">analyst</a>", html);
        }

        [Fact]
        public void AdministratorSetsACompanysWorkingHours()
        {
            var b = Browser.SignIn("Admin");
            b.Get("UGCompany.aspx");
            // Clicks the btnEditWHPre button in row r0, cell c2 of the grid dg.
            b.Post(new Dictionary<string, string> { { P + "dg$r0c2$btnEditWHPre.x", "1" }, { P + "dg$r0c2$btnEditWHPre.y", "1" } });
            const string D = P + "dialogHours$content$";
            // Only Monday's open and close times are posted, together with the dialog's
            // ImageButton2 click.
            b.Post(new Dictionary<string, string> { { D + "tMonOpen", "07:30" }, { D + "tMonClose", "15:00" }, { D + "ImageButton2.x", "1" }, { D + "ImageButton2.y", "1" } });
            Assert.Contains("Saved.", b.Html);
            Env.UseDatabase();
            // Monday appears as open1 and close1 in the XML of the first GetCompanies row, which
            // must be the company whose row was edited.
            Assert.Contains("<open1>07:30</open1><close1>15:00</close1>", UserDA.GetCompanies().Tables[0].Rows[0]["sys_workinghours_xml"].ToString());
        }
    }
}
