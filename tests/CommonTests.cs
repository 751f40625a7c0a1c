/*
 * Checks shared rules two ways: through signed-in Browser sessions that request pages and read
 * where they land, and through direct calls into the program's static methods. The link test
 * writes rows after Env.UseDatabase and reads them back through the data-access classes. The term,
 * duration, deadline and key tests pass in values the test builds itself.
 */
using System;
using System.Collections.Generic;
using System.Web;
using HBBackground;
using Xunit;

namespace HelpDesk.Tests
{
    /// <summary>The shared rules the jobs rest on: sign-in checks, term replacement, links, durations, the licence key.</summary>
    [Collection("site")]
    public class CommonTests
    {
        /// <summary>
        /// End users sign in with their user name as the password too; analysts and administrators
        /// sign in by name alone.
        /// </summary>
        static Browser SignIn(bool bEndUser, string user)
        {
            return bEndUser ? Browser.SignInEndUser(user, user) : Browser.SignIn(user);
        }

        [Fact]
        public void EachRoleIsTurnedAwayFromTheOthersPages()
        {
            // CheckLoginUser (Analyst.aspx), CheckLoginAdmin (SysFont.aspx), CheckLoginEUser (EUserSurvey.aspx).
            Browser ad = SignIn(false, "Admin");
            ad.Get("SysFont.aspx");
            // The administrator reaches the admin page, so the later redirects come from the role
            // checks and not from a page that fails for everyone.
            Assert.Contains("SysFont.aspx", ad.Url);
            Browser eu = SignIn(true, "enduser");
            eu.Get("EUserSurvey.aspx");
            Assert.Contains("EUserSurvey.aspx", eu.Url);
            // Login.aspx signs the session out, so each refusal starts from a new sign-in.
            eu.Get("Analyst.aspx");
            Assert.Contains("Login.aspx", eu.Url);
            Browser an = SignIn(false, "analyst");
            an.Get("EUserSurvey.aspx");
            Assert.Contains("Login.aspx", an.Url);
            an = SignIn(false, "analyst");
            an.Get("SysFont.aspx");
            Assert.Contains("Login.aspx", an.Url);
        }

        [Fact]
        public void TermsAreReplacedFromTheSettings()
        {
            // HttpApplicationState has no public constructor, so it is created through reflection
            // with nonPublic set to true.
            var app = (HttpApplicationState)Activator.CreateInstance(typeof(HttpApplicationState), true);
            app["apprequestterm"] = "Ticket";
            app["appuserterm"] = "Agent";
            // RplTm replaces the tokens that have a setting and leaves {{site}}, which has none,
            // untouched.
            Assert.Equal("Ticket for Agent, {{site}}", LayUtil.RplTm(app, "{{request}} for {{user}}, {{site}}"));
            // RplTmNo is expected to drop the braces of a token with no setting: {{opentime}}
            // comes back as plain opentime.
            Assert.Equal("Ticket at opentime", LayUtil.RplTmNo(app, "{{request}} at {{opentime}}"));
        }

        [Fact]
        public void LinksAreMadeAndUndone()
        {
            Env.UseDatabase();
            ObnoVik.RunSqlCmd("INSERT INTO request (sys_requestdate, sys_requeststatus, sys_eusername) VALUES (getdate(), 1, 'enduser')");
            // The highest request id is taken as the row just inserted; the problem and change ids
            // are read the same way.
            string strReq = RequestDA.GetMaxReqId();
            ObnoVik.RunSqlCmd("INSERT INTO problem (sys_problemdate, sys_problem_summary) VALUES (getdate(), 'link problem')");
            string strProblem = ObnoVik.GetDSSQL("SELECT max(sys_problem_id) FROM problem").Tables[0].Rows[0][0].ToString();
            ObnoVik.RunSqlCmd("INSERT INTO change (sys_changedate, sys_change_summary) VALUES (getdate(), 'link change')");
            string strChange = ObnoVik.GetDSSQL("SELECT max(sys_change_id) FROM change").Tables[0].Rows[0][0].ToString();

            Assert.True(RequestDA.LinkReq2Problem(strReq, strProblem));
            Assert.True(ChangeDA.LinkChange2Req(strChange, strReq));
            Assert.True(ChangeDA.LinkChange2Problem(strChange, strProblem));
            // One row for each lookup shows that each link was stored once.
            Assert.Equal(1, RequestDA.GetLinkedProblem(strReq).Tables[0].Rows.Count);
            Assert.Equal(1, ChangeDA.GetLinkChanges4Req(strReq).Tables[0].Rows.Count);
            Assert.Equal(1, ChangeDA.GetLinkedProblem(strChange).Tables[0].Rows.Count);

            Assert.True(RequestDA.DeLinkReq2Problem(strReq, strProblem));
            Assert.True(ChangeDA.DeLinkChange2Req(strChange, strReq));
            Assert.True(ChangeDA.DeLinkChange2Problem(strChange, strProblem));
            Assert.Equal(0, RequestDA.GetLinkedProblem(strReq).Tables[0].Rows.Count);
            Assert.Equal(0, ChangeDA.GetLinkChanges4Req(strReq).Tables[0].Rows.Count);
            Assert.Equal(0, ChangeDA.GetLinkedProblem(strChange).Tables[0].Rows.Count);
        }

        [Fact]
        public void SuspensionsAreTakenOffARequestsDuration()
        {
            DateTime d = new DateTime(2026, 12, 1);
            var inside = new List<SusPeriod> { new SusPeriod(d.AddHours(10), d.AddHours(11)) };
            // The window from 09:00 to 12:00 is 180 minutes, and the suspension from 10:00 to
            // 11:00 lies inside it, so 60 come off, giving 120.
            Assert.Equal(120, RequestDA.GetReqDuration(d.AddHours(9), d.AddHours(12), inside));
            // Only the part of an overlapping period within the window counts.
            var over = new List<SusPeriod> { new SusPeriod(d.AddHours(8), d.AddHours(10)) };
            // 08:00 to 10:00 overlaps the window from 09:00 to 10:00, so 60 minutes come off: 180
            // − 60 = 120.
            Assert.Equal(120, RequestDA.GetReqDuration(d.AddHours(9), d.AddHours(12), over));
            // A period that only touches the window takes nothing off.
            var touching = new List<SusPeriod> { new SusPeriod(d.AddHours(8), d.AddHours(9)) };
            Assert.Equal(180, RequestDA.GetReqDuration(d.AddHours(9), d.AddHours(12), touching));
        }

        [Fact]
        public void DeadlineOfAFractionalMinuteSpanIsReached()
        {
            // Ninety and a half minutes from 09:00 with no suspensions.
            var run = System.Threading.Tasks.Task.Run(() => RequestDA.GetDurationTime(new DateTime(2026, 12, 1, 9, 0, 0).ToString(), TimeSpan.FromMinutes(90.5), new List<SusPeriod>()));
            // The call runs on a task with a ten-second limit, so a count that never reaches its
            // deadline fails the test instead of hanging it.
            Assert.True(run.Wait(10000));
            // 09:00 plus 90 minutes 30 seconds is 10:30:30, and both sides go through the same
            // DateTime.ToString.
            Assert.Equal(new DateTime(2026, 12, 1, 10, 30, 30).ToString(), run.Result);
        }

        [Fact]
        public void MadeUpLicenceKeyIsRefused()
        {
            // A made-up key of the right shape is expected to give null for the customer name
            // passed.
            Assert.Null(LicenseDA.ValidateKey("ABCD-1234-EFGH-5678", "customer"));
        }
    }
}
