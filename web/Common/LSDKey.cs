using System;
using System.Security.Cryptography;
using System.Text;

/// <summary>
/// The program's own key over a value (the trial's first-run date): CreateKey makes it at the first
/// run and ValidKey checks it at each sign-in, so a first-run date changed by hand no longer matches
/// its key. The two counts (users, end users) that CreateKey is given are carried in the key.
/// (LoginEUserTrans once named it DRADELORKey: the same key.)
/// </summary>
public class LSDKey
{
    private static readonly byte[] KeySecret = Encoding.UTF8.GetBytes("LSDKey/first-run/v1");

    private int nUserCnt;
    private int nEUserCnt;

    public LSDKey()
    {
    }

    public int UserCnt
    {
        get { return nUserCnt; }
    }

    public int EUserCnt
    {
        get { return nEUserCnt; }
    }

    /// <summary>
    /// The key of strValue for nUserCnt users and nEUserCnt end users: "users-endusers-hash".
    /// </summary>
    public string CreateKey(string strValue, int nUserCnt, int nEUserCnt)
    {
        this.nUserCnt = nUserCnt;
        this.nEUserCnt = nEUserCnt;
        return nUserCnt + "-" + nEUserCnt + "-" + Hash(strValue, nUserCnt, nEUserCnt);
    }

    /// <summary>
    /// True when strKey is the key that CreateKey makes of strValue; the counts are read from it.
    /// </summary>
    public bool ValidKey(string strValue, string strKey)
    {
        if (strValue == null || strKey == null)
            return false;
        string[] parts = strKey.Trim().Split('-');
        int nUsers, nEUsers;
        if (parts.Length != 3 || !int.TryParse(parts[0], out nUsers) || !int.TryParse(parts[1], out nEUsers))
            return false;
        if (!string.Equals(parts[2], Hash(strValue.Trim(), nUsers, nEUsers), StringComparison.Ordinal))
            return false;
        nUserCnt = nUsers;
        nEUserCnt = nEUsers;
        return true;
    }

    private static string Hash(string strValue, int nUsers, int nEUsers)
    {
        using (HMACSHA256 hmac = new HMACSHA256(KeySecret))
        {
            byte[] hash = hmac.ComputeHash(Encoding.UTF8.GetBytes(strValue + "|" + nUsers + "|" + nEUsers));
            return BitConverter.ToString(hash).Replace("-", "").ToLower();
        }
    }
}
