/*
 * Imports directory users into the user tables, cleans up old files and sends due action and
 * callback reminders. ProcessLDAPUserImport reads the stored schedule and decides whether a run is
 * due. When it is, it fills htLdapSetting and calls ImgLdapUser. ImgLdapUser builds the attribute
 * map and the set of known usernames, opens the import log, and walks each selected directory path
 * through ImportNode and ImportNodeUsers down to ImportUser. ImportUser relies on the hashtables
 * and counters that ImgLdapUser resets, and ImportEUser applies the same steps to the euser table
 * with company, department and site lookups. A separate WebDAV routine copies inbox messages and
 * their attachments to a temp folder.
 */
#region

using System;
using System.Data;
using System.Configuration.Install;
using System.Collections;
using Microsoft.Win32;
using System.IO;
using System.Security.Principal;
using System.Data.SqlClient;
using System.Xml.XPath;
using System.Xml.Xsl;

using System.Diagnostics;
using System.DirectoryServices;

using System.Net.Mail;
using System.Net;

#endregion

namespace HBBackground
{
	public partial class HBThread
	{

		#region Import LDAP users

		/// <summary>
		/// Creates or updates one euser row from a directory entry. The order matters: the email
		/// filter and the empty-login check run first, the entry is marked present in htADEUser
		/// before the licence check, and a licence seat is taken only for a login not already in
		/// htEUser. Company, department and site are resolved before the branch, so the UPDATE and
		/// the INSERT both use the checked values.
		/// </summary>
		private void ImportEUser(DirectoryEntry entry)
		{
			string strUserName = entry.Properties["samAccountName"].Value.ToString();

			string registerLevelValue = htLdapSetting["sys_filter_emptyemail"].ToString();
			// Only the exact string "true" turns the filter on; any other value, including "True",
			// lets entries without mail through.
			if (registerLevelValue == "true")
			{
				if (entry.Properties["mail"].Value == null || entry.Properties["mail"].Value.ToString() == "")
				{
					WriteImportLog("User: '" + entry.Path + "' was filtered out for empty email.");
					nFilteredUser++;
					return;
				}

			}

			// The login comes from the directory attribute mapped to sys_eusername. It falls back
			// to samAccountName when there is no mapping or the mapping is empty.
			string userLoginFromMap = "samAccountName";
			if (htMapFld["sys_eusername"] != null && htMapFld["sys_eusername"].ToString() != "")
			{
				userLoginFromMap = htMapFld["sys_eusername"].ToString();
			}

			//Username can't be null
			string strVal = "";
			if (entry.Properties[userLoginFromMap].Value == null || entry.Properties[userLoginFromMap].Value.ToString() == "")
			{
				WriteImportLog("Username of '" + entry.Path + "' was empty.");
				nEUsername++;
				return;
			}
			else
			{
				strVal = entry.Properties[userLoginFromMap].Value.ToString();
			}
			// Keys are lowercased so the lookup against existing logins ignores case; "JSmith" and
			// "jsmith" count as the same user.
			htADEUser[strVal.ToLower()] = "true";
			// Only a new user takes a licence seat; an existing one is updated below.
			if (htEUser[strVal.ToLower()] == null && !LicenseDA.AddNewEUser(htSetting))
			{
				WriteImportLog("User: '" + entry.Path + "' couldn't be Created From Active Directory Because " + GetSettingVal("appenduserterm") + " Limit Is Reached");

				nLicUser++;
				return;
			}

			string strCompanyId = "";
			// The company is looked up only when company level is on. A mapped attribute wins over
			// the single company id stored with the directory settings; otherwise strCompanyId
			// stays empty and no company column is written.
			if (htSetting["appcompanylevel"].ToString() == "true")
			{

				if (htMapFld["sys_company_id"] != null)
				{
					strCompanyId = GetFldVal(entry, "sys_company_id");
				}
				else
				{
					strCompanyId = htLdapSetting["sys_company_id"].ToString().Trim();
				}
			}
			if (strCompanyId != "")
			{
				// CheckCompanyId is called only for a non-empty id.
				CheckCompanyId(strCompanyId);
			}
			string strDept = GetFldVal(entry, "sys_eclient_id");
			string strSite = GetFldVal(entry, "sys_siteid");

			// CheckDept and CheckSite return the value that is then stored, so the raw directory
			// text is replaced by whatever they resolve it to under the company.
			if (strDept != "")
			{
				strDept = CheckDept(strCompanyId, strDept);
			}
			if (strSite != "")
			{
				strSite = CheckSite(strCompanyId, strSite);
			}

			//User already exist
			if (htEUser[strVal.ToLower()] != null)
			{
				WriteImportLog("Updating " + GetSettingVal("appenduserterm") + ": " + strVal);
				bool bUpdPass = false;
				string strPass = "";

				//Update fields
				string strCmd = "UPDATE [euser] SET ";
				bool firstParam = true;

				bool isValUpdated = false;
				bool isCmpIdUpdated = false;

				// Each mapping row names a euser column in sys_euser_attribute, and GetFldVal
				// reads the directory value mapped to it. An empty value is written as NULL; other
				// values are quoted with single quotes doubled, so O'Neil becomes 'O''Neil'.
				if (dsMapping != null && dsMapping.Tables.Count > 0)
				{
					foreach (DataRow dr in dsMapping.Tables[0].Rows)
					{
						string strKey = dr["sys_euser_attribute"].ToString();
						string strField = GetFldVal(entry, strKey);

						//Do nothing with Login now
						if (strKey == "sys_eusername")
						{
							continue;
						}
						else if (strKey == "sys_euserpwd")
						{
							// The password stays out of the SET list; it is kept here and applied
							// through UpdEndUserPass after the UPDATE has run.
							bUpdPass = true;
							strPass = strField;
							continue;
						}
						else
						{
							if (strKey == "sys_eclient_id")
							{
								strField = strDept;
								isValUpdated = true;
							}
							if (strKey == "sys_siteid")
							{
								strField = strSite;
								isValUpdated = true;
							}
							if (strKey == "sys_company_id")
							{
								strField = strCompanyId;
								isCmpIdUpdated = true;
							}
						}

						// firstParam puts a comma before every assignment except the first.
						if (firstParam == false)
						{
							strCmd += ", ";
						}
						firstParam = false;
						if (strField == "")
						{
							strCmd += strKey + "=NULL";
						}
						else
						{
							strCmd += strKey + "='" + strField.Replace("'", "''") + "'";
						}

					}
				}

				// When the company is not itself mapped, sys_company_id is added only if
				// department or site was mapped, since those ids were resolved under that company.
				// With neither mapped, the company column is left unchanged.
				if (strCompanyId != "" && !isCmpIdUpdated)
				{
					if (isValUpdated)
					{
						if (firstParam == false)
						{
							strCmd += ", ";
						}
						firstParam = false;
						strCmd += "sys_company_id='" + strCompanyId.Replace("'", "''") + "'";
					}
				}

				//Where condition
				strCmd += " WHERE sys_eusername='" + strVal.Replace("'", "''") + "'";

				// A failed UPDATE is counted in nError, but a mapped password is still applied
				// below.
				if (ObnoVik.RunSqlCmd(strCmd))
				{
					nUpdUser++;
					WriteImportLog(GetSettingVal("appenduserterm") + ": '" + strVal + "' Updated From Active Directory ");
				}
				else
				{
					nError++;
					WriteImportLog("Error during updating " + GetSettingVal("appenduserterm") + ": '" + strVal + "' ");
				}

				WriteImportLog("");

				if (bUpdPass)
				{
					UtlDA.UpdEndUserPass(strVal, strPass);
				}
				return;
			}

			//Create new
			WriteImportLog("Creating " + GetSettingVal("appenduserterm") + ": " + strVal);

			// Request classes for new users are read before the insert and assigned only if the
			// insert succeeds.
			DataSet dsEUserNewReqClass = ReqDA.GetEUserNewReqClass();
			string strCmd1 = "INSERT INTO [euser] (sys_ntlmlogin";
			// When the login is not mapped, sys_eusername gets its own column here and its value
			// goes straight after the leading 1 in VALUES. When it is mapped, the loop writes it
			// from strVal instead of the attribute value.
			if (htMapFld["sys_eusername"] == null)
			{
				strCmd1 = "INSERT INTO [euser] (sys_ntlmlogin,sys_eusername";
			}
			string strVal2 = "";

			// Column names get a leading comma every time because the list already starts with
			// sys_ntlmlogin. Values get one only after the first, because strVal2 is later placed
			// after the fixed leading values.
			bool firstParam1 = true;

			bool isValUpdated1 = false;
			bool isCmpIdUpdated1 = false;

			if (dsMapping != null && dsMapping.Tables.Count > 0)
			{
				foreach (DataRow dr in dsMapping.Tables[0].Rows)
				{
					string strKey = dr["sys_euser_attribute"].ToString();
					string strField = GetFldVal(entry, strKey);

					if (strKey == "sys_euserpwd")
					{
						continue;
					}

					strCmd1 += ", ";
					if (firstParam1 == false)
					{
						strVal2 += ", ";
					}

					if (strKey == "sys_eusername")
					{
						strField = strVal;
					}
					else if (strKey == "sys_eclient_id")
					{
						strField = strDept;
						isValUpdated1 = true;
					}
					else if (strKey == "sys_siteid")
					{
						strField = strSite;
						isValUpdated1 = true;
					}
					else if (strKey == "sys_company_id")
					{
						strField = strCompanyId;
						isCmpIdUpdated1 = true;
					}

					strCmd1 += strKey;

					if (strField == "")
					{
						strVal2 += "NULL";
					}
					else
					{
						strVal2 += "'" + strField.Replace("'", "''") + "'";
					}

					firstParam1 = false;

				}
			}

			// The same company rule as the update applies: the column is added only when
			// department or site was mapped and the company was not.
			if (strCompanyId != "" && !isCmpIdUpdated1)
			{
				if (isValUpdated1)
				{
					if (firstParam1 == false)
					{
						strCmd1 += ", ";
						strVal2 += ", ";
					}
					firstParam1 = false;

					strCmd1 += "sys_company_id";
					strVal2 += "'" + strCompanyId.Replace("'", "''") + "'";
				}
			}

			if (htMapFld["sys_eusername"] == null)
			{
				// sys_ntlmlogin is always inserted as 1.
				strCmd1 += ") VALUES(1,'" + strVal.Replace("'", "''") + "'," + strVal2 + ")";
			}
			else
			{
				strCmd1 += ") VALUES(1," + strVal2 + ")";
			}

			if (ObnoVik.RunSqlCmd(strCmd1))
			{
				nInsUser++;
				WriteImportLog(GetSettingVal("appenduserterm") + ": '" + strVal + "' Created From Active Directory ");
				if (dsEUserNewReqClass != null && dsEUserNewReqClass.Tables.Count > 0 && dsEUserNewReqClass.Tables[0].Rows.Count > 0)
				{
					foreach (DataRow dr in dsEUserNewReqClass.Tables[0].Rows)
					{
						ReqDA.InsEUserReqClass(strVal, dr["sys_requestclass_id"].ToString());
					}
				}
			}
			else
			{
				nError++;
				WriteImportLog(GetSettingVal("appenduserterm") + ": '" + strVal + "' Couldn't be Created From Active Directory");
			}
			WriteImportLog("");

			//Default password
			string strPass1 = htLdapSetting["sys_def_pass"].ToString();
			// Every new login, including one whose insert failed, gets the default password from
			// the directory settings, because a mapped password attribute is skipped on insert.
			UtlDA.UpdEndUserPass(strVal, strPass1);
		}

