/*
 * Static helpers for a background process: SQL Server queries and commands, a daily text log,
 * string and number checks, table schema lookups, and queuing of templated email. Each database
 * helper opens its own connection from DataCommon.ConnectionString, which must be set before any
 * of them runs. Failures are written through LogInfo, and the helper returns an empty result or
 * false instead of throwing; GetTblCol is the exception and throws. SendOutEmail uses most of the
 * rest: it loads an XML template, fills terms with RplTm and fields with GetDSCMD, resolves a site
 * id through the GetSiteMailBy lookups, then queues the message with InsMail and RunSqlCmd.
 */
using System;
using System.Collections;
using System.Data;
using System.Text;
using System.Text.RegularExpressions;
using System.Data.SqlClient;
using System.Xml;
using System.Drawing;
using System.Data.OleDb;

namespace HBBackground
{
	public partial class ObnoVik
	{
		/// <summary>
		/// LogInfo writes the member name as the first tab-separated field, so Error and ERROR are
		/// separate members and show up differently in the log.
		/// </summary>
		public enum LogType
		{
			Info,
			Warning,
			Error, W3LOG, ERROR
		}

		public ObnoVik()
		{
		}

		/// <summary>
		/// subString is a regular expression, not literal text. When ignoreCase is true and the
		/// case-insensitive match fails, the case-sensitive test still runs, but it cannot succeed
		/// where the looser one failed.
		/// </summary>
		public static bool ChkString(string mainString, string subString, bool ignoreCase)
		{
			if(ignoreCase)
			{
				if(Regex.Match(mainString, subString, RegexOptions.IgnoreCase).Success)
					return true;
			}
			if(Regex.Match(mainString, subString).Success)
				return true;
			return false;
		}

		
		/// <summary>
		/// A failed query is logged with its SQL text, and the method returns an empty DataSet, so
		/// callers cannot tell an error from a query that returned no tables.
		/// </summary>
		public static DataSet GetDSSQL(string strSql)
		{		
			DataSet ds=new DataSet();
			try
			{
				using (SqlConnection myConnection = new SqlConnection(DataCommon.ConnectionString)) 
				{
					SqlDataAdapter myCommand = new SqlDataAdapter(); 
					myCommand.SelectCommand = new SqlCommand(strSql, myConnection);  
					// Fill opens the closed connection and closes it again itself; the using block
					// then disposes it.
					myCommand.Fill(ds);
				}
			}
			catch(Exception e)
			{
				LogInfo(LogType.Error,"ObnoVik::GetDSSQL::" + e.Source,e.Message+"\r\n"+e.StackTrace+"\r\n"+strSql,DateTime.Now);
			}
			return ds;
		}

		public static DataTable GetDTSQL(string strSql)
		{		
			DataTable dt=new DataTable();
			try
			{
				using (SqlConnection myConnection = new SqlConnection(DataCommon.ConnectionString)) 
				{
					SqlDataAdapter myCommand = new SqlDataAdapter(); 
					myCommand.SelectCommand = new SqlCommand(strSql, myConnection);  
					myCommand.Fill(dt);
				}
			}
			catch(Exception e)
			{
				LogInfo(LogType.Error,"ObnoVik::GetDTSQL::" + e.Source,e.Message+"\r\n"+e.StackTrace+"\r\n"+strSql,DateTime.Now);
			}
			return dt;
		}

		/// <summary>
		/// Binds the caller's command to a fresh connection, overwriting any Connection it already
		/// had. On failure it logs the command text and returns an empty DataSet. Every site and
		/// record lookup below relies on that empty result to mean "not found".
		/// </summary>
		public static DataSet GetDSCMD(SqlCommand cmd)
		{		
			DataSet ds=new DataSet();
			try
			{			
				using (SqlConnection myConnection = new SqlConnection(DataCommon.ConnectionString)) 
				{
					SqlDataAdapter myCommand = new SqlDataAdapter(); 
					cmd.Connection=myConnection;

					myCommand.SelectCommand = cmd;  
					myCommand.Fill(ds);					
				}
			}
			catch(Exception e)
			{
				LogInfo(LogType.Error,"ObnoVik::GetDSCMD::" + e.Source,e.Message+"\r\n"+e.StackTrace+"\r\n"+cmd.CommandText,DateTime.Now);
			}
			return ds;
		}

