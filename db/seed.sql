-- What a fresh install holds and the program needs to start. Load after schema.sql.
-- Sign-in: administrator Admin / admin, analyst analyst / analyst, end user enduser / enduser
-- (passwords kept as md5() of the plain text, the way sp_verifyUserPwd/sp_verifyEuserPwd check them).

-- Install record: the first-run marker a fresh install carries (the sign-in pages start the trial
-- from it); no licence key.
INSERT INTO admin (sys_admin_id, sys_admin_value) VALUES
    ('ap_firstrun', 'lsa=l4sa-0./,n,mlweori.szi421lmdoi50jlfafdlvm.xc'),
    ('ap_firstrunvalidate', ''),
    ('ap_serverpath', '');

INSERT INTO setting (sys_setting_name, sys_setting_value) VALUES
    -- terms
    ('appuserterm', 'Analyst'), ('appenduserterm', 'End User'), ('apprequestterm', 'Request'),
    ('apprequesttypeterm', 'Request Type'), ('appsolutionterm', 'Solution'), ('appeclientterm', 'Department'),
    ('appactionterm', 'Task'), ('appactiontypeterm', 'Task Type'), ('apppriorityterm', 'Priority'),
    ('appsiteterm', 'Site'), ('appsurveyterm', 'Survey'), ('appcommentterm', 'Comment'), ('appcompanyterm', 'Company'),
    ('appservicerequestterm', 'Service Request'), ('appclassterms', 'Class'), ('appendproblemtermsing', 'Problem'),
    ('appendchangetermsing', 'Change'), ('appenditemterm', 'Item'), ('appendterm', 'End User'),
    ('appendfoltermsing', 'Folder'), ('appendformtermsing', 'Form'),
    -- appearance
    ('apptitle', 'Helpdesk'), ('apptheme', 'Default'), ('appbackcolor', '#FFFFFF'), ('appbackimg', ''),
    ('appfont', 'Arial'), ('appdeffontpx', '12'), ('appdeffontcolor', '#000000'),
    ('apptitlefontcolor', '#000000'), ('apptitlefontpx', '16'), ('appprefix', ''), ('usemenutabs', 'N'),
    -- features
    ('apprpclevel', 'true'), ('apprsklevel', 'false'), ('appcompanylevel', 'false'), ('appdispcompanyseperately', 'false'),
    ('appsubreqclassactive', 'false'), ('appawenabled', 'false'), ('appallowenduserviewasset', 'false'),
    ('appawautolocation', 'false'), ('appawlastreqasset', 'false'),
    ('appawdbpath', ''), ('appawdbname', ''), ('appawdbuser', ''), ('appawdbpass', ''), ('appcostcurrency', '$'),
    ('appescalationlimit', '12'), ('appBackupPath', ''), ('applicencekey', ''), ('appcustid', ''),
    ('bgprocessinterval', '60'), ('task_update_status', 'N'), ('usethisrequestdatagroup', ''),
    -- defaults for new requests and problems (ids of the rows below)
    ('appdefaultreqclass', '(Default)'), ('appdefaultstatus', '1'), ('appdefaultpriority', '2'),
    ('appdefaulturgency', '2'), ('appdefaultimpact', '2'), ('appdefaultitservice', ''),
    ('appdefaultstatusproblem', '1'), ('appdefaultpriorityproblem', '2'), ('appdefaulturgencyproblem', '2'),
    ('appdefaultimpactproblem', '2'),
    -- security switches (SysSecurity.aspx)
    ('appauditfullproblemdesc', 'false'), ('appallowreqdateedit', 'false'), ('appclosewithincompletetasks', 'true'),
    ('appallowenduserlogin', 'true'), ('appenduserpageinterval', '0'), ('appenduserownreq', 'true'), ('appenduserattach', 'true'),
    ('appenduserattachdel', 'false'), ('appenduserattachoverwrite', 'false'), ('appenduserhidelogoff', 'false'),
    ('appallowenduserselfservice', 'true'), ('appallowenduserselfreg', 'false'), ('appallowendusermaintaindetails', 'true'),
    ('appallowenduserchgpass', 'true'), ('appenduserminpasslen', '0'), ('appallowenduserlognewreq', 'true'),
    ('appallowenduserviewopenreq', 'true'), ('appallowenduserviewclosedreq', 'true'), ('appallowenduserviewallreq', 'false'),
    ('appallowendusersrchreq', 'true'), ('appallowenduserhelp', 'true'), ('appenduserhomescreen', 'Home'),
    ('apppreventenduseredtclosedreq', 'true'), ('apppreventenduseredtopenreq', 'false'), ('appallowenduserclosereq', 'false'),
    ('apprestrictenduserreqclass', 'false'), ('appendusercommentreadnotify', 'false'), ('appclosebyowneronly', 'false'),
    ('appuserminpasslen', '0'), ('apphideuserlogoff', 'false'), ('apppreventuseredtclosedreq', 'false'), ('appenduserdeflogin', ''),
    -- change defaults and approval workflow switches (SysChg.aspx)
    ('appautopopulaterequestedbychange', 'false'), ('appautopopulaterequestedbyspecchange', ''),
    ('appautopopulateassignedtochange', 'false'), ('appautopopulateassignedtospecchange', ''),
    ('appdefaultstatuschange', '1'), ('appdefaultimpactchange', '2'), ('appdefaulturgencychange', '2'),
    ('appchangeapproveonunanimous', 'false'), ('appchangestopwfonreject', 'false'), ('appchangerejectonreject', 'false'),
    -- assignment
    ('appautoassignrequest', 'false'), ('appautoassignenduserrequest', 'false'), ('appautoassigncontrainskills', 'false'),
    ('appautoassigncontraintosite', 'false'), ('appforceassignedtoingroup', 'false'), ('appdefgrpemailautoassign', 'false'),
    ('appautopopulateownedby', 'false'), ('appautopopulateownedbyspec', ''),
    ('appautopopulateloggedbyproblem', 'false'), ('appautopopulateloggededbyspecproblem', ''),
    ('appautopopulateassignedtoproblem', 'false'), ('appautopopulateassignedtospecproblem', ''),
    -- comments, callbacks
    ('commentdefaultpublicprivate', 'public'), ('responsemarkwhen', '1'),
    ('callbackprompt', 'false'), ('callbackproblemprompt', 'false'), ('callbackchangeprompt', 'false'),
    -- e-mail notices
    ('appemailescflag', 'false'), ('appemailmaxtry', '3'), ('appemailnewrequsergroup', 'false'),
    ('appemailassignenduserflag', 'false'), ('appemailautoassignuserflag', 'false'), ('appemailautoassignusergroupflag', 'false'),
    ('appemailuseractionremind', 'false'), ('appemailproblemuseractionremind', 'false'), ('appemailchangeuseractionremind', 'false'),
    ('appemailuserendusercomment', 'false'), ('appemailenduserusercomment', 'false'), ('appemailenduserusercommentsignature', 'false'),
    ('appemailadditionaluserusercomment', 'false'), ('appemailadditionaluserusercommentsignature', 'false'),
    ('appemailproblemadditionaluserusercomment', 'false'), ('appemailproblemadditionaluserusercommentsignature', 'false'),
    ('inemailnewreqacknowledge', 'false'), ('inemailcommentacknowledge', 'false'),
    -- end-user surveys (SysSurvey.aspx); request switches and row colours (SysReq.aspx)
    ('appeusersurvey', 'false'), ('appsurveysampleintvl', '1'), ('appsurveyshowimmediately', 'false'),
    ('appsurveyrateoutof', '5'), ('appsurveyrateincrement', '1'),
    ('appautopopulateassignedto', 'false'), ('appautopopulateassignedtospec', ''), ('appallowspawning', 'true'),
    ('appspawnclosure', 'false'), ('appshowcopyreqbtn', 'true'), ('appenduserautorefresh', '0'),
    ('appstatdurationdisplay', 'h'), ('apppopupsolution', 'false'), ('appprioritypopup', 'false'),
    ('appresmisscolor', ''), ('appesc1color', ''), ('appesc2color', ''), ('appesc3color', ''), ('appexpcolor', ''),
    ('appcolorwholerow', 'false'), ('appenablereqclasstab', 'false'), ('appdispcommentseperately', 'false'),
    -- mail in and out (the service polls and sends on this machine only)
    ('inemailmethod', 'pop3'), ('inemailpopserver', ''), ('inemailpopport', '110'), ('inemailpopusr', ''),
    ('inemailpoppwd', ''), ('inemailpopssl', 'false'), ('inemailimportrequests', ''), ('inemailimportcomments', ''),
    ('inemailcdodropfolder', ''), ('inemailwebdavexchangeurl', ''), ('inemailwebdavusername', ''),
    ('inemailwebdavpassword', ''), ('inemailwebdavemail', ''),
    ('outemailmethod', 'smtp'), ('outemailsmtpserver', '127.0.0.1'), ('outemailsmtpport', '25'), ('outemailsmtpuser', ''),
    ('outemailsmtppass', ''), ('outemailssl', 'false'), ('outemailaddr', 'helpdesk@localhost'),
    ('outemailrpladdr', ''), ('outemaildispname', 'Helpdesk'), ('outemailcdofromaddress', '');