		/// <summary>
		/// Lines reach the import log only while swFile is set; otherwise messages are dropped
		/// silently.
		/// </summary>
		private void WriteImportLog(string strMsg)
		{
			if (swFile != null)
			{
				swFile.WriteLine(strMsg);
			}
		}

		/// <summary>
		/// Checks the schedule of the first directory configuration row and, when a run is due,
		/// loads its settings into htLdapSetting and runs the import. Nothing happens when no row
		/// exists.
		/// </summary>
		private void ProcessLDAPUserImport()
		{
			DataSet dsAD = UtlDA.GetUserAD();
			if (dsAD == null || dsAD.Tables.Count <= 0 || dsAD.Tables[0].Rows.Count == 0)
			{
				return;
			}
			DataRow dr = dsAD.Tables[0].Rows[0];
			string strId = dr["sys_ldap_id"].ToString();
			string strCron = dr["sys_auto_imp"].ToString();

			//Read last Run
			string strLastRun = UtlDA.GetLastRun(strId);
			// With no recorded last run the start value is DateTime.MinValue, so the computed next
			// run lies in the past and the import runs at once.
			DateTime dtLastRun = DateTime.MinValue;
			if (strLastRun != "")
			{
				dtLastRun = DateTime.Parse(strLastRun);
			}


			//Check time to run
			DateTime dtNextRun = DateTime.MaxValue;
			// A schedule starting with "h" runs on the next whole hour after the last run:
			// 10:37:22 becomes 11:37:22, then 11:00:22, then 11:00:00. Any first letter other than
			// "h" or "d" leaves dtNextRun at MaxValue, so the import never runs.
			if (strCron.Substring(0, 1) == "h")
			{
				dtNextRun = dtLastRun.AddHours(1).AddMinutes(-dtLastRun.Minute).AddSeconds(-dtLastRun.Second);
			}
			else if (strCron.Substring(0, 1) == "d")
			{
				// A schedule like "d3" runs at midnight after the last run's day plus the given
				// hours: a last run at 14:25:10 gives 03:00:00 the next day. A non-numeric suffix
				// leaves nDays at 0, which means midnight.
				int nDays = 0;
				string strStartDate = strCron.Substring(1);
				if (ObnoVik.IsNumeric(strStartDate))
				{
					nDays = int.Parse(strStartDate);
				}
				dtNextRun = dtLastRun.AddDays(1).AddSeconds(-dtLastRun.Second).AddMinutes(-dtLastRun.Minute).AddHours(-dtLastRun.Hour).AddHours(nDays);
			}
			// The settings table is rebuilt on every due run; the server name is uppercased and
			// the other values are kept as strings.
			if (DateTime.Compare(DateTime.Now, dtNextRun) >= 0)
			{
				htLdapSetting = new Hashtable();
				htLdapSetting["sys_filter_emptyemail"] = dr["sys_filter_emptyemail"].ToString();
				htLdapSetting["sys_ldap_server"] = dr["sys_ldap_server"].ToString().ToUpper();
				htLdapSetting["sys_ldap_user"] = dr["sys_ldap_user"].ToString();
				htLdapSetting["sys_ldap_pass"] = dr["sys_ldap_pass"].ToString();
				htLdapSetting["sys_company_id"] = dr["sys_company_id"].ToString();
				htLdapSetting["sys_def_pass"] = dr["sys_def_pass"].ToString();
				ImgLdapUser(strId);
			}

		}

