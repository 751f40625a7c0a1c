/*
 * Drives LibProblemStatus.aspx and UGDept.aspx with a Browser signed in as Admin and checks the
 * HTML that comes back. The first test fills in the add dialog and posts it as an image-button
 * click. The second test checks that department links show the bare department name.
 */
using System.Collections.Generic;
using Xunit;

namespace HelpDesk.Tests
{
    /// <summary>Part 035: problem statuses (LibProblemStatus.aspx).</summary>
    [Collection("site")]
    public class P035Tests
    {
        /// <summary>
        /// ASP.NET puts this naming-container prefix on the posted name of every content control,
        /// so each form key below is built on it.
        /// </summary>
        const string P = "ctl00$ContentPlaceHolder1$";

        [Fact]
        public void AdministratorAddsAProblemStatus()
        {
            var b = Browser.SignIn("Admin");
            b.Get("LibProblemStatus.aspx");
            // An image button posts as two fields, name.x and name.y, which hold the click
            // coordinates; sending both makes the page raise btnUpdate's click. The hidden textOP
            // field carries the operation, here Add.
            b.Post(new Dictionary<string, string> { { P + "dialogHidden$content$textOP", "Add" }, { P + "dialogInfo$content$textStatus", "P035 Vendor" }, { P + "dialogInfo$content$ddOnStatus", "1" }, { P + "dialogInfo$content$btnUpdate.x", "1" }, { P + "dialogInfo$content$btnUpdate.y", "1" } });
            Assert.Contains(">P035 Vendor</a>", b.Html);
        }

        [Fact]
        public void DepartmentsOfACompanyShowTheirNames()
        {
            var b = Browser.SignIn("Admin");
            string html = b.Get("UGDept.aspx?sys_company_id=Main");
            Assert.Contains(">IT</a>", html);
            Assert.DoesNotContain(">Main/IT</a>", html);
        }
    }
}
