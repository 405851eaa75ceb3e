using System;
using System.Security.Cryptography;
using System.Text;

namespace Common
{
    /// <summary>
    /// AES encryption of short texts such as the administrator password, with the cipher text as
    /// Base64. The AES key and IV are derived from the key string.
    /// </summary>
    public static class CryptUtility
    {
        static readonly byte[] arySalt = Encoding.UTF8.GetBytes("Common.CryptUtility");

        public static string Encrypt(string sText, string sKey)
        {
            using (Aes aes = CreateAes(sKey))
            using (ICryptoTransform encryptor = aes.CreateEncryptor())
            {
                byte[] aryPlain = Encoding.UTF8.GetBytes(sText);
                return Convert.ToBase64String(encryptor.TransformFinalBlock(aryPlain, 0, aryPlain.Length));
            }
        }

        public static string Decrypt(string sText, string sKey)
        {
            using (Aes aes = CreateAes(sKey))
            using (ICryptoTransform decryptor = aes.CreateDecryptor())
            {
                byte[] aryCipher = Convert.FromBase64String(sText);
                return Encoding.UTF8.GetString(decryptor.TransformFinalBlock(aryCipher, 0, aryCipher.Length));
            }
        }

        static Aes CreateAes(string sKey)
        {
            Aes aes = Aes.Create();
            using (Rfc2898DeriveBytes derive = new Rfc2898DeriveBytes(sKey, arySalt, 1000))
            {
                aes.Key = derive.GetBytes(32);
                aes.IV = derive.GetBytes(16);
            }
            return aes;
        }
    }
}
