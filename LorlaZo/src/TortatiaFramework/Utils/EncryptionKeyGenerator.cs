using System;
using System.Security.Cryptography;
using System.Text;

namespace TortatiaFramework.Utils
{
    /// <summary>
    /// Derives an encryption key from two texts: the first length characters of the Base64
    /// SHA-256 hash of both, so the same texts always give the same key.
    /// </summary>
    public class EncryptionKeyGenerator
    {
        public string GenerateKey(string first, string second, int length)
        {
            using (SHA256 sha256 = SHA256.Create())
            {
                byte[] hash = sha256.ComputeHash(Encoding.UTF8.GetBytes(first + second));
                return Convert.ToBase64String(hash).Substring(0, length);
            }
        }
    }
}
