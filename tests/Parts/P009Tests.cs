/*
 * Tests four pages. The request type effect page writes a script call that hands the type's values
 * to the opener window, and the security page stores a setting. The filter editor rewrites a
 * filter's position in a saved form's XML, and the request search must list only matching
 * requests. Data is seeded through the data-access classes or plain SQL, and then the pages are
 * driven with Browser and the results read back.
 */
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using HBBackground;
using Xunit;

namespace HelpDesk.Tests
{
    /// <summary>Part 009: the request type's effect on the opener (SelReqTypeEffect.aspx) and the filter properties of a designed form (FormEditFilter.aspx).</summary>
    [Collection("site")]
    public class P009Tests
    {
        const string P = "ctl00$ContentPlaceHolder1$";

        [Fact]
        public void PickedRequestTypeHandsItsPriorityToTheOpener()
        {
            string html = Browser.SignIn("analyst").Get("SelReqTypeEffect.aspx?requesttype_id=Hardware&element=p009");
            // The expected call carries the type id, its priority '2', the element name from the
            // query string and two empty values.
            Assert.Contains("window.opener.effect_requesttype('Hardware', '2', 'p009', '', '')", html);
        }

        [Fact]
        public void AdministratorSavesASecuritySetting()
        {
            var b = Browser.SignIn("Admin");
            Assert.Contains("Allow Request Date Edit", b.Get("SysSecurity.aspx"));
            // The dropdown sits in tab0 of the wtSetting control, so its posted name nests both
            // parts.
            b.Post(new Dictionary<string, string> { { P + "wtSetting$tab0$ddAllowReqDateEdit", "true" }, { P + "imgSave.x", "1" }, { P + "imgSave.y", "1" } });
            Assert.Contains("Saved.", b.Html);
            Env.UseDatabase();
            // The setting is stored under the key appallowreqdateedit as the text "true".
            Assert.Equal("true", SysDA.GetSettingValue("appallowreqdateedit"));
            // The setting is saved back to false, so later tests see it as it was.
            b.Post(new Dictionary<string, string> { { P + "wtSetting$tab0$ddAllowReqDateEdit", "false" }, { P + "imgSave.x", "1" }, { P + "imgSave.y", "1" } });
        }

        [Fact]
        public void AdministratorMovesAFilter()
        {
            Env.UseDatabase();
            // Seeds a form whose filter1 sits at left 10 and top 10 with width 100.
            FormDesignerDA.SaveFormXML("p009form", "", "<form><filter1 left=\"10\" top=\"10\" width=\"100\" font-family=\"Arial\" font-size=\"12\">f</filter1></form>");
            var b = Browser.SignIn("Admin");
            Assert.Contains("value=\"100\"", b.Get("FormEditFilter.aspx?form=p009form&element=filter1"));
            b.Post(new Dictionary<string, string> { { P + "textLeft", "40" }, { P + "textTop", "30" }, { P + "textWidth", "150" }, { P + "imgSave.x", "1" }, { P + "imgSave.y", "1" } });
            // The editor writes left, top and width back as attributes in this order.
            Assert.Contains("left=\"40\" top=\"30\" width=\"150\"", FormDesignerDA.LoadFormXMLFromDB("p009form"));
        }

        [Fact]
        public void AnalystSearchFindsRequestInTheList()
        {
            Env.UseDatabase();
            ObnoVik.RunSqlCmd("INSERT INTO request (sys_requestdate, sys_eusername, sys_problemsummary, sys_requeststatus) VALUES (getdate(), 'enduser', 'P009 Search Printer', 1)");
            // The id is read straight after the first insert, so it belongs to the Printer request
            // and not to the Other request.
            string id = RequestDA.GetMaxReqId();
            ObnoVik.RunSqlCmd("INSERT INTO request (sys_requestdate, sys_eusername, sys_problemsummary, sys_requeststatus) VALUES (getdate(), 'enduser', 'P009 Other', 1)");
            var b = Browser.SignIn("analyst");
            Assert.Contains("textsys_field5", b.Get("SrchReq.aspx"));
            // The lowercase text "p009 search" must match "P009 Search Printer".
            string html = b.Post(new Dictionary<string, string> { { P + "textsys_field5", "p009 search" }, { P + "imgSearch.x", "1" }, { P + "imgSearch.y", "1" } });
            Assert.Contains("UserRequest.aspx?filter=search", b.Url);
            // The regex collects the first-column value of each result row. The list must equal
            // exactly the one id, so "P009 Other" and any other rows must be absent.
            Assert.Equal(new[] { id }, Regex.Matches(html, "dgResult_r\\d+c0_v\">(\\d+)<").Cast<Match>().Select(m => m.Groups[1].Value).ToArray());
        }
    }
}
