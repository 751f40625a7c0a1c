/// <summary>
/// What SysEmail's code-behind (028) checks its server boxes with and no file declares: the ids of
/// the boxes that must hold a server and a port.
/// </summary>
public partial class SysEmail
{
    protected string[] myWebTextBoxes = { "textPop3Server", "textPop3Port", "textSMTPServer", "textSMTPPort" };
}
