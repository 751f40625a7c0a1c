using System;
using System.IO;
using System.Security.Cryptography;
using System.Text;

/// <summary>
/// The AES encryption of SysEmail's stored mail settings: AES-128-CBC with a zero IV and PKCS7
/// padding, in Base64, under the key of setting appemailkey (as db/schema.sql's sysemail_in/out).
/// </summary>
public static class clsMaxCryption
{
    private static Aes NewAes()
    {
        Aes aes = Aes.Create();
        aes.Key = Encoding.UTF8.GetBytes(SysDA.GetSettingValue("appemailkey"));
        aes.IV = new byte[16];
        aes.Mode = CipherMode.CBC;
        aes.Padding = PaddingMode.PKCS7;
        return aes;
    }

    public static string EncryptStringAES(string strPlain)
    {
        using (Aes aes = NewAes())
        using (ICryptoTransform enc = aes.CreateEncryptor())
        {
            byte[] data = Encoding.UTF8.GetBytes(strPlain ?? "");
            return Convert.ToBase64String(enc.TransformFinalBlock(data, 0, data.Length));
        }
    }

    /// <summary>The plain text of strCipher; an empty value stays empty.</summary>
    public static string DecryptStringAES(string strCipher)
    {
        if (string.IsNullOrEmpty(strCipher))
            return "";
        using (Aes aes = NewAes())
        using (ICryptoTransform dec = aes.CreateDecryptor())
        {
            byte[] data = Convert.FromBase64String(strCipher);
            return Encoding.UTF8.GetString(dec.TransformFinalBlock(data, 0, data.Length));
        }
    }
}