-- Lookup lists. sys_suspend / sys_problem_suspend / sys_change_suspend: 0 open, 1 on hold (clock stopped), 2 closed.
INSERT INTO status (sys_status_id, sys_status, sys_suspend, sys_statuscolor, sys_statusforcecolor) OVERRIDING SYSTEM VALUE VALUES
    (1, 'Open', 0, '', 0), (2, 'On Hold', 1, '', 0), (3, 'Closed', 2, '', 0);
INSERT INTO problemstatus (sys_problem_status_id, sys_problem_status, sys_problem_suspend) OVERRIDING SYSTEM VALUE VALUES
    (1, 'Open', 0), (2, 'On Hold', 1), (3, 'Closed', 2);
INSERT INTO changestatus (sys_change_status_id, sys_change_status, sys_change_suspend) OVERRIDING SYSTEM VALUE VALUES
    (1, 'Open', 0), (2, 'On Hold', 1), (3, 'Closed', 2);
INSERT INTO priority (sys_priority_id, sys_priority, sys_prioritysla, sys_allowedit, sys_respondhours, sys_resolvehours,
                      sys_escalate1hours, sys_escalate2hours, sys_escalate3hours) OVERRIDING SYSTEM VALUE VALUES
    (1, 'High', '1 - High', 0, 1, 4, 2, 3, 4),
    (2, 'Medium', '2 - Medium', 0, 4, 8, 4, 6, 8),
    (3, 'Low', '3 - Low', 0, 8, 24, 12, 18, 24);
