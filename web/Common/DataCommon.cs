using System;
using System.Collections;
using System.Data;
using System.Data.SqlClient;
using System.Web.Hosting;

/// <summary>
/// The folders of DataCommon (042) that the site reads and 042's file lacks: each a subfolder of
/// DataFolder with a trailing slash, as AttachFolder and ExportFolder are.
/// </summary>
public partial class DataCommon
{
	public static string ProblemAttachFolder
	{
		get { return DataFolder + "ProblemAttach/"; }
	}

	public static string ChangeAttachFolder
	{
		get { return DataFolder + "ChangeAttach/"; }
	}

	public static string ImportFolder
	{
		get { return DataFolder + "Import/"; }
	}

	public static string MailInFolder
	{
		get { return DataFolder + "MailIn/"; }
	}

	/// <summary>
	/// Where the pages' generated client data lies (Resources/Scripts/Data/...): the data folder.
	/// </summary>
	public static string DefScreenPath
	{
		get { return DataFolder; }
	}

	/// <summary>
	/// Fills the drop-down with the query's rows (strValue, strText), the first one chosen; on a
	/// failed query or none the list stays empty. bAddBlank puts an empty item first.
	/// </summary>
	public static void prepSQLDropDownItems(ref Infragistics.Web.UI.ListControls.WebDropDown dd, string strSql, bool bAddBlank, string strValue, string strText)
	{
		DataTable dt = ObnoVik.GetDTSQL(strSql);
		if (bAddBlank)
			dd.Items.Add(new Infragistics.Web.UI.ListControls.DropDownItem("", ""));
		if (dt != null)
			foreach (DataRow dr in dt.Rows)
				dd.Items.Add(new Infragistics.Web.UI.ListControls.DropDownItem(dr[strText].ToString(), dr[strValue].ToString()));
		if (dd.Items.Count > 0)
			dd.SelectedItemIndex = 0;
	}

	/// <summary>
	/// Whether the program lets its pages' settings (such as the form designer's snap grid) be
	/// changed: true unless the setting apppagepersonalization is "false".
	/// </summary>
	public static bool CheckPagePersonalization()
	{
		return SysDA.GetSettingValue("apppagepersonalization") != "false";
	}

	/// <summary>
	/// The full path of a file under the data folder (strRel such as "ConfigXML/config.xml"): a
	/// virtual data folder ("~/..." or "/...") is mapped in the site; a plain folder name is taken
	/// under the program's base folder, the site's root or the service's folder. Outside the site
	/// HostingEnvironment is not touched: on Mono its first use swaps in the web's configuration,
	/// after which the service's appSettings (DataFoler) can no longer be read.
	/// </summary>
	public static string MapDataPath(string strRel)
	{
		string strPath = (DataFolder + strRel).Replace('\\', '/');
		if ((strPath.StartsWith("~") || strPath.StartsWith("/")) && HostingEnvironment.IsHosted)
			return HostingEnvironment.MapPath(strPath);
		return System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, strPath);
	}

	/// <summary>
	/// The conditions of a search form over strTbl (a table name of the caller's own): each entry of
	/// htSrch names a column of the table (others are passed over) and the value looked for: a part
	/// of a text (any case), the whole day of a date, a number as it is; or a range, a string[]
	/// { from, to } (either end may be ""), whose ends are taken in: a date's "to" to the day's end.
	/// A value that isn't a date or number in such a column finds nothing. The values go into cmd as
	/// parameters; "1=1" when nothing is asked.
	/// </summary>
	public static string SrchWhere(SqlCommand cmd, string strTbl, IDictionary htSrch)
	{
		string strWhere = "1=1";
		DataSet ds = ObnoVik.GetDSSQL("SELECT * FROM [" + strTbl + "] WHERE 1=0");
		if (ds == null || ds.Tables.Count == 0 || htSrch == null)
			return strWhere;
		foreach (DictionaryEntry de in htSrch)
		{
			DataColumn col = ds.Tables[0].Columns[de.Key.ToString()];
			if (col == null)
				continue;
			string strCol = "[" + strTbl + "].[" + col.ColumnName + "]";
			string[] range = de.Value as string[];
			if (range == null)
			{
				string strVal = Convert.ToString(de.Value).Trim();
				if (strVal == "")
					continue;
				if (col.DataType == typeof(string))
					strWhere += " AND LOWER(" + strCol + ") LIKE " + SrchPrm(cmd, "%" + strVal.ToLower() + "%");
				else
					strWhere += SrchCond(cmd, col, strCol, " >= ", strVal, false) + SrchCond(cmd, col, strCol, col.DataType == typeof(DateTime) ? " < " : " <= ", strVal, true);
			}
			else
				strWhere += SrchCond(cmd, col, strCol, " >= ", range[0], false) + SrchCond(cmd, col, strCol, col.DataType == typeof(DateTime) ? " < " : " <= ", range[1], true);
		}
		return strWhere;
	}

	/// <summary>" AND col op value" with the value as a parameter of the column's type ("" for no value).</summary>
	private static string SrchCond(SqlCommand cmd, DataColumn col, string strCol, string strOp, string strVal, bool bUpper)
	{
		strVal = (strVal ?? "").Trim();
		if (strVal == "")
			return "";
		object val = strVal;
		if (col.DataType == typeof(DateTime))
		{
			DateTime dt;
			if (!DateTime.TryParse(strVal, out dt))
				return " AND 1=0";
			val = bUpper ? dt.Date.AddDays(1) : dt.Date;
		}
		else if (col.DataType != typeof(string))
		{
			decimal d;
			if (!decimal.TryParse(strVal, out d))
				return " AND 1=0";
			val = d;
		}
		return " AND " + strCol + strOp + SrchPrm(cmd, val);
	}

	private static string SrchPrm(SqlCommand cmd, object val)
	{
		string strPrm = "@srch" + cmd.Parameters.Count;
		cmd.Parameters.AddWithValue(strPrm, val);
		return strPrm;
	}
}
