-- Tables, views and functions the program names, in PostgreSQL 15's dialect.
-- Identifiers are unquoted lower case (the code's mixed case folds to them); words PostgreSQL reserves are quoted.

CREATE TABLE setting (
    sys_setting_name varchar(255) PRIMARY KEY,
    sys_setting_value text
);

CREATE TABLE admin (
    sys_admin_id varchar(255) PRIMARY KEY,
    sys_admin_value text
);

CREATE TABLE "user" (
    sys_username varchar(255) PRIMARY KEY,
    sys_userpwd varchar(255),
    sys_forename varchar(255),
    sys_surname varchar(255),
    sys_email varchar(255),
    sys_phone varchar(255),
    sys_disabled int,
    sys_assign int,
    sys_autoassign int,
    sys_autologin int,
    sys_ntlmlogin varchar(255),
    sys_autorefresh int,
    sys_home varchar(255),
    sys_reqhome int,
    sys_problemhome int,
    sys_chghome int,
    sys_emailsignature text,
    sys_usecalendar int,
    sys_emailaccesssite int DEFAULT 2,
    sys_reqaccesssite int,
    sys_resolveemail varchar(255),
    sys_respondemail varchar(255),
    sys_escalate1email varchar(255),
    sys_escalate2email varchar(255),
    sys_escalate3email varchar(255),
    sys_blockgroupemail int,
    sys_requestsover int,
    sys_requestsovernotifygroup varchar(255),
    sys_requestsovernotifyfreq int,
    sys_requestsovertriggereddate timestamp,
    sys_role varchar(255),
    sys_siteid varchar(255),
    sys_company_id varchar(255),
    sys_lastlogin timestamp,
    sys_comment_pubpriv int,
    sys_comment_edit int,
    sys_requestclassrestrict int,
    sys_userallowmonitor int
);

CREATE TABLE euser (
    sys_eusername varchar(255) PRIMARY KEY,
    sys_euserpwd varchar(255),
    sys_forename varchar(255),
    sys_surname varchar(255),
    sys_email varchar(255),
    sys_phone varchar(255),
    sys_disabled int,
    sys_siteid varchar(255),
    sys_eclient_id varchar(255),
    sys_company_id varchar(255),
    sys_ntlmlogin varchar(255),
    sys_blocksurvey int,
    sys_requestsiteaccess int,
    sys_requesteclientaccess int,
    sys_requestcompanyaccess int,
    sys_requestallaccess int,
    sys_eclient_username varchar(255),
    sys_asset_id varchar(255),
    sys_asset_location varchar(255),
    sys_enduser_notes text
);

CREATE TABLE company (
    sys_company_id varchar(255) PRIMARY KEY,
    sys_company_name varchar(255),
    inemailimportrequests varchar(255),
    inemailimportcomments varchar(255),
    sys_workinghours_xml text,
    inemailpopserver varchar(255),
    inemailpopusr varchar(255),
    inemailpoppwd varchar(255),
    inemailpopport varchar(255),
    inemailpopssl varchar(255),
    outemailsmtpserver varchar(255),
    outemailsmtpport varchar(255),
    outemailsmtpuser varchar(255),
    outemailaddr varchar(255),
    outemailsmtppass varchar(255),
    outemailrpladdr varchar(255),
    outemaildispname varchar(255),
    outemailssl varchar(255),
    inemailmethod varchar(255),
    inemailcdodropfolder varchar(255),
    inemailwebdavexchangeurl varchar(255),
    inemailwebdavusername varchar(255),
    inemailwebdavpassword varchar(255),
    inemailwebdavemail varchar(255),
    outemailmethod varchar(255),
    outemailcdofromaddress varchar(255),
    sys_requestsover int,
    sys_requestsovernotifygroup varchar(255),
    sys_requestsovernotifyfreq int
);

CREATE TABLE eclient (
    sys_eclient_id varchar(255) PRIMARY KEY,
    sys_company_id varchar(255),
    sys_dept_name varchar(255),
    sys_eclient_username varchar(255),
    sys_workinghours_xml text
);

CREATE TABLE site (
    sys_siteid varchar(255) PRIMARY KEY,
    sys_company_id varchar(255),
    sys_site_name varchar(255),
    sys_site_username varchar(255),
    sys_workinghours_xml text,
    sys_requestsover int,
    sys_requestsovernotifygroup varchar(255),
    sys_requestsovernotifyfreq int,
    sys_requestsovertriggereddate timestamp,
    inemailpopserver varchar(255),
    inemailpopusr varchar(255),
    inemailpoppwd varchar(255),
    inemailpopport varchar(255),
    inemailpopssl varchar(255),
    inemailimportrequests varchar(255),
    inemailimportcomments varchar(255),
    outemailsmtpserver varchar(255),
    outemailsmtpport varchar(255),
    outemailsmtpuser varchar(255),
    outemailaddr varchar(255),
    outemailsmtppass varchar(255),
    outemailrpladdr varchar(255),
    outemaildispname varchar(255),
    outemailssl varchar(255),
    inemailmethod varchar(255),
    inemailcdodropfolder varchar(255),
    inemailwebdavexchangeurl varchar(255),
    inemailwebdavusername varchar(255),
    inemailwebdavpassword varchar(255),
    inemailwebdavemail varchar(255),
    outemailmethod varchar(255),
    outemailcdofromaddress varchar(255)
);

CREATE TABLE analgroup (
    sys_analgroup varchar(255) PRIMARY KEY,
    sys_analgroup_desc text,
    sys_email varchar(255),
    sys_crosssiteassignto int,
    sys_resolveemail varchar(255),
    sys_respondemail varchar(255),
    sys_escalate1email varchar(255),
    sys_escalate2email varchar(255),
    sys_escalate3email varchar(255),
    sys_requestsover int,
    sys_requestsovernotifygroup varchar(255),
    sys_requestsovernotifyfreq int,
    sys_requestsovertriggereddate timestamp,
    sys_groupmailing int,
    sys_escalation1 varchar(255),
    sys_escalation2 varchar(255),
    sys_escalation3 varchar(255),
    sys_notif_grp_old varchar(255),
    sys_admin_spl varchar(255)
);

CREATE TABLE analgroupsite (
    sys_analgroup varchar(255),
    sys_siteid varchar(255)
);

CREATE TABLE analsite (
    sys_username varchar(255),
    sys_siteid varchar(255)
);

CREATE TABLE useranalgroup (
    sys_username varchar(255),
    sys_analgroup varchar(255)
);

CREATE TABLE userrequesttype (
    sys_username varchar(255),
    sys_requesttype_id varchar(255)
);

CREATE TABLE userrequestclass (
    sys_username varchar(255),
    sys_requestclass_id varchar(255)
);

CREATE TABLE requesttypeanalgroup (
    sys_requesttype_id varchar(255),
    sys_analgroup varchar(255)
);

CREATE TABLE enduserrequestclass (
    sys_eusername varchar(255),
    sys_requestclass_id varchar(255)
);

CREATE TABLE userunavail (
    sys_userunavail_id int GENERATED BY DEFAULT AS IDENTITY PRIMARY KEY,
    sys_username varchar(255),
    sys_userunavail_startdatetime timestamp,
    sys_userunavail_enddatetime timestamp,
    sys_userunavail_note text,
    sys_userunavailreason_id varchar(255),
    sys_action_id int,
    sys_recurrencerule text,
    sys_recurrenceparentid int,
    sys_enablereminder int
);

CREATE TABLE userunavailreason (
    sys_userunavailreason_id varchar(255) PRIMARY KEY,
    sys_userunavailreason_color varchar(255),
    sys_userunavailreason_desc text
);

CREATE TABLE userloggin (
    sys_username varchar(255),
    sys_sessionid varchar(255),
    sys_loggindate timestamp,
    sys_lastactive timestamp,
    sys_ipaddress varchar(255)
);

CREATE TABLE directorymapping (
    sys_ldap_id int,
    sys_euser_attribute varchar(255),
    sys_ad_attribute varchar(255)
);

CREATE TABLE whiteboard (
    sys_whiteboard_id int GENERATED BY DEFAULT AS IDENTITY PRIMARY KEY,
    sys_whiteboarduser varchar(255),
    sys_whiteboarddate timestamp,
    sys_whiteboard_subject varchar(255),
    sys_whiteboard text
);

CREATE TABLE status (
    sys_status_id int GENERATED BY DEFAULT AS IDENTITY PRIMARY KEY,
    sys_status varchar(255),
    sys_suspend int,
    sys_statuscolor varchar(255),
    sys_statusforcecolor int
);

CREATE TABLE statusdeny (
    sys_status_id int,
    sys_requestclass_id varchar(255),
    sys_username varchar(255)
);

CREATE TABLE problemstatus (
    sys_problem_status_id int GENERATED BY DEFAULT AS IDENTITY PRIMARY KEY,
    sys_problem_status varchar(255),
    sys_problem_suspend int,
    sys_statuscolor varchar(255),
    sys_statusforcecolor int
);

CREATE TABLE changestatus (
    sys_change_status_id int GENERATED BY DEFAULT AS IDENTITY PRIMARY KEY,
    sys_change_status varchar(255),
    sys_change_suspend int,
    sys_statuscolor varchar(255),
    sys_statusforcecolor int
);

CREATE TABLE priority (
    sys_priority_id int GENERATED BY DEFAULT AS IDENTITY PRIMARY KEY,
    sys_priority varchar(255),
    sys_prioritysla varchar(255),
    sys_allowedit int,
    sys_respondhours numeric(18,2),
    sys_resolvehours numeric(18,2),
    sys_escalate1hours numeric(18,2),
    sys_escalate2hours numeric(18,2),
    sys_escalate3hours numeric(18,2),
    sys_respondemail varchar(255),
    sys_resolveemail varchar(255),
    sys_escalate1email varchar(255),
    sys_escalate2email varchar(255),
    sys_escalate3email varchar(255),
    sys_respondemailassignee int,
    sys_resolveemailassignee int,
    sys_escalate1emailassignee int,
    sys_escalate2emailassignee int,
    sys_escalate3emailassignee int,
    sys_autores_assignto varchar(255),
    sys_autores_assigntogroup varchar(255),
    sys_autoresolve_assignto varchar(255),
    sys_autoresolve_assigntogroup varchar(255),
    sys_autoesc1_assignto varchar(255),
    sys_autoesc1_assigntogroup varchar(255),
    sys_autoesc2_assignto varchar(255),
    sys_autoesc2_assigntogroup varchar(255),
    sys_autoesc3_assignto varchar(255),
    sys_autoesc3_assigntogroup varchar(255)
);

CREATE TABLE priorityavail (
    sys_priority_id int,
    sys_siteid varchar(255)
);

CREATE TABLE urgency (
    sys_urgency_id int GENERATED BY DEFAULT AS IDENTITY PRIMARY KEY,
    sys_urgency varchar(255),
    sys_urgency_desc text
);

CREATE TABLE impact (
    sys_impact_id int GENERATED BY DEFAULT AS IDENTITY PRIMARY KEY,
    sys_impact varchar(255),
    sys_impact_desc text
);

CREATE TABLE itservice (
    sys_itservice_id int GENERATED BY DEFAULT AS IDENTITY PRIMARY KEY,
    sys_itservice varchar(255),
    sys_itservice_description text
);

CREATE TABLE itserviceitem (
    sys_itservice_id int,
    sys_asset_id varchar(255)
);

CREATE TABLE requestclass (
    sys_requestclass_id varchar(255) PRIMARY KEY,
    sys_requestclass_desc text,
    sys_requestclass_neweuser int,
    sys_requestclass_closeontaskscomplete int,
    sys_requestclass_xmluserform text,
    sys_requestclass_xmlenduserform text,
    sys_requestclass_xmluserformspawn text
);

-- A request's classes and their three levels of sub-classes (RequestBR, SelChgReqType.aspx).
CREATE TABLE reqclass (
    request_id varchar(255),
    reqclass_id varchar(255),
    reqclass_desc text
);

CREATE TABLE reqsubclass (
    request_id varchar(255),
    reqclass_id varchar(255),
    reqsubclass_id varchar(255),
    reqsubclass_desc text
);

CREATE TABLE reqsubclass2 (
    request_id varchar(255),
    reqsubclass_id varchar(255),
    reqsubclass2_id varchar(255),
    reqsubclass2_desc text
);

CREATE TABLE reqsubclass3 (
    request_id varchar(255),
    reqsubclass2_id varchar(255),
    reqsubclass3_id varchar(255),
    reqsubclass3_desc text
);

CREATE TABLE requesttype (
    sys_requesttype_id varchar(255) PRIMARY KEY,
    sys_requesttype varchar(255),
    sys_requesttypeparent_id varchar(255),
    sys_requesttype_desc text,
    sys_priority_id int,
    sys_requesttypeincident int,
    sys_requesttype_assigntype int,
    sys_requesttype_assignto varchar(255),
    sys_solution_popup int
);

CREATE TABLE requesttypedeny (
    sys_requesttype_id varchar(255),
    sys_requestclass_id varchar(255)
);

CREATE TABLE actiontype (
    sys_actiontype_id varchar(255) PRIMARY KEY,
    sys_actiontype varchar(255),
    sys_actiontypeparent_id varchar(255),
    sys_actiontype_desc text
);

CREATE TABLE changetype (
    sys_changetype_id int GENERATED BY DEFAULT AS IDENTITY PRIMARY KEY,
    sys_changetype varchar(255),
    sys_changetype_description text
);

CREATE TABLE emailkeywords (
    sys_emailkeyword_id int GENERATED BY DEFAULT AS IDENTITY PRIMARY KEY,
    sys_keyword varchar(255),
    sys_requestclass_id varchar(255),
    sys_requesttype_id varchar(255)
);

CREATE TABLE solution (
    sys_solution_id int GENERATED BY DEFAULT AS IDENTITY PRIMARY KEY,
    sys_requesttype_id varchar(255),
    sys_problemdesc text,
    sys_solutiondesc text,
    sys_solution_popup int
);

CREATE TABLE request (
    sys_request_id int GENERATED BY DEFAULT AS IDENTITY PRIMARY KEY,
    sys_requestdate timestamp,
    sys_requeststatus int,
    sys_requestpriority int,
    sys_urgency int,
    sys_impact int,
    sys_itservice int,
    sys_requestclass_id varchar(255),
    sys_requesttype_id varchar(255),
    sys_requestparent_id int,
    sys_requestlinktype int,
    sys_eusername varchar(255),
    sys_siteid varchar(255),
    sys_company_id varchar(255),
    sys_eclient_id varchar(255),
    sys_assignedto varchar(255),
    sys_assignedtoanalgroup varchar(255),
    sys_ownedby varchar(255),
    sys_source varchar(255),
    sys_asset_id varchar(255),
    sys_asset_location varchar(255),
    sys_solution_id int,
    sys_problemsummary text,
    sys_problemdesc text,
    sys_solutiondesc text,
    sys_request_timespent numeric(18,2),
    sys_request_lastupdate timestamp,
    sys_requestclosedate timestamp,
    sys_request_hdmins numeric(18,2),
    sys_request_24mins numeric(18,2),
    sys_closedonschedule int,
    sys_respond timestamp,
    sys_responded timestamp,
    sys_respondedby varchar(255),
    sys_resolve timestamp,
    sys_escalate1 timestamp,
    sys_escalate2 timestamp,
    sys_escalate3 timestamp,
    sys_respond_emailed int,
    sys_resolve_emailed int,
    sys_escalate1_emailed int,
    sys_escalate2_emailed int,
    sys_escalate3_emailed int,
    sys_respond_assigned int,
    sys_resolve_assigned int,
    sys_escalate1_assigned int,
    sys_escalate2_assigned int,
    sys_escalate3_assigned int,
    sys_requestdatereopened timestamp,
    sys_requestcountreopened int
);

CREATE TABLE requesttemplate (
    sys_request_id int GENERATED BY DEFAULT AS IDENTITY PRIMARY KEY,
    sys_requesttemplate varchar(255),
    sys_requestclass_id varchar(255),
    sys_requesttype_id varchar(255),
    sys_requestparent_id int,
    sys_requestlinktype int,
    sys_requeststatus int,
    sys_requestpriority int,
    sys_urgency int,
    sys_impact int,
    sys_itservice int,
    sys_eusername varchar(255),
    sys_siteid varchar(255),
    sys_assignedto varchar(255),
    sys_assignedtoanalgroup varchar(255),
    sys_ownedby varchar(255),
    sys_problemsummary text,
    sys_problemdesc text,
    sys_solutiondesc text
);

CREATE TABLE action (
    sys_action_id int GENERATED BY DEFAULT AS IDENTITY PRIMARY KEY,
    sys_request_id int,
    sys_problem_id int,
    sys_change_id int,
    sys_actiontype_id varchar(255),
    sys_username varchar(255),
    sys_actiondate timestamp,
    sys_actionscheduleddate timestamp,
    sys_actioncompleteddate timestamp,
    sys_actionstatus int,
    sys_actionpriority int,
    sys_actiondesc text,
    sys_actionnotes text,
    sys_action_hdmins numeric(18,2),
    sys_action_24mins numeric(18,2),
    sys_resolve timestamp,
    sys_escalate1 timestamp,
    sys_escalate2 timestamp,
    sys_escalate3 timestamp,
    sys_resolve_emailed int,
    sys_escalate1_emailed int,
    sys_escalate2_emailed int,
    sys_escalate3_emailed int,
    sys_action_notifybeforedue timestamp,
    sys_action_notifybeforedue_done timestamp,
    sys_enablereminder int,
    sys_reminderinterval int
);

-- A request type's task templates (LibReqTypeTaskTemplate.aspx), or a schedule's (SchedulingTaskList.aspx), and the templates each waits on.
CREATE TABLE actiontemplate (
    sys_action_id int GENERATED BY DEFAULT AS IDENTITY PRIMARY KEY,
    sys_requesttype_id varchar(255),
    sys_schedule_id int,
    sys_actiontype_id varchar(255),
    sys_username varchar(255),
    sys_actiondesc text
);

CREATE TABLE actiontemplatedepend (
    sys_action_id int,
    sys_actiondependson_id int
);

CREATE TABLE actiondepend (
    sys_action_id int,
    sys_actiondependson_id int
);

CREATE TABLE comments (
    sys_comment_id int GENERATED BY DEFAULT AS IDENTITY PRIMARY KEY,
    sys_request_id int,
    sys_problem_id int,
    sys_change_id int,
    sys_commentdate timestamp,
    sys_commentsubject text,
    sys_comment text,
    sys_comment_user varchar(255),
    sys_comment_euser varchar(255),
    sys_visible_euser int,
    sys_analgroup varchar(255),
    sys_comment_pubpriv int,
    sys_eusername varchar(255)
);

CREATE TABLE commentsviewed (
    sys_comment_id int,
    sys_username varchar(255)
);

CREATE TABLE commentsviewedenduser (
    sys_comment_id int,
    sys_eusername varchar(255)
);

CREATE TABLE auditrequest (
    sys_auditrequest_id int GENERATED BY DEFAULT AS IDENTITY PRIMARY KEY,
    sys_request_id int,
    sys_timestamp timestamp,
    sys_user varchar(255),
    sys_changesummary text,
    sys_changedfield varchar(255),
    sys_changedfrom text,
    sys_changedto text,
    sys_changenote text
);

CREATE TABLE auditproblem (
    sys_auditproblem_id int GENERATED BY DEFAULT AS IDENTITY PRIMARY KEY,
    sys_problem_id int,
    sys_timestamp timestamp,
    sys_user varchar(255),
    sys_changesummary text,
    sys_changedfield varchar(255),
    sys_changedfrom text,
    sys_changedto text,
    sys_changenote text
);

CREATE TABLE auditchange (
    sys_auditchange_id int GENERATED BY DEFAULT AS IDENTITY PRIMARY KEY,
    sys_change_id int,
    sys_timestamp timestamp,
    sys_user varchar(255),
    sys_changesummary text,
    sys_changedfield varchar(255),
    sys_changedfrom text,
    sys_changedto text,
    sys_changenote text
);

CREATE TABLE suspend (
    sys_suspend_id int GENERATED BY DEFAULT AS IDENTITY PRIMARY KEY,
    sys_request_id int,
    sys_problem_id int,
    sys_siteid varchar(255),
    sys_company_id varchar(255),
    sys_eclient_id varchar(255),
    sys_suspend_begin timestamp,
    sys_suspend_end timestamp,
    sys_suspend_begin_user varchar(255),
    sys_suspend_end_user varchar(255)
);

CREATE TABLE survey (
    sys_survey_id int GENERATED BY DEFAULT AS IDENTITY PRIMARY KEY,
    sys_request_id int,
    sys_surveydate timestamp,
    sys_completeddate timestamp,
    sys_eusername varchar(255),
    sys_survey_xml text
);

CREATE TABLE callback (
    sys_callback_id int GENERATED BY DEFAULT AS IDENTITY PRIMARY KEY,
    sys_request_id int,
    sys_problem_id int,
    sys_change_id int,
    sys_callback_datetime timestamp,
    sys_callback_note text,
    sys_username varchar(255),
    sys_enablereminder boolean,
    sys_reminderinterval int,
    sys_callback_triggered int
);

CREATE TABLE req_problem_change (
    sys_request_id int,
    sys_problem_id int,
    sys_change_id int
);

CREATE TABLE costsummary (
    sys_cost_id int GENERATED BY DEFAULT AS IDENTITY PRIMARY KEY,
    sys_request_id int,
    sys_problem_id int,
    sys_change_id int,
    sys_cost_date timestamp,
    sys_cost_description text,
    sys_cost_value numeric(18,2)
);

CREATE TABLE costtransaction (
    sys_costtransaction_id int GENERATED BY DEFAULT AS IDENTITY PRIMARY KEY,
    sys_cost_id int,
    sys_costitem varchar(255),
    sys_costtransaction varchar(255),
    sys_costtransaction_description text,
    sys_costtransaction_value numeric(18,2),
    sys_costtransaction_quantity numeric(18,2),
    sys_costtransaction_total numeric(18,2),
    sys_costtransaction_starttime timestamp,
    sys_costtransaction_finishtime timestamp
);

CREATE TABLE costitem (
    sys_costitem varchar(255) PRIMARY KEY,
    sys_costitem_description text,
    sys_costitem_value numeric(18,2)
);

CREATE TABLE problem (
    sys_problem_id int GENERATED BY DEFAULT AS IDENTITY PRIMARY KEY,
    sys_problemdate timestamp,
    sys_problem_status int,
    sys_priority int,
    sys_urgency int,
    sys_impact int,
    sys_itservice int,
    sys_requesttype_id varchar(255),
    sys_requestclass_id varchar(255),
    sys_siteid varchar(255),
    sys_company_id varchar(255),
    sys_eclient_id varchar(255),
    sys_loggedby varchar(255),
    sys_assignedto varchar(255),
    sys_assignedtoanalgroup varchar(255),
    sys_problem_summary text,
    sys_problemsummary text,
    sys_problemdesc text,
    sys_solutiondesc text,
    sys_problem_lastupdate timestamp,
    sys_problemclosedate timestamp,
    sys_respond timestamp,
    sys_responded timestamp,
    sys_resolve timestamp,
    sys_escalate1 timestamp,
    sys_escalate2 timestamp,
    sys_escalate3 timestamp,
    sys_respond_emailed int,
    sys_resolve_emailed int,
    sys_escalate1_emailed int,
    sys_escalate2_emailed int,
    sys_escalate3_emailed int,
    sys_respond_assigned int,
    sys_resolve_assigned int,
    sys_escalate1_assigned int,
    sys_escalate2_assigned int,
    sys_escalate3_assigned int,
    sys_asset_id varchar(255)
);

CREATE TABLE change (
    sys_change_id int GENERATED BY DEFAULT AS IDENTITY PRIMARY KEY,
    sys_changedate timestamp,
    sys_change_status int,
    sys_change_type varchar(255),
    sys_change_priority int,
    sys_urgency int,
    sys_impact int,
    sys_itservice int,
    sys_requesttype_id varchar(255),
    sys_siteid varchar(255),
    sys_company_id varchar(255),
    sys_requestedby varchar(255),
    sys_assignedto varchar(255),
    sys_assignedtoanalgroup varchar(255),
    sys_assignedtocabgroup varchar(255),
    sys_change_summary text,
    sys_changesummary text,
    sys_change_desc text,
    sys_change_lastupdate timestamp,
    sys_changeclosedate timestamp,
    sys_asset_id varchar(255)
);

CREATE TABLE changeapproval (
    sys_changeapproval_id int GENERATED BY DEFAULT AS IDENTITY PRIMARY KEY,
    sys_change_id int,
    sys_change_requesttype_id varchar(255),
    sys_cab varchar(255),
    sys_username varchar(255),
    sys_approval_state varchar(255),
    sys_approval_commment text,
    sys_approval_requested timestamp,
    sys_approval_received timestamp
);

CREATE TABLE changeapprovaldepend (
    sys_changeapproval_id int,
    sys_changeapprovaldependson_id int
);

CREATE TABLE assetsaffected (
    sys_change_id int,
    sys_problem_id int,
    sys_request_id int,
    sys_asset_id varchar(255)
);

-- The asset inventory that the asset pages read (AssetDA): the location tree (_parentid 0 = top,
-- _fullname the path of names), asset types, the assets, what their audits found (operating system,
-- applications, other items by _category: 'Hardware', 'File', 'Internet'), their change history and
-- the user data fields (grouped by _categoryid; _type 'Date' for a date) with each asset's values.
CREATE TABLE locations (
    _locationid int GENERATED BY DEFAULT AS IDENTITY PRIMARY KEY,
    _parentid int DEFAULT 0,
    _name varchar(255),
    _fullname varchar(1000)
);

CREATE TABLE assettypes (
    _assettypeid int GENERATED BY DEFAULT AS IDENTITY PRIMARY KEY,
    _name varchar(255),
    _icon varchar(255),
    _auditable int DEFAULT 0
);

CREATE TABLE assets (
    _assetid int GENERATED BY DEFAULT AS IDENTITY PRIMARY KEY,
    _name varchar(255),
    _locationid int,
    _assettypeid int,
    _make varchar(255),
    _model varchar(255),
    _serial varchar(255),
    _assettag varchar(255),
    _ipaddress varchar(255),
    _macaddress varchar(255),
    _domain varchar(255),
    _username varchar(255),
    _lastaudit timestamp,
    _agent_version varchar(255),
    _stock_status int DEFAULT 0,
    _agent_status int DEFAULT 0
);

CREATE TABLE assetos (
    _assetid int,
    _name varchar(255),
    _version varchar(255),
    _productid varchar(255),
    _cdkey varchar(255)
);

CREATE TABLE assetapplications (
    _assetid int,
    _publisher varchar(255),
    _name varchar(255),
    _version varchar(255),
    _productid varchar(255),
    _cdkey varchar(255)
);

CREATE TABLE auditeditems (
    _assetid int,
    _category varchar(255),
    _name varchar(1000),
    _value text,
    _date timestamp
);

CREATE TABLE audittrail (
    _audittrailid int GENERATED BY DEFAULT AS IDENTITY PRIMARY KEY,
    _assetid int,
    _date timestamp,
    _username varchar(255),
    _type varchar(255),
    _key varchar(255),
    _oldvalue text,
    _newvalue text
);

CREATE TABLE assetuserdatafield (
    _fieldid int GENERATED BY DEFAULT AS IDENTITY PRIMARY KEY,
    _categoryid int,
    _name varchar(255),
    _type varchar(255)
);

CREATE TABLE assetuserdata (
    _fieldid int,
    _assetid int,
    _value text
);

CREATE TABLE mail (
    sys_mail_id int GENERATED BY DEFAULT AS IDENTITY PRIMARY KEY,
    sys_mail_to text,
    sys_mail_subject text,
    sys_mail_body text,
    sys_mail_tried int,
    sys_mail_status text,
    sys_mail_creationtime timestamp,
    sys_mail_lasttrytime timestamp,
    sys_mail_siteid varchar(255),
    sys_mail_signatureuser text
);

CREATE TABLE mailoutattachment (
    sys_mail_id int,
    sys_mail_attach_filename text
);

CREATE TABLE mailin (
    sys_mail_id int GENERATED BY DEFAULT AS IDENTITY PRIMARY KEY,
    sys_mail_messageid text,
    sys_mail_fromemail varchar(255),
    sys_mail_fromname varchar(255),
    sys_mail_subject text,
    sys_mail_body text,
    sys_mail_attachment text,
    sys_mail_date timestamp,
    sys_mail_html text,
    sys_mail_replytoname varchar(255),
    sys_mail_replytoemail varchar(255),
    sys_mail_server varchar(255),
    sys_siteid varchar(255),
    sys_company_id varchar(255),
    sys_mail_tried int DEFAULT 0
);

CREATE TABLE mailinhis (
    sys_mail_id int GENERATED BY DEFAULT AS IDENTITY PRIMARY KEY,
    sys_mail_messageid text,
    sys_mail_fromemail varchar(255),
    sys_mail_fromname varchar(255),
    sys_mail_subject text,
    sys_mail_body text,
    sys_mail_attachment text,
    sys_mail_date timestamp,
    sys_mail_html text,
    sys_mail_replytoname varchar(255),
    sys_mail_replytoemail varchar(255),
    sys_mail_server varchar(255),
    sys_siteid varchar(255),
    sys_company_id varchar(255),
    sys_mail_tried int
);

CREATE TABLE mailoofmsg (
    sys_oofmsg_id int GENERATED BY DEFAULT AS IDENTITY PRIMARY KEY,
    sys_oofmsg_text text,
    sys_casesensitive int
);

CREATE TABLE businessrule (
    sys_businessrule_id int GENERATED BY DEFAULT AS IDENTITY PRIMARY KEY,
    sys_businessrule_name varchar(255),
    sys_businessrule_desc text,
    sys_businessrule_priority int,
    sys_businessrule_logic text,
    sys_enabled varchar(255)
);

CREATE TABLE brsel (
    sys_brsel_id int GENERATED BY DEFAULT AS IDENTITY PRIMARY KEY,
    sys_businessrule_id int,
    sys_brsel_text text,
    sys_brsel_field varchar(255),
    sys_brsel_op varchar(255),
    sys_brsel_value text,
    sys_brsel_valuetext text,
    sys_brsel_type varchar(255),
    sys_brsel_enum text,
    sys_brsel_modeon varchar(255)
);

CREATE TABLE braction (
    sys_braction_id int GENERATED BY DEFAULT AS IDENTITY PRIMARY KEY,
    sys_businessrule_id int,
    sys_braction_text text,
    sys_braction_field varchar(255),
    sys_braction_value text,
    sys_braction_value_text text,
    sys_braction_type varchar(255),
    sys_braction_enum text,
    sys_braction_modeon varchar(255)
);

CREATE TABLE ldap (
    sys_ldap_id int GENERATED BY DEFAULT AS IDENTITY PRIMARY KEY,
    sys_ldap_name varchar(255),
    sys_ldap_type varchar(255),
    sys_ldap_server varchar(255),
    sys_ldap_user varchar(255),
    sys_ldap_pass varchar(255),
    sys_def_pass varchar(255),
    sys_auto_imp varchar(255),
    sys_filter_emptyemail varchar(255),
    sys_lastruntime timestamp,
    sys_ldap_servertype varchar(255),
    sys_ldap_basedn varchar(255),
    sys_company_id varchar(255)
);

CREATE TABLE ldapou (
    sys_ldap_id int,
    sys_userou_id text
);

CREATE TABLE qalib (
    sys_menu_id varchar(255) PRIMARY KEY,
    sys_menu_text text,
    sys_menu_category varchar(255),
    sys_requestclassrestrict varchar(255),
    sys_userallowmonitor int
);

CREATE TABLE userqa (
    sys_username varchar(255),
    sys_menu_id varchar(255),
    sys_menu_val text,
    sys_menu_val2 text,
    sys_menu_order int
);

CREATE TABLE report (
    sys_report_id int GENERATED BY DEFAULT AS IDENTITY PRIMARY KEY,
    sys_report_name varchar(255),
    sys_report_desc text,
    sys_report_xml text,
    sys_report_resaccess varchar(255),
    sys_report_pclevel int,
    sys_report_live int,
    sys_username varchar(255),
    resultset text
);

-- The report library: the reports as shipped, from which ReportMngRestore puts a report back.
CREATE TABLE reportlib (
    sys_report_id int PRIMARY KEY,
    sys_report_name varchar(255),
    sys_report_desc text,
    sys_report_xml text,
    sys_report_pclevel int
);

CREATE TABLE reportuser (
    sys_report_id int,
    sys_username varchar(255)
);

CREATE TABLE schedule (
    sys_schedule_id int GENERATED BY DEFAULT AS IDENTITY PRIMARY KEY,
    sys_schedule_name varchar(255),
    sys_schedule_desc text,
    sys_report_id int,
    sys_report_sentto text,
    sys_reportmail_subject text,
    sys_reportmail_body text,
    sys_lastruntime timestamp,
    sys_nextruntime timestamp,
    sys_schedule_xml text
);

CREATE TABLE form (
    sys_form_id varchar(255) PRIMARY KEY,
    sys_form_xml text
);

CREATE TABLE userform (
    sys_username varchar(255),
    sys_form_id varchar(255),
    sys_form_xml text
);

CREATE TABLE formsetting (
    snap_value int
);

CREATE TABLE listitem (
    listitem_id int GENERATED BY DEFAULT AS IDENTITY PRIMARY KEY,
    list varchar(255),
    listitem varchar(255)
);

CREATE TABLE slametric (
    sys_slametricid int GENERATED BY DEFAULT AS IDENTITY PRIMARY KEY,
    sys_slametric varchar(255),
    sys_metricachievement numeric(18,2),
    sys_metricbreach numeric(18,2)
);

CREATE TABLE brand (
    sys_brand_id varchar(255) PRIMARY KEY,
    sys_brand_desc text,
    sys_brand_formxml text,
    sys_brand_adminformxml text
);

CREATE TABLE sys_site (
    sys_siteid int GENERATED BY DEFAULT AS IDENTITY PRIMARY KEY,
    sys_site_name varchar(255),
    sys_company_id int
);

CREATE TABLE sys_suspend (
    sys_suspend_id int GENERATED BY DEFAULT AS IDENTITY PRIMARY KEY,
    sys_siteid int,
    sys_suspend_begin timestamp,
    sys_suspend_end timestamp
);

CREATE TABLE ugdept (
    id int GENERATED BY DEFAULT AS IDENTITY PRIMARY KEY,
    name varchar(255),
    visibility varchar(255)
);

CREATE TABLE compsetting (
    sys_siteid int PRIMARY KEY,
    bookingovermail int,
    bookingsummarybygrp int,
    bookingsummarybygrpintsec int
);

CREATE TABLE compworkinghours (
    sys_siteid int PRIMARY KEY,
    monday_open timestamp,
    monday_close timestamp,
    tuesday_open timestamp,
    tuesday_close timestamp,
    wednesday_open timestamp,
    wednesday_close timestamp,
    thursday_open timestamp,
    thursday_close timestamp,
    friday_open timestamp,
    friday_close timestamp,
    saturday_open timestamp,
    saturday_close timestamp,
    sunday_open timestamp,
    sunday_close timestamp
);

CREATE TABLE sys_brand (
    sys_brand_id int PRIMARY KEY,
    sys_brand varchar(255),
    sys_brand_desc text,
    sys_brand_username varchar(255),
    sys_brand_time timestamp,
    sys_brand_act varchar(255)
);

CREATE TABLE comment (
    sys_comment_id int GENERATED BY DEFAULT AS IDENTITY PRIMARY KEY,
    sys_comment_seq int,
    sys_comment_type varchar(255),
    sys_comment_key int,
    sys_comment_user varchar(255),
    sys_comment_euser varchar(255),
    sys_comment_date timestamp,
    sys_commentdate timestamp,
    sys_commentsubject text,
    sys_comment text,
    sys_comment_deleted varchar(255),
    sys_visible_euser int
);

CREATE TABLE tb_torrovel_problem_callback (
    sys_callback_id int GENERATED BY DEFAULT AS IDENTITY PRIMARY KEY,
    sys_problem_id varchar(255),
    sys_callback_datetime timestamp,
    sys_callback_note text,
    sys_username varchar(255),
    sys_enablereminder int,
    sys_delete varchar(255)
);

CREATE TABLE userdata (
    cuser varchar(255) PRIMARY KEY,
    csign text,
    ml_log_user varchar(255)
);

CREATE TABLE htmlemailbody (
    htmlemailbodyid varchar(255) PRIMARY KEY,
    emailbodyid text,
    subject text,
    body text
);

CREATE TABLE prj_attachment (
    prj_id int,
    pos int,
    att_id int,
    filename text,
    attachdate timestamp
);

CREATE TABLE ticketrequestkeywords (
    id int GENERATED BY DEFAULT AS IDENTITY PRIMARY KEY,
    sys_keyword varchar(255),
    sys_requestclass_id varchar(255),
    sys_requesttype_id varchar(255)
);

CREATE TABLE ticketrequesttype (
    sys_company_id varchar(255),
    sys_requesttype_id varchar(255),
    sys_description text
);

CREATE TABLE sys_risk_bri (
    risk_bri_id int GENERATED BY DEFAULT AS IDENTITY PRIMARY KEY,
    risk_bri_name varchar(255),
    risk_bri_desc text,
    risk_bri_ordering int,
    risk_bri_brsel_json text,
    risk_bri_bract_json text,
    risk_bri_enabled boolean,
    risk_bri_brsel_logic text,
    risk_bri_url text,
    risk_bri_username varchar(255),
    risk_bri_password varchar(255),
    risk_bri_authen varchar(255),
    risk_bri_forcereplace boolean,
    risk_bri_severity_b varchar(255),
    risk_bri_severity_h varchar(255),
    risk_bri_severity_updb varchar(255),
    risk_bri_status_ntf varchar(255),
    risk_bri_status_b varchar(255)
);

CREATE TABLE sys_risk_brpri (
    sys_riskpri_text text,
    sys_riskpri_value varchar(255)
);

CREATE TABLE sys_risk_brsel (
    sys_brsel_id int GENERATED BY DEFAULT AS IDENTITY PRIMARY KEY,
    sys_brsel_text text,
    sys_brsel_type varchar(255),
    sys_brsel_enum text
);

CREATE TABLE sys_risk_bract (
    sys_braction_id int GENERATED BY DEFAULT AS IDENTITY PRIMARY KEY,
    sys_braction_text text,
    sys_braction_type varchar(255),
    sys_braction_enum text
);

CREATE TABLE sys_code (
    _sys_code_id int GENERATED BY DEFAULT AS IDENTITY PRIMARY KEY,
    _sys_code_name varchar(255),
    _sys_code_text text
);

CREATE TABLE tbl_servicedesk_circuit_email (
    circuit_email_id int PRIMARY KEY,
    remote_host varchar(255),
    port varchar(255),
    security varchar(255),
    username varchar(255),
    pwd varchar(255)
);

CREATE TABLE tbl_servicedesk_sys_email (
    system_email_id int PRIMARY KEY,
    remote_host varchar(255),
    port varchar(255),
    security varchar(255),
    username varchar(255),
    pwd varchar(255),
    email_address varchar(255),
    reply_to_email_address varchar(255),
    display_name varchar(255)
);

CREATE TABLE ext_command (
    extypeid int GENERATED BY DEFAULT AS IDENTITY PRIMARY KEY,
    extype varchar(255),
    setting text,
    active int
);

CREATE TABLE tblusergrp (
    id int GENERATED BY DEFAULT AS IDENTITY PRIMARY KEY,
    name varchar(255),
    userpty int,
    adminscope varchar(255),
    adminsiteid varchar(255),
    adminorgid varchar(255),
    adminsiteids text,
    admincompids text
);

-- ---------------------------------------------------------------------------------------------
-- Stored procedures the code calls by name, as functions of the same name in lower case.
-- Passwords are kept as md5() of the plain text: only these functions write and check them.
-- ---------------------------------------------------------------------------------------------

CREATE OR REPLACE FUNCTION sp_verifyuserpwd(uname text, pwd text) RETURNS TABLE(validpwd int)
LANGUAGE sql AS $$
    SELECT CASE WHEN EXISTS (SELECT 1 FROM "user" u WHERE lower(u.sys_username) = lower(uname)
                             AND u.sys_userpwd = md5(coalesce(pwd, ''))) THEN 1 ELSE 0 END;
$$;

CREATE OR REPLACE FUNCTION sp_verifyeuserpwd(uname text, pwd text) RETURNS TABLE(validpwd int)
LANGUAGE sql AS $$
    SELECT CASE WHEN EXISTS (SELECT 1 FROM euser e WHERE lower(e.sys_eusername) = lower(uname)
                             AND e.sys_euserpwd = md5(coalesce(pwd, ''))) THEN 1 ELSE 0 END;
$$;

CREATE OR REPLACE FUNCTION sp_updateuserpwd(uid text, pwd text) RETURNS void
LANGUAGE sql AS $$
    UPDATE "user" SET sys_userpwd = md5(coalesce(pwd, '')) WHERE lower(sys_username) = lower(uid);
$$;

CREATE OR REPLACE FUNCTION sp_updateeuserpwd(uid text, pwd text) RETURNS void
LANGUAGE sql AS $$
    UPDATE euser SET sys_euserpwd = md5(coalesce(pwd, '')) WHERE lower(sys_eusername) = lower(uid);
$$;

-- The name of the end user (or else the analyst) whose address is mail.
CREATE OR REPLACE FUNCTION sp_lib_getuserbymail(mail text, OUT "user" varchar) RETURNS varchar
LANGUAGE sql AS $$
    SELECT coalesce((SELECT e.sys_eusername FROM euser e WHERE lower(e.sys_email) = lower(mail) ORDER BY 1 LIMIT 1),
                    (SELECT u.sys_username FROM "user" u WHERE lower(u.sys_email) = lower(mail) ORDER BY 1 LIMIT 1), '');
$$;

-- "O" (requests only) unless problems and changes are switched on (setting apprpclevel = true).
CREATE OR REPLACE FUNCTION sp_control_sel_require(OUT pvalue varchar) RETURNS varchar
LANGUAGE sql AS $$
    SELECT CASE WHEN lower(coalesce((SELECT sys_setting_value FROM setting WHERE sys_setting_name = 'apprpclevel'), '')) = 'true'
                THEN 'R' ELSE 'O' END;
$$;

-- Purging: each returns the number of records deleted in pcount.
CREATE OR REPLACE FUNCTION purge_requests(ids int[]) RETURNS int
LANGUAGE plpgsql AS $$
BEGIN
    DELETE FROM actiondepend WHERE sys_action_id IN (SELECT sys_action_id FROM action WHERE sys_request_id = ANY(ids))
                                OR sys_actiondependson_id IN (SELECT sys_action_id FROM action WHERE sys_request_id = ANY(ids));
    DELETE FROM action WHERE sys_request_id = ANY(ids);
    DELETE FROM callback WHERE sys_request_id = ANY(ids);
    DELETE FROM auditrequest WHERE sys_request_id = ANY(ids);
    DELETE FROM commentsviewed WHERE sys_comment_id IN (SELECT sys_comment_id FROM comments WHERE sys_request_id = ANY(ids));
    DELETE FROM commentsviewedenduser WHERE sys_comment_id IN (SELECT sys_comment_id FROM comments WHERE sys_request_id = ANY(ids));
    DELETE FROM comments WHERE sys_request_id = ANY(ids);
    DELETE FROM suspend WHERE sys_request_id = ANY(ids);
    DELETE FROM survey WHERE sys_request_id = ANY(ids);
    DELETE FROM costtransaction WHERE sys_cost_id IN (SELECT sys_cost_id FROM costsummary WHERE sys_request_id = ANY(ids));
    DELETE FROM costsummary WHERE sys_request_id = ANY(ids);
    DELETE FROM req_problem_change WHERE sys_request_id = ANY(ids);
    UPDATE request SET sys_requestparent_id = NULL WHERE sys_requestparent_id = ANY(ids);
    DELETE FROM request WHERE sys_request_id = ANY(ids);
    RETURN coalesce(array_length(ids, 1), 0);
END $$;

CREATE OR REPLACE FUNCTION purge_problems(ids int[]) RETURNS int
LANGUAGE plpgsql AS $$
BEGIN
    DELETE FROM actiondepend WHERE sys_action_id IN (SELECT sys_action_id FROM action WHERE sys_problem_id = ANY(ids))
                                OR sys_actiondependson_id IN (SELECT sys_action_id FROM action WHERE sys_problem_id = ANY(ids));
    DELETE FROM action WHERE sys_problem_id = ANY(ids);
    DELETE FROM callback WHERE sys_problem_id = ANY(ids);
    DELETE FROM auditproblem WHERE sys_problem_id = ANY(ids);
    DELETE FROM commentsviewed WHERE sys_comment_id IN (SELECT sys_comment_id FROM comments WHERE sys_problem_id = ANY(ids));
    DELETE FROM commentsviewedenduser WHERE sys_comment_id IN (SELECT sys_comment_id FROM comments WHERE sys_problem_id = ANY(ids));
    DELETE FROM comments WHERE sys_problem_id = ANY(ids);
    DELETE FROM suspend WHERE sys_problem_id = ANY(ids);
    DELETE FROM costtransaction WHERE sys_cost_id IN (SELECT sys_cost_id FROM costsummary WHERE sys_problem_id = ANY(ids));
    DELETE FROM costsummary WHERE sys_problem_id = ANY(ids);
    DELETE FROM req_problem_change WHERE sys_problem_id = ANY(ids);
    DELETE FROM problem WHERE sys_problem_id = ANY(ids);
    RETURN coalesce(array_length(ids, 1), 0);
END $$;

CREATE OR REPLACE FUNCTION purge_changes(ids int[]) RETURNS int
LANGUAGE plpgsql AS $$
BEGIN
    DELETE FROM actiondepend WHERE sys_action_id IN (SELECT sys_action_id FROM action WHERE sys_change_id = ANY(ids))
                                OR sys_actiondependson_id IN (SELECT sys_action_id FROM action WHERE sys_change_id = ANY(ids));
    DELETE FROM action WHERE sys_change_id = ANY(ids);
    DELETE FROM callback WHERE sys_change_id = ANY(ids);
    DELETE FROM auditchange WHERE sys_change_id = ANY(ids);
    DELETE FROM commentsviewed WHERE sys_comment_id IN (SELECT sys_comment_id FROM comments WHERE sys_change_id = ANY(ids));
    DELETE FROM commentsviewedenduser WHERE sys_comment_id IN (SELECT sys_comment_id FROM comments WHERE sys_change_id = ANY(ids));
    DELETE FROM comments WHERE sys_change_id = ANY(ids);
    DELETE FROM costtransaction WHERE sys_cost_id IN (SELECT sys_cost_id FROM costsummary WHERE sys_change_id = ANY(ids));
    DELETE FROM costsummary WHERE sys_change_id = ANY(ids);
    DELETE FROM changeapprovaldepend WHERE sys_changeapproval_id IN (SELECT sys_changeapproval_id FROM changeapproval WHERE sys_change_id = ANY(ids));
    DELETE FROM changeapproval WHERE sys_change_id = ANY(ids);
    DELETE FROM assetsaffected WHERE sys_change_id = ANY(ids);
    DELETE FROM req_problem_change WHERE sys_change_id = ANY(ids);
    DELETE FROM change WHERE sys_change_id = ANY(ids);
    RETURN coalesce(array_length(ids, 1), 0);
END $$;

-- Closed = a status whose suspend flag is 2. Records still linked (req_problem_change) stay.
CREATE OR REPLACE FUNCTION sp_purge_closed_req_this_bef(pdatecd timestamp, OUT pcount int) RETURNS int
LANGUAGE sql AS $$
    SELECT purge_requests(ARRAY(SELECT sys_request_id FROM request
        WHERE sys_requeststatus IN (SELECT sys_status_id FROM status WHERE sys_suspend = 2)
          AND sys_request_id NOT IN (SELECT sys_request_id FROM req_problem_change WHERE sys_request_id IS NOT NULL)
          AND sys_requestdate < pdatecd));
$$;
CREATE OR REPLACE FUNCTION sp_purge_closed_req_all(OUT pcount int) RETURNS int
LANGUAGE sql AS $$
    SELECT purge_requests(ARRAY(SELECT sys_request_id FROM request
        WHERE sys_requeststatus IN (SELECT sys_status_id FROM status WHERE sys_suspend = 2)
          AND sys_request_id NOT IN (SELECT sys_request_id FROM req_problem_change WHERE sys_request_id IS NOT NULL)));
$$;
CREATE OR REPLACE FUNCTION sp_purge_closed_one_req_id(requestid int, OUT pcount int) RETURNS int
LANGUAGE sql AS $$
    SELECT purge_requests(ARRAY(SELECT sys_request_id FROM request WHERE sys_request_id = requestid
          AND sys_requeststatus IN (SELECT sys_status_id FROM status WHERE sys_suspend = 2)));
$$;
CREATE OR REPLACE FUNCTION sp_purge_closed_pro_this_bef(pdatecd timestamp, OUT pcount int) RETURNS int
LANGUAGE sql AS $$
    SELECT purge_problems(ARRAY(SELECT sys_problem_id FROM problem
        WHERE sys_problem_status IN (SELECT sys_problem_status_id FROM problemstatus WHERE sys_problem_suspend = 2)
          AND sys_problem_id NOT IN (SELECT sys_problem_id FROM req_problem_change WHERE sys_problem_id IS NOT NULL)
          AND sys_problemdate < pdatecd));
$$;
CREATE OR REPLACE FUNCTION sp_purge_closed_prob_all(OUT pcount int) RETURNS int
LANGUAGE sql AS $$
    SELECT purge_problems(ARRAY(SELECT sys_problem_id FROM problem
        WHERE sys_problem_status IN (SELECT sys_problem_status_id FROM problemstatus WHERE sys_problem_suspend = 2)
          AND sys_problem_id NOT IN (SELECT sys_problem_id FROM req_problem_change WHERE sys_problem_id IS NOT NULL)));
$$;
CREATE OR REPLACE FUNCTION sp_purge_closed_one_prob_id(problemid int, OUT pcount int) RETURNS int
LANGUAGE sql AS $$
    SELECT purge_problems(ARRAY(SELECT sys_problem_id FROM problem WHERE sys_problem_id = problemid
          AND sys_problem_status IN (SELECT sys_problem_status_id FROM problemstatus WHERE sys_problem_suspend = 2)));
$$;
CREATE OR REPLACE FUNCTION sp_purge_closed_change_bef(pdatecd timestamp, OUT pcount int) RETURNS int
LANGUAGE sql AS $$
    SELECT purge_changes(ARRAY(SELECT sys_change_id FROM change
        WHERE sys_change_status IN (SELECT sys_change_status_id FROM changestatus WHERE sys_change_suspend = 2)
          AND sys_change_id NOT IN (SELECT sys_change_id FROM req_problem_change WHERE sys_change_id IS NOT NULL)
          AND sys_changedate < pdatecd));
$$;
CREATE OR REPLACE FUNCTION sp_purge_closed_chg_all(OUT pcount int) RETURNS int
LANGUAGE sql AS $$
    SELECT purge_changes(ARRAY(SELECT sys_change_id FROM change
        WHERE sys_change_status IN (SELECT sys_change_status_id FROM changestatus WHERE sys_change_suspend = 2)
          AND sys_change_id NOT IN (SELECT sys_change_id FROM req_problem_change WHERE sys_change_id IS NOT NULL)));
$$;
CREATE OR REPLACE FUNCTION sp_purge_closed_one_chg_id(changeid int, OUT pcount int) RETURNS int
LANGUAGE sql AS $$
    SELECT purge_changes(ARRAY(SELECT sys_change_id FROM change WHERE sys_change_id = changeid
          AND sys_change_status IN (SELECT sys_change_status_id FROM changestatus WHERE sys_change_suspend = 2)));
$$;
-- Completed actions before a date; flag "N" (requests only) leaves problem and change actions out,
-- and a change id, when one is given, keeps to that change's actions.
CREATE OR REPLACE FUNCTION sp_purge_act_this_bef(pchangeflag varchar, pdatecd timestamp, pchangeid int DEFAULT NULL, OUT pcount int) RETURNS int
LANGUAGE plpgsql AS $$
DECLARE ids int[];
BEGIN
    ids := ARRAY(SELECT sys_action_id FROM action WHERE sys_actionstatus = 1 AND sys_actiondate < pdatecd
                   AND (coalesce(pchangeflag, '') <> 'N' OR (sys_problem_id IS NULL AND sys_change_id IS NULL))
                   AND (pchangeid IS NULL OR sys_change_id = pchangeid));
    DELETE FROM actiondepend WHERE sys_action_id = ANY(ids) OR sys_actiondependson_id = ANY(ids);
    DELETE FROM action WHERE sys_action_id = ANY(ids);
    pcount := coalesce(array_length(ids, 1), 0);
END $$;
CREATE OR REPLACE FUNCTION sp_purge_act_all_complete(OUT pcount int) RETURNS int
LANGUAGE plpgsql AS $$
DECLARE ids int[];
BEGIN
    ids := ARRAY(SELECT sys_action_id FROM action WHERE sys_actionstatus = 1);
    DELETE FROM actiondepend WHERE sys_action_id = ANY(ids) OR sys_actiondependson_id = ANY(ids);
    DELETE FROM action WHERE sys_action_id = ANY(ids);
    pcount := coalesce(array_length(ids, 1), 0);
END $$;

-- Procedures that some parts' code calls through other data layers, in their plainest working form.
CREATE OR REPLACE FUNCTION mng_comp_read(company int) RETURNS TABLE(sys_siteid int, sys_site_name varchar, sys_company_name varchar)
LANGUAGE sql AS $$ SELECT s.sys_siteid, s.sys_site_name, d.name FROM sys_site s LEFT JOIN ugdept d ON d.id = s.sys_company_id WHERE s.sys_company_id = company ORDER BY s.sys_site_name $$;
CREATE OR REPLACE FUNCTION mng_nocom_read() RETURNS TABLE(sys_siteid int, sys_site_name varchar, sys_company_name varchar)
LANGUAGE sql AS $$ SELECT s.sys_siteid, s.sys_site_name, NULL::varchar FROM sys_site s WHERE s.sys_company_id IS NULL ORDER BY s.sys_site_name $$;
CREATE OR REPLACE FUNCTION mng_comp_setting_read(sys_siteid int) RETURNS SETOF compsetting
LANGUAGE sql AS $$ SELECT * FROM compsetting c WHERE c.sys_siteid = mng_comp_setting_read.sys_siteid $$;
CREATE OR REPLACE FUNCTION mng_comp_setting_update(sys_siteid int, bookingovermail int, bookingsummarybygrp int, bookingsummarybygrpintsec int) RETURNS void
LANGUAGE sql AS $$
    INSERT INTO compsetting VALUES (sys_siteid, bookingovermail, bookingsummarybygrp, bookingsummarybygrpintsec)
    ON CONFLICT (sys_siteid) DO UPDATE SET bookingovermail = EXCLUDED.bookingovermail, bookingsummarybygrp = EXCLUDED.bookingsummarybygrp,
        bookingsummarybygrpintsec = EXCLUDED.bookingsummarybygrpintsec $$;
CREATE OR REPLACE FUNCTION mng_comp_wh_read(sys_siteid int) RETURNS SETOF compworkinghours
LANGUAGE sql AS $$ SELECT * FROM compworkinghours w WHERE w.sys_siteid = mng_comp_wh_read.sys_siteid $$;
CREATE OR REPLACE FUNCTION mng_comp_wh_update(sys_siteid int, monday_open timestamp, monday_close timestamp, tuesday_open timestamp, tuesday_close timestamp,
    wednesday_open timestamp, wednesday_close timestamp, thursday_open timestamp, thursday_close timestamp, friday_open timestamp, friday_close timestamp,
    saturday_open timestamp, saturday_close timestamp, sunday_open timestamp, sunday_close timestamp) RETURNS void
LANGUAGE sql AS $$
    INSERT INTO compworkinghours VALUES (sys_siteid, monday_open, monday_close, tuesday_open, tuesday_close, wednesday_open, wednesday_close,
        thursday_open, thursday_close, friday_open, friday_close, saturday_open, saturday_close, sunday_open, sunday_close)
    ON CONFLICT (sys_siteid) DO UPDATE SET monday_open = EXCLUDED.monday_open, monday_close = EXCLUDED.monday_close,
        tuesday_open = EXCLUDED.tuesday_open, tuesday_close = EXCLUDED.tuesday_close, wednesday_open = EXCLUDED.wednesday_open,
        wednesday_close = EXCLUDED.wednesday_close, thursday_open = EXCLUDED.thursday_open, thursday_close = EXCLUDED.thursday_close,
        friday_open = EXCLUDED.friday_open, friday_close = EXCLUDED.friday_close, saturday_open = EXCLUDED.saturday_open,
        saturday_close = EXCLUDED.saturday_close, sunday_open = EXCLUDED.sunday_open, sunday_close = EXCLUDED.sunday_close $$;
CREATE OR REPLACE FUNCTION mng_comp_wh_add(sys_siteid int, monday_open timestamp, monday_close timestamp, tuesday_open timestamp, tuesday_close timestamp,
    wednesday_open timestamp, wednesday_close timestamp, thursday_open timestamp, thursday_close timestamp, friday_open timestamp, friday_close timestamp,
    saturday_open timestamp, saturday_close timestamp, sunday_open timestamp, sunday_close timestamp) RETURNS void
LANGUAGE sql AS $$ SELECT mng_comp_wh_update(sys_siteid, monday_open, monday_close, tuesday_open, tuesday_close, wednesday_open, wednesday_close,
        thursday_open, thursday_close, friday_open, friday_close, saturday_open, saturday_close, sunday_open, sunday_close) $$;
CREATE OR REPLACE FUNCTION mng_comp_cp_add(sys_siteid int, sys_suspend_begin timestamp, sys_suspend_end timestamp) RETURNS void
LANGUAGE sql AS $$ INSERT INTO sys_suspend (sys_siteid, sys_suspend_begin, sys_suspend_end) VALUES (sys_siteid, sys_suspend_begin, sys_suspend_end) $$;
CREATE OR REPLACE FUNCTION mng_comp_cp_update(sys_suspend_id int, sys_suspend_begin timestamp, sys_suspend_end timestamp) RETURNS void
LANGUAGE sql AS $$ UPDATE sys_suspend s SET sys_suspend_begin = mng_comp_cp_update.sys_suspend_begin, sys_suspend_end = mng_comp_cp_update.sys_suspend_end
    WHERE s.sys_suspend_id = mng_comp_cp_update.sys_suspend_id $$;

-- Copies an analyst's settings (sites, groups, request classes and types) to another analyst.
CREATE OR REPLACE FUNCTION app_sysusergroupanal_u(strmode text, copyfrom text, copyto text) RETURNS TABLE(result int)
LANGUAGE plpgsql AS $$
BEGIN
    IF strmode = 'CopyAnalysisSettings' AND copyfrom <> copyto THEN
        DELETE FROM analsite WHERE sys_username = copyto;
        INSERT INTO analsite (sys_username, sys_siteid) SELECT copyto, sys_siteid FROM analsite WHERE sys_username = copyfrom;
        DELETE FROM useranalgroup WHERE sys_username = copyto;
        INSERT INTO useranalgroup (sys_username, sys_analgroup) SELECT copyto, sys_analgroup FROM useranalgroup WHERE sys_username = copyfrom;
        DELETE FROM userrequestclass WHERE sys_username = copyto;
        INSERT INTO userrequestclass (sys_username, sys_requestclass_id) SELECT copyto, sys_requestclass_id FROM userrequestclass WHERE sys_username = copyfrom;
        DELETE FROM userrequesttype WHERE sys_username = copyto;
        INSERT INTO userrequesttype (sys_username, sys_requesttype_id) SELECT copyto, sys_requesttype_id FROM userrequesttype WHERE sys_username = copyfrom;
    END IF;
    RETURN QUERY SELECT 1;
END $$;

CREATE OR REPLACE FUNCTION s_ext_command_set(setting text DEFAULT NULL, active boolean DEFAULT NULL, extypeid int DEFAULT NULL, extype text DEFAULT NULL) RETURNS void
LANGUAGE plpgsql AS $$
BEGIN
    IF extypeid IS NOT NULL THEN
        UPDATE ext_command e SET active = CASE WHEN s_ext_command_set.active THEN 1 ELSE 0 END WHERE e.extypeid = s_ext_command_set.extypeid;
    ELSE
        UPDATE ext_command e SET setting = s_ext_command_set.setting WHERE e.extype = s_ext_command_set.extype;
        IF NOT FOUND THEN INSERT INTO ext_command (extype, setting, active) VALUES (s_ext_command_set.extype, s_ext_command_set.setting, 1); END IF;
    END IF;
END $$;

CREATE OR REPLACE FUNCTION sp_loademailkeywords() RETURNS TABLE(id int, sys_keyword varchar, sys_requestclass_id varchar, sys_requesttype_id varchar)
LANGUAGE sql AS $$ SELECT k.id, k.sys_keyword, k.sys_requestclass_id, k.sys_requesttype_id FROM ticketrequestkeywords k ORDER BY k.sys_keyword $$;
CREATE OR REPLACE FUNCTION sp_getreqclasses() RETURNS TABLE(sys_requestclass_id varchar, sys_requestclass_desc text)
LANGUAGE sql AS $$ SELECT c.sys_requestclass_id, c.sys_requestclass_desc FROM requestclass c ORDER BY 1 $$;
CREATE OR REPLACE FUNCTION sp_updateemailkeywords(op text, sys_requestclass_id text, sys_requesttype_id text, sys_keyword text, id text, INOUT outkey text DEFAULT '')
LANGUAGE plpgsql AS $$
BEGIN
    IF op = 'Add' THEN
        IF EXISTS (SELECT 1 FROM ticketrequestkeywords k WHERE k.sys_keyword = sp_updateemailkeywords.sys_keyword) THEN RAISE EXCEPTION 'The keyword % exists already', sp_updateemailkeywords.sys_keyword; END IF;
        INSERT INTO ticketrequestkeywords (sys_keyword, sys_requestclass_id, sys_requesttype_id)
            VALUES (sp_updateemailkeywords.sys_keyword, sp_updateemailkeywords.sys_requestclass_id, sp_updateemailkeywords.sys_requesttype_id);
    ELSIF op = 'Edit' THEN
        IF sp_updateemailkeywords.sys_keyword <> sp_updateemailkeywords.id AND EXISTS (SELECT 1 FROM ticketrequestkeywords k WHERE k.sys_keyword = sp_updateemailkeywords.sys_keyword) THEN RAISE EXCEPTION 'The keyword % exists already', sp_updateemailkeywords.sys_keyword; END IF;
        UPDATE ticketrequestkeywords k SET sys_keyword = sp_updateemailkeywords.sys_keyword, sys_requestclass_id = sp_updateemailkeywords.sys_requestclass_id, sys_requesttype_id = sp_updateemailkeywords.sys_requesttype_id
            WHERE k.sys_keyword = sp_updateemailkeywords.id;
    ELSIF op = 'Del' THEN
        DELETE FROM ticketrequestkeywords k WHERE k.sys_keyword = sp_updateemailkeywords.id;
    END IF;
    outkey := coalesce(sp_updateemailkeywords.sys_keyword, '');
END $$;

-- Change approval templates (the database name argument is not needed here).
CREATE OR REPLACE FUNCTION ccsp_getchgreqtypeapproval(dbname text, sys_change_requesttype_id text, sys_username text) RETURNS SETOF changeapproval
LANGUAGE sql AS $$ SELECT * FROM changeapproval a WHERE a.sys_change_requesttype_id = ccsp_getchgreqtypeapproval.sys_change_requesttype_id AND a.sys_change_id IS NULL ORDER BY a.sys_changeapproval_id $$;
CREATE OR REPLACE FUNCTION ccsp_updchgapprovaldel(dbname text, sys_changeapproval_id int) RETURNS void
LANGUAGE sql AS $$
    DELETE FROM changeapprovaldepend d WHERE d.sys_changeapproval_id = ccsp_updchgapprovaldel.sys_changeapproval_id OR d.sys_changeapprovaldependson_id = ccsp_updchgapprovaldel.sys_changeapproval_id;
    DELETE FROM changeapproval a WHERE a.sys_changeapproval_id = ccsp_updchgapprovaldel.sys_changeapproval_id $$;
CREATE OR REPLACE FUNCTION ccsp_getapprovalstate(dbname text) RETURNS TABLE(value varchar, index int)
LANGUAGE sql AS $$ SELECT c._sys_code_text, c._sys_code_id FROM sys_code c WHERE c._sys_code_name = 'approvalstate' ORDER BY c._sys_code_id $$;
CREATE OR REPLACE FUNCTION ccsp_getapprovaldepd(dbname text, sys_cab text, sys_change_requesttype_id text) RETURNS TABLE(sys_changeapproval_id int, sys_cab varchar, sys_username varchar)
LANGUAGE sql AS $$ SELECT a.sys_changeapproval_id, a.sys_cab, a.sys_username FROM changeapproval a
    WHERE a.sys_change_requesttype_id = ccsp_getapprovaldepd.sys_change_requesttype_id AND a.sys_change_id IS NULL
      AND coalesce(a.sys_cab, '') <> coalesce(ccsp_getapprovaldepd.sys_cab, '') ORDER BY 1 $$;
CREATE OR REPLACE FUNCTION ccsp_uiu_getcabmem(dbname text, username text) RETURNS TABLE(sys_analgroup varchar, sys_username varchar)
LANGUAGE sql AS $$ SELECT g.sys_analgroup, g.sys_username FROM useranalgroup g ORDER BY 1, 2 $$;
CREATE OR REPLACE FUNCTION ccsp_getapprovalexists(dbname text, sys_change_requesttype_id text, sys_approval_state text) RETURNS TABLE(cnt bigint)
LANGUAGE sql AS $$ SELECT count(*) FROM changeapproval a WHERE a.sys_change_requesttype_id = ccsp_getapprovalexists.sys_change_requesttype_id
    AND a.sys_approval_state = ccsp_getapprovalexists.sys_approval_state AND a.sys_change_id IS NULL $$;

-- Stores a user group's administration scope (mode 3: scope value, site, organization, site and company id lists).
CREATE OR REPLACE FUNCTION procupdateusergroupadministration(usergrpid int, mode int, scope text, siteid text, orgid text, siteids text, compids text) RETURNS void
LANGUAGE sql AS $$
    UPDATE tblusergrp SET adminscope = scope, adminsiteid = siteid, adminorgid = orgid, adminsiteids = siteids, admincompids = compids
    WHERE id = usergrpid AND mode = 3 $$;

-- Pages of parts 007, 019, 027 joined to this program's tables.
-- 007 SysApplication: the application's look as one row of [setting] values.
CREATE VIEW app_data AS SELECT
    (SELECT sys_setting_value FROM setting WHERE sys_setting_name = 'apptitle') AS sys_apptitle,
    (SELECT sys_setting_value FROM setting WHERE sys_setting_name = 'appbackcolor') AS sys_backcolor,
    (SELECT sys_setting_value FROM setting WHERE sys_setting_name = 'appbackimg') AS sys_backimgpath,
    (SELECT sys_setting_value FROM setting WHERE sys_setting_name = 'appdefgridrowcolor') AS sys_defgridrowcolor,
    (SELECT sys_setting_value FROM setting WHERE sys_setting_name = 'apptheme') AS sys_colorscheme;
-- 027 UGEUser: end users, companies and departments under integer ids (hashtext of their keys; 0 is "All"),
-- a reset password kept as SHA-256 hex, which the end user's sign-in also accepts.
CREATE VIEW apps_company AS SELECT hashtext(sys_company_id) AS company_id, sys_company_id AS company_code, sys_company_name AS company_name FROM company;
CREATE VIEW apps_dept AS SELECT hashtext(sys_eclient_id) AS dept_id, sys_eclient_id AS dept_code, sys_dept_name AS dept_name,
    hashtext(sys_company_id) AS company_id FROM eclient;
CREATE VIEW apps_enduser AS SELECT euser.*, sys_euserpwd AS sys_psswd, hashtext(sys_company_id) AS company_id,
    hashtext(sys_eclient_id) AS dept_id FROM euser;
CREATE TABLE app_mstr (sys_selected int);
CREATE OR REPLACE FUNCTION sp_verifyeuserpwd(uname text, pwd text) RETURNS TABLE(validpwd int)
LANGUAGE sql AS $$
    SELECT CASE WHEN EXISTS (SELECT 1 FROM euser e WHERE lower(e.sys_eusername) = lower(uname)
                             AND e.sys_euserpwd IN (md5(coalesce(pwd, '')), encode(sha256(convert_to(coalesce(pwd, ''), 'UTF8')), 'hex'))) THEN 1 ELSE 0 END;
$$;
-- 019 UGAnalGroup: its groups are analgroup (two more switches), its sites [site] through Group_Sites/Sites,
-- its companies [company] (id, name, visibility), its request categories requesttype ids (CallTypeQue);
-- it has no departments or business units to offer as sites.
ALTER TABLE analgroup ADD COLUMN notif_grp_always varchar(1), ADD COLUMN notif_user_own varchar(1);
ALTER TABLE company ADD COLUMN id varchar(255) GENERATED ALWAYS AS (sys_company_id) STORED,
    ADD COLUMN name varchar(255) GENERATED ALWAYS AS (sys_company_name) STORED,
    ADD COLUMN visibility varchar(1) GENERATED ALWAYS AS ('1') STORED;
CREATE VIEW group_sites AS SELECT sys_siteid AS id, sys_siteid, sys_analgroup FROM analgroupsite;
CREATE VIEW sites AS SELECT sys_siteid AS id, coalesce(sys_site_name, sys_siteid) AS name, 'WARD'::varchar AS level_custom, sys_company_id AS com_id FROM site;
CREATE TABLE department (id varchar(255), name varchar(255), visibility varchar(1));
CREATE TABLE bu (id varchar(255), name varchar(255), visibility varchar(1));
CREATE VIEW calltypeque AS SELECT sys_requesttype_id AS cat FROM requesttype;
CREATE OR REPLACE FUNCTION sys_site_sort(siteid text) RETURNS text
LANGUAGE sql AS $$ SELECT coalesce(s.sys_company_id, '') || '/' || coalesce(s.sys_site_name, s.sys_siteid) FROM site s WHERE s.sys_siteid = siteid $$;
CREATE OR REPLACE FUNCTION userforgroup() RETURNS TABLE(sys_username varchar, sys_forename varchar, sys_surname varchar)
LANGUAGE sql AS $$ SELECT u.sys_username, u.sys_forename, u.sys_surname FROM "user" u ORDER BY u.sys_username $$;

-- Values that one page writes and another reads under another name.
-- The analysts' mail signature: EmailSignature.aspx's UserData.CSign is the [user].sys_emailsignature
-- that the service appends to mail, for every analyst.
DROP TABLE userdata;
CREATE VIEW userdata AS SELECT sys_username AS cuser, sys_emailsignature AS csign FROM "user";
-- Requests' history binds the end user of an entry (ReqInfo's history grid).
ALTER TABLE auditrequest ADD COLUMN sys_enduser varchar(255);