INSERT INTO urgency (sys_urgency_id, sys_urgency) OVERRIDING SYSTEM VALUE VALUES (1, 'High'), (2, 'Medium'), (3, 'Low');
INSERT INTO impact (sys_impact_id, sys_impact) OVERRIDING SYSTEM VALUE VALUES (1, 'High'), (2, 'Medium'), (3, 'Low');
INSERT INTO itservice (sys_itservice_id, sys_itservice, sys_itservice_description) OVERRIDING SYSTEM VALUE VALUES
    (1, 'General', 'General IT service');
INSERT INTO requestclass (sys_requestclass_id, sys_requestclass_desc, sys_requestclass_neweuser, sys_requestclass_closeontaskscomplete) VALUES
    ('(Default)', 'Default request class', 1, 0);
INSERT INTO requesttype (sys_requesttype_id, sys_requesttype, sys_requesttypeparent_id, sys_priority_id, sys_requesttypeincident, sys_requesttype_assigntype) VALUES
    ('Hardware', 'Hardware', NULL, 2, 1, 0),
    ('Hardware/Printer', 'Printer', 'Hardware', 2, 1, 0),
    ('Software', 'Software', NULL, 2, 1, 0),
    ('Access', 'Access', NULL, 3, 0, 0);
INSERT INTO actiontype (sys_actiontype_id, sys_actiontype, sys_actiontypeparent_id) VALUES
    ('Call', 'Call', NULL), ('Visit', 'Visit', NULL), ('Investigate', 'Investigate', NULL);
