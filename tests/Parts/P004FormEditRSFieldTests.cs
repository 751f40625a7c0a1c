/*
 * Signs in as Admin and opens the column editor through the link on the Global List View designer.
 * It checks that Save first rejects an empty heading and then stores the column in Admin's saved
 * layout. Admin's saved layout for defaultchange is deleted before and after the test, so each run
 * starts from the shipped layout.
 */
using System.Collections.Generic;
using System.Net;
using System.Text.RegularExpressions;
using HBBackground;
using Xunit;

namespace HelpDesk.Tests
{
    /// <summary>Part 004: the column editor (FormEditRSField.aspx), the Add Column of the shipped Global List View's designer.</summary>
    [Collection("site")]
    public class P004FormEditRSFieldTests
    {
        [Fact]
        public void AddColumnStoresTheColumnInTheLayout()
        {
            Env.UseDatabase();
            ObnoVik.RunSqlCmd("DELETE FROM [userform] WHERE sys_form_id='defaultchange'");
            var b = new Browser();
            b.Get("LoginUser.aspx?form=user");
            b.Post(new Dictionary<string, string> { { "txtUser", "Admin" }, { "btnContinue", "Continue" } });
            // The editor's address is taken from the designer page. Its href is HTML-encoded, so
            // it is decoded before the request is sent.
            string link = Regex.Match(b.Get("FormDesignerResultSet.aspx?resultset=defaultchange"), "href=\"(FormEditRSField[^\"]*)\"").Groups[1].Value;
            Assert.Contains("sys_change_status", b.Get(WebUtility.HtmlDecode(link)));
            const string P = "ctl00$ContentPlaceHolder1$";
            var fields = new Dictionary<string, string> { { P + "ddFieldName", "sys_change_status" }, { P + "textHeading", "" }, { P + "textWidth", "80" }, { P + "imgSave.x", "1" }, { P + "imgSave.y", "1" } };
            // Posting with an empty heading must be refused with the prompt. The same field set is
            // then reposted with a heading.
            Assert.Contains("Please key in heading", b.Post(fields));
            fields[P + "textHeading"] = "P004 Status";
            b.Post(fields);
            // The layout is read before the cleanup below, and the assert on it comes last, so the
            // row is removed whatever the outcome.
            string xml = FormDesignerDA.LoadUserRessetForm("defaultchange", "Admin");
            Assert.Contains("P004 Status", b.Get("FormDesignerResultSet.aspx?resultset=defaultchange"));
            ObnoVik.RunSqlCmd("DELETE FROM [userform] WHERE sys_form_id='defaultchange'");
            Assert.Contains("<col1 fieldname=\"sys_change_status\" caption=\"P004 Status\" width=\"80\" />", xml);
        }
    }
}
