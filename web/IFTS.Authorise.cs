namespace IFTS
{
    /// <summary>
    /// The pages whose access SubPage.ValidatePage checks (028 EReqChgStatus).
    /// </summary>
    public class Authorise
    {
        public static class PageId
        {
            public const int EREQCHGSTATUS = 1;
        }
    }
}
