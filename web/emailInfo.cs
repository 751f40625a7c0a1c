/// <summary>A mail to send (009 UGSiteMail's test mail): its recipient, subject, body, cc and attachment.</summary>
public class emailInfo
{
    public string mailto;
    public string mailsubject;
    public string mailbody;
    public string mailcc;
    public string mailattach;

    public emailInfo(string strTo, string strSubject, string strBody, string strCc, string strAttach)
    {
        mailto = strTo;
        mailsubject = strSubject;
        mailbody = strBody;
        mailcc = strCc;
        mailattach = strAttach;
    }
}