-- The tables and procedures of LibReqStatus, SysEmail, LibPriority, LibEmailKeyWords, LibCombo, SelLnkReq and the SLA detail, joined to the program's own.
-- LibEmailKeyWords' keywords are the ones the service matches incoming mail with (emailkeywords).
DROP TABLE ticketrequestkeywords;
CREATE VIEW ticketrequestkeywords AS SELECT sys_emailkeyword_id AS id, sys_keyword, sys_requestclass_id, sys_requesttype_id FROM emailkeywords;
-- LibReqStatus: whether end users may set a request status.
ALTER TABLE status ADD COLUMN sys_userallow int;
-- LibCombo: a combination list is named here when made; its items stay in listitem, which FormEditComboField offers.
CREATE TABLE combolist (
    list varchar(255) PRIMARY KEY
);
-- SelLnkReq: an end user's requests (sys_user_id) in the licence's organisation (appcustid), the ones linked
-- to another request (set Table) and the ones not linked (set NLL); each set is named once even when empty.
CREATE VIEW approvalrequestreview AS
    SELECT CASE WHEN r.sys_requestparent_id IS NULL THEN 'NLL' ELSE 'Table' END AS sys_table, r.sys_request_id, r.sys_requesttype_id,
           r.sys_eusername AS sys_user_id, coalesce((SELECT s.sys_setting_value FROM setting s WHERE s.sys_setting_name = 'appcustid'), '') AS sys_org_id
    FROM request r;
