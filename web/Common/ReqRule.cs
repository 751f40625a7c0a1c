using System.Data;

/// <summary>
/// The "rule" of 028 EReqChgStatus's base SubPage: the workflow rule (tsys_wfRule rows) that applies to
/// a request (its tsys_request row), with the request's text and the user who acts on it.
/// </summary>
public class ReqRule
{
    public DataSet RuleData;
    public DataSet RequestData;
    public string Transdesc = "";
    public string UserName = "";

    public void AssignData(DataSet dsRule, DataSet dsRequest)
    {
        RuleData = dsRule;
        RequestData = dsRequest;
    }
}