		/// <summary>
		/// Creates or updates one row in the user table with the same filter, login, licence and
		/// mapping steps as ImportEUser. No company is resolved here, and CheckDept and CheckSite
		/// take only the raw value.
		/// </summary>
		private void ImportUser(DirectoryEntry entry)
		{
			string strUserName = entry.Properties["samAccountName"].Value.ToString();

			string registerLevelValue = htLdapSetting["sys_filter_emptyemail"].ToString();
			if (registerLevelValue == "true")
			{
				if (entry.Properties["mail"].Value == null || entry.Properties["mail"].Value.ToString() == "")
				{
					WriteImportLog("User: '" + entry.Path + "' was filtered out for empty email.");
					nFilteredUser++;
					return;
				}

			}

			string userLoginFromMap = "samAccountName";
			if (htMapFld["sys_username"] != null && htMapFld["sys_username"].ToString() != "")
			{
				userLoginFromMap = htMapFld["sys_username"].ToString();
			}

			//Username can't be null
			string strVal = "";
			if (entry.Properties[userLoginFromMap].Value == null || entry.Properties[userLoginFromMap].Value.ToString() == "")
			{
				WriteImportLog("Username of '" + entry.Path + "' was empty.");
				nUsername++;
				return;
			}
			else
			{
				strVal = entry.Properties[userLoginFromMap].Value.ToString();
			}
			// The entry is marked present before the licence check, so an entry rejected for the
			// licence limit is not listed later as no longer in the directory.
			htADUser[strVal.ToLower()] = "true";
			// Only a new user takes a licence seat; an existing one is updated below.
			if (htUser[strVal.ToLower()] == null && !LicenseDA.AddNewUser(htSetting))
			{
				WriteImportLog("User: '" + entry.Path + "' couldn't be Created From Active Directory Because " + GetSettingVal("appuserterm") + " Limit Is Reached");

				nLicUser++;
				return;
			}

			string strDept = GetFldVal(entry, "sys_eclient_id");
			string strSite = GetFldVal(entry, "sys_siteid");

			if (strDept != "")
			{
				strDept = CheckDept(strDept);
			}
			if (strSite != "")
			{
				strSite = CheckSite(strSite);
			}

			//User already exist
			if (htUser[strVal.ToLower()] != null)
			{
				WriteImportLog("Updating " + GetSettingVal("appuserterm") + ": " + strVal);
				// With no mapped fields, or only the login mapped, there is nothing to SET, so the
				// user is counted as updated and no SQL runs.
				if (htMapFld.Count == 0 || (htMapFld.Count == 1 && htMapFld["sys_username"] != null))
				{
					nUpdUser++;
					WriteImportLog(GetSettingVal("appuserterm") + ": '" + strVal + "' Updated From Active Directory.");
					WriteImportLog("No fields are mapped to be updated.");
					return;
				}
				bool bUpdPass = false;
				string strPass = "";

				//Update fields
				string strCmd = "UPDATE [user] SET ";
				bool firstParam = true;

				// Mapping rows are read from the same sys_euser_attribute column as for eusers.
				// The login key is skipped and the sys_userpwd value is held back for UpdUserPass.
				if (dsMapping != null && dsMapping.Tables.Count > 0)
				{
					foreach (DataRow dr in dsMapping.Tables[0].Rows)
					{
						string strKey = dr["sys_euser_attribute"].ToString();
						string strField = GetFldVal(entry, strKey);

						//Do nothing with Login now
						if (strKey == "sys_username")
						{
							continue;
						}
						else if (strKey == "sys_userpwd")
						{
							bUpdPass = true;
							strPass = strField;
							continue;
						}
						else
						{
							if (strKey == "sys_eclient_id")
							{
								strField = strDept;
							}
							if (strKey == "sys_siteid")
							{
								strField = strSite;
							}
						}

						if (firstParam == false)
						{
							strCmd += ", ";
						}
						firstParam = false;
						if (strField == "")
						{
							strCmd += strKey + "=NULL";
						}
						else
						{
							strCmd += strKey + "='" + strField.Replace("'", "''") + "'";
						}

					}
				}

				//Where condition
				strCmd += " WHERE sys_username='" + strVal.Replace("'", "''") + "'";

				// A failed UPDATE is counted in nError, and any mapped password is still applied
				// afterwards.
				if (ObnoVik.RunSqlCmd(strCmd))
				{
					nUpdUser++;
					WriteImportLog(GetSettingVal("appuserterm") + ": '" + strVal + "' Updated From Active Directory ");
				}
				else
				{
					nError++;
					WriteImportLog("Error during updating " + GetSettingVal("appuserterm") + ": '" + strVal + "' ");
				}

				WriteImportLog("");

				if (bUpdPass)
				{
					UtlDA.UpdUserPass(strVal, strPass);
				}
				return;
			}

			//Create new
			WriteImportLog("Creating " + GetSettingVal("appuserterm") + ": " + strVal);
			// New users are inserted with sys_autologin and sys_ntlmlogin both set to 1, matching
			// the two leading 1 values in VALUES below.
			string strCmd1 = "INSERT INTO [user] (sys_autologin, sys_ntlmlogin";
			if (htMapFld["sys_username"] == null)
			{
				strCmd1 = "INSERT INTO [user] (sys_autologin, sys_ntlmlogin,sys_username";
			}
			string strVal2 = "";

			bool firstParam1 = true;
			if (dsMapping != null && dsMapping.Tables.Count > 0)
			{
				foreach (DataRow dr in dsMapping.Tables[0].Rows)
				{
					string strKey = dr["sys_euser_attribute"].ToString();
					string strField = GetFldVal(entry, strKey);

					if (strKey == "sys_userpwd")
					{
						continue;
					}

					strCmd1 += ", ";
					if (firstParam1 == false)
					{
						strVal2 += ", ";
					}

					// A mapped login column takes the already read login in strVal rather than a
					// fresh attribute read.
					if (strKey == "sys_username")
					{
						strField = strVal;
					}
					if (strKey == "sys_eclient_id")
					{
						strField = strDept;
					}
					if (strKey == "sys_siteid")
					{
						strField = strSite;
					}

					strCmd1 += strKey;

					if (strField == "")
					{
						strVal2 += "NULL";
					}
					else
					{
						strVal2 += "'" + strField.Replace("'", "''") + "'";
					}

					firstParam1 = false;

				}
			}

			if (htMapFld["sys_username"] == null)
			{
				strCmd1 += ") VALUES(1,1,'" + strVal.Replace("'", "''") + "'," + strVal2 + ")";
			}
			else
			{
				strCmd1 += ") VALUES(1,1," + strVal2 + ")";
			}

			if (ObnoVik.RunSqlCmd(strCmd1))
			{
				nInsUser++;
				WriteImportLog(GetSettingVal("appuserterm") + ": '" + strVal + "' Created From Active Directory ");
			}
			else
			{
				nError++;
				WriteImportLog(GetSettingVal("appuserterm") + ": '" + strVal + "' Couldn't be Created From Active Directory");
			}
			WriteImportLog("");

			//Default password
			string strPass1 = htLdapSetting["sys_def_pass"].ToString();
			// The default password is set even when the insert failed, and a mapped sys_userpwd
			// attribute is never used for new users.
			UtlDA.UpdUserPass(strVal, strPass1);
		}

