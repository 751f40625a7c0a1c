/*
 * Builds the list of time spans during which a request's or problem's clock is paused, and runs
 * the periodic escalation pass over requests. LoadSus first picks a working-hours calendar: the
 * site's, then the company's, then the global one. It then turns every off-hours stretch between a
 * start time and a horizon into SusPeriod entries in listSus and adds the suspension records
 * stored in the database. MergeSusPrdList then uses SPOverlapped, MergeSP and CompareSP to fold
 * overlapping spans together and sort them by start. ProcessReqEsc walks five result sets in a
 * fixed order; for each row it may mail notices, records the emailed flag and applies any
 * automatic reassignment.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Xml;
using System.Data.SqlTypes;

namespace HBBackground
{
	// The class performs the actual work for the service
	public partial class HBThread
	{
		/// <summary>
		/// Load the Suspension Period data from the database.
		/// </summary>
		/// <param name="strReqId">Request ID</param>
		/// <param name="strProblemId">Problem ID</param>
		/// <param name="strSiteId">Site ID</param>
		/// <param name="strBegin">Start time for calculation</param>
		private void LoadSus(string strReqId, string strProblemId, string strSiteId, string strBegin)
		{
			// An empty start time returns before xmlHours and listSus are assigned, so whatever an
			// earlier call stored in them stays in place.
			if (strBegin == "")
			{
				return;
			}

			// The company id serves both as the working-hours fallback below and as a filter in
			// the suspension queries at the end.
			string strCompanyId = ReqDA.GetComNameFrmSiteId(strSiteId);

			//first, we need to find the Working Hours collection match this request
			string strXML = "";
			// The calendar precedence is the site's sys_workinghours_xml if the site row exists
			// and the column is non-empty, otherwise the company's, otherwise LoadGlobalHoursXML.
			DataSet dsSites = ReqDA.GetSitesById(strSiteId);
			DataSet dsCompany;

			if (dsSites == null || dsSites.Tables.Count <= 0 || dsSites.Tables[0].Rows.Count <= 0 || dsSites.Tables[0].Rows[0]["sys_workinghours_xml"].ToString() == "")
			{
				dsCompany = ReqDA.GetCompanyInfo(strCompanyId);
				if (dsCompany == null || dsCompany.Tables.Count <= 0 || dsCompany.Tables[0].Rows.Count <= 0 || dsCompany.Tables[0].Rows[0]["sys_workinghours_xml"].ToString() == "")
				{
					// Reached only when neither the site nor the company supplies a non-empty
					// hours document.
					this.xmlHours = ReqDA.LoadGlobalHoursXML();
				}
				else
				{
					strXML = dsCompany.Tables[0].Rows[0]["sys_workinghours_xml"].ToString();
					this.xmlHours = new XmlDocument();
					// LoadXml throws on malformed XML, so a bad stored calendar stops the whole
					// calculation.
					this.xmlHours.LoadXml(strXML);
				}
			}
			else
			{
				strXML = dsSites.Tables[0].Rows[0]["sys_workinghours_xml"].ToString();
				this.xmlHours = new XmlDocument();
				this.xmlHours.LoadXml(strXML);
			}

			// listSus is rebuilt from scratch on every call, and xmlHours is already set before
			// any IsWorking, GetOpenTime or GetCloseTime call below.
			this.listSus = new List<SusPeriod>();
			SusPeriod sp;
			// DateTime.Parse reads the string in the current culture and throws a FormatException
			// on text it cannot read.
			DateTime dtBegin = DateTime.Parse(strBegin);
			// The end is the current time extended by the escalation limit in months.
			DateTime dtEnd = DateTime.Now.AddMonths(int.Parse(SysDA.GetSettingValue("appescalationlimit")));

			//first, find between the first day, if in all day, then forget it.
			if (DateTime.Compare(dtBegin.Date, dtEnd.Date) == 0)
			{
				// In the same-day case, begin and horizon fall on one calendar date, and a
				// non-working day suspends the whole span from begin to horizon.
				if (!this.IsWorking(dtBegin))
				{
					sp = new SusPeriod(dtBegin, dtEnd);
					this.listSus.Add(sp);
				}
				else
				{
					//Then for every working days, figure out the sus time
					string strOpenTime = this.GetOpenTime(dtBegin);
					string strCloseTime = this.GetCloseTime(dtBegin);

					// Open and close become full timestamps by appending the calendar's time
					// strings to the short date text. For a day D with "09:00" and "17:00", this
					// gives D 09:00 and D 17:00, so both strings must parse in the current
					// culture.
					DateTime dtOpen = DateTime.Parse(dtBegin.ToShortDateString() + " " + strOpenTime);
					DateTime dtClose = DateTime.Parse(dtBegin.ToShortDateString() + " " + strCloseTime);

					// When begin is before opening, the early stretch is always suspended and the
					// horizon decides the rest. With hours 09:00–17:00 and begin 07:00, a horizon
					// of 08:00 gives 07:00–08:00. A horizon of 20:00 gives 07:00–09:00 and
					// 17:00–20:00, and a horizon of 12:00 gives 07:00–09:00.
					if (DateTime.Compare(dtBegin, dtOpen) < 0)
					{
						if (DateTime.Compare(dtEnd, dtOpen) < 0)
						{
							sp = new SusPeriod(dtBegin, dtEnd);
							this.listSus.Add(sp);
						}
						else if (DateTime.Compare(dtEnd, dtClose) > 0)
						{
							sp = new SusPeriod(dtBegin, dtOpen);
							this.listSus.Add(sp);
							sp = new SusPeriod(dtClose, dtEnd);
							this.listSus.Add(sp);
						}
						else
						{
							sp = new SusPeriod(dtBegin, dtOpen);
							this.listSus.Add(sp);
						}
					}
					else
					{
						// A begin inside working hours suspends only closing-to-horizon, or
						// nothing when the horizon is before closing. A begin at or after closing
						// suspends everything from begin to horizon.
						if (DateTime.Compare(dtBegin, dtClose) < 0)
						{
							if (DateTime.Compare(dtEnd, dtClose) > 0)
							{
								sp = new SusPeriod(dtClose, dtEnd);
								this.listSus.Add(sp);
							}
						}
						else
						{
							sp = new SusPeriod(dtBegin, dtEnd);
							this.listSus.Add(sp);
						}
					}
				}
			}
			else
			{
				// In the multi-day case, intDays counts calendar days and ignores time of day:
				// begin Monday 23:00 with a horizon of Wednesday 01:00 gives 2.
				TimeSpan tsBetwn = dtEnd.Date.Subtract(dtBegin.Date);
				int intDays = tsBetwn.Days;

				// dtStart is the start of the suspension still open; each later working day ends
				// it at that day's opening and reopens it at closing.
				DateTime dtStart;
				// On a non-working first day, or after closing, the open suspension starts at
				// begin. Before opening, the early stretch is added at once and the open one
				// starts at closing; inside hours it also starts at closing.
				if (!this.IsWorking(dtBegin))
				{
					dtStart = dtBegin;
				}
				else
				{
					string strOpenTime = this.GetOpenTime(dtBegin);
					string strCloseTime = this.GetCloseTime(dtBegin);

					DateTime dtOpen = DateTime.Parse(dtBegin.ToShortDateString() + " " + strOpenTime);
					DateTime dtClose = DateTime.Parse(dtBegin.ToShortDateString() + " " + strCloseTime);

					if (DateTime.Compare(dtBegin, dtOpen) < 0)
					{
						sp = new SusPeriod(dtBegin, dtOpen);
						this.listSus.Add(sp);
						dtStart = dtClose;
					}
					else
					{
						if (DateTime.Compare(dtBegin, dtClose) < 0)
						{
							dtStart = dtClose;
						}
						else
						{
							dtStart = dtBegin;
						}
					}
				}

				// Only the days strictly between the first and last are walked here. A non-working
				// day adds nothing, so a run of them is covered by one span from the earlier
				// closing to the next opening.
				for (int i = 1; i < intDays; i++)
				{
					// dtCurrent keeps begin's time of day; only its date builds open and close,
					// though IsWorking receives the full value.
					DateTime dtCurrent = dtBegin.AddDays(i);
					if (this.IsWorking(dtCurrent))
					{
						string strOpenTime = this.GetOpenTime(dtCurrent);
						string strCloseTime = this.GetCloseTime(dtCurrent);

						DateTime dtOpen = DateTime.Parse(dtCurrent.ToShortDateString() + " " + strOpenTime);
						DateTime dtClose = DateTime.Parse(dtCurrent.ToShortDateString() + " " + strCloseTime);

						sp = new SusPeriod(dtStart, dtOpen);
						this.listSus.Add(sp);

						dtStart = dtClose;
					}
				}

				// The horizon's own day closes the pending suspension. With 09:00–17:00 daily,
				// begin Monday 10:00 and horizon Wednesday 12:00: Monday sets dtStart to Monday
				// 17:00. Tuesday adds Monday 17:00–Tuesday 09:00 and moves dtStart to Tuesday
				// 17:00. Wednesday, being inside hours, adds Tuesday 17:00–Wednesday 09:00.
				if (this.IsWorking(dtEnd))
				{
					string strOpenTime = this.GetOpenTime(dtEnd);
					string strCloseTime = this.GetCloseTime(dtEnd);

					DateTime dtOpen = DateTime.Parse(dtEnd.ToShortDateString() + " " + strOpenTime);
					DateTime dtClose = DateTime.Parse(dtEnd.ToShortDateString() + " " + strCloseTime);

					// A horizon before opening ends the span at the horizon, and one inside hours
					// ends it at opening. A horizon after closing also adds closing-to-horizon.
					if (DateTime.Compare(dtEnd, dtOpen) < 0)
					{
						sp = new SusPeriod(dtStart, dtEnd);
						this.listSus.Add(sp);
					}
					else if (DateTime.Compare(dtEnd, dtClose) < 0)
					{
						sp = new SusPeriod(dtStart, dtOpen);
						this.listSus.Add(sp);
					}
					else
					{
						sp = new SusPeriod(dtStart, dtOpen);
						this.listSus.Add(sp);
						sp = new SusPeriod(dtClose, dtEnd);
						this.listSus.Add(sp);
					}
				}
				else
				{
					// On a non-working last day the open suspension runs straight to the horizon.
					sp = new SusPeriod(dtStart, dtEnd);
					this.listSus.Add(sp);
				}
			}

			//At this point, we have all the workingTime suspension in the prdlist;
			//Now we will look at the database, pursuant to the suspend data, fromm the request suspension
			if (ObnoVik.IsNumeric(strReqId) || ObnoVik.IsNumeric(strProblemId))
			{
				DataSet dsSus = null;
				// A numeric request id takes precedence, so at most one of the two suspension
				// queries runs. Both query from dtBegin to the current time, not to the horizon.
				if (ObnoVik.IsNumeric(strReqId))
				{
					dsSus = ReqDA.GetSuspension(strReqId, strSiteId, strCompanyId, dtBegin, DateTime.Now);
				}
				else if (ObnoVik.IsNumeric(strProblemId))
				{
					dsSus = ReqDA.GetProblemSuspension(strProblemId, strSiteId, strCompanyId, dtBegin, DateTime.Now);
				}

				if (dsSus != null && dsSus.Tables.Count > 0)
				{
					foreach (DataRow drSus in dsSus.Tables[0].Rows)
					{
						string strSusEnd = drSus["sys_suspend_end"].ToString();
						// An empty sys_suspend_end marks a suspension still running. Its end is
						// placed 1000 years past the horizon and the constructor is given true;
						// MergeSP keeps the end of any period whose bEndNull is set.
						if (strSusEnd == "")
						{
							//For Unclosed Suspension End, we set the end to a date far far away
							sp = new SusPeriod(DateTime.Parse(drSus["sys_suspend_begin"].ToString()), dtEnd.AddYears(1000), true);
						}
						else
						{
							// An empty sys_suspend_begin or sys_suspend_end here makes
							// DateTime.Parse throw.
							sp = new SusPeriod(DateTime.Parse(drSus["sys_suspend_begin"].ToString()), DateTime.Parse(drSus["sys_suspend_end"].ToString()));
						}
						// These spans are appended after the working-hour spans in query order;
						// the merge below joins and sorts them.
						this.listSus.Add(sp);
					}
				}
			}

			//Finally, we need to eliminates the overlapped boderlines
			this.MergeSusPrdList();
		}

		/// <summary>
		/// Checks if two suspension periods intersect.
		/// </summary>
		/// <param name="spA">First suspension period</param>
		/// <param name="spB">Second suspension period</param>
		private bool SPOverlapped(SusPeriod spA, SusPeriod spB)
		{
			// Intervals count as closed: they overlap unless one starts strictly after the other
			// ends. So 09:00–12:00 and 12:00–15:00 overlap, and adjacent spans get joined.
			if (DateTime.Compare(spA.dtStart, spB.dtEnd) > 0 || DateTime.Compare(spA.dtEnd, spB.dtStart) < 0)
			{
				return false;
			}

			return true;
		}

		/// <summary>
		/// Combines two overlapped suspension periods.
		/// </summary>
		/// <param name="spA">First suspension period</param>
		/// <param name="spB">Second suspension period</param>
		private SusPeriod MergeSP(SusPeriod spA, SusPeriod spB)
		{
			// The result is a fresh SusPeriod built with the parameterless constructor; spA and
			// spB are not changed.
			SusPeriod sp = new SusPeriod();

			// An open-ended input makes the result open-ended, with its end taken from that input
			// (spA's when both are), even if the other input ends later.
			if (spA.bEndNull || spB.bEndNull)
			{
				sp.bEndNull = true;
				if (spA.bEndNull)
				{
					sp.dtEnd = spA.dtEnd;
				}
				else
				{
					sp.dtEnd = spB.dtEnd;
				}
			}
			else
			{
				// Otherwise the later end wins, so 08:00–10:00 with 09:00–11:00 gives 08:00–11:00.
				sp.dtEnd = DateTime.Compare(spA.dtEnd, spB.dtEnd) < 0 ? spB.dtEnd : spA.dtEnd;
				sp.bEndNull = false;
			}
			
			// The earlier start wins; on equal starts both candidates hold the same value.
			sp.dtStart = DateTime.Compare(spA.dtStart, spB.dtStart) < 0 ? spA.dtStart : spB.dtStart;

			return sp;
		}

		/// <summary>
		/// Compares two suspension periods by their start time.
		/// </summary>
		/// <param name="spA">First suspension period</param>
		/// <param name="spB">Second suspension period</param>
		private static int CompareSP(SusPeriod spA, SusPeriod spB) 
		{
			// Returns negative, zero or positive as spA starts before, together with, or after
			// spB; MergeSusPrdList passes it to List.Sort.
			return DateTime.Compare(spA.dtStart, spB.dtStart);
		}

		/// <summary>
		/// Combines overlapped suspension periods.
		/// </summary>
		private void MergeSusPrdList()
		{
			// After a merge, i stays on the same slot. Both inputs are removed and the merged span
			// is appended at the end, so a different element now sits at i and the merged span is
			// compared again later. Each merge shrinks the list by one, which bounds the loop.
			int i = 0;
			while (i < this.listSus.Count)
			{
				SusPeriod spA = this.listSus.ElementAt(i);
				int j = i + 1;
				bool merged = false;

				// Example: [1–3, 5–6, 2–5] becomes [5–6, 1–5] when 1–3 meets 2–5. Then 5–6 meets
				// 1–5 at the shared 5, leaving [1–6], and i runs past the end.
				for (; j < this.listSus.Count; j++)
				{
					SusPeriod spB = this.listSus.ElementAt(j);
					if (this.SPOverlapped(spA, spB))
					{
						SusPeriod spNew = this.MergeSP(spA, spB);
						this.listSus.Remove(spA);
						this.listSus.Remove(spB);
						this.listSus.Add(spNew);
						merged = true;
						break;
					}
				}

				if (!merged)
				{
					++i;
				}
			}

			// Sorting runs only after no two entries overlap.
			this.listSus.Sort(CompareSP);
		}

		/// <summary>
		/// Performs the escalation checks on requests, problems, and changes.
		/// </summary>
		private void ProcessReqEsc()
		{
			// Mail is sent only when this setting equals exactly "true"; the database updates
			// below run either way.
			string strShouldMail = this.GetSettingVal("appemailescflag");

			/*
			 * 3 cases were covered for this piece, in every case, first check if we have set auto reassign in Request's detail, 
			 * then check the default auto reassign user and auto reassign group setting in company table
			 */
			DataSet dsRslvMiss = ReqDA.GetEscMissReslv();

			// Five passes follow in fixed order, over GetEscMissReslv, GetEscMissRespd,
			// GetReqMissEsc1, GetReqMissEsc2 and GetReqMissEsc3. A null result or one without
			// tables skips only that pass.
			if (dsRslvMiss != null && dsRslvMiss.Tables.Count > 0)
			{
				foreach (DataRow dr in dsRslvMiss.Tables[0].Rows)
				{
					string strTmpRid = dr["sys_request_id"].ToString();
					string strTmpRcId = dr["sys_requestclass_id"].ToString();

					// One mail command is built per request and shared by every SendOutEmail call
					// for that row, together with htSetting.
					SqlCommand cmdTmp = ReqDA.GetReqMailCmd(strTmpRid);
					string strUserName = dr["sys_username"].ToString();
					if (strShouldMail == "true")
					{
						// A notice goes out only while the row's emailed flag is "0" or empty. It
						// is sent to the configured address, the user route and the group route,
						// using this pass's template, req_exp_spec.
						if (dr["sys_resolve_emailed"].ToString() == "0" || dr["sys_resolve_emailed"].ToString() == "")
						{
							ObnoVik.SendOutEmail(htSetting, "req_exp_spec", dr["sys_resolveemail"].ToString(),
								strUserName, "", "request", strTmpRid, strTmpRcId, cmdTmp);
							ObnoVik.SendOutEmail(htSetting, "req_exp_spec", dr["resolveuserroute"].ToString(),
								strUserName, "", "request", strTmpRid, strTmpRcId, cmdTmp);
							ObnoVik.SendOutEmail(htSetting, "req_exp_spec", dr["resolvegrouproute"].ToString(),
								strUserName, "", "request", strTmpRid, strTmpRcId, cmdTmp);

							// The assignee is also mailed only when the assignee flag is "1",
							// sys_assignedto is set, and GetUserInfo returns a row with a
							// non-empty sys_email.
							if (dr["sys_resolveemailassignee"].ToString() == "1")
							{
								string strAssignTo = dr["sys_assignedto"].ToString();


								if (strAssignTo != "")
								{
									DataSet dsAssignTo = UserDA.GetUserInfo(strAssignTo);

									if (dsAssignTo != null && dsAssignTo.Tables.Count > 0 && dsAssignTo.Tables[0].Rows.Count > 0)
									{
										string strEmail = dsAssignTo.Tables[0].Rows[0]["sys_email"].ToString();
										if (strEmail != "")
										{
											ObnoVik.SendOutEmail(htSetting, "req_exp_spec", strEmail,
												strAssignTo, "", "request", strTmpRid, strTmpRcId, cmdTmp);
										}
									}
								}
							}
						}
					}

					// The emailed flag update runs for every row, whether or not mail was enabled
					// or already sent.
					ReqDA.UpdReqReslvEMailed(strTmpRid);

					// The reassigned user is mailed at the row's sys_email, with
					// sys_autoresolve_assignto passed as the user name.
					if (dr["sys_autoresolve_assignto"].ToString() != "" && strShouldMail == "true")
					{
						ObnoVik.SendOutEmail(htSetting, "req_autoreassign_exp_user", dr["sys_email"].ToString(),
							dr["sys_autoresolve_assignto"].ToString(), "", "request", strTmpRid, strTmpRcId, cmdTmp);
					}
					// In this pass both reassignment updates always run, even with an empty
					// assignee or group; the later passes branch on the value instead.
					ReqDA.UpdReqAuReslvAssgn(dr["sys_autoresolve_assignto"].ToString(), strTmpRid);

					if (dr["sys_autoresolve_assigntogroup"].ToString() != "" && strShouldMail == "true")
					{
						string strASGroupId = dr["sys_autoresolve_assigntogroup"].ToString();
						DataSet dsGrpMailTmp = ReqDA.GetReqGrpEMail(strASGroupId);
						if (dsGrpMailTmp != null && dsGrpMailTmp.Tables.Count > 0 && dsGrpMailTmp.Tables[0].Rows.Count > 0)
						{
							// Each group member with a non-empty sys_email gets a separate
							// message; members without one are skipped.
							foreach (DataRow drGrp in dsGrpMailTmp.Tables[0].Rows)
							{
								string strGrpMail = drGrp["sys_email"].ToString();

								if (strGrpMail != "")
								{
									ObnoVik.SendOutEmail(htSetting, "req_autoreassign_exp_usergroup", strGrpMail,
										drGrp["sys_username"].ToString(), "", "request", strTmpRid, strTmpRcId, cmdTmp);
								}
							}
						}
					}
					ReqDA.UpdReqAuReslvAssgnGrp(dr["sys_autoresolve_assigntogroup"].ToString(), strTmpRid);
				}
			}

			// The second pass repeats the notice steps with the req_esc0_spec template and the
			// respond columns.
			DataSet dsRespdMiss = ReqDA.GetEscMissRespd();

			if (dsRespdMiss != null && dsRespdMiss.Tables.Count > 0)
			{
				foreach (DataRow dr in dsRespdMiss.Tables[0].Rows)
				{
					string strTmpRid = dr["sys_request_id"].ToString();
					string strTmpRcId = dr["sys_requestclass_id"].ToString();

					SqlCommand cmdTmp = ReqDA.GetReqMailCmd(strTmpRid);
					string strUserName = dr["sys_username"].ToString();
					if (strShouldMail == "true")
					{
						if (dr["sys_respond_emailed"].ToString() == "0" || dr["sys_respond_emailed"].ToString() == "")
						{
							ObnoVik.SendOutEmail(htSetting, "req_esc0_spec", dr["sys_respondemail"].ToString(),
								strUserName, "", "request", strTmpRid, strTmpRcId, cmdTmp);
							ObnoVik.SendOutEmail(htSetting, "req_esc0_spec", dr["escalate0userroute"].ToString(),
								strUserName, "", "request", strTmpRid, strTmpRcId, cmdTmp);
							ObnoVik.SendOutEmail(htSetting, "req_esc0_spec", dr["escalate0grouproute"].ToString(),
								strUserName, "", "request", strTmpRid, strTmpRcId, cmdTmp);

							if (dr["sys_respondemailassignee"].ToString() == "1")
							{
								string strAssignTo = dr["sys_assignedto"].ToString();


								if (strAssignTo != "")
								{
									DataSet dsAssignTo = UserDA.GetUserInfo(strAssignTo);

									if (dsAssignTo != null && dsAssignTo.Tables.Count > 0 && dsAssignTo.Tables[0].Rows.Count > 0)
									{
										string strEmail = dsAssignTo.Tables[0].Rows[0]["sys_email"].ToString();
										if (strEmail != "")
										{
											ObnoVik.SendOutEmail(htSetting, "req_esc0_spec", strEmail,
												strAssignTo, "", "request", strTmpRid, strTmpRcId, cmdTmp);
										}
									}
								}
							}
						}
					}

					ReqDA.UpdReqRespdEMailed(strTmpRid);

					// With an automatic assignee, the three-argument UpdReqRespdAssgn is used;
					// without one, the one-argument overload runs on the request alone.
					if (dr["sys_autores_assignto"].ToString() != "")
					{
						if (strShouldMail == "true")
						{
							ObnoVik.SendOutEmail(htSetting, "req_autoreassign_esc0_user", dr["sys_email"].ToString(),
								dr["sys_autores_assignto"].ToString(), "", "request", strTmpRid, strTmpRcId, cmdTmp);
						}

						//If AESC0 Reassign is turn on, check if we need to mark this request
						string strMarkEsc0 = "0";
						// strMarkEsc0 becomes "1" only when responsemarkwhen is exactly "0", and
						// the setting is read again for each such row.
						string strReqMarkStatus = this.GetSettingVal("responsemarkwhen");
						if (strReqMarkStatus == "0")
						{
							strMarkEsc0 = "1";
						}
						ReqDA.UpdReqRespdAssgn(dr["sys_autores_assignto"].ToString(), strMarkEsc0, strTmpRid);
					}
					else
					{
						ReqDA.UpdReqRespdAssgn(strTmpRid);
					}

					// With a group set, UpdReqRespdAssgnGrp runs first with the group and then
					// again in its one-argument form; with no group, only the one-argument call
					// runs.
					if (dr["sys_autores_assigntogroup"].ToString() != "")
					{
						if (strShouldMail == "true")
						{
							string strASGroupId = dr["sys_autores_assigntogroup"].ToString();
							DataSet dsGrpMailTmp = ReqDA.GetReqGrpEMail(strASGroupId);
							if (dsGrpMailTmp != null && dsGrpMailTmp.Tables.Count > 0 && dsGrpMailTmp.Tables[0].Rows.Count > 0)
							{
								foreach (DataRow drGrp in dsGrpMailTmp.Tables[0].Rows)
								{
									string strGrpMail = drGrp["sys_email"].ToString();

									if (strGrpMail != "")
									{
										ObnoVik.SendOutEmail(htSetting, "req_autoreassign_esc0_usergroup", strGrpMail,
											drGrp["sys_username"].ToString(), "", "request", strTmpRid, strTmpRcId, cmdTmp);
									}
								}
							}
						}
						ReqDA.UpdReqRespdAssgnGrp(dr["sys_autores_assigntogroup"].ToString(), strTmpRid);
					}
					ReqDA.UpdReqRespdAssgnGrp(strTmpRid);
				}
			}

			// The third pass, for level 1, mirrors the response pass with req_esc1_spec templates
			// and escalate1 columns.
			DataSet dsEsc1Miss = ReqDA.GetReqMissEsc1();

			if (dsEsc1Miss != null && dsEsc1Miss.Tables.Count > 0)
			{
				foreach (DataRow dr in dsEsc1Miss.Tables[0].Rows)
				{
					string strTmpRid = dr["sys_request_id"].ToString();
					string strTmpRcId = dr["sys_requestclass_id"].ToString();

					SqlCommand cmdTmp = ReqDA.GetReqMailCmd(strTmpRid);
					string strUserName = dr["sys_username"].ToString();

					if (strShouldMail == "true")
					{
						if (dr["sys_escalate1_emailed"].ToString() == "0" || dr["sys_escalate1_emailed"].ToString() == "")
						{
							ObnoVik.SendOutEmail(htSetting, "req_esc1_spec", dr["sys_escalate1email"].ToString(),
								strUserName, "", "request", strTmpRid, strTmpRcId, cmdTmp);
							ObnoVik.SendOutEmail(htSetting, "req_esc1_spec", dr["escalate1userroute"].ToString(),
								strUserName, "", "request", strTmpRid, strTmpRcId, cmdTmp);
							ObnoVik.SendOutEmail(htSetting, "req_esc1_spec", dr["escalate1grouproute"].ToString(),
								strUserName, "", "request", strTmpRid, strTmpRcId, cmdTmp);

							if (dr["sys_escalate1emailassignee"].ToString() == "1")
							{
								string strAssignTo = dr["sys_assignedto"].ToString();


								if (strAssignTo != "")
								{
									DataSet dsAssignTo = UserDA.GetUserInfo(strAssignTo);

									if (dsAssignTo != null && dsAssignTo.Tables.Count > 0 && dsAssignTo.Tables[0].Rows.Count > 0)
									{
										string strEmail = dsAssignTo.Tables[0].Rows[0]["sys_email"].ToString();
										if (strEmail != "")
										{
											ObnoVik.SendOutEmail(htSetting, "req_esc1_spec", strEmail,
												strAssignTo, "", "request", strTmpRid, strTmpRcId, cmdTmp);
										}
									}
								}
							}
						}
					}

					ReqDA.UpdReqEsc1EMailed(strTmpRid);

					if (dr["sys_autoesc1_assignto"].ToString() != "")
					{
						if (strShouldMail == "true")
						{
							ObnoVik.SendOutEmail(htSetting, "req_autoreassign_esc1_user", dr["sys_email"].ToString(),
							dr["sys_autoesc1_assignto"].ToString(), "", "request", strTmpRid, strTmpRcId, cmdTmp);
						}
						// Unlike the response pass, no mark value is passed; only the choice
						// between the two UpdReqEsc1Assgn overloads depends on the assignee.
						ReqDA.UpdReqEsc1Assgn(dr["sys_autoesc1_assignto"].ToString(), strTmpRid);
					}
					else
					{
						ReqDA.UpdReqEsc1Assgn(strTmpRid);
					}

					if (dr["sys_autoesc1_assigntogroup"].ToString() != "")
					{
						if (strShouldMail == "true")
						{
							string strASGroupId = dr["sys_autoesc1_assigntogroup"].ToString();
							DataSet dsGrpMailTmp = ReqDA.GetReqGrpEMail(strASGroupId);
							if (dsGrpMailTmp != null && dsGrpMailTmp.Tables.Count > 0 && dsGrpMailTmp.Tables[0].Rows.Count > 0)
							{
								foreach (DataRow drGrp in dsGrpMailTmp.Tables[0].Rows)
								{
									string strGrpMail = drGrp["sys_email"].ToString();

									if (strGrpMail != "")
									{
										ObnoVik.SendOutEmail(htSetting, "req_autoreassign_esc1_usergroup", strGrpMail,
											drGrp["sys_username"].ToString(), "", "request", strTmpRid, strTmpRcId, cmdTmp);
									}
								}
							}
						}
						ReqDA.UpdReqEsc1AssgnGrp(dr["sys_autoesc1_assigntogroup"].ToString(), strTmpRid);
					}
					// This runs for every row, after the group update whenever a group was set.
					ReqDA.UpdReqEsc1AssgnGrp(strTmpRid);
				}
			}

			// The fourth pass, for level 2, has the same structure as the level 1 pass with
			// req_esc2_spec templates and escalate2 columns.
			DataSet dsEsc2Miss = ReqDA.GetReqMissEsc2();

			if (dsEsc2Miss != null && dsEsc2Miss.Tables.Count > 0)
			{
				foreach (DataRow dr in dsEsc2Miss.Tables[0].Rows)
				{
					string strTmpRid = dr["sys_request_id"].ToString();
					string strTmpRcId = dr["sys_requestclass_id"].ToString();

					SqlCommand cmdTmp = ReqDA.GetReqMailCmd(strTmpRid);
					string strUserName = dr["sys_username"].ToString();

					if (strShouldMail == "true")
					{
						if (dr["sys_escalate2_emailed"].ToString() == "0" || dr["sys_escalate2_emailed"].ToString() == "")
						{
							ObnoVik.SendOutEmail(htSetting, "req_esc2_spec", dr["sys_escalate2email"].ToString(),
								strUserName, "", "request", strTmpRid, strTmpRcId, cmdTmp);
							ObnoVik.SendOutEmail(htSetting, "req_esc2_spec", dr["escalate2userroute"].ToString(),
								strUserName, "", "request", strTmpRid, strTmpRcId, cmdTmp);
							ObnoVik.SendOutEmail(htSetting, "req_esc2_spec", dr["escalate2grouproute"].ToString(),
								strUserName, "", "request", strTmpRid, strTmpRcId, cmdTmp);

							if (dr["sys_escalate2emailassignee"].ToString() == "1")
							{
								string strAssignTo = dr["sys_assignedto"].ToString();


								if (strAssignTo != "")
								{
									DataSet dsAssignTo = UserDA.GetUserInfo(strAssignTo);

									if (dsAssignTo != null && dsAssignTo.Tables.Count > 0 && dsAssignTo.Tables[0].Rows.Count > 0)
									{
										string strEmail = dsAssignTo.Tables[0].Rows[0]["sys_email"].ToString();
										if (strEmail != "")
										{
											ObnoVik.SendOutEmail(htSetting, "req_esc2_spec", strEmail,
												strAssignTo, "", "request", strTmpRid, strTmpRcId, cmdTmp);
										}
									}
								}
							}
						}
					}

					ReqDA.UpdReqEsc2EMailed(strTmpRid);

					if (dr["sys_autoesc2_assignto"].ToString() != "")
					{
						if (strShouldMail == "true")
						{
							ObnoVik.SendOutEmail(htSetting, "req_autoreassign_esc2_user", dr["sys_email"].ToString(),
								dr["sys_autoesc2_assignto"].ToString(), "", "request", strTmpRid, strTmpRcId, cmdTmp);
						}
						ReqDA.UpdReqEsc2Assgn(dr["sys_autoesc2_assignto"].ToString(), strTmpRid);
					}
					else
					{
						ReqDA.UpdReqEsc2Assgn(strTmpRid);
					}

					if (dr["sys_autoesc2_assigntogroup"].ToString() != "")
					{
						if (strShouldMail == "true")
						{
							string strASGroupId = dr["sys_autoesc2_assigntogroup"].ToString();
							DataSet dsGrpMailTmp = ReqDA.GetReqGrpEMail(strASGroupId);
							if (dsGrpMailTmp != null && dsGrpMailTmp.Tables.Count > 0 && dsGrpMailTmp.Tables[0].Rows.Count > 0)
							{
								foreach (DataRow drGrp in dsGrpMailTmp.Tables[0].Rows)
								{
									string strGrpMail = drGrp["sys_email"].ToString();

									if (strGrpMail != "")
									{
										ObnoVik.SendOutEmail(htSetting, "req_autoreassign_esc2_usergroup", strGrpMail,
											drGrp["sys_username"].ToString(), "", "request", strTmpRid, strTmpRcId, cmdTmp);
									}
								}
							}
						}
						ReqDA.UpdReqEsc2AssgnGrp(dr["sys_autoesc2_assigntogroup"].ToString(), strTmpRid);
					}
					ReqDA.UpdReqEsc2AssgnGrp(strTmpRid);
				}
			}

			// The last pass, for level 3, uses req_esc3_spec templates and escalate3 columns, and
			// the method returns after it.
			DataSet dsEsc3Miss = ReqDA.GetReqMissEsc3();

			if (dsEsc3Miss != null && dsEsc3Miss.Tables.Count > 0)
			{
				foreach (DataRow dr in dsEsc3Miss.Tables[0].Rows)
				{
					string strTmpRid = dr["sys_request_id"].ToString();
					string strTmpRcId = dr["sys_requestclass_id"].ToString();

					SqlCommand cmdTmp = ReqDA.GetReqMailCmd(strTmpRid);
					string strUserName = dr["sys_username"].ToString();

					if (strShouldMail == "true")
					{
						if (dr["sys_escalate3_emailed"].ToString() == "0" || dr["sys_escalate3_emailed"].ToString() == "")
						{
							ObnoVik.SendOutEmail(htSetting, "req_esc3_spec", dr["sys_escalate3email"].ToString(),
								strUserName, "", "request", strTmpRid, strTmpRcId, cmdTmp);
							ObnoVik.SendOutEmail(htSetting, "req_esc3_spec", dr["escalate3userroute"].ToString(),
								strUserName, "", "request", strTmpRid, strTmpRcId, cmdTmp);
							ObnoVik.SendOutEmail(htSetting, "req_esc3_spec", dr["escalate3grouproute"].ToString(),
								strUserName, "", "request", strTmpRid, strTmpRcId, cmdTmp);

							if (dr["sys_escalate3emailassignee"].ToString() == "1")
							{
								string strAssignTo = dr["sys_assignedto"].ToString();


								if (strAssignTo != "")
								{
									DataSet dsAssignTo = UserDA.GetUserInfo(strAssignTo);

									if (dsAssignTo != null && dsAssignTo.Tables.Count > 0 && dsAssignTo.Tables[0].Rows.Count > 0)
									{
										string strEmail = dsAssignTo.Tables[0].Rows[0]["sys_email"].ToString();
										if (strEmail != "")
										{
											ObnoVik.SendOutEmail(htSetting, "req_esc3_spec", strEmail,
												strAssignTo, "", "request", strTmpRid, strTmpRcId, cmdTmp);
										}
									}
								}
							}
						}
					}

					// As in every pass, the emailed flag and the reassignment updates below run
					// whether or not mail is enabled.
					ReqDA.UpdReqEsc3EMailed(strTmpRid);

					if (dr["sys_autoesc3_assignto"].ToString() != "")
					{
						if (strShouldMail == "true")
						{
							ObnoVik.SendOutEmail(htSetting, "req_autoreassign_esc3_user", dr["sys_email"].ToString(),
							dr["sys_autoesc3_assignto"].ToString(), "", "request", strTmpRid, strTmpRcId, cmdTmp);
						}
						ReqDA.UpdReqEsc3Assgn(dr["sys_autoesc3_assignto"].ToString(), strTmpRid);
					}
					else
					{
						ReqDA.UpdReqEsc3Assgn(strTmpRid);
					}

					if (dr["sys_autoesc3_assigntogroup"].ToString() != "")
					{
						if (strShouldMail == "true")
						{
							string strASGroupId = dr["sys_autoesc3_assigntogroup"].ToString();
							DataSet dsGrpMailTmp = ReqDA.GetReqGrpEMail(strASGroupId);
							if (dsGrpMailTmp != null && dsGrpMailTmp.Tables.Count > 0 && dsGrpMailTmp.Tables[0].Rows.Count > 0)
							{
								foreach (DataRow drGrp in dsGrpMailTmp.Tables[0].Rows)
								{
									string strGrpMail = drGrp["sys_email"].ToString();

									if (strGrpMail != "")
									{
										ObnoVik.SendOutEmail(htSetting, "req_autoreassign_esc3_usergroup", strGrpMail,
											drGrp["sys_username"].ToString(), "", "request", strTmpRid, strTmpRcId, cmdTmp);
									}
								}
							}
						}
						ReqDA.UpdReqEsc3AssgnGrp(dr["sys_autoesc3_assigntogroup"].ToString(), strTmpRid);
					}
					ReqDA.UpdReqEsc3AssgnGrp(strTmpRid);
				}
			}
		}
	}
}