CREATE OR REPLACE FUNCTION procapprovalrequestreview(whereexp text, orderbyexp text)
RETURNS TABLE(sys_table text, sys_request_id int, sys_requesttype_id varchar, sys_user_id varchar)
LANGUAGE plpgsql AS $$
BEGIN
    RETURN QUERY SELECT t.n, NULL::int, NULL::varchar, NULL::varchar FROM (VALUES ('Table'), ('NLL')) t(n);
    RETURN QUERY EXECUTE 'SELECT sys_table, sys_request_id, sys_requesttype_id, sys_user_id FROM approvalrequestreview WHERE '
        || translate(coalesce(nullif(whereexp, ''), 'true'), '[]', '""') || ' ORDER BY ' || coalesce(nullif(orderbyexp, ''), 'sys_request_id');
END $$;
-- SysEmail: its mail server settings are the service's own ([setting] inemail*/outemail*). The page keeps most of
-- them AES-encrypted (key: setting appemailkey) under its names: syslaytonserveremail (MaxImpact*, read) and
-- syssetting (UniEmail*, read and written; any other name is the setting of that name).
CREATE EXTENSION IF NOT EXISTS pgcrypto;
CREATE TABLE sysemailsetting (
    propertyname varchar(255) PRIMARY KEY,
    settingname varchar(255),
    kind varchar(10)
);
INSERT INTO sysemailsetting (propertyname, settingname, kind) VALUES
    ('MaxImpactEmailHost', 'inemailpopserver', 'enc'), ('MaxImpactEmailUserName', 'inemailpopusr', 'enc'),
    ('MaxImpactEmailPassword', 'inemailpoppwd', 'enc'), ('MaxImpactSMTPHost', 'outemailsmtpserver', 'enc'),
    ('MaxImpactSMTPPort', 'outemailsmtpport', 'enc'), ('MaxImpactSMTPUserName', 'outemailsmtpuser', 'enc'),
    ('MaxImpactSMTPEmail', 'outemailaddr', 'enc'), ('MaxImpactSMTPPassword', 'outemailsmtppass', 'enc'),
    ('MaxImpactSMTPReplyEmail', 'outemailrpladdr', 'enc'), ('MaxImpactSMTPDisplayName', 'outemaildispname', 'enc'),
    ('MaxImpactSMTPUseSSL', 'outemailssl', 'flag'),
    ('UniEmailPop3Server', 'inemailpopserver', 'plain'), ('UniEmailPop3Port', 'inemailpopport', 'plain'),
    ('UniEmailPop3SSL', 'inemailpopssl', 'flag'), ('UniEmailPop3Account', 'inemailpopusr', 'plain'),
    ('UniEmailPop3Password', 'inemailpoppwd', 'enc'), ('UniEmailSmtpServer', 'outemailsmtpserver', 'enc'),
    ('UniEmailSmtpPort', 'outemailsmtpport', 'enc'), ('UniEmailSmtpSSL', 'outemailssl', 'flag'),
    ('UniEmailSmtpUser', 'outemailsmtpuser', 'enc'), ('UniEmailSmtpEmail', 'outemailaddr', 'enc'),
    ('UniEmailSmtpPassword', 'outemailsmtppass', 'enc'), ('UniEmailSmtpReplyEmail', 'outemailrpladdr', 'enc'),
    ('UniEmailSmtpDisplayName', 'outemaildispname', 'enc');
