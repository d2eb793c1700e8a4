// Stand-in for the TobyEmden.Security.Encryption library, which is not to be had here: only the
// static members ConfigurationInfo calls, on System.Security.Cryptography. A hash is the SHA512
// of the text as hex; RC2 encrypts a string with the given key into Base64 and back.
using System;
using System.Security.Cryptography;
using System.Text;

namespace TobyEmden.Security.Encryption
{
    public static class Crypto
    {
        public enum Algorithm { SHA512, RC2 }

        public static Algorithm EncryptionAlgorithm { get; set; }
        public static string Content { get; set; }
        public static string Key { get; set; }
        public static Exception CryptoException { get; private set; }

        public static bool IsHashAlgorithm
        {
            get { return EncryptionAlgorithm == Algorithm.SHA512; }
        }

        public static void Clear()
        {
            EncryptionAlgorithm = Algorithm.SHA512;
            Content = string.Empty;
            Key = string.Empty;
            CryptoException = null;
        }

        public static bool GenerateHash(string text)
        {
            try
            {
                using (SHA512 sha = SHA512.Create())
                {
                    byte[] hash = sha.ComputeHash(Encoding.UTF8.GetBytes(text ?? string.Empty));
                    StringBuilder hex = new StringBuilder(hash.Length * 2);
                    foreach (byte b in hash) hex.Append(b.ToString("X2"));
                    Content = hex.ToString();
                }
                return true;
            }
            catch (Exception ex)
            {
                CryptoException = ex;
                return false;
            }
        }

        public static bool EncryptString(string text)
        {
            return Transform(text ?? string.Empty, true);
        }

        public static bool DecryptString()
        {
            return Transform(Content ?? string.Empty, false);
        }

        private static bool Transform(string text, bool encrypt)
        {
            try
            {
                if (text.Length == 0)
                {
                    Content = string.Empty;
                    return true;
                }
                using (RC2 rc2 = RC2.Create())
                using (MD5 md5 = MD5.Create())
                {
                    byte[] keyBytes = md5.ComputeHash(Encoding.UTF8.GetBytes(Key ?? string.Empty));
                    rc2.Key = keyBytes;
                    rc2.IV = new byte[8];
                    Array.Copy(keyBytes, 8, rc2.IV, 0, 8);
                    if (encrypt)
                    {
                        byte[] plain = Encoding.UTF8.GetBytes(text);
                        Content = Convert.ToBase64String(rc2.CreateEncryptor().TransformFinalBlock(plain, 0, plain.Length));
                    }
                    else
                    {
                        byte[] cipher = Convert.FromBase64String(text);
                        Content = Encoding.UTF8.GetString(rc2.CreateDecryptor().TransformFinalBlock(cipher, 0, cipher.Length));
                    }
                }
                return true;
            }
            catch (Exception ex)
            {
                CryptoException = ex;
                return false;
            }
        }
    }
}
