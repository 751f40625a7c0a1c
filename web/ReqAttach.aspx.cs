/*
 * Lists, uploads and deletes the attachments of one requirement, keyed by the PRJ_ID, POS and
 * ATT_ID query string values. Each handler builds SQL text by concatenation, passing text through
 * SqlText and numbers through SqlNumber, and runs it with WebAdmin.SQL. It then calls showGrid so
 * the grid shows the table's current rows. Uploaded files are saved in a per-project folder below
 * DataCommon.AttachFolder, and the FileName stored in the table is the same prefixed name used on
 * disk.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Data.OleDb;
using System.Data.SqlClient;
using Telerik.Web.UI;

using Microsoft.SqlServer.Server;
using System.Data.SqlTypes;

public partial class Analyst_ReqAttach : System.Web.UI.Page
{
    protected void Page_Load(object sender, EventArgs e)
    {
        if (Session["DBConnection"] == null)
        {
            Response.Redirect("Login.aspx", false);
            return;
        }

        if (!IsPostBack)
        {
            try
            {
                Session["AttachmentPage"] = "Attachment_REQ.aspx";
                // A missing ITEM value throws here. The catch passes the message to the master
                // page through Session["JScript"], and the master page writes it into a script
                // block on its next first load.
                lbTTL.Text = "Attachments of Requirement '" + HttpUtility.HtmlEncode(Request.QueryString["ITEM"].ToString()) + "'";
            }
            catch (Exception ex)
            {
                Session["JScript"] = ex.Message;
                Response.Redirect("Login.aspx");
                return;
            }
            showGrid();
            
        }
    }

    private static string SqlText(string value)
    {
        // Doubling each single quote keeps the value inside a quoted SQL literal, so O'Neil
        // becomes O''Neil; null stays null.
        return value == null ? null : value.Replace("'", "''");
    }

    private static string SqlNumber(string value)
    {
        long number;
        // Only whole numbers pass through, in invariant form: "42" gives 42, while "4x", an empty
        // string or null gives the SQL keyword NULL.
        return long.TryParse(value, out number) ? number.ToString(System.Globalization.CultureInfo.InvariantCulture) : "NULL";
    }

    protected void btnUpload_Click(object sender, ImageClickEventArgs e)
    {
        lbMSG.Text = "";

        if (fuMain.PostedFile.ContentLength == 0)
        {
            lbMSG.Text = "Attachment file is missing!";
            showGrid();
            return;
        }

        // The limit is 1,048,576 bytes, so a file of exactly that size is accepted.
        if (fuMain.PostedFile.ContentLength > 1024 * 1024 * 1)
        {
            lbMSG.Text = "Attachment file size is over 1MB!";
            showGrid();
            return;
        }

        // Prefixing the project and position keeps equal file names from different rows apart:
        // PRJ_ID 7, POS 2 and report.pdf give 7_2_report.pdf.
        string strName = Request.QueryString["PRJ_ID"] + "_" + Request.QueryString["POS"] + "_" + fuMain.FileName;

        // The extension test is case-sensitive, so report.PDF is rejected.
        if (!fuMain.FileName.Trim().EndsWith(".doc") &&
            !fuMain.FileName.Trim().EndsWith(".docx") &&
            !fuMain.FileName.Trim().EndsWith(".ppt") &&
            !fuMain.FileName.Trim().EndsWith(".pptx") &&
            !fuMain.FileName.Trim().EndsWith(".xls") &&
            !fuMain.FileName.Trim().EndsWith(".xlsx") &&
            !fuMain.FileName.Trim().EndsWith(".pdf") &&
            !fuMain.FileName.Trim().EndsWith(".txt")
            )
        {
            lbMSG.Text = "Attachment file format is not supported!";
            showGrid();
            return;
        }

        // The check covers the whole composed name, so invalid characters taken from the query
        // string values are rejected too.
        if (strName.IndexOfAny(System.IO.Path.GetInvalidFileNameChars()) >= 0)
        {
            lbMSG.Text = "Attachment file name is not valid!";
            showGrid();
            return;
        }

        // The request's own attachment folder, which ReqInfo lists.
        System.IO.Directory.CreateDirectory(Server.MapPath(DataCommon.AttachFolder + SqlNumber(Request.QueryString["PRJ_ID"]) + "/"));
        fuMain.SaveAs(Server.MapPath(DataCommon.AttachFolder + SqlNumber(Request.QueryString["PRJ_ID"]) + "/") + strName);
        System.Data.DataSet dsTemp = new System.Data.DataSet();
        // Deleting a matching row first means that uploading the same name again leaves one row
        // rather than two.
        WebAdmin.SQL("DELETE FROM PRJ_Attachment WHERE PRJ_ID='" + SqlText(Request.QueryString["PRJ_ID"]) + "' AND POS = " + SqlNumber(Request.QueryString["POS"].Trim()) +
                    "  AND ATT_ID = " + SqlNumber(Request.QueryString["ATT_ID"].Trim()) + " AND FileName = N'" + SqlText(strName) + "'", dsTemp);
        WebAdmin.SQL("INSERT INTO  PRJ_Attachment" +
                    " (PRJ_ID,POS,ATT_ID, FileName)" +
                    " VALUES ('" + SqlText(Request.QueryString["PRJ_ID"]) + "'," + SqlNumber(Request.QueryString["POS"]) + "," + SqlNumber(Request.QueryString["ATT_ID"]) + ",N'" + SqlText(strName) + "')", dsTemp);
        showGrid();
    }

    protected void showGrid()
    {
        System.Data.DataSet dsSQL = new System.Data.DataSet();
        WebAdmin.SQL("SELECT AttachDate, FileName " +
                     " FROM PRJ_Attachment " +
                     " WHERE PRJ_ID  ='" + SqlText(Request.QueryString["PRJ_ID"]) + "' AND  POS ='" + SqlText(Request.QueryString["POS"]) + "'"+
                        "AND ATT_ID ='" + SqlText(Request.QueryString["ATT_ID"]) + "'", dsSQL);

        dgAttach.DataSource = dsSQL.Tables[0];
        dgAttach.DataBind();
     }

    protected void btnDel_Click(object sender, ImageClickEventArgs e)
    {
        System.Data.DataSet dsTemp = new System.Data.DataSet();
        // Only the database row is removed here; the saved file stays in the folder.
        WebAdmin.SQL("DELETE FROM PRJ_Attachment " +
                        " WHERE PRJ_ID = '" + SqlText(Request.QueryString["PRJ_ID"]) + "' AND  POS = '" + SqlText(Request.QueryString["POS"]) + "'"+
                        " AND ATT_ID = '" + SqlText(Request.QueryString["ATT_ID"]) + "' " +
                        " AND FileName = N'" + SqlText(textNameH.Text.Trim()) + "'", dsTemp);
        showGrid();
    }
}
