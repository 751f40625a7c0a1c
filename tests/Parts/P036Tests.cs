/*
 * Exercises the licence page, adding comments to requests and to incoming mail, and the cost item
 * page through a signed-in Browser. Request and mail rows are inserted directly with ObnoVik, and
 * their new id is read back as the highest in its table. RequestDA and CostDA then check what the
 * page posts stored. Only the comment-read test deletes its own rows, and only those with the
 * fixed id.
 */
using System.Collections.Generic;
using Xunit;

namespace HelpDesk.Tests
{
    /// <summary>Part 036: licence information (SysLics.aspx), request comments (ReqCommtInfo.aspx) and cost items (costitem.aspx).</summary>
    [Collection("site")]
    public class P036Tests
    {
        /// <summary>
        /// The prefix of the content placeholder's control names, put before every posted key.
        /// </summary>
        const string P = "ctl00$ContentPlaceHolder1$";

        [Fact]
        public void MadeUpLicenceKeyIsRefused()
        {
            var b = Browser.SignIn("Admin");
            b.Get("SysLics.aspx");
            // A customer id and key made up for the test; the save must refuse the key.
            b.Post(new Dictionary<string, string> { { P + "textCustomerID", "P036" }, { P + "textLicenceKey", "P036-KEY" }, { P + "imgSave.x", "1" }, { P + "imgSave.y", "1" } });
            Assert.Contains("The license key is not valid.", b.Html);
        }

        [Fact]
        public void AnalystAddsACommentToARequest()
        {
            Env.UseDatabase();
            HBBackground.ObnoVik.RunSqlCmd("INSERT INTO request (sys_requestdate, sys_eusername, sys_problemsummary) VALUES (getdate(), 'enduser', 'P036 request')");
            // The highest request id is taken as the row just inserted.
            string id = RequestDA.GetMaxReqId();
            var b = Browser.SignIn("Admin");
            // CommentHTML=false opens the plain-text form, so the comment goes in textComments.
            b.Get("ReqCommtInfo.aspx?from=req&sys_request_id=" + id + "&CommentHTML=false");
            b.Post(new Dictionary<string, string> { { P + "textSubject", "P036 subject" }, { P + "textComments", "P036 comment" }, { P + "ddPublic", "1" }, { P + "imgSave.x", "1" }, { P + "imgSave.y", "1" } });
            var rows = RequestDA.GetCommentByReqId(id).Tables[0].Rows;
            Assert.Equal(1, rows.Count);
            Assert.Equal("P036 comment", rows[0]["sys_comment"].ToString());
            // The comment's author is stored as the signed-in user.
            Assert.Equal("Admin", rows[0]["sys_comment_user"].ToString());
        }

        [Fact]
        public void NewCommentIsMarkedReadForItsAuthorThoughAnotherCommentHoldsTheHighestId()
        {
            Env.UseDatabase();
            HBBackground.ObnoVik.RunSqlCmd("INSERT INTO request (sys_requestdate, sys_eusername, sys_problemsummary) VALUES (getdate(), 'enduser', 'P036 busy request')");
            string id = RequestDA.GetMaxReqId();
            // Another analyst's comment, saved at the same moment, holds the highest id.
            HBBackground.ObnoVik.RunSqlCmd("INSERT INTO comments (sys_comment_id, sys_request_id, sys_commentdate, sys_comment, sys_comment_user, sys_visible_euser) VALUES (2000000000, " + id + ", getdate(), 'P036 other', 'analyst', 1)");
            try
            {
                var b = Browser.SignIn("Admin");
                b.Get("ReqCommtInfo.aspx?from=req&sys_request_id=" + id + "&CommentHTML=false");
                b.Post(new Dictionary<string, string> { { P + "textSubject", "P036 mine" }, { P + "textComments", "P036 mine" }, { P + "ddPublic", "1" }, { P + "imgSave.x", "1" }, { P + "imgSave.y", "1" } });
                // The test's own comment is found by its text, because the other comment holds the
                // highest id.
                string own = HBBackground.ObnoVik.GetDSSQL("SELECT sys_comment_id FROM comments WHERE sys_comment='P036 mine' AND sys_request_id=" + id).Tables[0].Rows[0][0].ToString();
                // The author's own new comment must count as read for the author.
                Assert.True(RequestDA.IsCommentRead(own, "Admin"));
                // The other analyst's comment must still be unread for Admin.
                Assert.False(RequestDA.IsCommentRead("2000000000", "Admin"));
            }
            finally
            {
                // The finally block removes the comment with the fixed id and its viewed rows,
                // whether the assertions pass or not.
                HBBackground.ObnoVik.RunSqlCmd("DELETE FROM commentsviewed WHERE sys_comment_id=2000000000");
                HBBackground.ObnoVik.RunSqlCmd("DELETE FROM comments WHERE sys_comment_id=2000000000");
            }
        }

        [Fact]
        public void PlainTextMailBodyIsShownAsTextInTheComment()
        {
            Env.UseDatabase();
            // A plain-text mail (sys_mail_html is false) whose body holds angle brackets.
            HBBackground.ObnoVik.RunSqlCmd("INSERT INTO mailin (sys_mail_fromemail, sys_mail_subject, sys_mail_body, sys_mail_date, sys_mail_html) VALUES ('enduser@localhost', 'P036 mail', 'Tray shows <empty>', getdate(), 'false')");
            string id = HBBackground.ObnoVik.GetDSSQL("SELECT max(sys_mail_id) FROM mailin").Tables[0].Rows[0][0].ToString();
            var b = Browser.SignIn("Admin");
            b.Get("ReqCommtInfo.aspx?sys_mail_id=" + id);
            // Encoded once to show as text and again in the page markup: "<" becomes "&lt;", then
            // "&amp;lt;".
            Assert.Contains("Tray shows &amp;lt;empty&amp;gt;", b.Html);
        }

        [Fact]
        public void AnalystCannotDeleteACostItem()
        {
            Env.UseDatabase();
            // Seeds the item as Admin so the analyst below has one to try to delete.
            CostDA.AddCostItem("P036 part", "Spare part", "20.00", "Admin");
            var b = Browser.SignIn("analyst");
            b.Get("costitem.aspx");
            // Posts the delete confirmation directly, with the hidden field naming the item, as
            // the analyst.
            b.Post(new Dictionary<string, string> { { P + "dialogHidden$content$textNameH", "P036 part" }, { P + "dialogDelConfirm$content$btnDel.x", "1" }, { P + "dialogDelConfirm$content$btnDel.y", "1" } });
            // The item must still exist as a single row.
            Assert.Single(CostDA.GetCostItem("P036 part").Tables[0].Rows);
        }

        [Fact]
        public void AdministratorAddsACostItem()
        {
            var b = Browser.SignIn("Admin");
            b.Get("costitem.aspx");
            const string D = P + "dialogInfo$content$";
            // textOP "Add" puts the dialog in add mode; the value is posted as typed text.
            b.Post(new Dictionary<string, string> { { P + "dialogHidden$content$textOP", "Add" }, { D + "textName", "P036 hour" }, { D + "textDesc", "On-site work" }, { D + "textVal", "75.00" }, { D + "btnUpdate.x", "1" }, { D + "btnUpdate.y", "1" } });
            // The new item is listed as a link.
            Assert.Contains(">P036 hour</a>", b.Html);
            // Env.UseDatabase comes before the first direct data-access call, as in the other
            // tests; the page steps above it go through the site.
            Env.UseDatabase();
            Assert.Equal("On-site work", CostDA.GetCostItem("P036 hour").Tables[0].Rows[0]["sys_costitem_description"].ToString());
        }
    }
}
