/*
 * Shows one incoming mail message, chosen by the sys_mail_id query value, and offers a drop-down
 * of pages that convert it into another record type. Page_Load checks the login and, on the first
 * request only, calls InitCtrl, which stores the id in ViewState before calling LoadMail, which
 * reads it back. LoadMail fills the sender, date, subject and body, and links the sender to a
 * matching end user when one is found by email address. Choosing a drop-down entry raises
 * ValueChanged, which redirects to the URL stored as that entry's value.
 */
using System;
using System.Data;
using System.Configuration;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using Infragistics.Web.UI.ListControls;
using Telerik.Web.UI;

public class InMailInfo : System.Web.UI.Page
{
    protected ScriptManager ScriptManager1;
    protected Label lbTTL;
    protected HyperLink hlBack;
    protected Label lbSelReq;
    protected WebDropDown ddReqClass;
    protected Label Label1;
    protected Label lbFromName;
    protected Label lbFromEmail;
    protected Label lbEUser;
    protected Label lbNoEUser;
    protected HyperLink hlHBEUser;
    protected Label Label2;
    protected Label lbDate;
    protected Label Label4;
    protected Label lbSubject;
    protected Label Label6;
    protected RadEditor edtMsg;
    protected HtmlForm form1;

    protected void Page_Load(object sender, EventArgs e)
    {
        // The login check runs on every request, postbacks included, before any control is filled.
        LayUtil.CheckLoginUser(Session, Response);
        // Controls are filled only on the first load, so ddReqClass_ValueChanged depends on the
        // items added here.
        if (!Page.IsPostBack)
        {
            InitCtrl();
        }
    }
    private void InitCtrl()
    {
        // A missing or non-numeric id ends the response before anything is loaded or shown.
        ViewState["sys_mail_id"] = LayUtil.GetQueryString(Request, "sys_mail_id");
        string Id = ViewState["sys_mail_id"].ToString();
        if (!LayUtil.IsNumeric(Id))
        {
            Response.End();
            return;
        }
        LoadMail();
        // A stored list URL is the back target; without one the pending mail list is used.
        if (Session["MailList"] != null)
        {
            hlBack.NavigateUrl = Session["MailList"].ToString();
        }
        else                    
        {
            hlBack.NavigateUrl = "UserEmailPending.aspx?back=true";
        }

        lbSelReq.Text = "Convert to";
        DataSet ds = LibReqClassBR.GetReqClassList();
        if (ds != null && ds.Tables.Count > 0)
        {
            // The empty first entry is selected at the end, so no target shows at first and
            // picking any real entry counts as a change.
            DropDownItem ddiRe = new DropDownItem("", "");
            ddReqClass.Items.Add(ddiRe);
            foreach (DataRow row in ds.Tables[0].Rows)
            {
                // Each request class becomes an entry whose value is a ReqInfo URL, e.g. mail id
                // 42 and class 3 give ReqInfo.aspx?sys_mail_id=42&reqclass=3.
                ddiRe = new DropDownItem(row["sys_requestclass_desc"].ToString(),
                        "ReqInfo.aspx?sys_mail_id=" + Id + "&reqclass=" + row["sys_requestclass_id"].ToString());
                ddReqClass.Items.Add(ddiRe);
                ddiRe.ToolTip = "Conver to " + Application["apprequestterm"] + " class '" + row["sys_requestclass_desc"].ToString() + "'";
            }
       
            ddiRe = new DropDownItem(Application["apprequestterm"] + " " + Application["appcommentterm"],
                     "ReqCommtInfo.aspx?sys_mail_id=" + Id );
            ddReqClass.Items.Add(ddiRe);
            ddiRe.ToolTip = "Convert to " + Application["apprequestterm"] + " " + Application["appcommentterm"];

            // Problem and Change entries are added only when the setting is exactly "true"; any
            // other value leaves them out.
            String Setting = SysDA.GetSettingValue("apprpclevel", Application);
            if (Setting == "true")
            {
                ddiRe = new DropDownItem("Problem", "ProblemInfo.aspx?sys_mail_id=" + Id );
                ddReqClass.Items.Add(ddiRe);
                ddiRe.ToolTip = "Convert to Problem";
                ddiRe = new DropDownItem("Problem " + Application["appcommentterm"],
                                    "ProblemCommtInfo.aspx?sys_mail_id=" + Id );
                ddReqClass.Items.Add(ddiRe);
                ddiRe.ToolTip = "Convert to Problem " + Application["appcommentterm"];

                ddiRe = new DropDownItem("Change", "ChangeInfo.aspx?sys_mail_id=" + Id );
                ddReqClass.Items.Add(ddiRe);
                ddiRe.ToolTip = "Convert to Change";
                ddiRe = new DropDownItem("Change " + Application["appcommentterm"],
                                    "ChangeCommtInfo.aspx?sys_mail_id=" + Id);
                ddReqClass.Items.Add(ddiRe);
                ddiRe.ToolTip = "Convert to Change " + Application["appcommentterm"];
            }
            ddReqClass.SelectedItemIndex = 0;
            // The label and drop-down are shown only when the class list returned at least one
            // table.
            lbSelReq.Visible = true;
            ddReqClass.Visible = true;
        }
        LayUtil.SetFont(form1, Application);
    }
    private void LoadMail()
    {
        string Id = ViewState["sys_mail_id"].ToString();

        DataSet ds = MailDA.LoadMailInById(Id);
        if (ds != null && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
        {

            DataRow dr = ds.Tables[0].Rows[0];
            lbFromName.Text = HttpUtility.HtmlEncode(dr["sys_mail_fromname"].ToString());
            // The address gets parentheses only when a sender name is present, so it reads like
            // "Name (address)"; otherwise the bare address is shown.
            if (lbFromName.Text != "")
            {
                lbFromEmail.Text = "(" + HttpUtility.HtmlEncode(dr["sys_mail_fromemail"].ToString()) + ")";
            }
            else
            {
                lbFromEmail.Text = HttpUtility.HtmlEncode(dr["sys_mail_fromemail"].ToString());
            }
            lbDate.Text = dr["sys_mail_date"].ToString();
            lbSubject.Text = HttpUtility.HtmlEncode(dr["sys_mail_subject"].ToString());

            // Only a flag of exactly "false" treats the body as plain text, encoding it and
            // turning CRLF into <br />; any other value passes the body through as HTML.
            if (dr["sys_mail_html"].ToString() == "false")
            {
                edtMsg.Content = HttpUtility.HtmlEncode(dr["sys_mail_body"].ToString()).Replace("\r\n", "<br />");
            }
            else
            {
                edtMsg.Content = dr["sys_mail_body"].ToString();
            }

            lbEUser.Text = Application["appenduserterm"].ToString();
            // The end user lookup uses the raw sender address, not the encoded label text.
            DataSet ds2 = UserDA.GetEUserInfoByEmail(dr["sys_mail_fromemail"].ToString());
            if (ds2 != null && ds2.Tables.Count > 0 && ds2.Tables[0].Rows.Count > 0)
            {
                hlHBEUser.Text = ds2.Tables[0].Rows[0]["sys_eusername"].ToString();
                hlHBEUser.NavigateUrl = "EUserInfoUser.aspx?sys_eusername=" + ds2.Tables[0].Rows[0]["sys_eusername"].ToString();
                hlHBEUser.Visible = true;
                lbNoEUser.Visible = false;
            }
            else
            {
                hlHBEUser.Visible = false;
                lbNoEUser.Text = "No Matching " + Application["appenduserterm"];
                lbNoEUser.Visible = true;
            }
            // Gives the end user page a link back to this mail, including the full query string.
            Session["EUserInfoBack"] = "InMailInfo.aspx?" + Request.QueryString.ToString();
        }
    }
    protected void ddReqClass_ValueChanged(object sender, DropDownValueChangedEventArgs e)
    {
        // SelectedValue holds one of the URLs built in InitCtrl.
        Response.Redirect(ddReqClass.SelectedValue);
    }
}
