// Stand-in for OpenPOP.NET's POP3 client (OpenPOP.POP3.POPClient): hands the session on to MailKit's Pop3Client.
// Messages are numbered from 1 as the callers count them; deletions are committed when the session
// is closed by Disconnect (POP3's QUIT).
using System;
using System.Net.Sockets;
using MailKit;
using MailKit.Net.Pop3;
using MailKit.Security;

namespace OpenPOP.POP3
{
    public class POPClient
    {
        private Pop3Client client;

        public void Disconnect()
        {
            if (client == null)
                return;
            try
            {
                if (client.IsConnected)
                    client.Disconnect(true);
            }
            finally
            {
                client.Dispose();
                client = null;
            }
        }

        public void Connect(string strHost, int nPort, bool bSSL)
        {
            Disconnect();
            client = new Pop3Client();
            // The callers' flag asks for a TLS connection from the start; otherwise the plain port is used.
            SecureSocketOptions options = bSSL ? SecureSocketOptions.SslOnConnect : SecureSocketOptions.None;
            try
            {
                client.Connect(strHost, nPort, options);
            }
            catch (SocketException ex) when (ex.SocketErrorCode == SocketError.HostNotFound || ex.SocketErrorCode == SocketError.NoData)
            {
                throw new PopServerNotFoundException(ex.Message, ex);
            }
            catch (Exception ex)
            {
                throw new PopServerNotAvailableException(ex.Message, ex);
            }
        }

        public void Authenticate(string strUser, string strPass)
        {
            try
            {
                client.Authenticate(strUser, strPass);
            }
            catch (AuthenticationException ex)
            {
                if (ex.Message.IndexOf("lock", StringComparison.OrdinalIgnoreCase) != -1)
                    throw new PopServerLockException(ex.Message, ex);
                throw new InvalidLoginException(ex.Message, ex);
            }
            catch (Pop3CommandException ex)
            {
                if (ex.Message.IndexOf("lock", StringComparison.OrdinalIgnoreCase) != -1)
                    throw new PopServerLockException(ex.Message, ex);
                throw new InvalidPasswordException(ex.Message, ex);
            }
        }

        public int GetMessageCount()
        {
            return client.GetMessageCount();
        }

        /// <summary>Message number nIndex (1 = first); bHeaderOnly fetches the headers alone.</summary>
        public MIMEParser.Message GetMessage(int nIndex, bool bHeaderOnly)
        {
            if (bHeaderOnly)
            {
                MimeKit.HeaderList headers = client.GetMessageHeaders(nIndex - 1);
                MimeKit.MimeMessage msgHead = new MimeKit.MimeMessage(headers);
                return new MIMEParser.Message(msgHead);
            }
            return new MIMEParser.Message(client.GetMessage(nIndex - 1));
        }

        public void DeleteMessage(int nIndex)
        {
            client.DeleteMessage(nIndex - 1);
        }
    }
}
