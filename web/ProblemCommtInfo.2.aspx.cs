/*
 * Code-behind for a problem comment edit page: Page_Load sets the captions, and the save button
 * handler checks the form fields, rebuilds the comment HTML with customer-specific links and sends
 * the change, with its notification recipients, through a service call. Each failed check writes a
 * message to lbMsg, opens dialogMsg and returns, so only the first missing field is reported.
 * After the service call, and in saveprocess, the same label and dialog show the outcome to the
 * user.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using Telerik.Web.UI;
using Infragistics.Web.UI.LayoutControls;
using Infragistics.Web.UI.EditorControls;
using Infragistics.Web.UI.ListControls;
public partial class ProblemCommtInfo : System.Web.UI.Page
{
    protected void Page_Load(object sender, EventArgs e)
    {
        // Separator between the breadcrumb parts of the page heading.
        string SetRefSymbol = " > ";

        //Caption 생성
        Label3.Text = "Title";
        Label1.Text = "Date";
        lbComment.Text = "Content";
        lbAuthor.Text = "Author";
        lbUserNotification.Text = "Person in charge";
        lbResGrp.Text = "Group in charge";
        lbTTL.Text = "Problem" + SetRefSymbol + "Information";
    }
    protected void imgSave_Click(object sender, ImageClickEventArgs e)
    {
        // Checks run in this order and the first empty field ends the handler, so later fields are
        // not examined until the earlier ones are filled.
        if (textProblemId.Text == "")
        {
            lbMsg.Text = "Problem number is missing." ;
            dialogMsg.Open();
            return;
        }

        if (textAuthor.Text == "")
        {
            lbMsg.Text = "Author information is missing";
            dialogMsg.Open();
            return;
        }

        if (textResGrp.Text == "")
        {
            lbMsg.Text = "Group in charge is not selected.";
            dialogMsg.Open();
            return;
        }

        if (rlbUserNotification.Items.Count == 0)
        {
            lbMsg.Text = "Person in charge is not selected.";
            dialogMsg.Open();
            return;
        }

        // Appending an empty string makes a null editor content count as empty too.
        if (htmlComment.Content + "" == "")
        {
            lbMsg.Text = "Contents cannot be empty.";
            dialogMsg.Open();
            return;
        }

        if (textDate.Text.ToString().Trim() == "")
        {
            lbMsg.Text = "Please select date";
            dialogMsg.Open();
            return;
        }

        if (textSubject.Text.ToString() == "")
        {
            lbMsg.Text = "Please enter title.";
            dialogMsg.Open();
            return;
        }

        // Fixed positions assume a month-first date such as "03/15/2024", giving Month "03", Day
        // "15" and Year "2024"; text shorter than ten characters throws, and non-numeric parts
        // fail in Convert.ToInt32.
        string Month = textDate.Text.ToString().Substring(0, 2);
        string Day = textDate.Text.ToString().Substring(3, 2);
        string Year = textDate.Text.ToString().Substring(6, 4);
        DateTime workingdate = new DateTime(Convert.ToInt32(Year), Convert.ToInt32(Month), Convert.ToInt32(Day));

         string message = sys_eusernameH.Text + " has modified the contents.<br>" + textSubject.Text.ToString();
        // The portal prefix is first turned into "@" and then every "@" into the customer URL, so
        // an "@" already present in the content is replaced as well.
        string Pagefrom = htmlComment.Content.Replace("https://www.portal-host.example:448/app_multisite/", "@");
        string Pageto = Pagefrom.Replace("@", Application["customerurl"].ToString());
        DBOperation dbo = new DBOperation();
        // The table must have at least one row, because row 0 supplies the management number and
        // fleet code passed to the link rewrite with the UTC form of the chosen date.
        DataTable pminfotable = dbo.getpmsysinfo(sys_problem_idH.Text);
        Pageto=LayoutHelper.replacementhref(layouttime.getiutctime(Year + "-" + Month + "-" + Day + " 00:00:00"),
            Pageto,pminfotable.Rows[0]["managementno"]+"",
            pminfotable.Rows[0]["fleetcode"] + "",
            Application["customercode"].ToString()
            );
         // Builds a JSON array holding one object of user, group, problem, contents and title
         // pairs, which is sent below as extensioninfo.
         string extusets ="[";
        string notifieruserlist = "";
        extusets = extusets + "{" + LayoutHelper.getjsonstring("sys_eusername", sys_eusernameH.Text);
        extusets = extusets + "," + LayoutHelper.getjsonstring("sys_userno", sys_userH.Text + "");
        extusets = extusets + "," + LayoutHelper.getjsonstring("sys_eusername", sys_eusernameH.Text + "");
        extusets = extusets + "," + LayoutHelper.getjsonstring("sys_usergroupid", sys_usergroupH.Text + "");
        extusets = extusets + "," + LayoutHelper.getjsonstring("workingissueid", sys_problem_idH.Text + "");
        extusets = extusets + "," + LayoutHelper.getjsonstring("contents", Pageto + "");
        extusets = extusets + "," + LayoutHelper.getjsonstring("sys_title", textSubject.Text + "");
        extusets = extusets + "}";
        extusets = extusets + "]";
        // Recipient values are joined with "|", so items A and B give "A|B".
        for (int i = 0; i < rlbUserNotification.Items.Count; i++)
        {
            notifieruserlist = notifieruserlist + (notifieruserlist == "" ? "" : "|") + rlbUserNotification.Items[i].Value;
        }

        // Names and values alternate, so each even index holds a name and the next index holds its
        // value.
        string[] myParams =     {
        "userno",sys_userH.Text,
        "issueid",sys_problem_idH.Text,
       "to_status","잠정조치",
       "message",message,
       "resendyn","false",
       "notifieruserlist",notifieruserlist,
       "filelocation","",
       "title",textSubject.Text.ToString(),
       "responseble","",
       "notificationtype","기본이슈",
       "worktime",layouttime.gettime(),
       "workingdate",layouttime.getiutctime(Year+"-"+Month+"-"+Day+" 00:00:00")+"",
       "datestr",layouttime.getdate(),
       "extensioninfo",extusets,
       "prtitle","글 변경",
        "notificationmessage",  sys_eusernameH.Text + " has modified the contents."
    };

        string result = _go_by_google_Service.ModifyLPMProblemComment(myParams); // 리턴값
       

        lbMsg.Text = "Do you want to save?";
        dialogMsg.Open();
    }
    protected void saveprocess()
    {

        // Shows success through the same label and dialog that the validation messages use.
        lbMsg.Text = "Saved successfully.";
        dialogMsg.Open();
    }
}
