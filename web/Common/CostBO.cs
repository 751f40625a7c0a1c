using System;

/// <summary>
/// One cost transaction as 012 CostTransn hands it to CostDA: the cost line (Clsys_costlisting_id,
/// costsummary's sys_cost_id), the analyst working on it and the transaction's values.
/// </summary>
public class CostBO
{
    public string Usr_login { get; set; }
    public string Clsys_costlisting_id { get; set; }
    public string Sys_costtransaction_id { get; set; }
    public string Sys_costtransaction_library_id { get; set; }
    public int Sys_costtransaction_quantity { get; set; }
    public decimal Sys_costtransaction_value { get; set; }
    public string Sys_costtransaction_description { get; set; }
    public DateTime Sys_costtransaction_starttime { get; set; }
    public DateTime Sys_costtransaction_finishtime { get; set; }
    public decimal Sys_costtransaction_total { get; set; }
    public string Sys_costtransaction_analyst { get; set; }
    public DateTime Sys_costtransaction_date { get; set; }
}
