using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Net;
using System.Net.Mail;
using System.Web.UI;
using System.Web.UI.WebControls;

/// <summary>
/// SysEmail's data and mail helpers: single values and tables from its SQL (parameters @0, @1, ...),
/// its updates, the check of its server boxes, and a mail sent with the program's SMTP settings.
/// </summary>
public static class clsMis
{
    private static SqlCommand Cmd(SqlConnection conn, string strSql, object[] args)
    {
        SqlCommand cmd = new SqlCommand(strSql, conn);
        for (int i = 0; args != null && i < args.Length; i++)
            cmd.Parameters.AddWithValue("@" + i, args[i] ?? DBNull.Value);
        return cmd;
    }

    /// <summary>The first value strSql returns, or "" when none.</summary>
    public static string getOneValue(string strSql, params object[] args)
    {
        using (SqlConnection conn = new SqlConnection(LayUtil.ConnectionString))
        {
            conn.Open();
            object o = Cmd(conn, strSql, args).ExecuteScalar();
            return o == null || o == DBNull.Value ? "" : o.ToString();
        }
    }

    public static DataTable GetDT(string strSql)
    {
        DataTable dt = new DataTable();
        using (SqlConnection conn = new SqlConnection(LayUtil.ConnectionString))
            new SqlDataAdapter(Cmd(conn, strSql, null)).Fill(dt);
        return dt;
    }

    public static int UpdateSQL(string strSql)
    {
        using (SqlConnection conn = new SqlConnection(LayUtil.ConnectionString))
        {
            conn.Open();
            return Cmd(conn, strSql, null).ExecuteNonQuery();
        }
    }

    /// <summary>The page's text boxes named in strIds.</summary>
    public static List<TextBox> getTextBoxesInComboBox(string[] strIds, Page page)
    {
        List<TextBox> list = new List<TextBox>();
        foreach (string strId in strIds)
        {
            TextBox box = Find(page, strId);
            if (box != null)
                list.Add(box);
        }
        return list;
    }

    private static TextBox Find(Control ctl, string strId)
    {
        foreach (Control c in ctl.Controls)
        {
            if (c is TextBox && c.ID == strId)
                return (TextBox)c;
            TextBox found = Find(c, strId);
            if (found != null)
                return found;
        }
        return null;
    }

    /// <summary>"" when every box is filled and each port box holds a port number, else what is wrong.</summary>
    public static string checkConfigFileSettings(List<TextBox> boxes)
    {
        int nPort;
        foreach (TextBox box in boxes)
        {
            if (box.Text.Trim() == "")
                return box.ID + " cannot be empty.";
            if (box.ID.EndsWith("Port") && (!int.TryParse(box.Text, out nPort) || nPort < 1 || nPort > 65535))
                return box.ID + " is not a port number.";
        }
        return "";
    }

    /// <summary>Sends a mail to strTo with the program's SMTP settings; false when it could not.</summary>
    public static bool sendMyEmail(string strTo, string strSubject, string strBody)
    {
        try
        {
            using (SmtpClient smtp = new SmtpClient(SysDA.GetSettingValue("outemailsmtpserver"), int.Parse(SysDA.GetSettingValue("outemailsmtpport"))))
            using (MailMessage msg = new MailMessage(new MailAddress(SysDA.GetSettingValue("outemailaddr"), SysDA.GetSettingValue("outemaildispname")), new MailAddress(strTo)))
            {
                smtp.EnableSsl = SysDA.GetSettingValue("outemailssl") == "true";
                if (SysDA.GetSettingValue("outemailsmtpuser") != "")
                    smtp.Credentials = new NetworkCredential(SysDA.GetSettingValue("outemailsmtpuser"), SysDA.GetSettingValue("outemailsmtppass"));
                msg.Subject = strSubject;
                msg.Body = strBody;
                smtp.Send(msg);
            }
            return true;
        }
        catch (Exception)
        {
            return false;
        }
    }
}