		/// <summary>
		/// Runs one full import for the directory configuration strId. It resets the counters,
		/// rebuilds htMapFld from the mapping rows (euser column to directory attribute), loads
		/// existing usernames into htUser in lower case, and clears htADUser. Stored users never
		/// seen in the directory are only listed and counted in the log, not removed.
		/// </summary>
		public void ImgLdapUser(string strId)
		{

			nFilteredUser = 0;
			nInsUser = 0;
			nUpdUser = 0;
			nUsername = 0;
			nError = 0;

			//GetUser Map
			htMapFld = new Hashtable();
			dsMapping = UtlDA.GetEUserADMapping(strId);
			if (dsMapping != null && dsMapping.Tables.Count > 0 && dsMapping.Tables.Count > 0)
			{
				foreach (DataRow dr in dsMapping.Tables[0].Rows)
				{
					htMapFld[dr["sys_euser_attribute"].ToString()] = dr["sys_ad_attribute"].ToString();
				}
			}

			htUser = new Hashtable();
			DataSet dsUser = UtlDA.GetUsers();
			if (dsUser != null && dsUser.Tables.Count > 0)
			{
				foreach (DataRow dr in dsUser.Tables[0].Rows)
				{
					htUser[dr["sys_username"].ToString().ToLower()] = "true";
				}
			}

			htADUser = new Hashtable();

			// Any log still open from an earlier run is closed before a new one is opened.
			CloseADFile();
			OpenADFile("AD_User", strId);

			WriteImportLog("Active Directory " + GetSettingVal("appuserterm") + " Import Begin At: " + DateTime.Now.ToString());
			WriteImportLog("Begun By: Background Process");
			WriteImportLog("");
			DataSet dsLdapSel = UtlDA.GetEUserADSel(strId);
			if(dsLdapSel != null && dsLdapSel.Tables.Count>0)
			{
				foreach (DataRow dr in dsLdapSel.Tables[0].Rows)
				{
					ImportNode(dr["sys_userou_id"].ToString());
				}
			}
			// The import schedule is updated once all selected paths have been walked, whatever
			// the per-entry outcomes.
			UtlDA.UpdADImportSchdl(strId);

			// The comparison uses the same lowercase keys, so a username that differs only in case
			// from the directory login is not reported.
			int nDel = 0;
			if (dsUser != null && dsUser.Tables.Count > 0)
			{
				foreach (DataRow dr in dsUser.Tables[0].Rows)
				{
					string strUserName = dr["sys_username"].ToString();
					if (htADUser[strUserName.ToLower()] == null)
					{
						WriteImportLog(GetSettingVal("appuserterm") + ": '" + strUserName + "'  no longer in Active Directory");
						nDel++;
					}
				}
			}
			if (nDel > 0)
			{
				WriteImportLog(nDel.ToString() + " " + GetSettingVal("appuserterm") + " Identified As No Longer In Active Directory");
				WriteImportLog("");
				WriteImportLog("");

			}

			WriteImportLog(nUsername.ToString() + " " + GetSettingVal("appuserterm") + " omitted because they have a blank Username");
			WriteImportLog(nUpdUser.ToString() + " " + GetSettingVal("appuserterm") + " updated as Username is already Present");
			WriteImportLog(nInsUser.ToString() + " " + GetSettingVal("appuserterm") + " imported sucessfully");
			WriteImportLog(nFilteredUser.ToString() + " " + GetSettingVal("appuserterm") + " filtered out because of empty email");
			WriteImportLog("");
			WriteImportLog("Active Directory Import Complete At: " + DateTime.Now.ToString());
			CloseADFile();

		}

