namespace BDLib
{
    /// <summary>
    /// 034 LibChgType makes instances of it and calls none of its members.
    /// </summary>
    public class Common
    {
    }
}
