using System;
using System.Security.Cryptography;
using System.Text;

namespace BrariNoFramework
{
    /// <summary>
    /// Encrypts text for the multi-factor authentication web service. The same key and text always
    /// give the same Base64 text, so the service can encrypt its own copy and compare.
    /// </summary>
    public class EncryptionManager
    {
        private readonly string _key;

        public EncryptionManager(string key)
        {
            _key = key;
        }

        /// <summary>
        /// Triple DES encryption under the MD5 hash of the key.
        /// </summary>
        public string MD5Encrypt(string text)
        {
            using (MD5 md5 = MD5.Create())
            {
                return Encrypt(md5.ComputeHash(Encoding.UTF8.GetBytes(_key)), text);
            }
        }

        /// <summary>
        /// Triple DES encryption under the key itself, which must be 16 or 24 characters long.
        /// </summary>
        public string TripleDESEncrypt(string text)
        {
            return Encrypt(Encoding.UTF8.GetBytes(_key), text);
        }

        private static string Encrypt(byte[] key, string text)
        {
            using (TripleDES tripleDes = TripleDES.Create())
            {
                tripleDes.Key = key;
                tripleDes.Mode = CipherMode.ECB;
                tripleDes.Padding = PaddingMode.PKCS7;
                byte[] plain = Encoding.UTF8.GetBytes(text ?? string.Empty);
                using (ICryptoTransform encryptor = tripleDes.CreateEncryptor())
                {
                    return Convert.ToBase64String(encryptor.TransformFinalBlock(plain, 0, plain.Length));
                }
            }
        }
    }
}