		/// <summary>
		/// Binds to one selected path, using the stored account when one is set and the process's
		/// own credentials when the user name is empty. RefreshCache forces the bind; if it fails,
		/// the path is logged and skipped and the rest of the import continues.
		/// </summary>
		private void ImportNode(string strPath)
		{
			string strUserNames = htLdapSetting["sys_ldap_user"].ToString();
			string strPassword = htLdapSetting["sys_ldap_pass"].ToString();
			DirectoryEntry entry;
			if (strUserNames == "")
			{
				entry = new DirectoryEntry(strPath);
			}
			else
			{
				entry = new DirectoryEntry(strPath, strUserNames, strPassword);
			}
			try
			{
				entry.RefreshCache();
			}
			catch (Exception)
			{
				WriteImportLog("Cannot connect to:" + strPath);
				return;
			}

			ImportNodeUsers(entry);

		}
		/// <summary>
		/// User and organizationalPerson entries are imported directly. A group's members are
		/// fetched through the ADSI Members call, and each member is passed to ImportUser without
		/// checking its class. Any other node is searched recursively, entering only children for
		/// which OUHasUser returns true.
		/// </summary>
		private void ImportNodeUsers(DirectoryEntry deNode)
		{
			if (deNode.SchemaClassName.ToLower() == "user" || deNode.SchemaClassName.ToLower() == "organizationalperson")
			{
				ImportUser(deNode);
			}
			else if (deNode.SchemaClassName.ToLower() == "group")
			{
				object members = deNode.Invoke("Members", null);
				foreach (object groupMember in (IEnumerable)members)
				{
					DirectoryEntry member = new DirectoryEntry(groupMember);
					ImportUser(member);
				}
			}
			else
			{
				foreach (DirectoryEntry deChild in deNode.Children)
				{
					if (OUHasUser(deChild))
					{
						ImportNodeUsers(deChild);
					}
				}
			}
		}

