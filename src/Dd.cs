using DwrUtility;
using DwrUtility.Randoms;
using JWT;
using JWT.Algorithms;
using JWT.Exceptions;
using JWT.Serializers;
using System;
using System.Linq;

namespace Tool.Common
{
    /// <summary>
    /// 生成数加密字符串
    /// </summary>
    internal class Dd
    {
        /// <summary>
        /// 加密
        /// </summary>
        internal static string D1<T>(T m)
        {
            //生成随机数
            var sn = RandomHelper.New(int.Parse(Xf.Rv), int.Parse(Xf.Ha));
            var snMd5 = sn.ToString().ToMd5();
            var indexs = Xf.Ge.Split(Models.Swk.A).Select(int.Parse).ToList();
            //乱序key
            var k1 = string.Format(Ovus.X, Xf.Nc, snMd5).Substring(indexs[Ns.U], indexs[Ns.I]);

            //des秘钥
            var k2 = snMd5.Substring(indexs[Ns.O], indexs[Ns.P]);
            //构造内容
            var content = new Ee(k1).E1(m);
            //des加密
            var dcontent = EncryptionHelper.EncryptDes(content, k2);
            //拼接输出
            return string.Format(Mqd.N, sn, Xf.Le, dcontent, Xf.Ck);
        }

        /// <summary>
        /// 解密
        /// </summary>
        internal static T D2<T>(string s)
        {
            var indexs = Xf.Id.Split(Models.Swk.A).Select(int.Parse).ToArray();
            try
            {
                if (string.IsNullOrWhiteSpace(s))
                {
                    return default;
                }

                if (s.Length < indexs[Ns.U])
                {
                    return default;
                }

                //校验秘钥
                if (!s.IsContains(Xf.Le))
                {
                    return default;
                }

                //校验末位字符
                if (s.LastOrDefault().ToString().ToUpper() != Xf.Ck)
                {
                    return default;
                }

                var sn = s.Substring(indexs[Ns.I], indexs[Ns.O]).ToInt();
                if (sn < indexs[Ns.P] || sn > indexs[Ns.E])
                {
                    return default;
                }

                var indexs2 = Xf.Dh.Split(Models.Swk.A).Select(int.Parse).ToArray();
                var dcontent = s.Substring(indexs2[Ns.U],
                    s.Length - indexs2[Ns.I]);
                var snMd5 = sn.ToString().ToMd5();
                var k1 = string.Format(Cnek.F, Xf.Nc, snMd5).Substring(indexs2[Ns.O], indexs2[Ns.P]);
                var k2 = snMd5.Substring(indexs2[Ns.E], indexs2[Ns.R]);
                var content = EncryptionHelper.DecryptDes(dcontent, k2);
                return new Ee(k1).E2<T>(content);
            }
            catch (Exception)
            {
                return default;
            }
        }
    }

    internal class Ee
    {
        private string A { get; }

        internal Ee(string a)
        {
            A = a;
        }

        internal string E1(object a)
        {
            var algorithm = new HMACSHA256Algorithm(); // symmetric
            var serializer = new JsonNetSerializer();
            var urlEncoder = new JwtBase64UrlEncoder();
            IJwtEncoder encoder = new JwtEncoder(algorithm, serializer, urlEncoder);
            return encoder.Encode(a, A);
        }

        internal T E2<T>(string a)
        {
            try
            {
                var serializer = new JsonNetSerializer();
                IDateTimeProvider provider = new UtcDateTimeProvider();
                IJwtValidator validator = new JwtValidator(serializer, provider);
                var urlEncoder = new JwtBase64UrlEncoder();
                IJwtAlgorithm alg = new HMACSHA256Algorithm();
                IJwtDecoder decoder = new JwtDecoder(serializer, validator, urlEncoder, alg);
                return decoder.DecodeToObject<T>(a, A, verify: true);
            }
            catch (TokenExpiredException)
            {
                return default;
            }
            catch (SignatureVerificationException)
            {
                return default;
            }
        }
    }
}
