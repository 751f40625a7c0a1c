using System.IO;

/// <summary>The configuration file copy that SysEmail keeps before it changes settings.</summary>
public class clsReadConfig
{
    public bool fileExists(string strPath)
    {
        return File.Exists(strPath);
    }

    public void Backup(string strSrc, string strDst)
    {
        File.Copy(strSrc, strDst, true);
    }
}
