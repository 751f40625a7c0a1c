/*
 * Signs in as Admin through the login form, saves two settings pages and reads the stored values
 * back through the data-access classes. The directory test posts the same field set twice. The
 * second time the password is blank and the interval changed, showing a blank password leaves the
 * saved one while other fields change. The survey test saves one set of options and checks two
 * stored values. It then saves a second set that turns the end-user survey off.
 */
using System.Collections.Generic;
using Xunit;

namespace HelpDesk.Tests
{
    /// <summary>Part 019: the directory import's settings (UtlImportADUserSetting.aspx).</summary>
    [Collection("site")]
    public class P019Tests
    {
        /// <summary>
        /// Prefix that ASP.NET gives controls inside the master page's content placeholder; every
        /// posted field name needs it.
        /// </summary>
        const string P = "ctl00$ContentPlaceHolder1$";

        [Fact]
        public void AdministratorSetsDirectoryImport()
        {
            var b = new Browser();
            b.Get("LoginUser.aspx?form=user");
            // The login is a plain form post of the user name and the Continue button, with no
            // password field.
            b.Post(new Dictionary<string, string> { { "txtUser", "Admin" }, { "btnContinue", "Continue" } });
            // The settings page must list the 'Daily at 06:00' interval text before anything is
            // posted.
            Assert.Contains("Daily at 06:00", b.Get("UtlImportADUserSetting.aspx"));
            // dialogHidden$content$sys_company_idH is the company dialog's hidden field; its value
            // is read back as sys_company_id.
            var fields = new Dictionary<string, string> { { P + "ddLDAP", "ad" }, { P + "textLDAPServer", "LDAP://dc1" }, { P + "textLDAPUser", "binder" },
                { P + "textLDAPPass", "s3cret" }, { P + "ddFilterUserEmpEmail", "true" }, { P + "ddLDAPUserImpIntvl", "d6" }, { P + "textDefPassImpEUser", "welcome" },
                { P + "dialogHidden$content$sys_company_idH", "Main" }, { P + "textLDAPBaseDN", "ou=users,dc=example" }, { P + "imgSave.x", "1" }, { P + "imgSave.y", "1" } };
            Assert.Contains("Saved.", b.Post(fields));
            // A blank password together with a changed interval checks that the update keeps the
            // stored password while saving the new interval.
            fields[P + "textLDAPPass"] = "";
            fields[P + "ddLDAPUserImpIntvl"] = "h";
            Assert.Contains("Saved.", b.Post(fields));
            Env.UseDatabase();
            // Only the first row is read, so the directory settings are expected in a single row.
            var row = UtlDA.GetEUserAD().Tables[0].Rows[0];
            Assert.Equal("h", row["sys_auto_imp"]);
            Assert.Equal("s3cret", row["sys_ldap_pass"]);
            Assert.Equal("Main", row["sys_company_id"]);
        }
    
        [Fact]
        public void AdministratorSetsSurveyOptions()
        {
            var b = new Browser();
            b.Get("LoginUser.aspx?form=user");
            b.Post(new Dictionary<string, string> { { "txtUser", "Admin" }, { "btnContinue", "Continue" } });
            Assert.Contains("1 in 10", b.Get("SysSurvey.aspx"));
            var fields = new Dictionary<string, string> { { P + "ddEnableEUserSurvey", "true" }, { P + "ddSampleIntvl", "4" }, { P + "ddShowImComSurveyWH", "true" },
                { P + "ddRateIncrementOutof", "10" }, { P + "ddRateIncrement", "5" }, { P + "imgSave.x", "1" }, { P + "imgSave.y", "1" } };
            Assert.Contains("Saved.", b.Post(fields));
            Env.UseDatabase();
            Assert.Equal("4", SysDA.GetSettingValue("appsurveysampleintvl"));
            Assert.Equal("10", SysDA.GetSettingValue("appsurveyrateoutof"));
            // The second set flips every option, and only appeusersurvey is checked afterwards.
            fields[P + "ddEnableEUserSurvey"] = "false";
            fields[P + "ddSampleIntvl"] = "1";
            fields[P + "ddShowImComSurveyWH"] = "false";
            fields[P + "ddRateIncrementOutof"] = "5";
            fields[P + "ddRateIncrement"] = "1";
            Assert.Contains("Saved.", b.Post(fields));
            Assert.Equal("false", SysDA.GetSettingValue("appeusersurvey"));
        }
}
}