INSERT INTO changetype (sys_changetype_id, sys_changetype, sys_changetype_description) OVERRIDING SYSTEM VALUE VALUES
    (1, 'Standard', 'Standard change'), (2, 'Emergency', 'Emergency change');
INSERT INTO userunavailreason (sys_userunavailreason_id, sys_userunavailreason_color) VALUES
    ('Holiday', '#99CCFF'), ('Sick', '#FF9999'), ('Training', '#99FF99');

-- Where the people sit.
INSERT INTO company (sys_company_id, sys_company_name) VALUES ('Main', 'Main');
INSERT INTO site (sys_siteid, sys_company_id, sys_site_name) VALUES ('Main/Head Office', 'Main', 'Head Office');
INSERT INTO eclient (sys_eclient_id, sys_company_id, sys_dept_name) VALUES ('Main/IT', 'Main', 'IT');
INSERT INTO analgroup (sys_analgroup, sys_crosssiteassignto) VALUES ('Service Desk', 1);
INSERT INTO analgroupsite (sys_analgroup, sys_siteid) VALUES ('Service Desk', 'Main/Head Office');

-- One administrator, one analyst, one end user.
INSERT INTO "user" (sys_username, sys_userpwd, sys_forename, sys_surname, sys_email, sys_role, sys_disabled, sys_assign, sys_autoassign,
                    sys_autorefresh, sys_reqhome, sys_problemhome, sys_chghome, sys_siteid) VALUES
    ('admin', md5('admin'), 'System', 'Administrator', 'admin@localhost', 'administrator', 0, 1, 0, 0, 0, 0, 0, 'Main/Head Office'),
    ('analyst', md5('analyst'), 'First', 'Analyst', 'analyst@localhost', 'standard', 0, 1, 1, 0, 0, 0, 0, 'Main/Head Office');
INSERT INTO analsite (sys_username, sys_siteid) VALUES ('admin', 'Main/Head Office'), ('analyst', 'Main/Head Office');
INSERT INTO useranalgroup (sys_username, sys_analgroup) VALUES ('admin', 'Service Desk'), ('analyst', 'Service Desk');
INSERT INTO userrequestclass (sys_username, sys_requestclass_id) VALUES ('admin', '(Default)'), ('analyst', '(Default)');
INSERT INTO euser (sys_eusername, sys_euserpwd, sys_forename, sys_surname, sys_email, sys_disabled, sys_siteid, sys_eclient_id,
                   sys_company_id, sys_blocksurvey, sys_requestsiteaccess, sys_requesteclientaccess, sys_requestcompanyaccess, sys_requestallaccess) VALUES
    ('enduser', md5('enduser'), 'First', 'User', 'enduser@localhost', 0, 'Main/Head Office', 'Main/IT', 'Main', 0, 0, 0, 0, 0);
INSERT INTO enduserrequestclass (sys_eusername, sys_requestclass_id) VALUES ('enduser', '(Default)');

-- Rows above were given their ids: move every identity counter past them.
DO $$
DECLARE r record;
BEGIN
    FOR r IN SELECT table_name, column_name FROM information_schema.columns
             WHERE table_schema = 'public' AND is_identity = 'YES' LOOP
        EXECUTE format('SELECT setval(pg_get_serial_sequence(%L, %L), coalesce((SELECT max(%I) FROM %I), 0) + 1, false)',
                       quote_ident(r.table_name), r.column_name, r.column_name, r.table_name);
    END LOOP;
