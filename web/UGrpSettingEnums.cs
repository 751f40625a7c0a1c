// The enums of UGGrpSetting.aspx (007): the settings of an analyst or group, each named as the page
// names its drop-down, and the choice lists some of them take (Misc.FillResponseData).

/// <summary>One setting of an analyst or group: its name is the key it is kept under (tblstconfig.param).</summary>
public enum enumUGrpSetting
{
    HomeScreen, UpDisModel, NTLM, RefrshInterval, UserDisable,
    UserCalendar, DefGroup, Report, ReqAsgn, Stats, DashBoard, RecurTask, ReqOwn, ProbAsgn, ChgAsgn, ReqClass, ReqChgDate,
    ReqLView, ActLView, ProbLView, ChgLView, SurveyLView, ExcelForUser, Suspend, ShowUserOnly, SetCApprovalSt, ManagerCAList,
    SiteReq, Asset, SiteStats, ManageUserGr, AllowAnySt, UrPriority, Workbench, EmailAc,
    CommDel, CommEdit, CommPPri, CommPvtCom,
    MailUserGr, EscalationN1, EscalationN1IntU, EscalationN2, EscalationN2IntU, EscalationN3, EscalationN3IntU,
    OverflowRq, OverflowRqIntU, MissedResolve, MissedResolveIntU
}

/// <summary>The unit of an escalation, overflow or missed-resolve interval.</summary>
public enum enumEscIntvl { mins = 1, hours = 2, days = 3 }

/// <summary>The home screens an analyst or group may open on; the security tab is not offered on the page.</summary>
public enum enumHomeScreen { Helpdesk = 1, Security = 2, Asset = 3, AssetMgmt = 4 }

/// <summary>Whose priority a group's requests take (tblusergrp.userpty).</summary>
public enum enumSites { UserPriority_UseGroupPriority = 0, UserPriority_UseUserPriority = 1 }

/// <summary>Keys of the session values the page reads.</summary>
public static class enumSession
{
    public const string UserCatg = "UserCatg";
}
