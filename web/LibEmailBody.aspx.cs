using Aurora;
using Infragistics.Web.UI.EditorControls;
using Infragistics.Web.UI.GridControls;
using Infragistics.Web.UI.ListControls;
using System;
using System.Configuration;
using System.IO;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;

public partial class Admin_LibEmailBody : System.Web.UI.Page
{
    private AppUtils myAppUtils = null;
    private static readonly object showMessageLock = new object(); // showMessage.html is written by one request at a time

    protected void Page_Load(object sender, EventArgs e)
    {
        myAppUtils = new AppUtils(Session.SessionID, Session["ServerID"].ToString(), Server.MapPath("~"));
        string sql;

        if (!Page.IsPostBack)
        {
            // initialize when the page is loaded for the first time
            // initialize the session variables that cannot be initialized in Session_Start
            if (!myAppUtils.CheckLogin())
            { // not yet log in, or an idle session has expired
                myAppUtils.VBMsgBox("This session has expired. Please log in again.");
                Response.Write(AppUtils.SCRIPT_POPUPLOGIN);
                Response.End();
            }

            // initialize session variables that cannot be initialized in Session_Start
            Session["LoopCounter"] = 0;

            // initialize for the first time when the page is loaded
            // get email body
            sql = "select Body from HTMLEmailBody where EmailBodyID='default'";
            Session["EmailBody"] = myAppUtils.ExecValue(sql);
            htmlBody.Content = Session["EmailBody"].ToString();
            // the stored subject too, which the save below writes back from its text box
            sql = "select Subject from HTMLEmailBody where EmailBodyID='default'";
            textSubject.Text = Convert.ToString(myAppUtils.ExecValue(sql));

            // load table field drop-down list
            sql = "select name from sys.tables where Left(name,2)<>'MS'";
            myAppUtils.FillWebDropDown(ddTables, sql);

            myAppUtils.WriteAccessLog("libemailbody.aspx");
        }
        else
        { // end of if-not-post-back, else is post back

            if (Request.Form[btnSaveBody.UniqueID + ".x"] != null)
            {
                // save email body
                string txtBody = htmlBody.Content.Replace("'", "''");
                string txtSubject = textSubject.Text.Replace("'", "''");
                sql = "update HTMLEmailBody set body='" + txtBody + "', Subject='" + txtSubject + "' where HTMLEmailBodyID='default'";
                myAppUtils.ExecSQL(sql);
                VBMsgBox("Email body has successfullly changed!");
            }
        } // end of else is post back

        Session["LoopCounter"] = (int)Session["LoopCounter"] + 1; // increment number of loops executed in this client-server transaction

    } // Page_Load

    protected void ddTables_ValueChanged(object sender, DropDownValueChangedEventArgs e)
    {
        // when the selected table is changed, display the fields in this table

        String sql;

        ddFields.Items.Clear();

        sql = "select name from syscolumns where id=" +
               "(select id from sysobjects where name='" + ddTables.SelectedValue.Replace("'", "''") + "')";
        myAppUtils.FillWebDropDown(ddFields, sql);

    }

    protected void btnSaveBody_Click(object sender, ImageClickEventArgs e)
    {
        if (ddFields.SelectedIndex == -1)
        {
            VBMsgBox(" Select a field first");
            return;
        }

        htmlBody.Content = htmlBody.Content + AppUtils.LTGT + ddFields.SelectedItem.Value + AppUtils.LTGTSLASH;

    }

    /// <summary>
    /// Show a message box through showing a dialog box. Write a message and close the dialog box.
    /// </summary>
    /// <param name="Message"></param>
    private void VBMsgBox(String Message)
    {

        const String HTMLHEAD =
            "<!DOCTYPE html PUBLIC \"-//W3C//DTD XHTML 1.0 Transitional//EN\" \"http://www.w3.org/TR/xhtml1/DTD/xhtml1-transitional.dtd\">aa" +
            "<html xmlns=\"http://www.w3.org/1999/xhtml\">" +
            "<head> <link href=\"DallefenWeb.css\" rel=\"stylesheet\" type=\"text/css\" /> " +
            "<body> ";

        const String FormName =
            "<form action=\"post\"> ";

        const String HTMLEND = AppUtils.LTSLASH + "body> " +
                               AppUtils.LTSLASH + "html> ";

        const String STRJavaEnd = AppUtils.LTSLASH + "script>";

        const String STRJavaFunction =
            AppUtils.LTSHTMLANDTHEN +
            "script type=\"text/javascript\">";

        const String JAVAWinOpenEdit =
            "function editClose(){{ " +
            "window.close(); } " +
            "  body.onload = function() { " +
            "  var result = document.getElementById(\"message\"); " +
            "  result.innerHTML = \"abc111111111111\"; " +
            " } " +
            AppUtils.LTSLASH + "script> " +
            "</head> " +
            "<body> " +
            "<div id=\"message\"> &nbsp; \n" +
            " </div> ";

        String htmlOutput = // write the HTML output to client
             HTMLHEAD +
             STRJavaFunction + AppUtils.strCRLF +
             JAVAWinOpenEdit +
             Message + AppUtils.LTBR +
             STRJavaEnd + AppUtils.LTBR +
             FormName +
             AppUtils.LTINPUTTYPECLOSE + AppUtils.LTBR +
             AppUtils.LTSLASHFORM +
             HTMLEND;

        string logFolderPath, myContentRoot;	// full path to the log folder
        logFolderPath = (ConfigurationManager.AppSettings)["LogFolderPath"];
        myContentRoot = Server.MapPath("/");
        logFolderPath = logFolderPath.Replace("~", myContentRoot);
        lock (showMessageLock)
        {
            StreamWriter objWriterCRLocale =
              new StreamWriter(logFolderPath + "\\showMessage.html");
            objWriterCRLocale.WriteLine(htmlOutput);  // write html output to a file
            objWriterCRLocale.Close();          // close the file after writing it
        }
        myAppUtils.VBMsgBox(Message);

    }
}
