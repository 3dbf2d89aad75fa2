using DwrUtility;
using JWT;
using JWT.Algorithms;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using Tool.Models;

namespace Tool.Common
{
    internal class Enc
    {
        internal static string Et(string text, string sKey)
        {

            DESCryptoServiceProvider des = new DESCryptoServiceProvider();
            byte[] inputByteArray = Encoding.Default.GetBytes(text);
            byte[] keys = Encoding.ASCII.GetBytes(sKey.Substring(0, 8));
            des.Key = keys;
            des.IV = keys;
            MemoryStream ms = new MemoryStream();
            CryptoStream cs = new CryptoStream(ms, des.CreateEncryptor(), CryptoStreamMode.Write);
            cs.Write(inputByteArray, 0, inputByteArray.Length);
            cs.FlushFinalBlock();
            StringBuilder ret = new StringBuilder();
            foreach (byte b in ms.ToArray())
            {
                ret.AppendFormat(Oxh.C, b);
            }
            return ret.ToString();
        }

        internal static string Dt(string text, string sKey)
        {
            DESCryptoServiceProvider des = new DESCryptoServiceProvider();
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


   

    internal class ResourceHostExcluder
    {
        private static HashSet<string> Es { get; set; }

        internal static void A(Ttdw m)
        {
            Es = null;
            if (!Gv.A19)
            {
                return;
            }
            string rel = m.J2;
            if (rel.IsWhiteSpace())
            {
                return;
            }
       
            var rs = rel.Split(new char[] { Swk.A }, TextMatchOptions.Ree).Distinct(TextMatchOptions.Sc).Where(p => !p.IsWhiteSpace()).Select(p => p.ToLower().Trim()).ToHashSetNew();
            if (rs.Count > 0)
            {
                Es = rs;
            }

        }

        internal static List<D60> B(List<D60> rs)
        {
            if (Es == null)
            {
                return rs;
            }
            List<D60> ls = new List<D60>();
            foreach (D60 d60 in rs)
            {
                string host = CommonExtensions.Gue(d60.ObjectUrl)?.ToLower().Trim();

                if (!Es.Contains(host))
                {
                    ls.Add(d60);
                }
            }

            return ls;
        }


    }


    internal class TextLineReader
    {
        internal static string Racs(string path, Encoding defaultEncoding)
        {
            return File.ReadAllText(path, defaultEncoding);

        }


        internal static string Rahs(string path, Encoding defaultEncoding)
        {
            return File.ReadAllText(path, defaultEncoding);

        }

        internal static List<string> Rtl(string path)
        {
            return FileHelper.ReadText(path).Split(new char[] { Nlc.H, Ver.K }, TextMatchOptions.Ree).Where(p => !p.IsWhiteSpace()).Select(p => p.Trim()).ToList();
        }

        internal static List<string> Tls(string s)
        {
            return s.Split(new char[] { Nlc.H, Ver.K }, TextMatchOptions.Ree).Where(p => !p.IsWhiteSpace()).Select(p => p.Trim()).ToList();
        }



    }
}