		public static bool RunSqlCmd(string strSQL)
		{
			SqlCommand cmd = new SqlCommand();
			cmd.CommandText=strSQL;
			cmd.CommandType=CommandType.Text;

			return RunSqlCmd(cmd);
		}

		/// <summary>
		/// Returns true only when ExecuteNonQuery completes without an exception. Any failure in
		/// connecting or executing is logged with the command text and gives false.
		/// </summary>
		public static bool RunSqlCmd(SqlCommand cmdSQL)
		{
			try
			{
				using (SqlConnection myConnection = new SqlConnection(DataCommon.ConnectionString)) 
				{
					cmdSQL.Connection=myConnection;
					myConnection.Open();
					cmdSQL.ExecuteNonQuery();	
					myConnection.Close();
				}						
			}
			catch(Exception e)
			{
				LogInfo(LogType.Error,"ObnoVik::RunSqlCmd::" + e.Source,e.Message+"\r\n"+e.StackTrace+"\r\n"+cmdSQL.CommandText,DateTime.Now);
				return false;	
			}			
			return true;
		}

		/// <summary>
		/// Appends one record to a per-day file: a line of asterisks, then type, source, detail and
		/// the time of day, separated by tabs. Errors while writing, including a missing LogFiles
		/// folder, are swallowed, so logging never throws to the caller.
		/// </summary>
		public static void LogInfo(LogType iType,string strSrc, string strDetail, DateTime dt)
		{
			StringBuilder sb=new StringBuilder();
			sb.Append(iType.ToString());
			sb.Append("\t");
			sb.Append(strSrc);
			sb.Append("\t");
			sb.Append(strDetail);
			sb.Append("\t");
			sb.Append(dt.ToLongTimeString());

			// Day and month are not zero-padded, so day 5 of month 3 gives "log_5_3_" followed by
			// the year and ".txt".
			string strFile = "log_"+dt.Day.ToString()+"_"+dt.Month.ToString()+"_"+dt.Year.ToString()+".txt";			
		
			string strPath=AppDomain.CurrentDomain.BaseDirectory;
			if(!strPath.EndsWith(@"\"))
				strPath+=@"\";

			try
			{
				// The file lives in a LogFiles subfolder of the application base directory.
				// Opening with append set to true adds to an existing file for the day instead of
				// replacing it.
				System.IO.StreamWriter sw=new System.IO.StreamWriter(System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "LogFiles", strFile),true);
				sw.WriteLine("****************************************************************");
				sw.WriteLine(sb.ToString());
				sw.Flush();
				sw.Close();	
			}
			catch
			{				
			}
		}

		/// <summary>
		/// Trims the value, treats an empty result as not numeric, then allows an optional sign,
		/// digits, an optional dot and more digits. For example "12", "-3.5", ".5" and "7." all
		/// match. A null value throws on Trim.
		/// </summary>
		public static bool IsNumeric(string value)
		{
			value=value.Trim();
			if(value=="")
				return false;
			return Regex.IsMatch(value,@"^[+-]?\d*[.]?\d*$");
		}
		public static bool IsDigit(string value)
		{
			value=value.Trim();
			if(value=="")
				return false;
			return Regex.IsMatch(value,@"^[]?\d*[.]?\d*$");
		}

		/// <summary>
		/// Doubles each closing bracket so a name can sit inside [ ] in SQL Server: "a]b" becomes
		/// "a]]b". Null becomes an empty string.
		/// </summary>
		private static string EscapeIdentifier(string strName)
		{
			if(strName==null)
				return "";
			return strName.Replace("]","]]");
		}

		/// <summary>
		/// Reads only the schema of the table, no rows, and returns a new DataSet holding one
		/// table, TblCols. TblCols has one row per column with ColName, ColType and ColSize as
		/// strings. Errors are rethrown to the caller instead of being logged.
		/// </summary>
		public static DataSet GetTblCol(string strTblName)
		{
			DataSet ds=new DataSet();
			SqlConnection conn=new SqlConnection(DataCommon.ConnectionString);
			SqlDataAdapter adpt=new SqlDataAdapter("select * from [" + EscapeIdentifier(strTblName) +"]",conn);
			try
			{
				conn.Open();
				// FillSchema names the schema table strTblName, which is why the loop below can
				// look it up by that name.
				adpt.FillSchema(ds,SchemaType.Source,strTblName);
			}
			catch(Exception e)
			{
				throw e;
			}
			finally
			{
				conn.Close();
			}

			DataSet dsNew=new DataSet();				
			DataTable dtCols=new DataTable("TblCols");
			DataColumn dc=new DataColumn();

			// Columns in the temp table
			dc.DataType = System.Type.GetType("System.String");
			dc.ColumnName = "ColName";
			dc.AutoIncrement = false;
			dc.Caption = "ColName";
			dc.ReadOnly = true;
			dc.Unique = false; 
			// add above informations to this temp table
			dtCols.Columns.Add(dc);			

			dc=new DataColumn();
			dc.DataType = System.Type.GetType("System.String");
			dc.ColumnName = "ColType";
			dc.AutoIncrement = false;
			dc.Caption = "ColType";
			dc.ReadOnly = true;
			dc.Unique = false; 
			// add above informations to this temp table
			dtCols.Columns.Add(dc);				

			dc=new DataColumn();
			dc.DataType = System.Type.GetType("System.String");
			dc.ColumnName = "ColSize";
			dc.AutoIncrement = false;
			dc.Caption = "ColSize";
			dc.ReadOnly = true;
			dc.Unique = false; 
			// add above informations to this temp table
			dtCols.Columns.Add(dc);	
	
			dsNew.Tables.Add(dtCols);
			DataRow dr1;
			foreach(DataColumn dc2 in ds.Tables[strTblName].Columns)
			{
				dr1=dtCols.NewRow();
				dr1["ColName"]=dc2.ColumnName;

				dr1["ColSize"]="";
				// Types are mapped by CLR type name. Only String columns get a size, their
				// MaxLength, and every type not listed, such as Boolean or Int64, is reported as
				// "Integer".
				switch(dc2.DataType.Name)
				{
					case "Int32":
						dr1["ColType"]="Integer";
						break;
					case "String":
						dr1["ColType"]="Text";
						dr1["ColSize"]=dc2.MaxLength.ToString();
						break;
					case "DateTime":
						dr1["ColType"]="DateTime";
						break;
					case "Decimal":
						dr1["ColType"]="Decimal";
						break;
					default:	
						dr1["ColType"]="Integer";
						break;
				}
				dtCols.Rows.Add(dr1);
			}
			return dsNew;
		}

		/// <summary>
		/// Removes a leading "re:" or "fw:" in any case and skips the character after the colon.
		/// "Re: Hello" gives "Hello", and a subject of exactly "fw:" gives "". Subjects shorter
		/// than three characters come back unchanged.
		/// </summary>
		public static string RmvSubjectPrefix(string strSubject)
		{
			string strNew=strSubject;
			if(strSubject.Length>=3)
			{
				string str = strSubject.Substring(0,3).ToLower();
				if(str=="re:" || str=="fw:")
				{
					if(strSubject.Length >=4)
						strNew=strSubject.Substring(4).Trim();
					else
						strNew="";
				}
			}
			return strNew;
		}

		/// <summary>
		/// Replaces each {{...}} terminology placeholder with the value of its matching app...term
		/// key. Every one of the thirteen keys must be in htSetting, because a missing key returns
		/// null and ToString then throws.
		/// </summary>
		public static string RplTm(Hashtable htSetting, string strOrg)
		{
			if(strOrg==null)
				return string.Empty;

			string strTemp=strOrg;
			strTemp=strTemp.Replace("{{user}}",htSetting["appuserterm"].ToString());
			strTemp=strTemp.Replace("{{enduser}}",htSetting["appenduserterm"].ToString());
			strTemp=strTemp.Replace("{{request}}",htSetting["apprequestterm"].ToString());
			strTemp=strTemp.Replace("{{requesttype}}",htSetting["apprequesttypeterm"].ToString());
			strTemp=strTemp.Replace("{{solution}}",htSetting["appsolutionterm"].ToString());
			strTemp=strTemp.Replace("{{eclient}}",htSetting["appeclientterm"].ToString());
			strTemp=strTemp.Replace("{{action}}",htSetting["appactionterm"].ToString());
			strTemp=strTemp.Replace("{{actiontype}}",htSetting["appactiontypeterm"].ToString());
			strTemp=strTemp.Replace("{{priority}}",htSetting["apppriorityterm"].ToString());
			strTemp=strTemp.Replace("{{site}}",htSetting["appsiteterm"].ToString());
			strTemp=strTemp.Replace("{{survey}}",htSetting["appsurveyterm"].ToString());
			strTemp=strTemp.Replace("{{comment}}",htSetting["appcommentterm"].ToString());
			strTemp=strTemp.Replace("{{company}}",htSetting["appcompanyterm"].ToString());

			return strTemp;
		}

		/// <summary>
		/// Returns false at once for an empty address, an empty template or a null cmd. Otherwise
		/// the result is whether the mail row was inserted. cmd should select one row whose columns
		/// name the {{field}} placeholders in the template.
		/// </summary>
		public static bool SendOutEmail(Hashtable htSetting, string strTemplate, string strToAddr, string strToUser, string strEUser, string strTbl, string strId, string strReqClass, SqlCommand cmd)
		{
			if(strToAddr=="" || strTemplate=="" || cmd==null)
				return false;

			string strPath=AppDomain.CurrentDomain.BaseDirectory;
			if(!strPath.EndsWith(@"\"))
				strPath+=@"\";

			// The template is emailbodies/<strTemplate>.xml under the data path. If it cannot be
			// loaded, the failure is logged and false is returned.
			string xmlFile=DataCommon.MapDataPath("emailbodies/" + strTemplate+".xml");
			// Load the XML file
			XmlDocument xmlEntity = new XmlDocument();
			try
			{
				xmlEntity.Load(xmlFile);
			}
			catch
			{
				LogInfo(LogType.Error,"SendOutEmail","Failed to load Template file",DateTime.Now);
				return false;
			}

			string strSubject="";
			string strBody="";
			
			// For requests, each subject or body element is matched on its reqclass attribute, and
			// "(default)" means the blank class. The elements with a blank reqclass are kept as a
			// fallback. A later element with the same reqclass overwrites an earlier one.
			if(strTbl=="request")
			{				
				if(strReqClass.ToLower()=="(default)")
					strReqClass="";

				// for different request class
				string strBlankReqClass="";
				string strBlankReqSub="";
				string strBlankReqBody="";
				bool bIncluded=false;
				foreach(XmlElement xel in xmlEntity.DocumentElement.SelectNodes("*"))
				{
					if(xel.Name=="subject")
					{
						if(xel.GetAttribute("reqclass")==strBlankReqClass)
							strBlankReqSub=xel.InnerText;
						if(xel.GetAttribute("reqclass")==strReqClass)
						{
							strSubject=xel.InnerText;
							bIncluded=true;
						}

					}
					else if(xel.Name=="body")
					{
						if(xel.GetAttribute("reqclass")==strBlankReqClass)
							strBlankReqBody=xel.InnerText;
						if(xel.GetAttribute("reqclass")==strReqClass)
						{
							strBody=xel.InnerText;
							bIncluded=true;
						}
					}
				}
				// If no element carries the requested class, both subject and body come from the
				// blank-class elements. Because bIncluded is shared, a class that has only a
				// subject leaves the body empty.
				if(!bIncluded)
				{
					strSubject=strBlankReqSub;
					strBody=strBlankReqBody;
				}
			}
			else
			{
				// For any other table the reqclass attribute is ignored, and the last subject and
				// the last body elements win.
				foreach(XmlElement xel in xmlEntity.DocumentElement.SelectNodes("*"))
				{
					if(xel.Name=="subject")
						strSubject=xel.InnerText;					
					else if(xel.Name=="body")
						strBody=xel.InnerText;
				}

			}
	
			// replace the termilogy and setting tags			
			strSubject=RplTm( htSetting, strSubject);
			// Terms are replaced before fields, so a {{...}} name used by both is filled from the
			// settings.
			strBody=RplTm(htSetting, strBody);

			// replace all the fields
			DataSet dsCmdValues=GetDSCMD(cmd);
			// Only the first row of the command's result is used. When the query failed or
			// returned no rows, field placeholders stay in the text as written.
			if(dsCmdValues!=null && dsCmdValues.Tables.Count>0 && dsCmdValues.Tables[0].Rows.Count>0)
			{
				DataRow dr=dsCmdValues.Tables[0].Rows[0];
				foreach(DataColumn dc in dsCmdValues.Tables[0].Columns)
				{					
					string strFieldName=dc.ColumnName;
					strSubject=strSubject.Replace("{{"+strFieldName+"}}",dr[strFieldName].ToString());
					strBody=strBody.Replace("{{"+strFieldName+"}}",dr[strFieldName].ToString());

				}
			}

			// retrive the sys_mail_siteid			
			string strSysMailSiteId="";
			// Site ids are tried in order: the request or problem record, then the user, then the
			// end user. The first non-empty one wins. A non-numeric strId skips the record lookup.
			if(IsNumeric(strId))	// ReqId or ProblemId
			{
				if(strTbl=="request")			
					strSysMailSiteId=GetSiteMailByReqId(strId);
				else if(strTbl=="problem")			
					strSysMailSiteId=GetSiteMailByProblemId(strId);
			}
			if(strSysMailSiteId=="" && strToUser!="")	// User
				strSysMailSiteId=GetSiteMailByUser(strToUser);
			if(strSysMailSiteId=="" && strEUser!="")	// EndUser
				strSysMailSiteId=GetSiteMailByEUser(strEUser);

	
			return InsMail(strToAddr,strSubject,strBody, strSysMailSiteId);
		}


		/// <summary>
		/// Returns the request's site id only when that site has a non-empty outgoing SMTP server;
		/// otherwise it returns "". The problem, user and end-user lookups below follow the same
		/// pattern on their own tables.
		/// </summary>
		public static string GetSiteMailByReqId(string strId)
		{
			SqlCommand myCommand=new SqlCommand();
			myCommand.CommandText="SELECT request.sys_siteid FROM request INNER JOIN site ON request.sys_siteid = site.sys_siteid WHERE (site.outemailsmtpserver IS NOT NULL AND site.outemailsmtpserver<>'' )AND request.sys_request_id=@strId";
			myCommand.CommandType=CommandType.Text;

			SqlParameter myParam=new SqlParameter();
			myParam.ParameterName="@strId";
			myParam.Direction=ParameterDirection.Input;
			myParam.Value=strId;
			myCommand.Parameters.Add(myParam);

			DataSet dsTemp=GetDSCMD(myCommand);
			if(dsTemp!=null && dsTemp.Tables.Count>0 && dsTemp.Tables[0].Rows.Count>0)
				return dsTemp.Tables[0].Rows[0]["sys_siteid"].ToString();
			return "";
		}

		public static string GetSiteMailByProblemId(string strId)
		{
			SqlCommand myCommand=new SqlCommand();
			myCommand.CommandText="SELECT problem.sys_siteid FROM problem" +
				       " INNER JOIN site ON problem.sys_siteid = site.sys_siteid" +
				       " WHERE (site.outemailsmtpserver IS NOT NULL AND site.outemailsmtpserver<>'' )AND problem.sys_problem_id=@strId";
			myCommand.CommandType=CommandType.Text;

			SqlParameter myParam=new SqlParameter();
			myParam.ParameterName="@strId";
			myParam.Direction=ParameterDirection.Input;
			myParam.Value=strId;
			myCommand.Parameters.Add(myParam);

			DataSet dsTemp=GetDSCMD(myCommand);
			if(dsTemp!=null && dsTemp.Tables.Count>0 && dsTemp.Tables[0].Rows.Count>0)
				return dsTemp.Tables[0].Rows[0]["sys_siteid"].ToString();
			return "";
		}

		public static string GetSiteMailByUser(string strUser)
		{
			SqlCommand myCommand=new SqlCommand();
			myCommand.CommandText="SELECT analsite.sys_siteid FROM analsite " +
				       " INNER JOIN site ON site.sys_siteid = analsite.sys_siteid" +
				       " WHERE site.outemailsmtpserver IS NOT NULL AND site.outemailsmtpserver<>'' AND analsite.sys_username =@strUser";
			myCommand.CommandType=CommandType.Text;

			SqlParameter myParam=new SqlParameter();
			myParam.ParameterName="@strUser";
			myParam.Direction=ParameterDirection.Input;
			myParam.Value=strUser;
			myCommand.Parameters.Add(myParam);

			DataSet dsTemp=GetDSCMD(myCommand);
			if(dsTemp!=null && dsTemp.Tables.Count>0 && dsTemp.Tables[0].Rows.Count>0)
				return dsTemp.Tables[0].Rows[0]["sys_siteid"].ToString();
			return "";
		}

		public static string GetSiteMailByEUser(string strEUser)
		{
			SqlCommand myCommand=new SqlCommand();
			myCommand.CommandText="SELECT euser.sys_siteid FROM euser" +
				       " INNER JOIN site ON site.sys_siteid = euser.sys_siteid" +
				       " WHERE site.outemailsmtpserver IS NOT NULL AND site.outemailsmtpserver<>'' AND euser.sys_eusername=@strEUser";
			myCommand.CommandType=CommandType.Text;

			SqlParameter myParam=new SqlParameter();
			myParam.ParameterName="@strEUser";
			myParam.Direction=ParameterDirection.Input;
			myParam.Value=strEUser;
			myCommand.Parameters.Add(myParam);

			DataSet dsTemp=GetDSCMD(myCommand);
			if(dsTemp!=null && dsTemp.Tables.Count>0 && dsTemp.Tables[0].Rows.Count>0)
				return dsTemp.Tables[0].Rows[0]["sys_siteid"].ToString();
			return "";
		}

		/// <summary>
		/// Queues the message as a mail row with tried count 0, status 'Pending' and the server's
		/// current time. An empty site id is stored as an empty string, not as NULL.
		/// </summary>
		public static bool InsMail(string strToAddr, string strSub, string strBody, string strSiteId)
		{
			SqlCommand myCommand=new SqlCommand();
			myCommand.CommandText="INSERT INTO mail(sys_mail_to, sys_mail_subject, sys_mail_body, sys_mail_tried, sys_mail_status, sys_mail_creationtime, sys_mail_siteid)" +
				" VALUES(@sys_mail_to, @sys_mail_subject, @sys_mail_body,0,'Pending',GETDATE(), @sys_mail_siteid)";
			myCommand.CommandType=CommandType.Text;

			SqlParameter myParam=new SqlParameter();
			myParam.ParameterName="@sys_mail_to";
			myParam.Direction=ParameterDirection.Input;
			myParam.Value=strToAddr;
			myCommand.Parameters.Add(myParam);

			myParam=new SqlParameter();
			myParam.ParameterName="@sys_mail_subject";
			myParam.Direction=ParameterDirection.Input;
			myParam.Value=strSub;
			myCommand.Parameters.Add(myParam);

			myParam=new SqlParameter();
			myParam.ParameterName="@sys_mail_body";
			myParam.Direction=ParameterDirection.Input;
			myParam.Value=strBody;
			myCommand.Parameters.Add(myParam);

			myParam=new SqlParameter();
			myParam.ParameterName="@sys_mail_siteid";
			myParam.Direction=ParameterDirection.Input;
			myParam.Value=strSiteId;
			myCommand.Parameters.Add(myParam);

			return RunSqlCmd(myCommand);
		}		

		/// <summary>
		/// Returns the CLR type name of the column, such as "Int32" or "String". It returns "" when
		/// the schema read fails, which is logged, or when the column does not exist.
		/// </summary>
		public static string GetFieldType(string strTbl, string strField)
		{
			DataSet ds=new DataSet();
			SqlConnection conn=new SqlConnection(DataCommon.ConnectionString);
			SqlDataAdapter adpt=new SqlDataAdapter("select * from [" + EscapeIdentifier(strTbl) +"]",conn);
			try
			{
				conn.Open();
				adpt.FillSchema(ds,SchemaType.Source,strTbl);
			}
			catch(Exception e)
			{
				LogInfo(LogType.Error,"DataDesignDA.GetFieldType",e.Message,DateTime.Now);
				return "";
			}
			finally
			{
				conn.Close();
			}
			if(ds.Tables[strTbl].Columns[strField]!=null)
				return ds.Tables[strTbl].Columns[strField].DataType.Name;
			return "";
		}

		/// <summary>
		/// Expects a seven-character form like "#FF8000", which gives red 255, green 128 and blue
		/// 0. The first character is skipped without being checked. Any other length gives white,
		/// and non-hex digits throw FormatException.
		/// </summary>
		public static Color GetColorFrmStr(string strColor)
		{
			if(strColor.Length !=7)
				return Color.White;
			int ir=Convert.ToInt32(strColor.Substring(1,2),16);
			int ig=Convert.ToInt32(strColor.Substring(3,2),16);
			int ib=Convert.ToInt32(strColor.Substring(5,2),16);
			return Color.FromArgb(ir,ig,ib);
		}


		/// <summary>
		/// Returns one column of the first matching row as a string, or "" when nothing matches. A
		/// value column not in the table throws.
		/// </summary>
		public static string GetRecFromTbl(string strTbl, string strPK, string strPKCol, string strValCol)
		{
			DataSet ds=GetRecFromTbl(strTbl, strPK, strPKCol);
			if(ds!=null && ds.Tables.Count>0 && ds.Tables[0].Rows.Count>0)
				return ds.Tables[0].Rows[0][strValCol].ToString();
			return "";
		}

		public static DataSet GetRecFromTbl(string strTbl, string strPK, string strPKCol)
		{
			SqlCommand myCommand=new SqlCommand();
			// The table and key column names are bracket-quoted, while the key value is passed as
			// a parameter.
			myCommand.CommandText="SELECT * FROM [" + EscapeIdentifier(strTbl) + "] WHERE ["+ EscapeIdentifier(strPKCol) + "]=@strId";
			myCommand.CommandType=CommandType.Text;

			SqlParameter myParam=new SqlParameter();
			myParam.ParameterName="@strId";
			myParam.Direction=ParameterDirection.Input;
			myParam.Value=strPK;
			myCommand.Parameters.Add(myParam);

			return GetDSCMD(myCommand);
		}

		public static string RemoveTroublesomeCharacters(string inString)
		{
			if(inString == null) return "";
    
			StringBuilder newString = new StringBuilder();
			char ch;

			for (int i = 0; i < inString.Length; i++) 
			{

				ch = inString[i];
				// remove all control characters except tabs and new lines
				if(ch >31 || ch == '\t' ||ch == '\n' || ch == '\r') 
				{
					newString.Append(ch);
				}
			}
			return newString.ToString();
      
		}
	}
}