		#endregion

		/// <summary>
		/// Reads every message in a mailbox inbox over WebDAV, saving each one as messageN.eml in
		/// c:\temp with its attachments beside it. FileMode.CreateNew throws if a file of that name
		/// already exists, and the exception ends the method.
		/// </summary>
		private void ReceiveEmailWebDav()
		{
			//Create credentials
			System.Net.NetworkCredential oCredential = new System.Net.NetworkCredential("<username>", "<password>");

			//Create a session
			Independentsoft.Webdav.Exchange.WebdavSession session = new Independentsoft.Webdav.Exchange.WebdavSession(oCredential);
			session.UserMailbox = "https://owa.example/exchange/mailbox@owa.example";

			//Create a resource
			Independentsoft.Webdav.Exchange.Resource resource = new Independentsoft.Webdav.Exchange.Resource(session);
			Independentsoft.Webdav.Exchange.Mailbox mailbox = resource.Mailbox;

			//Get all messages in the inbox
			Independentsoft.Webdav.Exchange.PropertyName[] propertyName = new Independentsoft.Webdav.Exchange.PropertyName[1];
			// The query selects only items whose content class equals the message type, so other
			// inbox items are not returned.
			propertyName[0] = Independentsoft.Webdav.Exchange.Properties.ItemProperty.ContentClass;
			Independentsoft.Webdav.Exchange.Sql.Select select = new Independentsoft.Webdav.Exchange.Sql.Select(propertyName);
			Independentsoft.Webdav.Exchange.Sql.From from = new Independentsoft.Webdav.Exchange.Sql.From(mailbox.Inbox);
			Independentsoft.Webdav.Exchange.Sql.Where where = new Independentsoft.Webdav.Exchange.Sql.Where();
			Independentsoft.Webdav.Exchange.Sql.Condition condition = new Independentsoft.Webdav.Exchange.Sql.Condition(Independentsoft.Webdav.Exchange.Properties.ItemProperty.ContentClass, Independentsoft.Webdav.Exchange.Sql.Operator.EqualTo, Independentsoft.Webdav.Exchange.ContentClassType.Message);
			where.Add(condition);
			Independentsoft.Webdav.Exchange.Sql.SqlQuery sqlquery = new Independentsoft.Webdav.Exchange.Sql.SqlQuery(select, from, where);

			//Get Search result
			Independentsoft.Webdav.Exchange.MultiStatus ms = resource.Search(sqlquery);
			Independentsoft.Webdav.Exchange.SearchResult result = new Independentsoft.Webdav.Exchange.SearchResult(ms, propertyName);
			Independentsoft.Webdav.Exchange.SearchResultRecord[] record = result.Record;
			for (int i = 0; i < record.Length; i++)
			{
				string messageUrl = record[i].Address;
				Console.WriteLine("messageUrl=" + messageUrl);

				// Files are numbered by their position in the search result, so message0.eml is
				// the first record.
				FileStream fs = new FileStream("c:\\temp\\message" + i + ".eml", FileMode.CreateNew);
				Stream stream = resource.GetInputStream(messageUrl);
				Byte[] b = new Byte[4096];
				int readByte = 0;
				// Copies in 4096-byte chunks until Read returns 0.
				while ((readByte = stream.Read(b, 0, b.Length)) > 0)
				{
					fs.Write(b, 0, readByte);
				}
				fs.Close();
				stream.Close();

				//Get attachments
				Independentsoft.Webdav.Exchange.Attachment[] attachment = resource.GetAttachment(messageUrl);
				Independentsoft.Webdav.Exchange.ContentClass.Message c3 = resource.GetMessage(messageUrl);
				String body = c3.Body;
				string html = c3.HtmlBody;
				for (int j = 0; j < attachment.Length; j++)
				{
					Independentsoft.Webdav.Exchange.Attachment att = attachment[j];
					string url = attachment[j].Address;
					string fileName = attachment[j].FileName;
					// When an attachment has no file name, the last segment of its URL is used.
					if (fileName == null)
					{
						fileName = url.Substring(url.LastIndexOf("/") + 1);
					}

					string strTempFolder = Path.GetFullPath("c:\\temp\\");
					// Path.GetFileName drops any directory part of the name, and the prefix check
					// skips any result that still resolves outside the temp folder, so attachments
					// land only directly in it.
					string strAttachPath = Path.GetFullPath(Path.Combine(strTempFolder, Path.GetFileName(fileName)));
					if (!strAttachPath.StartsWith(strTempFolder, StringComparison.OrdinalIgnoreCase))
					{
						continue;
					}

					fs = new FileStream(strAttachPath, FileMode.CreateNew);
					stream = resource.GetInputStream(attachment[j].Address);
					b = new Byte[2048];
					readByte = 0;
					while ((readByte = stream.Read(b, 0, b.Length)) > 0)
					{
						fs.Write(b, 0, readByte);
					}
					fs.Close();
					stream.Close();
				}
			}

		}

