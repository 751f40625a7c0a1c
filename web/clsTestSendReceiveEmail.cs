using System;
using OpenPOP.POP3;

/// <summary>
/// SysEmail's check of the mail servers: a POP3 sign-in (through the program's POP3 client) that
/// answers as the server does (+OK, or -ERR with the reason), its sign-out, and the emptying of the
/// inbox; the static fields hold the settings last shown.
/// </summary>
public static class clsTestSendReceiveEmail
{
    public static string pop3Server = "";
    public static int pop3Port = 110;
    public static string pop3User = "";
    public static string pop3Pass = "";
    public static bool pop3SSL = false;
    public static string SmtpServer = "";
    public static int SmtpPort = 25;
    public static string SmtpUser = "";
    public static string SmtpEmail = "";
    public static string SmtpPass = "";
    public static string SmtpReplyEmail = "";
    public static string SmtpDispName = "";
    public static bool SmtpSSL = false;

    private static POPClient client;

    public static string Login(string strServer, int nPort, string strUser, string strPass, bool bSSL)
    {
        Logout();
        client = new POPClient();
        try
        {
            client.Connect(strServer, nPort, bSSL);
            client.Authenticate(strUser, strPass);
            return "+OK " + client.GetMessageCount() + " messages";
        }
        catch (Exception e)
        {
            Logout();
            return "-ERR " + e.Message;
        }
    }

    public static void Logout()
    {
        if (client != null)
            client.Disconnect();
        client = null;
    }

    /// <summary>Deletes every message of the inbox; false when the server can't be reached or refuses.</summary>
    public static bool deleteInboxEmail(string strServer, int nPort, string strUser, string strPass, bool bSSL)
    {
        POPClient pop = new POPClient();
        try
        {
            pop.Connect(strServer, nPort, bSSL);
            pop.Authenticate(strUser, strPass);
            for (int i = pop.GetMessageCount(); i > 0; i--)
                pop.DeleteMessage(i);
            return true;
        }
        catch (Exception)
        {
            return false;
        }
        finally
        {
            pop.Disconnect();
        }
    }
}
