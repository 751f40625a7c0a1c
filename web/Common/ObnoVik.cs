using System;
using System.Data;
using System.Data.SqlClient;
using System.IO;

namespace HBBackground
{
	/// <summary>
	/// The members of 042's ObnoVik that the site's code (001, 022) calls and 042's file lacks.
	/// </summary>
	public partial class ObnoVik
	{
		/// <summary>
		/// Same contract as GetDSCMD: errors are logged and an empty table is returned.
		/// </summary>
		public static DataTable GetDTCMD(SqlCommand cmd)
		{
			DataTable dt=new DataTable();
			try
			{
				using (SqlConnection myConnection = new SqlConnection(DataCommon.ConnectionString))
				{
					SqlDataAdapter myCommand = new SqlDataAdapter();
					cmd.Connection=myConnection;
					myCommand.SelectCommand = cmd;
					myCommand.Fill(dt);
				}
			}
			catch(Exception e)
			{
				LogInfo(LogType.Error,"ObnoVik::GetDTCMD::" + e.Source,e.Message+"\r\n"+e.StackTrace+"\r\n"+cmd.CommandText,DateTime.Now);
			}
			return dt;
		}

		/// <summary>
		/// Sets strValCol to strVal in the rows of strTbl whose strPKCol is strPK: the update
		/// counterpart of GetRecFromTbl.
		/// </summary>
		public static bool UpdRecToTbl(string strTbl, string strPK, string strPKCol, string strValCol, string strVal)
		{
			SqlCommand myCommand=new SqlCommand();
			myCommand.CommandText="UPDATE [" + EscapeIdentifier(strTbl) + "] SET [" + EscapeIdentifier(strValCol) + "]=@strVal WHERE [" + EscapeIdentifier(strPKCol) + "]=@strId";
			myCommand.CommandType=CommandType.Text;
			myCommand.Parameters.AddWithValue("@strVal", strVal);
			myCommand.Parameters.AddWithValue("@strId", strPK);
			return RunSqlCmd(myCommand);
		}

		/// <summary>
		/// Copies the folder strSrc with its files and subfolders to strDst, overwriting files of
		/// the same name.
		/// </summary>
		public static void CopyDirectory(string strSrc, string strDst)
		{
			Directory.CreateDirectory(strDst);
			foreach(string strFile in Directory.GetFiles(strSrc))
				File.Copy(strFile, Path.Combine(strDst, Path.GetFileName(strFile)), true);
			foreach(string strDir in Directory.GetDirectories(strSrc))
				CopyDirectory(strDir, Path.Combine(strDst, Path.GetFileName(strDir)));
		}

		/// <summary>
		/// Empties the folder: deletes its files and subfolders, keeps the folder itself. A missing
		/// folder is left alone.
		/// </summary>
		public static void DelDirFiles(string strPath)
		{
			if(string.IsNullOrEmpty(strPath) || !Directory.Exists(strPath))
				return;
			try
			{
				foreach(string strFile in Directory.GetFiles(strPath))
					File.Delete(strFile);
				foreach(string strDir in Directory.GetDirectories(strPath))
					Directory.Delete(strDir, true);
			}
			catch(Exception e)
			{
				LogInfo(LogType.Error,"ObnoVik::DelDirFiles",e.Message+"\r\n"+strPath,DateTime.Now);
			}
		}
	}
}