		//General
		public string strAppRoot = "";

		String[] pdfStandards = new String[] { "PDF", "PDF/A", "PDF/X", "PDF/SiqQA", "PDF/SiqQB" };

		public HBThread()
		{
		}

		/// <summary>
		/// Runs the cleanup only on the first day of the month between 01:00 and 01:14, and every
		/// call inside that window repeats it. strAppRoot is joined by plain concatenation, so it
		/// needs a trailing separator.
		/// </summary>
		public void RemoveOldFiles()
		{
			//Only process on the first day of the month, between 1:00 and 1:15 AM
			DateTime dt = DateTime.Now;
			if (dt.Day == 1 && dt.Hour == 1 && dt.Minute < 15)
			{
				RemoveFilesInFoler(strAppRoot + "ChartImages\\");
				RemoveFilesInFoler(strAppRoot + DataCommon.DataFolder + "Export\\");
				RemoveMainAttach(strAppRoot + DataCommon.DataFolder + "MailIn\\");
			}
		}
		/// <summary>
		/// Deletes, with its contents, each subfolder of the mail-in folder whose name matches no
		/// sys_mail_id from GetAllInMail. A folder that fails to delete is skipped so the others
		/// are still tried, and all errors are dropped.
		/// </summary>
		private void RemoveMainAttach(string strFolderPath)
		{
			DataSet dsMail = MailDA.GetAllInMail();
			Hashtable htMail = new Hashtable();
			if (dsMail != null && dsMail.Tables.Count > 0 && dsMail.Tables[0].Rows.Count > 0)
			{
				foreach (DataRow dr in dsMail.Tables[0].Rows)
				{
					htMail[dr["sys_mail_id"].ToString()] = "true";
				}
			}
			
			try
			{
				if (!Directory.Exists(strFolderPath))
				{
					return;
				}
				DirectoryInfo di = new DirectoryInfo(strFolderPath);
				foreach (DirectoryInfo dirs in di.GetDirectories())
				{
					//Only remove if the email has been deleted
					if (htMail[dirs.Name] == null)
					{
						try
						{
							dirs.Delete(true);
						}
						catch (Exception ex)
						{
							string strErr = ex.Message;
						}					
					}
					
				}
			}
			catch (Exception ex)
			{
				string strErr = ex.Message;
			}
		}
		/// <summary>
		/// Deletes files in the folder itself, not in subfolders, whose creation time plus one
		/// month is before now. The first failure stops the loop and is swallowed.
		/// </summary>
		private void RemoveFilesInFoler(string strFolderPath)
		{

			try
			{
				if (!Directory.Exists(strFolderPath))
				{
					return;
				}
				DirectoryInfo di = new DirectoryInfo(strFolderPath);
				//DON't Process subfolders
				foreach (FileInfo f in di.GetFiles())
				{
					DateTime creationTimeValue = f.CreationTime;
					if (creationTimeValue.AddMonths(1) < DateTime.Now)
					{
						// more than a month old.
						f.Delete();
					}
				}
			}
			catch
			{
			}

		}

		/// <summary>
		/// Returns the AppName registry value under the product key, looking under Wow6432Node
		/// first and then the native path, with a built-in default name when the value is absent.
		/// It returns an empty string when neither key opens or any registry error occurs; the keys
		/// are opened for writing, so a process without write access also gets the empty result.
		/// </summary>
		private string GetLSDAppName()
		{
			string strDatabase = "";
			try
			{
				RegistryKey rkSoftware = Registry.LocalMachine;
				RegistryKey rkMicrosoft = rkSoftware.OpenSubKey("SOFTWARE\\Wow6432Node\\Renralio Technology, Inc.\\Renralio ServiceDesk", true);
				if (rkMicrosoft == null)
				{
					rkMicrosoft = rkSoftware.OpenSubKey("SOFTWARE\\Renralio Technology, Inc.\\Renralio ServiceDesk", true);
				}
				if (rkMicrosoft != null)
				{
					strDatabase = rkMicrosoft.GetValue("AppName", "PriteTix").ToString();
				}
			}
			catch
			{
			}
			return strDatabase.Trim();
		}

