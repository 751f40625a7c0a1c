/// <summary>SysEmail's check before a test mail: the program must have an SMTP server and a sender.</summary>
public static class clsEmail
{
    public static string testSendInitlize()
    {
        if (SysDA.GetSettingValue("outemailsmtpserver") == "")
            return "No SMTP server is set.";
        if (SysDA.GetSettingValue("outemailaddr") == "")
            return "No sender address is set.";
        return "";
    }
}