END $$;

-- 027 UGEUser's layout term; 007 SysApplication's default grid-row colour and its colour schemes ("name#grid-row colour#...", colours as R,G,B, '|' between schemes).
INSERT INTO setting (sys_setting_name, sys_setting_value) VALUES ('appdefgridrowcolor', '#FFFFFF'), ('DMLayoutTerm', 'Layout'),
    ('appcolorscheme', 'Default#255,255,255#255,255,255#0,0,0#255,255,255#0,0,0#255,255,255#0,0,0#255,255,255#0,0,0#255,255,255');

-- What the code expects of a fresh install.
-- The designed forms, as FormDesigner writes them: the (Default) class's analyst and end-user
-- request forms, and the problem, change and banner forms.
UPDATE requestclass SET sys_requestclass_xmluserform =
'<form commentsinline="true"><label1 left="10" top="10">{{request}} ID</label1><displayfield1 left="130" top="10">sys_request_id</displayfield1>'
'<label2 left="300" top="10">Date</label2><sys_field8 left="400" top="10" width="150">sys_requestdate</sys_field8>'
'<label3 left="10" top="40">{{enduser}}</label3><sys_field1 left="130" top="40" width="150" tabindex="1">sys_eusername</sys_field1>'
'<label4 left="300" top="40">{{requesttype}}</label4><sys_field2 left="400" top="40" width="150" tabindex="2">sys_requesttype_id</sys_field2>'
'<label5 left="10" top="70">{{priority}}</label5><sys_field3 left="130" top="70" width="150" tabindex="3">sys_requestpriority</sys_field3>'
'<label6 left="300" top="70">Assigned To</label6><sys_field4 left="400" top="70" width="150" tabindex="4">sys_assignedto</sys_field4>'
'<label7 left="10" top="100">Summary</label7><sys_field5 left="130" top="100" width="420" tabindex="5">sys_problemsummary</sys_field5>'
'<label8 left="10" top="130">Description</label8><sys_field6 left="130" top="130" width="420" height="80" tabindex="6">sys_problemdesc</sys_field6>'
'<label9 left="10" top="220">{{solution}}</label9><sys_field7 left="130" top="220" width="420" height="80" tabindex="7">sys_solutiondesc</sys_field7>'
'<sys_button1 left="130" top="310" image="Application_Images/24x24/Save_icon_24px.png">Save</sys_button1>'
'<sys_button7 left="10" top="350" width="560" height="200">{{comment}}s</sys_button7></form>',
    sys_requestclass_xmlenduserform =
