/*
 * Builds parameterized SQL INSERT and UPDATE commands for a row of the request table, drawing
 * values from the page form, from business-rule values in htBRVal and from application settings.
 * Both methods walk the child elements of xmlForm and turn each element whose name starts with
 * "sys_field" or "field" into a column, using the element's inner text as the column name and its
 * element name as the parameter name. Both then settle a priority and, when that priority's row
 * carries nonzero hour targets, compute resolve, escalation and respond deadlines with
 * RequestDA.GetDurationTime against listSus, which LoadSus reloads when the entered date or site
 * differs from the stored ones. GetInsCmd may call GetSuggestedUser first, and reads and
 * overwrites the strReqClass field. Each method returns its command without executing it.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Data;
using System.Data.SqlTypes;
using System.Data.SqlClient;
using System.Xml;

public partial class EReqInfo : System.Web.UI.Page
{
	/// <summary>
	/// Builds the INSERT in two strings, strInsertCols and strValues, that grow in step so the nth
	/// column always lines up with the nth value; they are joined only at the end.
	/// </summary>
	private SqlCommand GetInsCmd()
	{
		// GetSuggestedUser runs only when business rules name neither an assignee nor an analyst
		// group, and it is called before any column value is gathered.
		if(htBRVal["sys_assignedto"] == null && htBRVal["sys_assignedtoanalgroup"] == null)
		{
			GetSuggestedUser();
		}

		// An empty link type becomes DBNull so the column receives SQL NULL instead of an empty
		// string.
		object objRTypeLinkType = DBNull.Value;
		if(!string.IsNullOrEmpty(strReqLinkType))
		{
			objRTypeLinkType = strReqLinkType;
		}
				
		SqlCommand cmdInsert = new SqlCommand();
		cmdInsert.CommandText = "";
		cmdInsert.CommandType = System.Data.CommandType.Text;
		
		SqlParameter param;

		// A business-rule request class replaces the page field strReqClass itself, so the new
		// value stays on the page after this method returns.
		if(htBRVal["sys_requestclass_id"] != null)
		{
			strReqClass = htBRVal["sys_requestclass_id"].ToString();
		}

		// Four columns are always written; each later column adds a leading comma to both strings,
		// which is why neither fixed list ends with one.
		string strInsertCols = "INSERT INTO request (sys_requestclass_id, sys_source, sys_requestlinktype, sys_requeststatus ";
		string strValues = " VALUES(@ins_requestclass_id,'Web {{user}}',@ins_requestlinktype,@ins_requeststatus";

		param = new SqlParameter();
		param.ParameterName = "@ins_requestclass_id";
		param.Direction = System.Data.ParameterDirection.Input;
		param.Value = strReqClass ?? "";
		cmdInsert.Parameters.Add(param);

		param = new SqlParameter();
		param.ParameterName = "@ins_requestlinktype";
		param.Direction = System.Data.ParameterDirection.Input;
		param.Value = objRTypeLinkType;
		cmdInsert.Parameters.Add(param);

		param = new SqlParameter();
		param.ParameterName = "@ins_requeststatus";
		param.Direction = System.Data.ParameterDirection.Input;
		// A new request always starts in the application's default status, whatever the form
		// holds.
		param.Value = Application["appdefaultstatus"].ToString();
		cmdInsert.Parameters.Add(param);

		// Only the first sys_requesttype_id element is used; later duplicates are skipped so the
		// same column is not listed twice in one INSERT.
		bool blnFirst = true;

		foreach(XmlElement node in xmlForm.DocumentElement.ChildNodes)
		{
			// The key column is never taken from the form, and priority is skipped here because it
			// is worked out separately below.
			if(node.InnerText == "sys_request_id")
			{
				continue;
			}
			if(node.InnerText == "sys_requesttype_id")
			{
				if(blnFirst == false)
				{
					continue;
				}
				else
				{
					blnFirst = false;
				}
			}

			if(node.InnerText == "sys_requestpriority")
			{
				continue;
			}

			string strVal = GetUserInput(node);

			// Time spent is entered in a time format and stored as minutes, so it goes through
			// Time2Mins before binding.
			if(node.InnerText == "sys_request_timespent" && strVal != "")
			{
				strVal = RequestDA.Time2Mins(strVal);
			}

			// Because && binds tighter than ||, this tests either prefix with its own length
			// guard. Example: an element named "field12" with inner text "sys_location" adds
			// column [sys_location] bound to parameter @field12.
			if(node.Name.Length >= 9 && node.Name.Substring(0,9) == "sys_field" || node.Name.Length >= 5 && node.Name.Substring(0,5) == "field")
			{
				strInsertCols += ",[" + node.InnerText + "]";
				// Empty input is written as a literal NULL and no parameter is created for it.
				if(strVal == "")
				{
					strValues += ",NULL";
				}
				else
				{
					strValues += ",@" + node.Name;

					param = new SqlParameter();
					param.ParameterName = "@" + node.Name;
					param.Direction = System.Data.ParameterDirection.Input;

					// Date columns are parsed with DateTime.Parse under the current culture, which
					// throws FormatException on text it cannot read; other values pass through
					// LayUtil.RplTm.
					if(node.InnerText == "sys_requestdate" || node.InnerText == "sys_requestclosedate" || DataDesignDA.GetFieldType("request", node.InnerText) == "DateTime")
					{
						param.Value = DateTime.Parse(strVal);
					}
					else
					{
						param.Value = LayUtil.RplTm(Application, strVal);
					}
					cmdInsert.Parameters.Add(param);
				}
			}
		}

		// The blocks that follow fill a column only when htCtrl has no entry for it, taking the
		// value from stored values, settings or business rules instead of the form.
		if(htCtrl["sys_assignedto"] == null)
		{
			string strAssignedto = GetUserInputText("sys_assignedto");

			strInsertCols += ",[sys_assignedto]";
			if(strAssignedto == "")
			{
				strValues += ",NULL";
			}
			else
			{
				strValues += ",@sys_assignedto";

				param = new SqlParameter();
				param.ParameterName = "@sys_assignedto";
				param.Direction = System.Data.ParameterDirection.Input;

				param.Value = strAssignedto;
				cmdInsert.Parameters.Add(param);
			}
		}

		if(htCtrl["sys_assignedtoanalgroup"] == null)
		{
			string strAssignedtoanalgroup = GetUserInputText("sys_assignedtoanalgroup");

			strInsertCols += ",[sys_assignedtoanalgroup]";
			if(strAssignedtoanalgroup == "")
			{
				strValues += ",NULL";
			}
			else
			{
				strValues += ",@sys_assignedtoanalgroup";

				param = new SqlParameter();
				param.ParameterName = "@sys_assignedtoanalgroup";
				param.Direction = System.Data.ParameterDirection.Input;

				param.Value = strAssignedtoanalgroup;
				cmdInsert.Parameters.Add(param);
			}
		}

		// Owned-by is filled only when the auto-populate setting is exactly "spec", and then from
		// a second setting; any other setting leaves the column NULL.
		if(htCtrl["sys_ownedby"] == null)
		{
			string strOwnedby = "";
			if(SysDA.GetSettingValue("appautopopulateownedby", Application) == "spec")
			{
				strOwnedby = SysDA.GetSettingValue("appautopopulateownedbyspec", Application);
			}

			strInsertCols += ",[sys_ownedby]";
			if(strOwnedby == "")
			{
				strValues += ",NULL";
			}
			else
			{
				strValues += ",@sys_ownedby";

				param = new SqlParameter();
				param.ParameterName = "@sys_ownedby";
				param.Direction = System.Data.ParameterDirection.Input;

				param.Value = strOwnedby;
				cmdInsert.Parameters.Add(param);
			}
		}
		
		if(htCtrl["sys_urgency"] == null)
		{
			// Urgency, IT service and impact all start from an application default, and a
			// business-rule value replaces it when present.
			string strUrgency = SysDA.GetSettingValue("appdefaulturgency", Application);
			if(htBRVal != null && htBRVal["sys_urgency"] != null)
			{
				strUrgency = htBRVal["sys_urgency"].ToString();
			}

			strInsertCols += ",[sys_urgency]";
			if(strUrgency == "")
			{
				strValues += ",NULL";
			}
			else
			{
				strValues += ",@sys_urgency";

				param = new SqlParameter();
				param.ParameterName = "@sys_urgency";
				param.Direction = System.Data.ParameterDirection.Input;

				param.Value = strUrgency;
				cmdInsert.Parameters.Add(param);
			}
		}

		if(htCtrl["sys_itservice"] == null)
		{
			string strItservice = SysDA.GetSettingValue("appdefaultitservice", Application);
			if(htBRVal != null && htBRVal["sys_itservice"] != null)
			{
				strItservice = htBRVal["sys_itservice"].ToString();
			}

			strInsertCols += ",[sys_itservice]";
			if(strItservice == "")
			{
				strValues += ",NULL";
			}
			else
			{
				strValues += ",@sys_itservice";

				param = new SqlParameter();
				param.ParameterName = "@sys_itservice";
				param.Direction = System.Data.ParameterDirection.Input;

				param.Value = strItservice;
				cmdInsert.Parameters.Add(param);
			}
		}

		if(htCtrl["sys_impact"] == null)
		{
			string strImpact = SysDA.GetSettingValue("appdefaultimpact", Application);
			if(htBRVal != null && htBRVal["sys_impact"] != null)
			{
				strImpact = htBRVal["sys_impact"].ToString();
			}

			strInsertCols += ",[sys_impact]";
			if(strImpact == "")
			{
				strValues += ",NULL";
			}
			else
			{
				strValues += ",@sys_impact";

				param = new SqlParameter();
				param.ParameterName = "@sys_impact";
				param.Direction = System.Data.ParameterDirection.Input;

				param.Value = strImpact;
				cmdInsert.Parameters.Add(param);
			}
		}

		if(htCtrl["sys_asset_id"] == null)
		{
			// Asset, asset location and site come from GetValue, so the new row copies those
			// stored values.
			string strAsset = GetValue("sys_asset_id");

			strInsertCols += ",[sys_asset_id]";
			if(strAsset == "")
			{
				strValues += ",NULL";
			}
			else
			{
				strValues += ",@sys_asset_id";

				param = new SqlParameter();
				param.ParameterName = "@sys_asset_id";
				param.Direction = System.Data.ParameterDirection.Input;

				param.Value = strAsset;
				cmdInsert.Parameters.Add(param);
			}
		}

		if(htCtrl["sys_asset_location"] == null)
		{
			string strAssetLoc = GetValue("sys_asset_location");

			strInsertCols += ",[sys_asset_location]";
			if(strAssetLoc == "")
			{
				strValues += ",NULL";
			}
			else
			{
				strValues += ",@sys_asset_location";

				param = new SqlParameter();
				param.ParameterName = "@sys_asset_location";
				param.Direction = System.Data.ParameterDirection.Input;

				param.Value = strAssetLoc;
				cmdInsert.Parameters.Add(param);
			}
		}

		if(htCtrl["sys_siteid"] == null)
		{
			string strSite = GetValue("sys_siteid");

			strInsertCols += ",[sys_siteid]";
			if(strSite == "")
			{
				strValues += ",NULL";
			}
			else
			{
				strValues += ",@sys_siteid";

				param = new SqlParameter();
				param.ParameterName = "@sys_siteid";
				param.Direction = System.Data.ParameterDirection.Input;

				param.Value = strSite;
				cmdInsert.Parameters.Add(param);
			}
		}


		bool blnSetPriority = false;
		string strPriority ="";
		DataSet dsPriority;

		// Priority precedence: business rule first, then the priority dropdown if the page has
		// one, then the request type's default priority, then the application default. Example:
		// with no rule and no priority control, request type "7" whose row holds sys_priority_id
		// "3" gives priority "3".
		if(htBRVal["sys_requestpriority"] == null)
		{
			if(htCtrl["sys_requestpriority"] == null)
			{
				string strRType = GetUserInputText("sys_requesttype_id");
				if(htCtrl["sys_requesttype_id"] == null || strRType == "")
				{
					strPriority = Application["appdefaultpriority"].ToString();
				}
				else
				{
					DataSet dsRType = LibReqTypeDA.GetReqTypeInfo(strRType);
					// If the request type has no row, strPriority stays empty and the priority
					// column is left out.
					if(dsRType != null && dsRType.Tables.Count > 0 && dsRType.Tables[0].Rows.Count > 0)
					{
						strPriority = dsRType.Tables[0].Rows[0]["sys_priority_id"].ToString();
					}
				}
			}
			else
			{
				strPriority = GetUserInputDD("sys_requestpriority");
			}
		}
		else
		{
			strPriority = htBRVal["sys_requestpriority"].ToString();
		}
			
		// Unlike the other columns, an empty priority omits the column entirely instead of writing
		// NULL.
		if(strPriority != "")
		{
			strInsertCols += ", [sys_requestpriority]";
			strValues += ",@sys_requestpriority";

			param = new SqlParameter();
			param.ParameterName = "@sys_requestpriority";
			param.Direction = System.Data.ParameterDirection.Input;

			param.Value = strPriority;
			cmdInsert.Parameters.Add(param);
		}
		dsPriority = null;
		if(strPriority != "")
		{
			// The priority row supplies the hour targets used for the deadline columns.
			dsPriority = LibPriorityDA.GetPriorityInfo(strPriority);
		}

		blnSetPriority = false;
		if(blnSetPriority == false)
		{
			// Each target stays 0 when the priority row is missing or its value is not numeric,
			// and a zero target produces no deadline column.
			double dblResHrs= 0;
			double dblEsc1Hrs = 0;
			double dblEsc2Hrs = 0;
			double dblEsc3Hrs = 0;
			double dblResponseHr = 0;

			if(dsPriority != null && dsPriority.Tables.Count > 0 && dsPriority.Tables[0].Rows.Count > 0)
			{
				DataRow drPriority = dsPriority.Tables[0].Rows[0];

				if(LayUtil.IsNumeric(drPriority["sys_resolvehours"].ToString()))
				{
					dblResHrs = double.Parse(drPriority["sys_resolvehours"].ToString());
				}
				if(LayUtil.IsNumeric(drPriority["sys_escalate1hours"].ToString()))
				{
					dblEsc1Hrs = double.Parse(drPriority["sys_escalate1hours"].ToString());
				}
				if(LayUtil.IsNumeric(drPriority["sys_escalate2hours"].ToString()))
				{
					dblEsc2Hrs = double.Parse(drPriority["sys_escalate2hours"].ToString());
				}
				if(LayUtil.IsNumeric(drPriority["sys_escalate3hours"].ToString()))
				{
					dblEsc3Hrs = double.Parse(drPriority["sys_escalate3hours"].ToString());
				}
				if(LayUtil.IsNumeric(drPriority["sys_respondhours"].ToString()))
				{
					dblResponseHr = double.Parse(drPriority["sys_respondhours"].ToString());
				}
			}

			string strReqDt = GetUserInputDate("sys_requestdate");
			string strSite = GetUserInputText("sys_siteid");

			// Deadlines are computed only when at least one target is nonzero and a request date
			// was entered.
			if(dblResHrs != 0 || dblEsc1Hrs != 0 || dblEsc2Hrs != 0 || dblEsc3Hrs != 0 || dblResponseHr != 0)
			{
				if(strReqDt != "")
				{
					// Entered date and site are compared with the stored ones; LoadSus reloads
					// listSus only when either differs, otherwise the listSus already held is
					// used.
					string strOrigDt = GetValue("sys_requestdate");
					DateTime dtOrg = DateTime.Parse(strOrigDt);
					DateTime dtNew = DateTime.Parse(strReqDt);
					
					string strOrigSite = GetValue("sys_siteid");

					if(strSite != strOrigSite || DateTime.Compare(dtNew, dtOrg) != 0)
					{
						LoadSus(GetValue("sys_request_id"), strSite, strReqDt);
					}

					if(dblResHrs != 0)
					{
						// Hours become whole minutes, truncated by the cast. Example: 1.5 hours
						// gives 90 minutes; 0.01 hours gives 0.6, which becomes 0.
						TimeSpan tsDue = new TimeSpan(0, (int)(dblResHrs * 60), 0);
						// GetDurationTime works out the deadline from the request date, the span
						// and listSus; an empty result leaves the column out.
						string strDueDt = RequestDA.GetDurationTime(strReqDt, tsDue, listSus);
						
						if(strDueDt != "")
						{
							strInsertCols += ", [sys_resolve]";
							strValues += ",@sys_resolve";

							param = new SqlParameter();
							param.ParameterName = "@sys_resolve";
							param.Direction = System.Data.ParameterDirection.Input;
		
							param.Value = DateTime.Parse(strDueDt);
							cmdInsert.Parameters.Add(param);
						}
					}

					if(dblEsc1Hrs != 0)
					{
						TimeSpan tsEsc1 = new TimeSpan(0, (int)(dblEsc1Hrs * 60), 0);
						string strEsc1Dt = RequestDA.GetDurationTime(strReqDt, tsEsc1, listSus);
						if(strEsc1Dt != "")
						{
							strInsertCols += ", [sys_escalate1]";
							strValues += ", @sys_escalate1";

							param = new SqlParameter();
							param.ParameterName = "@sys_escalate1";
							param.Direction = System.Data.ParameterDirection.Input;
		
							param.Value = DateTime.Parse(strEsc1Dt);
							cmdInsert.Parameters.Add(param);
						}
					}

					if(dblEsc2Hrs != 0)
					{
						TimeSpan tsEsc2 = new TimeSpan(0, (int)(dblEsc2Hrs * 60), 0);
						string strEsc2Dt = RequestDA.GetDurationTime(strReqDt, tsEsc2, listSus);
						if(strEsc2Dt != "")
						{
							strInsertCols += ", [sys_escalate2]";
							strValues += ", @sys_escalate2";

							param = new SqlParameter();
							param.ParameterName = "@sys_escalate2";
							param.Direction = System.Data.ParameterDirection.Input;
		
							param.Value = DateTime.Parse(strEsc2Dt);
							cmdInsert.Parameters.Add(param);
						}
					}

					if(dblEsc3Hrs != 0)
					{
						TimeSpan tsEsc3 = new TimeSpan(0, (int)(dblEsc3Hrs * 60), 0);
						string strEsc3Dt = RequestDA.GetDurationTime(strReqDt, tsEsc3, listSus);
						if(strEsc3Dt != "")
						{
							strInsertCols += ", [sys_escalate3]";
							strValues += ", @sys_escalate3";

							param = new SqlParameter();
							param.ParameterName = "@sys_escalate3";
							param.Direction = System.Data.ParameterDirection.Input;
		
							param.Value = DateTime.Parse(strEsc3Dt);
							cmdInsert.Parameters.Add(param);
						}
					}

					if(dblResponseHr != 0)
					{
						TimeSpan tsRespond = new TimeSpan(0, (int)(dblResponseHr * 60), 0);
						string strRespondDt = RequestDA.GetDurationTime(strReqDt, tsRespond, listSus);
						if(strRespondDt != "")
						{
							strInsertCols += ", [sys_respond]";
							strValues += ", @sys_respond";

							param = new SqlParameter();
							param.ParameterName = "@sys_respond";
							param.Direction = System.Data.ParameterDirection.Input;
		
							param.Value = DateTime.Parse(strRespondDt);
							cmdInsert.Parameters.Add(param);
						}
					}
				}
			}
		}

		// Remaining business-rule values are appended as plain string parameters, except keys
		// already handled above, keys that have a page control, and keys already present in the
		// column list.
		foreach(string strKey in htBRVal.Keys)
		{
			if(strKey == "sys_request_id" || strKey == "sys_assignedto" || strKey == "sys_assignedtoanalgroup" || strKey == "sys_ownedby" || strKey == "sys_requestpriority" || strKey == "sys_requestclass_id" || strKey == "sys_requeststatus" || strKey == "sys_requestlinktype")
			{
				continue;
			}

			if(htCtrl[strKey] != null)
			{
				continue;
			}

			// The search includes the brackets, so only an exact column name matches; for example
			// [sys_urgency] added above stops a rule value for sys_urgency being added a second
			// time.
			if(strInsertCols.IndexOf("[" + strKey + "]") != -1)
			{
				continue;
			}
			
			string strVal = htBRVal[strKey].ToString();
			strInsertCols += ",[" + strKey + "]";
			if(strVal == "")
			{
				strValues += ",NULL";
			}
			else
			{
				strValues += ",@" + strKey;

				param = new SqlParameter();
				param.ParameterName = "@" + strKey;
				param.Direction = System.Data.ParameterDirection.Input;

				param.Value = strVal;
				cmdInsert.Parameters.Add(param);
			}
		}

		// Closes both lists, giving a statement of the form INSERT INTO request (a, b ,[c])
		// VALUES(@a,@b,@c).
		strInsertCols += ")" + strValues + ")";
		cmdInsert.CommandText = strInsertCols;
		
		return cmdInsert;
	}


	/// <summary>
	/// Builds an UPDATE for the request whose key is held in ViewState, using the same form walk as
	/// the insert; blnFirst decides whether a comma goes before each form column and blnFirst2
	/// keeps only the first request type element.
	/// </summary>
	private SqlCommand GetUpdCmd()
	{
		SqlCommand cmdUpdate = new SqlCommand();
		cmdUpdate.CommandText = "";
		cmdUpdate.CommandType = System.Data.CommandType.Text;

		SqlParameter param;
		
		string strSql;
		bool blnFirst = true;
		bool blnFirst2 = true;
		strSql = "UPDATE [request] SET ";

		foreach(XmlElement node in xmlForm.DocumentElement.ChildNodes)
		{
			if(node.InnerText == "sys_request_id")
			{
				continue;
			}
			if(node.InnerText == "sys_requesttype_id")
			{
				if(blnFirst2 == false)
				{
					continue;
				}
				blnFirst2 = false;
			}

			// Form values are read and converted the same way as for the insert: time spent to
			// minutes, dates parsed, other values through LayUtil.RplTm.
			string strVal = GetUserInput(node);

			if(node.InnerText == "sys_request_timespent" && strVal != "")
			{
				strVal = RequestDA.Time2Mins(strVal);
			}

			if(node.Name.Length >= 9 && node.Name.Substring(0,9) == "sys_field" || node.Name.Length >= 5 && node.Name.Substring(0,5) == "field")
			{
				if(blnFirst == false)
				{
					strSql += ",";
				}
				blnFirst = false;

				if(strVal == "")
				{
					strSql += "[" + node.InnerText + "]=NULL";
				}
				else
				{
					strSql += "[" + node.InnerText + "]=@" + node.Name;

					param = new SqlParameter();
					param.ParameterName = "@" + node.Name;
					param.Direction = System.Data.ParameterDirection.Input;

					if(node.InnerText == "sys_requestdate" || node.InnerText == "sys_requestclosedate" || DataDesignDA.GetFieldType("request", node.InnerText) == "DateTime")
					{
						param.Value = DateTime.Parse(strVal);
					}
					else
					{
						param.Value = LayUtil.RplTm(Application, strVal);
					}
					cmdUpdate.Parameters.Add(param);
				}

			}
		}

		string strCurPriority = "";
	
		// Without a priority control, priority is taken from the request type in the hidden field
		// sys_requesttype_idH or from the application default and written here, NULL when empty.
		// With a control, the dropdown value is read only for the comparison below and no priority
		// clause is added by this block.
		if(htCtrl["sys_requestpriority"] == null)
		{
			if(htCtrl["sys_requesttype_id"] == null || sys_requesttype_idH.Text == "")
			{
				strCurPriority = Application["appdefaultpriority"].ToString();
			}
			else
			{
				DataSet dsRType = LibReqTypeDA.GetReqTypeInfo(sys_requesttype_idH.Text);
				if(dsRType != null && dsRType.Tables.Count > 0 && dsRType.Tables[0].Rows.Count > 0)
				{
					strCurPriority = dsRType.Tables[0].Rows[0]["sys_priority_id"].ToString();
				}
			}

			if(strCurPriority == "")
			{
				strSql += ", [sys_requestpriority]=NULL";
			}
			else
			{
				strSql += ", [sys_requestpriority]=@sys_requestpriority";

				param = new SqlParameter();
				param.ParameterName = "@sys_requestpriority";
				param.Direction = System.Data.ParameterDirection.Input;

				param.Value = strCurPriority;
				cmdUpdate.Parameters.Add(param);
			}
		}
		else
		{
			strCurPriority = GetUserInputDD("sys_requestpriority");
		}

		bool blnSetPriority = false;
			DataSet dsPriority = null;
			if(strCurPriority != "")
			{
				 dsPriority = LibPriorityDA.GetPriorityInfo(strCurPriority);
			}

			// Deadlines are touched only when the priority differs from the stored one. Example:
			// stored "2" and current "2" add no deadline clauses, so the existing deadlines stay
			// as they are.
			string strPriority = GetValue("sys_requestpriority");
			if(blnSetPriority == false && strPriority !=  strCurPriority)
			{
				double dblResHrs= 0;
				double dblEsc1Hrs = 0;
				double dblEsc2Hrs = 0;
				double dblEsc3Hrs = 0;
				double dblResponseHr = 0;

				// Hour targets are read exactly as in the insert and stay 0 when missing or not
				// numeric.
				if(dsPriority != null && dsPriority.Tables.Count > 0 && dsPriority.Tables[0].Rows.Count > 0)
				{
					DataRow drPriority = dsPriority.Tables[0].Rows[0];
						if(LayUtil.IsNumeric(drPriority["sys_resolvehours"].ToString()))
						{
							dblResHrs = double.Parse(drPriority["sys_resolvehours"].ToString());
						}
						if(LayUtil.IsNumeric(drPriority["sys_escalate1hours"].ToString()))
						{
							dblEsc1Hrs = double.Parse(drPriority["sys_escalate1hours"].ToString());
						}
						if(LayUtil.IsNumeric(drPriority["sys_escalate2hours"].ToString()))
						{
							dblEsc2Hrs = double.Parse(drPriority["sys_escalate2hours"].ToString());
						}
						if(LayUtil.IsNumeric(drPriority["sys_escalate3hours"].ToString()))
						{
							dblEsc3Hrs = double.Parse(drPriority["sys_escalate3hours"].ToString());
						}
						if(LayUtil.IsNumeric(drPriority["sys_respondhours"].ToString()))
						{
							dblResponseHr = double.Parse(drPriority["sys_respondhours"].ToString());
						}
				}

				string strReqDt = GetUserInputDate("sys_requestdate");
				string strSite = GetUserInputText("sys_siteid");
			
				// Unlike the insert, each deadline with a zero target or an empty result is set to
				// NULL, and all five are set to NULL when there are no targets or no date, so
				// deadlines from the old priority do not remain.
				if(dblResHrs != 0 || dblEsc1Hrs != 0 || dblEsc2Hrs != 0 || dblEsc3Hrs != 0 || dblResponseHr != 0)
				{
					if(strReqDt != "")
					{
						string strOrigDt = GetValue("sys_requestdate");
						DateTime dtOrg = DateTime.Parse(strOrigDt);
						DateTime dtNew = DateTime.Parse(strReqDt);

						string strOrigSite = GetValue("sys_siteid");

						// listSus is reloaded for the new date or site before any deadline is
						// computed from it.
						if(strSite != strOrigSite || DateTime.Compare(dtNew, dtOrg) != 0)
						{
							LoadSus(GetValue("sys_request_id"), strSite, strReqDt);
						}

							if(dblResHrs != 0)
							{
								// Same truncating conversion as the insert, for example 2.25 hours
								// gives 135 minutes.
								TimeSpan tsDue = new TimeSpan(0, (int)(dblResHrs * 60), 0);
								string strDueDt = RequestDA.GetDurationTime(strReqDt, tsDue, listSus);
						
								if(strDueDt != "")
								{
									strSql += ", [sys_resolve]=@sys_resolve";

									param = new SqlParameter();
									param.ParameterName = "@sys_resolve";
									param.Direction = System.Data.ParameterDirection.Input;
		
									param.Value = DateTime.Parse(strDueDt);
									cmdUpdate.Parameters.Add(param);
								}
								else
								{
									strSql += ", [sys_resolve]=NULL";
								}
							}
							else
							{
								strSql += ", [sys_resolve]=NULL";
							}

							if(dblEsc1Hrs != 0)
							{
								TimeSpan tsEsc1 = new TimeSpan(0, (int)(dblEsc1Hrs* 60), 0);
								string strEsc1Dt = RequestDA.GetDurationTime(strReqDt, tsEsc1, listSus);
								if(strEsc1Dt != "")
								{
									strSql += ", [sys_escalate1]=@sys_escalate1";

									param = new SqlParameter();
									param.ParameterName = "@sys_escalate1";
									param.Direction = System.Data.ParameterDirection.Input;
									
									param.Value = DateTime.Parse(strEsc1Dt);
									cmdUpdate.Parameters.Add(param);
								}
								else
								{
									strSql += ", [sys_escalate1]=NULL";
								}
							}
							else
							{
								strSql += ", [sys_escalate1]=NULL";
							}

							if(dblEsc2Hrs != 0)
							{
								TimeSpan tsEsc2 = new TimeSpan(0, (int)(dblEsc2Hrs* 60), 0);
								string strEsc2Dt = RequestDA.GetDurationTime(strReqDt, tsEsc2, listSus);
								if(strEsc2Dt != "")
								{
									strSql += ", [sys_escalate2]=@sys_escalate2";

									param = new SqlParameter();
									param.ParameterName = "@sys_escalate2";
									param.Direction = System.Data.ParameterDirection.Input;
									
									param.Value = DateTime.Parse(strEsc2Dt);
									cmdUpdate.Parameters.Add(param);
								}
								else
								{
									strSql += ", [sys_escalate2]=NULL";
								}
							}
							else
							{
								strSql += ", [sys_escalate2]=NULL";
							}

							if(dblEsc3Hrs != 0)
							{
								TimeSpan tsEsc3 = new TimeSpan(0, (int)(dblEsc3Hrs* 60), 0);
								string strEsc3Dt = RequestDA.GetDurationTime(strReqDt, tsEsc3, listSus);
								if(strEsc3Dt != "")
								{
									strSql += ", [sys_escalate3]=@sys_escalate3";

									param = new SqlParameter();
									param.ParameterName = "@sys_escalate3";
									param.Direction = System.Data.ParameterDirection.Input;
									
									param.Value = DateTime.Parse(strEsc3Dt);
									cmdUpdate.Parameters.Add(param);
								}
								else
								{
									strSql += ", [sys_escalate3]=NULL";
								}
							}
							else
							{
								strSql += ", [sys_escalate3]=NULL";
							}

							if(dblResponseHr != 0)
							{
								TimeSpan tsRespond = new TimeSpan(0, (int)(dblResponseHr * 60), 0);
								string strRespondDt = RequestDA.GetDurationTime(strReqDt, tsRespond, listSus);
								if(strRespondDt != "")
								{
									strSql += ", [sys_respond]=@sys_respond";

									param = new SqlParameter();
									param.ParameterName = "@sys_respond";
									param.Direction = System.Data.ParameterDirection.Input;
									
									param.Value = DateTime.Parse(strRespondDt);
									cmdUpdate.Parameters.Add(param);
								}
								else
								{
									strSql += ", [sys_respond]=NULL";
								}
							}
							else
							{
								strSql += ", [sys_respond]=NULL";
							}
					}
					else
					{
						strSql += ", [sys_resolve]=NULL";
						strSql += ", [sys_escalate1]=NULL";
						strSql += ", [sys_escalate2]=NULL";
						strSql += ", [sys_escalate3]=NULL";
						strSql += ", [sys_respond]=NULL";
					}
				}
				else
				{
					strSql += ", [sys_resolve]=NULL";
					strSql += ", [sys_escalate1]=NULL";
					strSql += ", [sys_escalate2]=NULL";
					strSql += ", [sys_escalate3]=NULL";
					strSql += ", [sys_respond]=NULL";
				}
			}

		// The row is chosen by the key stored in ViewState, not by a form value.
		strSql += " WHERE [sys_request_id]=@sys_request_id";

		param = new SqlParameter();
		param.ParameterName = "@sys_request_id";
		param.Direction = System.Data.ParameterDirection.Input;

		param.Value = ViewState["sys_request_id"].ToString();
		cmdUpdate.Parameters.Add(param);

		cmdUpdate.CommandText = strSql;
		return cmdUpdate;
	}

}
