/*
 * Hashing and symmetric encryption helpers. encrypt(string) returns a lowercase hex SHA-1 digest,
 * and the byte-array encrypt/decrypt pair run Rijndael with a caller-supplied key and IV through a
 * CryptoStream. The string overloads derive that key and IV from a password with
 * PasswordDeriveBytes and a fixed salt, and carry the ciphertext of the UTF-16 text as Base64.
 * Encrypt and decrypt must use the same salt and call GetBytes(32) then GetBytes(16) in that
 * order, because each call continues the derived byte sequence.
 */
using System;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using System.IO;

namespace ClassLibrary
{
    public static class Cryptography
    {
        /// <summary>
        /// Each 20-byte hash becomes 40 hex chars. The input is encoded with Encoding.Default, the
        /// system code page, so non-ASCII passwords can hash differently on machines with different
        /// code pages.
        /// </summary>
        public static string encrypt(string password)
        {
            SHA1CryptoServiceProvider Encrypter = new SHA1CryptoServiceProvider();

            string encryptedPassword = "";

            //get the bytes for the password
            byte[] ClearBytes = Encoding.Default.GetBytes(password);

            foreach (byte encryptedByte in Encrypter.ComputeHash(ClearBytes))
                encryptedPassword += String.Format("{0:x2}", encryptedByte);

            return encryptedPassword;
        }

        /// <summary>
        /// Closing the CryptoStream flushes the final padded block into ms, so ms is read only
        /// after Close. A 32-byte key selects 256-bit Rijndael.
        /// </summary>
        public static byte[] encrypt(byte[] clearData, byte[] Key, byte[] IV)
        {
            MemoryStream ms = new MemoryStream();

            Rijndael alg = Rijndael.Create();
            alg.Key = Key;
            alg.IV = IV;
            CryptoStream cs = new CryptoStream(ms,
               alg.CreateEncryptor(), CryptoStreamMode.Write);

            cs.Write(clearData, 0, clearData.Length);

            cs.Close();

            return ms.ToArray();
        }

        public static string encrypt(string clearText, string Password)
        {
            byte[] clearBytes = System.Text.Encoding.Unicode.GetBytes(clearText);
            byte[] saltBytes = { 1, 2, 3, 4, 5, 6, 7, 8, 9, 10, 11, 12, 13 };
            PasswordDeriveBytes pdb = new PasswordDeriveBytes(Password, saltBytes);
            byte[] encryptedData = encrypt(clearBytes,
                     pdb.GetBytes(32), pdb.GetBytes(16));

            return Convert.ToBase64String(encryptedData);
        }

        /// <summary>
        /// If Close throws, as a padding error from a wrong key does, the message is logged through
        /// DebugWrite and whatever bytes reached ms are returned instead of an exception.
        /// </summary>
        public static byte[] decrypt(byte[] cipherData, byte[] Key, byte[] IV)
        {
            MemoryStream ms = new MemoryStream();
            Rijndael alg = Rijndael.Create();
            alg.Key = Key;
            alg.IV = IV;
            CryptoStream cs = new CryptoStream(ms, alg.CreateDecryptor(), CryptoStreamMode.Write);
            cs.Write(cipherData, 0, cipherData.Length);
            try
            {
                cs.Close();
            }
            catch (Exception e)
            {
                DebugWrite.WriteLine("Crypto: " + e.Message);
            }
            return ms.ToArray();
        }

        /// <summary>
        /// Invalid Base64 throws FormatException here. A wrong password does not throw, because the
        /// byte overload swallows the padding error, and it usually yields short or garbled text.
        /// </summary>
        public static string decrypt(string cipherText, string Password)
        {
            byte[] cipherBytes = Convert.FromBase64String(cipherText);
            byte[] saltBytes = { 1, 2, 3, 4, 5, 6, 7, 8, 9, 10, 11, 12, 13 };

            PasswordDeriveBytes pdb = new PasswordDeriveBytes(Password, saltBytes);

            byte[] decryptedData = decrypt(cipherBytes, pdb.GetBytes(32), pdb.GetBytes(16));

            return System.Text.Encoding.Unicode.GetString(decryptedData);
        }
    }
}