		/// <summary>
		/// Sends due reminders for actions and callbacks. Recipients must have an email and must
		/// not be in a current session. For each row the problem template wins when enabled and the
		/// problem id is numeric, then the change template, then the request template. Every row is
		/// marked notified afterwards, whether or not an email was sent.
		/// </summary>
		private void ProcessReminder()
		{
			DataSet dsTask = TaskDA.GetRemdTasks();
			DataSet dsCallback = TaskDA.GetRemdCallback();

			if ((dsTask == null || dsTask.Tables.Count == 0 || dsTask.Tables[0].Rows.Count == 0) && (dsCallback == null || dsCallback.Tables.Count == 0 || dsCallback.Tables[0].Rows.Count == 0))
			{
				return;
			}

			//User who are currently logged in won't be alerted
			DataSet dsES = ReqDA.GetUsersInSession();

			// Session usernames are stored as they are, so this check is case-sensitive, unlike
			// the lowercase keys used by the import.
			Hashtable htUSer = new Hashtable();
			if (dsES != null && dsES.Tables.Count > 0 && dsES.Tables[0].Rows.Count > 0)
			{
				foreach (DataRow dr in dsES.Tables[0].Rows)
				{
					htUSer[dr["sys_username"].ToString()] = "true";
				}
			}

			if (dsTask != null && dsTask.Tables.Count > 0 && dsTask.Tables[0].Rows.Count > 0)
			{
				string strEmailREM = GetSettingVal("appemailuseractionremind");
				string strEmailPROBREM = GetSettingVal("appemailproblemuseractionremind");
				string strEmailCHGREM = GetSettingVal("appemailchangeuseractionremind");

				foreach (DataRow dr in dsTask.Tables[0].Rows)
				{
					string strActionId = dr["sys_action_id"].ToString();
					string strReqId = dr["sys_request_id"].ToString();
					string strPROBId = dr["sys_problem_id"].ToString();
					string strCHGId = dr["sys_change_id"].ToString();

					if (dr["sys_email"].ToString() != "" && htUSer[dr["sys_username"].ToString()] == null)
					{
						if (strEmailPROBREM == "true" && ObnoVik.IsNumeric(strPROBId))
						{
							ObnoVik.SendOutEmail(htSetting, "actionproblem_due_notify", dr["sys_email"].ToString(), dr["sys_username"].ToString(), "", "problem", strPROBId, "", ReqDA.GetProblemActionMailCmd(strActionId));
						}
						else if (strEmailCHGREM == "true" && ObnoVik.IsNumeric(strCHGId))
						{
							ObnoVik.SendOutEmail(htSetting, "actionchange_due_notify", dr["sys_email"].ToString(), dr["sys_username"].ToString(), "", "change", strCHGId, "", ReqDA.GetChgActionMailCmd(strActionId));
						}
						else if (strEmailREM == "true")
						{
							ObnoVik.SendOutEmail(htSetting, "action_due_notify", dr["sys_email"].ToString(), dr["sys_username"].ToString(), "", "request", strReqId, dr["sys_requestclass_id"].ToString(), ReqDA.GetReqActionMailCmd(strActionId));
						}
					}

					//Update
					TaskDA.UpdTaskNotified(dr["sys_action_id"].ToString(), DateTime.Now);
				}

			}

			if (dsCallback != null && dsCallback.Tables.Count > 0 && dsCallback.Tables[0].Rows.Count > 0)
			{
				// Callbacks use their own prompt settings but the same order and skip rules, with
				// sys_callback_id passed where the action id was.
				string strEmailREM = GetSettingVal("callbackprompt");
				string strEmailPROBREM = GetSettingVal("callbackproblemprompt");
				string strEmailCHGREM = GetSettingVal("callbackchangeprompt");

				foreach (DataRow dr in dsCallback.Tables[0].Rows)
				{
					string strActionId = dr["sys_callback_id"].ToString();
					string strReqId = dr["sys_request_id"].ToString();
					string strPROBId = dr["sys_problem_id"].ToString();
					string strCHGId = dr["sys_change_id"].ToString();

					if (dr["sys_email"].ToString() != "" && htUSer[dr["sys_username"].ToString()] == null)
					{
						if (strEmailPROBREM == "true" && ObnoVik.IsNumeric(strPROBId))
						{
							ObnoVik.SendOutEmail(htSetting, "callbackproblem_prompt", dr["sys_email"].ToString(), dr["sys_username"].ToString(), "", "problem", strPROBId, "", ReqDA.GetProblemCallbackMailCmd(strActionId));
						}
						else if (strEmailCHGREM == "true" && ObnoVik.IsNumeric(strCHGId))
						{
							ObnoVik.SendOutEmail(htSetting, "callbackchange_prompt", dr["sys_email"].ToString(), dr["sys_username"].ToString(), "", "change", strCHGId, "", ReqDA.GetChgCallbackMailCmd(strActionId));
						}
						else if (strEmailREM == "true")
						{
							ObnoVik.SendOutEmail(htSetting, "callback_prompt", dr["sys_email"].ToString(), dr["sys_username"].ToString(), "", "request", strReqId, dr["sys_requestclass_id"].ToString(), ReqDA.GetReqCallbackMailCmd(strActionId));
						}
					}

					//Update
					TaskDA.UpdCallbackNotified(dr["sys_callback_id"].ToString());
				}

			}
		}
	}
}
