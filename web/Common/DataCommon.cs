using System;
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
}
