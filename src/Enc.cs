/*
 * Holds two helpers. The first is DES encryption to and from a text form of the cipher bytes. The
 * second wraps a JWT decoder. Et and Dt undo each other when given the same key, since both derive
 * the key and IV in the same way. Dej builds its decoder once in the constructor, and Gm reuses it
 * for every token.
 */
using JWT;
using JWT.Algorithms;
using System;
using System.IO;
using System.Security.Cryptography;
using System.Text;

namespace Tool.Common
{
    internal class Enc
    {
        internal static string Et(string text, string sKey)
        {

            DESCryptoServiceProvider des = new DESCryptoServiceProvider();
            byte[] inputByteArray = Encoding.Default.GetBytes(text);
            // Key and IV are both the first 8 ASCII characters of sKey, which gives the 8 bytes
            // DES needs. A key shorter than 8 characters makes Substring throw, and characters
            // past the eighth are ignored.
            byte[] keys = Encoding.ASCII.GetBytes(sKey.Substring(0, 8));
            des.Key = keys;
            des.IV = keys;
            MemoryStream ms = new MemoryStream();
            CryptoStream cs = new CryptoStream(ms, des.CreateEncryptor(), CryptoStreamMode.Write);
            cs.Write(inputByteArray, 0, inputByteArray.Length);
            // FlushFinalBlock pads and writes the last block; without it the final cipher bytes
            // would never reach ms.
            cs.FlushFinalBlock();
            StringBuilder ret = new StringBuilder();
            foreach (byte b in ms.ToArray())
            {
                // Each cipher byte is appended in the Oxh.C format, one after another.
                ret.AppendFormat(Oxh.C, b);
            }
            return ret.ToString();
        }

        internal static string Dt(string text, string sKey)
        {
            DESCryptoServiceProvider des = new DESCryptoServiceProvider();
            // Each byte is read back from two characters in base 16. An odd trailing character is
            // dropped, and a pair that is not valid hex throws FormatException.
            int len = text.Length / 2;
            byte[] inputByteArray = new byte[len];
            for (int x = 0; x < len; x++)
            {
                int i = Convert.ToInt32(text.Substring(x * 2, 2), 16);
                inputByteArray[x] = (byte)i;
            }
            byte[] keys = Encoding.ASCII.GetBytes(sKey.Substring(0, 8));
            des.Key = keys;
            des.IV = keys;
            MemoryStream ms = new MemoryStream();
            CryptoStream cs = new CryptoStream(ms, des.CreateDecryptor(), CryptoStreamMode.Write);
            cs.Write(inputByteArray, 0, inputByteArray.Length);
            // Wrong padding, for example from a different key, surfaces here as a
            // CryptographicException.
            cs.FlushFinalBlock();
            return Encoding.Default.GetString(ms.ToArray());
        }
    }

    internal class Dej
    {
        private JwtDecoder De { get; }
        internal Dej(IJsonSerializer serializer, IBase64UrlEncoder base64Url)
        {
            var validator = new JwtValidator(serializer, new UtcDateTimeProvider());
            De = new JwtDecoder(serializer, validator, base64Url, new HMACSHA256Algorithm());
        }

        /// <summary>
        /// Decodes with signature verification on, against key. Any failure, such as a bad
        /// signature or a malformed token, returns default(T), which is null for reference types.
        /// </summary>
        internal T Gm<T>(string token, string key)
        {
            try
            {
                return De.DecodeToObject<T>(token, key, true);
            }
            catch (Exception)
            {
                return default(T);
            }
        }
    }
}
