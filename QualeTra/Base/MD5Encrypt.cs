/*
 * The other program's password helper that LoginUsersSetForm calls (MD5Encrypt.DESEncrypt): DES
 * over the text's UTF-8 bytes, written as upper-case hex. That program's key is nowhere in the code;
 * this one keys DES with the first eight hex digits of the MD5 of its own key text. This program's
 * login compares BASE_USER.UPWD as it is stored, so nothing it keeps is encrypted this way.
 */
using System.Security.Cryptography;
using System.Text;

namespace MD5Encrypt
{
    public static class MD5Encrypt
    {
        private const string KeyText = "QualeTra";

        /// <summary>
        /// DES 加密,返回十六进制串
        /// </summary>
        public static string DESEncrypt(string strText)
        {
            byte[] key;
            using (MD5 md5 = MD5.Create())
            {
                StringBuilder sbHash = new StringBuilder();
                foreach (byte b in md5.ComputeHash(Encoding.UTF8.GetBytes(KeyText)))
                {
                    sbHash.Append(b.ToString("X2"));
                }
                key = Encoding.ASCII.GetBytes(sbHash.ToString(0, 8));
            }
            using (DESCryptoServiceProvider des = new DESCryptoServiceProvider())
            using (ICryptoTransform enc = des.CreateEncryptor(key, key))
            {
                byte[] input = Encoding.UTF8.GetBytes(strText ?? "");
                byte[] output = enc.TransformFinalBlock(input, 0, input.Length);
                StringBuilder sb = new StringBuilder();
                foreach (byte b in output)
                {
                    sb.Append(b.ToString("X2"));
                }
                return sb.ToString();
            }
        }
    }
}