-- A setting's value as the page keeps it, and back.
CREATE OR REPLACE FUNCTION sysemail_out(v text, kind text) RETURNS text LANGUAGE sql AS $$
    SELECT CASE WHEN kind = 'flag' THEN CASE WHEN v = 'true' THEN '1' ELSE '0' END
                WHEN kind = 'enc' AND coalesce(v, '') <> '' THEN encode(encrypt(convert_to(v, 'UTF8'),
                    convert_to((SELECT sys_setting_value FROM setting WHERE sys_setting_name = 'appemailkey'), 'UTF8'), 'aes-cbc/pad:pkcs'), 'base64')
                ELSE coalesce(v, '') END $$;
CREATE OR REPLACE FUNCTION sysemail_in(v text, kind text) RETURNS text LANGUAGE sql AS $$
    SELECT CASE WHEN kind = 'flag' THEN CASE WHEN v = '1' THEN 'true' ELSE 'false' END
                WHEN kind = 'enc' AND coalesce(v, '') <> '' THEN convert_from(decrypt(decode(v, 'base64'),
                    convert_to((SELECT sys_setting_value FROM setting WHERE sys_setting_name = 'appemailkey'), 'UTF8'), 'aes-cbc/pad:pkcs'), 'UTF8')
                ELSE coalesce(v, '') END $$;
