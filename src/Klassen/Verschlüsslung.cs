/*
 * Encrypts text with AES and returns Base64, and DecryptString reverses that. Both methods share
 * the static key and IV, so only strings produced with these same bytes decrypt correctly.
 */
using System;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Text;

namespace eFÜ_Modern.Klassen
{
    public class Verschlüsslung
    {
        private static readonly int BLOCK_SIZE = 128;
        /// <summary>
        /// AES accepts only 16, 24 or 32 key bytes and a 16-byte IV; strings with another UTF-8
        /// byte length make the Key or IV setter throw.
        /// </summary>
        private static readonly byte[] key = Encoding.UTF8.GetBytes("PLACEHOLDER_AES_KEY_32_BYTES_XXX");
        private static readonly byte[] iv = Encoding.UTF8.GetBytes("123456789adbsced");
        private const int KeySize = 256;
        public string EncryptString(string plainText)
        {
            byte[] encrypted;
            string base64;
            using (Aes aesAlg = Aes.Create())
            {
                aesAlg.Key = key;
                aesAlg.IV = iv;

                ICryptoTransform encryptor = aesAlg.CreateEncryptor(aesAlg.Key, aesAlg.IV);

                using (MemoryStream msEncrypt = new MemoryStream())
                {
                    using (CryptoStream csEncrypt = new CryptoStream(msEncrypt, encryptor, CryptoStreamMode.Write))
                    {
                        using (StreamWriter swEncrypt = new StreamWriter(csEncrypt))
                        {
                            swEncrypt.Write(plainText);
                        }
                        // Read after the writer is disposed, because disposal flushes the final
                        // padded block. Aes.Create defaults to CBC with PKCS7, so 5 input bytes
                        // become 16 and 16 become 32.
                        encrypted = msEncrypt.ToArray();
                    }
                }
            }
            base64 = Convert.ToBase64String(encrypted);

            return base64;
        }
        public string DecryptString(string st)
        {
            String output = null;
            // Non-Base64 input throws FormatException here; ciphertext from other key bytes
            // usually fails with CryptographicException when padding is checked at the end of the
            // read.
            byte[] cipherText = Convert.FromBase64String(st);
            using (Aes aesAlg = Aes.Create())
            {
                aesAlg.Key = key;
                aesAlg.IV = iv;

                ICryptoTransform decryptor = aesAlg.CreateDecryptor(aesAlg.Key, aesAlg.IV);

                using (MemoryStream msEncrypt = new MemoryStream(cipherText))
                {
                    using (CryptoStream csEncrypt = new CryptoStream(msEncrypt, decryptor, CryptoStreamMode.Read))
                    {
                        using (StreamReader srEncrypt = new StreamReader(csEncrypt))
                        {
                            output = srEncrypt.ReadToEnd();
                        }
                    }
                }
            }
            return output;
        }
    }
}
