/*
 * String helpers of the forms: parts of a string, and RSA encryption of a setting such as a
 * password, with a key pair kept in a persisted key container, so a later run can decrypt it.
 */
using System;
using System.Security.Cryptography;
using System.Text;

namespace Obsalin
{
    public static class StringHelper
    {
        private const string DefaultKeyContainer = "Obsalin";

        /// <summary>
        /// The first n characters, or the whole string when it is shorter.
        /// </summary>
        public static string Left(string s, int n)
        {
            return s.Length <= n ? s : s.Substring(0, n);
        }

        /// <summary>
        /// The last n characters, or the whole string when it is shorter.
        /// </summary>
        public static string Right(string s, int n)
        {
            return s.Length <= n ? s : s.Substring(s.Length - n);
        }

        /// <summary>
        /// The text between the first left and the next right after it; "" when either is not found.
        /// </summary>
        public static string GetBetween(string s, string left, string right)
        {
            int start = s.IndexOf(left, StringComparison.Ordinal);
            if (start < 0)
                return "";
            start += left.Length;
            int end = s.IndexOf(right, start, StringComparison.Ordinal);
            return end < 0 ? "" : s.Substring(start, end - start);
        }

        public static bool IsNullOrEmpty(this string s)
        {
            return string.IsNullOrEmpty(s);
        }

        /// <summary>
        /// Encrypts with the key pair of the container named by key (a fixed one when key is ""); Base64.
        /// </summary>
        public static string EncryptRSA(this string s, string key)
        {
            using (RSACryptoServiceProvider rsa = KeyPair(key))
                return Convert.ToBase64String(rsa.Encrypt(Encoding.UTF8.GetBytes(s), false));
        }

        public static string DecryptRSA(this string s, string key)
        {
            using (RSACryptoServiceProvider rsa = KeyPair(key))
                return Encoding.UTF8.GetString(rsa.Decrypt(Convert.FromBase64String(s), false));
        }

        private static RSACryptoServiceProvider KeyPair(string key)
        {
            CspParameters container = new CspParameters();
            container.KeyContainerName = key == "" ? DefaultKeyContainer : key;
            return new RSACryptoServiceProvider(container);
        }
    }
}