CREATE VIEW syslaytonserveremail AS
    SELECT m.propertyname, sysemail_out(s.sys_setting_value, m.kind) AS propertyvalue
    FROM sysemailsetting m JOIN setting s ON s.sys_setting_name = m.settingname WHERE m.propertyname LIKE 'MaxImpact%';
CREATE VIEW syssetting AS
    SELECT coalesce(m.propertyname, s.sys_setting_name) AS name,
           CASE WHEN m.kind IS NULL THEN s.sys_setting_value ELSE sysemail_out(s.sys_setting_value, m.kind) END AS propertyvalue
    FROM setting s LEFT JOIN sysemailsetting m ON m.settingname = s.sys_setting_name AND m.propertyname LIKE 'UniEmail%';
CREATE OR REPLACE FUNCTION syssetting_update() RETURNS trigger LANGUAGE plpgsql AS $$
DECLARE m sysemailsetting;
BEGIN
    SELECT * INTO m FROM sysemailsetting WHERE propertyname = OLD.name;
    IF FOUND THEN
        UPDATE setting SET sys_setting_value = sysemail_in(NEW.propertyvalue, m.kind) WHERE sys_setting_name = m.settingname;
    ELSE
        UPDATE setting SET sys_setting_value = NEW.propertyvalue WHERE sys_setting_name = OLD.name;
    END IF;
    RETURN NEW;
