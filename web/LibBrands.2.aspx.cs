/*
 * Adds, edits and soft-deletes rows of the sys_brand table through OleDb, driven by a popup dialog
 * on a page that only logged-in sessions may view. The clicked edit link, handled by
 * btnEditPre_Clicked, loads one row into textName and textDesc, puts the row id in textNameH and
 * sets textOP to "Update". btnUpdate_Click inserts when textOP reads "Add" and otherwise updates
 * the row whose id is in textNameH. btnDel_Click also uses textNameH and runs an update that marks
 * the row "DELETE" rather than removing it. Each write handler opens a connection, fills
 * positional parameters from a string array on clsUtil, treats exactly one affected row as success
 * and closes the connection in finally.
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

public partial class LibBrands : System.Web.UI.Page
{   
    /// <summary>
    /// Runs before the click handlers on every request, so a missing or empty LoginID in session
    /// sends the user to default.aspx before any database work is done.
    /// </summary>
    protected void Page_Load(object sender, EventArgs e)
    {
        if (Session["LoginID"] == null || Convert.ToString(Session["LoginID"]) == "")
        {
            Response.Redirect("default.aspx");
        }
    }

    /// <summary>
    /// Chooses insert or update from textOP alone: only the exact text "Add" inserts, and any other
    /// value, including the empty string left after a previous save, takes the update branch.
    /// </summary>
    protected void btnUpdate_Click(object sender, ImageClickEventArgs e)
    {
        if (textOP.Text == "Add")
        {
            string iResult = "0";
            int index = 1;
            OleDbConnection conn = null;
            try
            {
                conn = clsUtil.getConn();
                conn.Open();

                OleDbCommand selectCMD = new OleDbCommand();
                selectCMD.CommandText = "select max(sys_brand_id) from sys_brand";
                selectCMD.Connection = conn;
                // MAX over an empty table yields DBNull, so the first brand gets id 1; otherwise
                // the query runs a second time and the id is the maximum plus one, for example 7
                // becomes 8. The (int) cast needs the column to come back as a 32-bit integer.
                if (selectCMD.ExecuteScalar() == DBNull.Value)
                {
                    index = 1;
                }
                else
                {
                    index = (int)selectCMD.ExecuteScalar() + 1;
                }

                OleDbCommand cmd = new OleDbCommand();
                cmd.CommandText = "insert into sys_brand (sys_brand_id, sys_brand, sys_brand_desc, sys_brand_username, sys_brand_time, sys_brand_act) values (?,?,?,?,?,?)";
                cmd.Connection = conn;

                // OleDb binds "?" placeholders by position, not by name, so this array must list
                // the columns in the same order as the insert statement. The sizes given for the
                // WChar parameters (50, 100, 10) are the lengths used by Prepare.
                OleDbParameter[] plist = new OleDbParameter[]{                        
                            new OleDbParameter("sys_brand_id", OleDbType.Integer, 0, ParameterDirection.Input, true, 0, 0, "", DataRowVersion.Proposed, null), 
                            new OleDbParameter("sys_brand", OleDbType.WChar, 50, ParameterDirection.Input, true, 0, 0, "", DataRowVersion.Proposed, null), 
                            new OleDbParameter("sys_brand_desc", OleDbType.WChar, 100, ParameterDirection.Input, true, 0, 0, "", DataRowVersion.Proposed, null),                            
                            new OleDbParameter("sys_brand_username", OleDbType.WChar, 50, ParameterDirection.Input, true, 0, 0, "", DataRowVersion.Proposed, null),
                            new OleDbParameter("sys_brand_time", OleDbType.Date, 0, ParameterDirection.Input, true, 0, 0, "", DataRowVersion.Proposed, null),
                            new OleDbParameter("sys_brand_act", OleDbType.WChar, 10, ParameterDirection.Input, true, 0, 0, "", DataRowVersion.Proposed, null)
                        };

                foreach (OleDbParameter p in plist)
                {
                    cmd.Parameters.Add(p);
                }

                cmd.Prepare();

                // Slot i of this array becomes parameter i in the loop below, so its order must
                // match plist exactly.
                clsUtil.tbAdd = new string[6];

                clsUtil.tbAdd[0] = Convert.ToString(index);
                clsUtil.tbAdd[1] = textName.Text;
                clsUtil.tbAdd[2] = textDesc.Text;
                clsUtil.tbAdd[3] = Convert.ToString(Session["LoginID"]);
                // The time is passed as a string into a Date parameter, so the provider converts
                // it back to a date.
                clsUtil.tbAdd[4] = Convert.ToString(System.DateTime.Now);
                clsUtil.tbAdd[5] = "ADD";

                for (int i = 0; i < cmd.Parameters.Count; i++)
                {
                    cmd.Parameters[i].Value = clsUtil.tbAdd[i];
                }

                // ExecuteNonQuery returns the number of affected rows, and only "1" counts as
                // success. After an exception iResult stays "0", so the exception text set in the
                // catch is replaced by the generic failure message further down.
                iResult = Convert.ToString(cmd.ExecuteNonQuery());
            }
            catch (Exception exc)
            {
                lbMSG.Text = exc.Message;
            }
            finally
            {
                if (conn != null) conn.Close();
            }

            // Clearing textOP means the next click goes to the update branch unless something sets
            // "Add" again.
            textOP.Text = "";
            if (iResult == "1")
            {
                textName.Text = "";
                textDesc.Text = "";
                // Resets the dialog so it does not reopen or stay modal on the next render, then
                // disposes it and rebinds dg.
                dialogInfo.CloseControlID = "";
                dialogInfo.ContentPane.CssClass = "update-Yes-ContentPane";
                dialogInfo.OpenOnStartup = false;
                dialogInfo.Modal = false;
                dialogInfo.TitleBar.CloseButtonVisible = false;
                dialogInfo.Dispose();
                dg.DataBind();
            }
            else
            {
                lbMSG.Text = "Add Operation Failed!";
            }
        }
        else
        {
            string iResult = "0";
            OleDbConnection conn = null;

            try
            {
                conn = clsUtil.getConn();
                conn.Open();

                OleDbCommand cmd = new OleDbCommand();
                // The id comes last in the where clause, so it is also the last parameter here and
                // the last slot in tbEdit.
                cmd.CommandText = "update sys_brand set sys_brand=?, sys_brand_desc=?, sys_brand_username=?, sys_brand_time=?, sys_brand_act=? where sys_brand_id =?";
                cmd.Connection = conn;

                OleDbParameter[] plist = new OleDbParameter[]{                        
                            new OleDbParameter("sys_brand", OleDbType.WChar, 50, ParameterDirection.Input, true, 0, 0, "", DataRowVersion.Proposed, null), 
                            new OleDbParameter("sys_brand_desc", OleDbType.WChar, 100, ParameterDirection.Input, true, 0, 0, "", DataRowVersion.Proposed, null),                            
                            new OleDbParameter("sys_brand_username", OleDbType.WChar, 50, ParameterDirection.Input, true, 0, 0, "", DataRowVersion.Proposed, null),
                            new OleDbParameter("sys_brand_time", OleDbType.Date, 0, ParameterDirection.Input, true, 0, 0, "", DataRowVersion.Proposed, null),
                            new OleDbParameter("sys_brand_act", OleDbType.WChar, 10, ParameterDirection.Input, true, 0, 0, "", DataRowVersion.Proposed, null),
                            new OleDbParameter("sys_brand_id", OleDbType.Integer, 0, ParameterDirection.Input, true, 0, 0, "", DataRowVersion.Proposed, null)
                        };

                foreach (OleDbParameter p in plist)
                {
                    cmd.Parameters.Add(p);
                }

                cmd.Prepare();

                clsUtil.tbEdit = new string[6];

                clsUtil.tbEdit[0] = textName.Text;
                clsUtil.tbEdit[1] = textDesc.Text;
                clsUtil.tbEdit[2] = Convert.ToString(Session["LoginID"]);
                clsUtil.tbEdit[3] = Convert.ToString(System.DateTime.Now);
                clsUtil.tbEdit[4] = "EDIT";
                // textNameH holds the id that btnEditPre_Clicked stored when the row was loaded.
                // It is bound to the Integer parameter for the where clause.
                clsUtil.tbEdit[5] = textNameH.Text;

                for (int i = 0; i < cmd.Parameters.Count; i++)
                {
                    cmd.Parameters[i].Value = clsUtil.tbEdit[i];
                }

                iResult = Convert.ToString(cmd.ExecuteNonQuery());
            }
            catch (Exception exc)
            {
                lbMSG.Text = exc.Message;
            }
            finally
            {
                if (conn != null) conn.Close();
            }

            textOP.Text = "";
            if (iResult == "1")
            {
                textName.Text = "";
                textDesc.Text = "";
                // On success the update branch only disposes the dialog, without the property
                // resets done after an add.
                dialogInfo.Dispose();
                dg.DataBind();
            }
            else
            {
                lbMSG.Text = "Update Operation Failed!";
            }            
        }
    }

    /// <summary>
    /// Soft delete: the row stays in the table, and the statement overwrites sys_brand, the user,
    /// the time and sys_brand_act for the id in textNameH.
    /// </summary>
    protected void btnDel_Click(object sender, ImageClickEventArgs e)
    {
        string iResult = "0";
        OleDbConnection conn = null;

        try
        {
            conn = clsUtil.getConn();
            conn.Open();

            OleDbCommand cmd = new OleDbCommand();
            cmd.CommandText = "update sys_brand set sys_brand=?, sys_brand_username=?, sys_brand_time=?, sys_brand_act=? where sys_brand_id =?";
            cmd.Connection = conn;

            OleDbParameter[] plist = new OleDbParameter[]{                        
                            new OleDbParameter("sys_brand", OleDbType.WChar, 50, ParameterDirection.Input, true, 0, 0, "", DataRowVersion.Proposed, null),                              
                            new OleDbParameter("sys_brand_username", OleDbType.WChar, 50, ParameterDirection.Input, true, 0, 0, "", DataRowVersion.Proposed, null),
                            new OleDbParameter("sys_brand_time", OleDbType.Date, 0, ParameterDirection.Input, true, 0, 0, "", DataRowVersion.Proposed, null),
                            new OleDbParameter("sys_brand_act", OleDbType.WChar, 10, ParameterDirection.Input, true, 0, 0, "", DataRowVersion.Proposed, null),
                            new OleDbParameter("sys_brand_id", OleDbType.Integer, 0, ParameterDirection.Input, true, 0, 0, "", DataRowVersion.Proposed, null)
                        };

            foreach (OleDbParameter p in plist)
            {
                cmd.Parameters.Add(p);
            }

            cmd.Prepare();

            // Five values for the five placeholders. Slots 0 and 4 both take textNameH, so
            // sys_brand receives the same text as the id used in the where clause.
            clsUtil.tbDelete = new string[5];

            clsUtil.tbDelete[0] = textNameH.Text;            
            clsUtil.tbDelete[1] = Convert.ToString(Session["LoginID"]);
            clsUtil.tbDelete[2] = Convert.ToString(System.DateTime.Now);
            clsUtil.tbDelete[3] = "DELETE";
            clsUtil.tbDelete[4] = textNameH.Text;

            for (int i = 0; i < cmd.Parameters.Count; i++)
            {
                cmd.Parameters[i].Value = clsUtil.tbDelete[i];
            }

            iResult = Convert.ToString(cmd.ExecuteNonQuery());
        }
        catch (Exception exc)
        {
            lbMSG.Text = exc.Message;
        }
        finally
        {
            if (conn != null) conn.Close();
        }

        // Any count other than one, including zero when the id matches no row, shows dialogHidden
        // with a failure title.
        if (iResult == "1")
        {
            dg.DataBind();
        }
        else
        {
            dialogHidden.Attributes.Add("Title", "Delete Operation Failed!");
            dialogHidden.Show();
        }

        // The confirm dialog is disposed on both the success and the failure path.
        dialogDelConfirm.Dispose();
    }

    protected void btnEditPre_Clicked(object sender, EventArgs e)
    {
        // The link's CommandArgument carries the brand id. It is passed as a string parameter and
        // compared with sys_brand_id.
        string strBrandId = ((LinkButton)sender).CommandArgument.ToString();

        // The connection is opened before the try, so a failure in Open is thrown without reaching
        // the finally block.
        OleDbConnection conn = clsUtil.getConn();
        conn.Open();

        try
        {
            OleDbCommand cmd = new OleDbCommand();
            cmd.CommandText = "select sys_brand, sys_brand_desc from sys_brand where sys_brand_id = ?";
            cmd.Parameters.AddWithValue("p1", strBrandId);
            cmd.Connection = conn;

            OleDbDataReader objDatareader = cmd.ExecuteReader();
            // The result of Read is not checked. If no row matches, the GetString and IsDBNull
            // calls below throw, and the exception leaves the handler after finally closes the
            // connection.
            objDatareader.Read();

            string sysBrandDesc = null;
            // GetString throws on a database null, so the description is read only when column 1
            // is not null. A null or empty value leaves the text box empty.
            if(objDatareader.IsDBNull(1) == false)
            {
                sysBrandDesc = objDatareader.GetString(1);
            }

            textOP.Text = "";
            textOP.Text = "Update";
            textName.Text = objDatareader.GetString(0);
            textDesc.Text = "";
            if (String.IsNullOrEmpty(sysBrandDesc))
            {
                textDesc.Text = "";
            }
            else
            {
                textDesc.Text = objDatareader.GetString(1);
            }        
        }
        finally
        {
            conn.Close();
        }
        // Stores the id for the later update or delete handlers, which read it back from textNameH
        // on their postback.
        textNameH.Text = strBrandId;

        // Opens the shared dialog titled for an update. textOP is already "Update", so saving from
        // it takes the update branch.
        dialogInfo.Attributes.Add("Title", "Update Brand");
        dialogInfo.Show();
    }
}
