/*
 * Declares shared enumerations: a bit-flag set of grid features, and the numeric states that an
 * agent and a stock item can take.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Data.SqlClient;
using System.Data.OleDb;
using OpenPOP.POP3;
using OpenPOP.MIMEParser;


/// <summary>
/// Each member has its own bit, so members combine bitwise; for example, Paging | Sorting gives
/// 0x3.
/// </summary>
[Flags]
public enum GridSettingsType
{
    Paging = 0x1,
    Sorting = 0x2,
    Filtering = 0x4,
    Grouping = 0x8,
    ColumnSettings = 0x10,
    All = 0x20
}

public enum AGENTSTATUS
{
    notdeployed = 0,
    deployed = 1,
    Running = 2
}

public enum STOCKSTATUS
{
    stock = 0,
    inuse = 1,
    pendingdisposal = 2,
    disposed = 3
}