END $$;
CREATE TRIGGER syssetting_update INSTEAD OF UPDATE ON syssetting FOR EACH ROW EXECUTE FUNCTION syssetting_update();

-- The left-out pages of parts 009, 010, 012, 015, 024 joined to this program's tables.
-- 024 Admin_LibChgStatus's change statuses are this program's changestatus.
CREATE VIEW scs42 AS SELECT * FROM changestatus;
-- 009 UGSiteMail edits row 0 of tbl_servicedesk_circuit_email/_sys_email, which holds the settings of the
-- site it shows (sys_siteid); each save goes to that site's columns, which the service polls and sends with.
ALTER TABLE tbl_servicedesk_circuit_email ADD COLUMN sys_siteid varchar(255);
ALTER TABLE tbl_servicedesk_sys_email ADD COLUMN sys_siteid varchar(255);
CREATE OR REPLACE FUNCTION tbl_servicedesk_circuit_email_to_site() RETURNS trigger
LANGUAGE plpgsql AS $$
BEGIN
    UPDATE site SET inemailpopserver = NEW.remote_host, inemailpopport = NEW.port, inemailpopusr = NEW.username, inemailpoppwd = NEW.pwd,
        inemailpopssl = CASE WHEN NEW.security = '1' THEN 'true' ELSE 'false' END
    WHERE sys_siteid = NEW.sys_siteid;
    RETURN NEW;