'<form><label1 left="10" top="10">Summary</label1><sys_field1 left="120" top="10" width="400" tabindex="1">sys_problemsummary</sys_field1>'
'<label2 left="10" top="40">Description</label2><sys_field2 left="120" top="40" width="400" height="120" tabindex="2">sys_problemdesc</sys_field2>'
'<sys_button1 left="120" top="180" image="Application_Images/24x24/Save_icon_24px.png">Save</sys_button1></form>'
WHERE sys_requestclass_id = '(Default)';
INSERT INTO form (sys_form_id, sys_form_xml) VALUES
('problem', '<form><label1 left="10" top="10">Problem ID</label1><displayfield1 left="130" top="10">sys_problem_id</displayfield1>'
'<label2 left="300" top="10">Date</label2><displayfield2 left="400" top="10">sys_problemdate</displayfield2>'
'<label3 left="10" top="40">{{requesttype}}</label3><sys_field1 left="130" top="40" width="150" tabindex="1">sys_requesttype_id</sys_field1>'
'<label4 left="300" top="40">Assigned To</label4><sys_field2 left="400" top="40" width="150" tabindex="2">sys_assignedto</sys_field2>'
'<label5 left="10" top="70">Summary</label5><sys_field3 left="130" top="70" width="420" tabindex="3">sys_problem_summary</sys_field3>'
'<label6 left="10" top="100">Description</label6><sys_field4 left="130" top="100" width="420" tabindex="4">sys_problemdesc</sys_field4>'
'<label7 left="10" top="130">{{solution}}</label7><sys_field5 left="130" top="130" width="420" tabindex="5">sys_solutiondesc</sys_field5>'
'<sys_button1 left="130" top="170" image="Application_Images/24x24/Save_icon_24px.png">Save</sys_button1></form>'),
('change', '<form><label1 left="10" top="10">Change ID</label1><displayfield1 left="130" top="10">sys_change_id</displayfield1>'
'<label2 left="300" top="10">Date</label2><displayfield2 left="400" top="10">sys_changedate</displayfield2>'
'<label3 left="10" top="40">Requested By</label3><sys_field1 left="130" top="40" width="150" tabindex="1">sys_requestedby</sys_field1>'
'<label4 left="300" top="40">Assigned To</label4><sys_field2 left="400" top="40" width="150" tabindex="2">sys_assignedto</sys_field2>'
'<label5 left="10" top="70">Summary</label5><sys_field3 left="130" top="70" width="420" tabindex="3">sys_change_summary</sys_field3>'
'<sys_button1 left="130" top="110" image="Application_Images/24x24/Save_icon_24px.png">Save</sys_button1></form>'),
('banner', '<form><label1 left="10" top="10">Helpdesk</label1></form>'),
('adminbanner', '<form><label1 left="10" top="10">Helpdesk Administration</label1></form>'),
-- the Global List Views, each with the list node (result...) that the designer and the column editor look for
('defaultrequest', '<form><result1 top="100" left="50" /></form>'), ('defaultaction', '<form><result1 top="100" left="50" /></form>'),
('defaultproblem', '<form><result1 top="100" left="50" /></form>'), ('defaultchange', '<form><result1 top="100" left="50" /></form>'),
('defaultselectenduser', '<form><result1 top="100" left="50" /></form>');
-- A theme of SysAppearance's own list; the analysts see the mail of their sites and of none
-- (GetEmailIcon's option 2); the administrator is "Admin", as ReportUsers and ReportPdf compare.
UPDATE setting SET sys_setting_value = 'Appletini' WHERE sys_setting_name = 'apptheme';
UPDATE "user" SET sys_emailaccesssite = 2;
UPDATE "user" SET sys_username = 'Admin' WHERE sys_username = 'admin';
UPDATE analsite SET sys_username = 'Admin' WHERE sys_username = 'admin';
UPDATE useranalgroup SET sys_username = 'Admin' WHERE sys_username = 'admin';
UPDATE userrequestclass SET sys_username = 'Admin' WHERE sys_username = 'admin';

-- The SLA breach detail (StatInsearchSlaMetBreachDetail) shows only with apprsklevel on; appemailkey is
-- the key that SysEmail's stored mail settings are encrypted with (clsMaxCryption, sysemail_in/out).
UPDATE setting SET sys_setting_value = 'true' WHERE sys_setting_name = 'apprsklevel';
INSERT INTO setting (sys_setting_name, sys_setting_value) VALUES ('appemailkey', 'k7Qm2Rv9Xz4Lp8Wd');

-- The seeded analysts' Problems and Changes open their assigned open lists (AnalHomeSetting's "My Assigned Open").
UPDATE "user" SET sys_problemhome = 1, sys_chghome = 1;

-- The id of the default list-view profile (008 FormDesignerResultSetCopyToDef, the sys_profile view)
INSERT INTO setting (sys_setting_name, sys_setting_value) VALUES ('DefaultProfileID', '0');

-- The default HTML mail body that 035 LibEmailBody edits (read by emailbodyid, saved by htmlemailbodyid)
INSERT INTO htmlemailbody (htmlemailbodyid, emailbodyid, subject, body) VALUES ('default', 'default', '', '<p></p>');