END $$;
CREATE TRIGGER tbl_servicedesk_circuit_email_site AFTER UPDATE ON tbl_servicedesk_circuit_email
    FOR EACH ROW EXECUTE FUNCTION tbl_servicedesk_circuit_email_to_site();
CREATE OR REPLACE FUNCTION tbl_servicedesk_sys_email_to_site() RETURNS trigger
LANGUAGE plpgsql AS $$
BEGIN
    UPDATE site SET outemailsmtpserver = NEW.remote_host, outemailsmtpport = NEW.port, outemailsmtpuser = NEW.username, outemailsmtppass = NEW.pwd,
        outemailaddr = NEW.email_address, outemailrpladdr = NEW.reply_to_email_address, outemaildispname = NEW.display_name,
        outemailssl = CASE WHEN NEW.security = '1' THEN 'true' ELSE 'false' END
    WHERE sys_siteid = NEW.sys_siteid;
    RETURN NEW;
END $$;
CREATE TRIGGER tbl_servicedesk_sys_email_site AFTER UPDATE ON tbl_servicedesk_sys_email
    FOR EACH ROW EXECUTE FUNCTION tbl_servicedesk_sys_email_to_site();
-- 015 ChangeComment's table comment is this program's [comments] of changes (type 'ch', key sys_change_id);
-- its soft delete (sys_comment_deleted = 'Y') deletes the comment.
DROP TABLE comment;
CREATE VIEW comment AS
    SELECT sys_comment_id, 1 AS sys_comment_seq, 'ch'::varchar AS sys_comment_type, sys_change_id AS sys_comment_key,
        sys_comment_user, sys_comment_euser, sys_commentdate AS sys_comment_date, sys_commentdate, sys_commentsubject, sys_comment,
        'N'::varchar AS sys_comment_deleted, sys_visible_euser
    FROM comments WHERE sys_change_id IS NOT NULL;
CREATE OR REPLACE FUNCTION comment_update() RETURNS trigger
LANGUAGE plpgsql AS $$
BEGIN
    IF NEW.sys_comment_deleted = 'Y' THEN
        DELETE FROM commentsviewed WHERE sys_comment_id = OLD.sys_comment_id;
        DELETE FROM commentsviewedenduser WHERE sys_comment_id = OLD.sys_comment_id;
        DELETE FROM comments WHERE sys_comment_id = OLD.sys_comment_id;
    END IF;
    RETURN NEW;
END $$;
CREATE TRIGGER comment_update INSTEAD OF UPDATE ON comment FOR EACH ROW EXECUTE FUNCTION comment_update();
-- 009 ReqAttach records a request's uploads in prj_attachment (prj_id: the request) and lists them by date.
ALTER TABLE prj_attachment ALTER COLUMN attachdate SET DEFAULT now();
-- 012 CostTransn's analysts' hourly rates (by user name), read when an analyst is picked for a labour line.
CREATE TABLE usr_labour_rate (
    usr_login varchar(255) PRIMARY KEY,
    usr_labour_rate_hour numeric(18,2)
);

-- The form designer and report layout pages
-- 008 FormDesignerResultSetCopyToDef: each analyst's own list view ([userform]) is a form of the
-- default list-view profile (setting DefaultProfileID); copied back, it becomes the [form] row default*.
ALTER TABLE userform ADD COLUMN sys_userform_id bigint GENERATED BY DEFAULT AS IDENTITY;
CREATE VIEW sys_forms AS
    SELECT u.sys_userform_id AS formid, CASE u.sys_form_id WHEN 'request' THEN 'D_Request' WHEN 'action' THEN 'D_Task'
        WHEN 'survey' THEN 'D_Customer' WHEN 'selectenduser' THEN 'D_EUser' WHEN 'problem' THEN 'D_Problem' WHEN 'change' THEN 'D_Change' END AS sd,
        u.sys_username, u.sys_form_id, u.sys_form_xml
    FROM userform u;
CREATE VIEW sys_title AS
    SELECT f.sys_username::varchar AS formname, f.formid AS id, f.sd, 'L'::varchar AS statuslistview, f.formid FROM sys_forms f WHERE f.sd IS NOT NULL;
CREATE VIEW sys_profile AS
    SELECT s.sys_setting_value::bigint AS profileid, 'Default'::varchar AS title, f.formid
    FROM sys_forms f JOIN setting s ON s.sys_setting_name = 'DefaultProfileID';
-- Its task list opens with the row of nulls whose recordtype is 2 (ID 0: no task list view is copied).
CREATE VIEW nulls AS SELECT 2 AS recordtype, '(None)'::varchar AS title;

-- 007 UGGrpSetting, the settings of an analyst (type=user) or a group (type=group), keyed by an
-- integer: tblusergrp holds one row per analyst ([user].sys_username) or group (analgroup.sys_analgroup).
ALTER TABLE tblusergrp ADD COLUMN grptype varchar(10);
CREATE VIEW usergroup AS SELECT id, name AS title FROM tblusergrp;
-- One setting (param: its enumUGrpSetting name) of one analyst or group (objid: tblusergrp.id).
CREATE TABLE tblstconfig (
    id int GENERATED BY DEFAULT AS IDENTITY PRIMARY KEY,
    param varchar(255),
    objid int,
    val text,
    valchoiceid int
);
-- The settings the page shows back that an analyst's user row holds are written there too, where the rest of
-- the program reads them (the pages' refresh; the licence's analyst count and auto-assignment skip a disabled analyst).
CREATE OR REPLACE FUNCTION tblstconfig_user() RETURNS trigger LANGUAGE plpgsql AS $$
BEGIN
    UPDATE "user" u SET
        sys_autorefresh = CASE WHEN NEW.param = 'RefrshInterval' THEN NULLIF(NEW.val, '')::int ELSE u.sys_autorefresh END,
        sys_disabled = CASE WHEN NEW.param = 'UserDisable' THEN NULLIF(NEW.val, '')::int ELSE u.sys_disabled END
    FROM tblusergrp g WHERE g.id = NEW.objid AND g.grptype = 'user' AND u.sys_username = g.name;
    RETURN NEW;
END $$;
CREATE TRIGGER tblstconfig_user AFTER INSERT OR UPDATE ON tblstconfig FOR EACH ROW EXECUTE FUNCTION tblstconfig_user();
-- The general settings the page shows back; an analyst's own come from his user row.
CREATE VIEW usergrpgeneral AS SELECT g.id,
    (SELECT c.val FROM tblstconfig c WHERE c.objid = g.id AND c.param = 'HomeScreen') AS homescreen,
    (SELECT c.val FROM tblstconfig c WHERE c.objid = g.id AND c.param = 'UpDisModel') AS updismodel,
    (SELECT c.val FROM tblstconfig c WHERE c.objid = g.id AND c.param = 'NTLM') AS ntlm,
    coalesce(CAST(u.sys_autorefresh AS text), (SELECT c.val FROM tblstconfig c WHERE c.objid = g.id AND c.param = 'RefrshInterval')) AS refrshinterval,
    coalesce(CAST(u.sys_disabled AS text), (SELECT c.val FROM tblstconfig c WHERE c.objid = g.id AND c.param = 'UserDisable')) AS userdisable
FROM tblusergrp g LEFT JOIN "user" u ON g.grptype = 'user' AND u.sys_username = g.name;
-- The screens and forms a group works with in one product mode (dsmd), each as a code.
CREATE TABLE tblstwrkflwrkstn (
    id int GENERATED BY DEFAULT AS IDENTITY PRIMARY KEY,
    usergrpid int NOT NULL DEFAULT 0, dsmd int NOT NULL DEFAULT 0, homescn int NOT NULL DEFAULT 0, pendr int NOT NULL DEFAULT 0,
    tkt int NOT NULL DEFAULT 0, req int NOT NULL DEFAULT 0, prb int NOT NULL DEFAULT 0, chg int NOT NULL DEFAULT 0,
    ast int NOT NULL DEFAULT 0, quote int NOT NULL DEFAULT 0, vendor int NOT NULL DEFAULT 0, adhoctask int NOT NULL DEFAULT 0,
    recurtask int NOT NULL DEFAULT 0, survey int NOT NULL DEFAULT 0, configmtrl int NOT NULL DEFAULT 0, formdsgn int NOT NULL DEFAULT 0,
    typdesign int NOT NULL DEFAULT 0, new_req_add int NOT NULL DEFAULT 0, rqassn int NOT NULL DEFAULT 0, rqown int NOT NULL DEFAULT 0,
    chgassn int NOT NULL DEFAULT 0, probassn int NOT NULL DEFAULT 0, rqresv int NOT NULL DEFAULT 0, report int NOT NULL DEFAULT 0,
    stadash int NOT NULL DEFAULT 0, newfrmrq int NOT NULL DEFAULT 0, newfrmtkt int NOT NULL DEFAULT 0, newfrmast int NOT NULL DEFAULT 0,
    newfrmprb int NOT NULL DEFAULT 0, newfrmchg int NOT NULL DEFAULT 0, newfrmqt int NOT NULL DEFAULT 0, newfrmvendor int NOT NULL DEFAULT 0,
    newsurvey int NOT NULL DEFAULT 0
);

-- 028 EReqChgStatus, an end user's status change of his request, on its tsys_* workflow names.
-- tsys_request is [request]: its action type and category are the request class, its status the
-- request's status; is_withdrawal marks a request on hold (a change then asks a date later than the
-- request's, which its code keeps in sys_asset_location); it has no products or service catalogue.
CREATE VIEW tsys_request AS
    SELECT r.sys_request_id AS id, c.cls AS sys_actiontype_id, c.cls AS sys_category_id,
        r.sys_requeststatus AS sys_status_id, CASE WHEN s.sys_suspend = 1 THEN 'True' ELSE 'False' END::varchar AS is_withdrawal,
        r.sys_requestdate AS sys_asset_location, r.sys_problemsummary AS transdesc, r.sys_requestdate AS transdatetime,
        r.sys_eusername AS sys_createdby, r.sys_eusername AS sys_requestor_uid, r.sys_requesttype_id AS sys_requestnature_id,
        r.sys_urgency AS sys_urgency_id, r.sys_impact AS sys_impact_id, r.sys_siteid AS sys_prime_segment_id,
        r.sys_requestpriority AS sys_service_level_id, r.sys_assignedtoanalgroup AS sys_owner_group1_id,
        r.sys_ownedby AS sys_owner_group2_id, r.sys_assignedto AS sys_owner_email, r.sys_respond AS sys_sla_responsedate,
        'False'::varchar AS is_service_catalog, '-1'::varchar AS sys_product_categ_id
    FROM request r
    CROSS JOIN LATERAL (SELECT COALESCE(r.sys_requestclass_id, (SELECT sys_setting_value FROM setting WHERE sys_setting_name = 'appdefaultreqclass'))::varchar AS cls) c
    LEFT JOIN status s ON s.sys_status_id = r.sys_requeststatus;
-- Action types and categories are the request classes; their survey is the end-user survey setting.
CREATE VIEW tsys_actiontype AS
    SELECT sys_requestclass_id AS id, sys_requestclass_id AS actiondesc,
        CASE WHEN (SELECT sys_setting_value FROM setting WHERE sys_setting_name = 'appeusersurvey') = 'true' THEN 'True' ELSE 'False' END::varchar AS is_survey
    FROM requestclass;
CREATE VIEW tsys_category AS
    SELECT id, is_survey AS has_survey FROM tsys_actiontype;
CREATE VIEW tsys_histaction AS
    SELECT sys_auditrequest_id AS id, sys_request_id FROM auditrequest;
CREATE VIEW tsys_sts AS
    SELECT sys_status_id AS id, sys_status AS stsdesc FROM status;
-- The workflow: an end user moves his request from any status to any other; to a closing one only
-- where end users may close requests (appallowenduserclosereq).
CREATE VIEW tsys_wf AS
    SELECT c.sys_requestclass_id AS actiontype_id, f.sys_status_id AS sts_from, t.sys_status_id AS sts_to, 'End User'::varchar AS roletype_id,
        f.sys_status_id AS sts_id, c.sys_requestclass_id AS nextactiontype_id, t.sys_status_id AS nextsts_id
    FROM requestclass c CROSS JOIN status f CROSS JOIN status t
    WHERE t.sys_status_id <> f.sys_status_id
        AND (t.sys_suspend <> 2 OR (SELECT sys_setting_value FROM setting WHERE sys_setting_name = 'appallowenduserclosereq') = 'true');
CREATE VIEW tsys_user AS
    SELECT sys_eusername AS username, sys_email AS email, 0 AS issupervisor FROM euser;
-- Its approval steps, snapshots, rules, products and log have no counterpart here.
CREATE TABLE tsys_aw (
    id int GENERATED BY DEFAULT AS IDENTITY PRIMARY KEY,
    actiontype_id varchar(255),
    sts_id int,
    approver varchar(255),
    nextsts_id int
);
CREATE TABLE tsys_trans (
    id int GENERATED BY DEFAULT AS IDENTITY PRIMARY KEY,
    tablename varchar(255), transdesc text, sys_actiontype_id varchar(255), sys_category_id varchar(255),
    sys_requestnature_id varchar(255), sys_urgency_id int, sys_impact_id int, sys_prime_segment_id varchar(255),
    sys_request_id int, sys_service_level_id int, sys_owner_group1_id varchar(255), sys_owner_group2_id varchar(255),
    sys_owner_email varchar(255), transuser varchar(255), transdate varchar(255), infodate1 timestamp, transtime varchar(255)
);
CREATE TABLE tsys_wfrule (
    id int GENERATED BY DEFAULT AS IDENTITY PRIMARY KEY,
    sys_actiontype_id varchar(255)
);
CREATE TABLE tsys_profile (
    username varchar(255) PRIMARY KEY,
    supervisoruid varchar(255)
);
CREATE TABLE tsys_custom_catalogfield (
    sys_request_id int,
    sys_custom_catalogfield1 text
);
CREATE TABLE tsys_product (
    id int GENERATED BY DEFAULT AS IDENTITY PRIMARY KEY,
    parent_product_id int,
    productname varchar(255),
    productclassname varchar(255),
    sys_product_workflow_id varchar(255),
    ed timestamp
);
CREATE TABLE tsys_request_rel (
    sys_request_id int,
    sys_product_id int,
    ref_request_id int
);
CREATE TABLE tsys_log (
    id int GENERATED BY DEFAULT AS IDENTITY PRIMARY KEY,
    tablename varchar(255), fieldname varchar(255), recordid varchar(255), message text,
    username varchar(255), note text, logtype varchar(255), logdate timestamp
);

-- The left-out pages of parts 033-035 joined to this program's tables
-- 034 LibChgType edits [SYS_CHANGETYPE]: the change types the rest of the program reads (changetype).
CREATE VIEW sys_changetype AS SELECT sys_changetype, sys_changetype_description FROM changetype;
-- 033 LibChgReqTypeCabTemplate lists CAB groups as sys_cab: the analyst groups of the approver picked, or every group when none is.
DROP FUNCTION ccsp_uiu_getcabmem(text, text);
CREATE FUNCTION ccsp_uiu_getcabmem(dbname text, username text) RETURNS TABLE(sys_cab varchar)
LANGUAGE sql AS $$ SELECT DISTINCT g.sys_analgroup FROM useranalgroup g WHERE coalesce(username, '') = '' OR g.sys_username = username ORDER BY 1 $$;
-- Its check for an approval already set up with the state reads rows: the matching approvals, not their count.
DROP FUNCTION ccsp_getapprovalexists(text, text, text);
CREATE FUNCTION ccsp_getapprovalexists(dbname text, sys_change_requesttype_id text, sys_approval_state text) RETURNS SETOF changeapproval
LANGUAGE sql AS $$ SELECT * FROM changeapproval a WHERE a.sys_change_requesttype_id = ccsp_getapprovalexists.sys_change_requesttype_id
    AND a.sys_approval_state = ccsp_getapprovalexists.sys_approval_state AND a.sys_change_id IS NULL $$;
-- 033 assets.aspx: the AuditWizard asset tree (assetid, name, parentid) is this program's inventory:
-- its locations, with their assets under them (asset ids offset by 1000000000); the import's list of
-- AuditWizard databases keeps its SQL Server name, which the page looks for to know the import is set up.
CREATE VIEW awassets AS
    SELECT _locationid AS assetid, _name AS name, _parentid AS parentid FROM locations
    UNION ALL SELECT 1000000000 + _assetid, _name, coalesce(_locationid, 0) FROM assets;
CREATE TABLE "_AuditWizardDatabases" (databaseid int);
