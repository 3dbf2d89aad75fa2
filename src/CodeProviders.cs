/*
 * Packs an object into a reversible text token and unpacks it again. Wzbvx.A signs the object as
 * an HS256 JWT under a per-call key, DES-encrypts that JWT, and formats a random six-digit number
 * together with the ciphertext. Wzbvx.B checks the token's shape and then reverses those steps.
 * Both keys come from the MD5 of the six-digit number, which travels in clear text at the front of
 * the token, so the receiver can recompute them. Wwt does the JWT signing and verifying. The small
 * class triples supply templates and marker strings: one returns an int array, one holds a static
 * string cache, and one fills that cache on first read by passing the array through T with two
 * numbers.
 */
using DwrUtility;
using System;
using System.Linq;
using JWT;

namespace Tool.Common
{
    /// <summary>
    /// Supplies the int array behind Qiaj.H; each call allocates a new array.
    /// </summary>
    class Mkptr
    {
        internal int[] Q() { return new int[]{5885, 5003, 5689, 6032, 2357, 6130}; }
    }
    class Ubqx
    {
        internal int[] N9() { return new int[]{5738, 2288, 5830, 4128, 2334, 3300, 2380, 3944, 2426, 5738, 2334, 5830, 2334}; }
    }
    class Wjto
    {
        internal int[] K() { return new int[]{7980, 4470, 6360, 4560, 7620, 4650}; }
    }
    class Awph
    {
        internal int[] R() { return new int[]{1261}; }
    }
    class Aooe
    {
        internal int[] Ji() { return new int[]{6243, 5307, 6035, 6399, 2499, 6503}; }
    }
    class Wle
    {
        /// <summary>
        /// Static cache for Qiaj.H. It stays null until that property is first read, and setting it
        /// back to null makes the next read rebuild it.
        /// </summary>
        internal static string Q0 { get; set; }
    }
    class Qiaj
    {
        /// <summary>
        /// Returns the cached string when it is set. Otherwise it runs the Mkptr array through T(5,
        /// 49), stores the result in Wle.Q0 and returns it, so the work happens once unless the
        /// cache is reset. Wzbvx.A formats this with the MD5 text and keeps ten characters, so the
        /// formatted result must be at least ten characters long or Substring throws.
        /// </summary>
        internal static string H { get { return Wle.Q0 ?? (Wle.Q0 = new Mkptr().Q().T(5, 49)); } }
    }
    class Lqmf
    {
        internal static string K3 { get; set; }
    }
    class Ivt
    {
        /// <summary>
        /// Same lazy pattern over Ubqx. Wzbvx.A builds the final token with it, passing the number
        /// as {0} and the ciphertext as {1}. Wzbvx.B reads the number from characters 0–5 and the
        /// ciphertext from index 12 up to the last character, so this template must lay the token
        /// out that way.
        /// </summary>
        internal static string U { get { return Lqmf.K3 ?? (Lqmf.K3 = new Ubqx().N9().T(80, 46)); } }
    }
    class Bgmau
    {
        internal static string P { get; set; }
    }
    class Ahfj
    {
        /// <summary>
        /// Lazily built marker that Wzbvx.B requires somewhere in an incoming token before it
        /// decodes anything.
        /// </summary>
        internal static string E { get { return Bgmau.P ?? (Bgmau.P = new Wjto().K().T(60, 90)); } }
    }
    class Suep
    {
        internal static string Wb { get; set; }
    }
    class Wjvo
    {
        /// <summary>
        /// Lazily built value that Wzbvx.B compares with the token's last character after
        /// upper-casing it.
        /// </summary>
        internal static string Ts { get { return Suep.Wb ?? (Suep.Wb = new Awph().R().T(36, 25)); } }
    }
    class Hsla
    {
        internal static string Z { get; set; }
    }
    class Ewr
    {
        /// <summary>
        /// Lazily built key template for Wzbvx.B. A token made by Wzbvx.A decodes only if
        /// formatting this with the same MD5 text gives the same first ten characters that Qiaj.H
        /// gives.
        /// </summary>
        internal static string Gr { get { return Hsla.Z ?? (Hsla.Z = new Aooe().Ji().T(3, 52)); } }

    }
    class Wzbvx
    {
        /// <summary>
        /// Builds the token in three layers: a JWT signed with a key derived from a random number,
        /// DES over that JWT, then the number and ciphertext placed into the Ivt.U template. The
        /// number is the only input the receiver needs to rebuild both keys.
        /// </summary>
        internal static string A<T>(T m)//加密
        {
            // The upper bound of Random.Next is exclusive, so the number runs from 100000 to
            // 999998 and always has six digits.
            var yzm = new Random().Next(100000, 999999);//六位随机数（明文，用于解密用）
            string yzmMd5 = yzm.ToString().ToMd5();//六位随机数MD5加密
            // Only the first ten characters of the formatted template become the HMAC key. The MD5
            // of the number is inserted before truncation, so each number yields its own key.
            var key = string.Format(Qiaj.H, yzmMd5).Substring(0, 10);//JWT密钥(原始密钥+yzmMd5值加密=>截取前十位)

            // The eight characters from index 2 through 9 of the MD5 text form the DES key. B
            // takes the same slice, so both sides agree as long as the MD5 text is at least ten
            // characters.
            string desKey = yzmMd5.Substring(2, 8);//desKey
            string sendJwt = new Wwt(key).A(m);//JWT加密
            var jm = EncryptionHelper.EncryptDes(sendJwt, desKey);//des加密
            // B finds these two values by fixed offsets, not by parsing the template, so changing
            // the template's layout breaks decoding.
            return string.Format(Ivt.U, yzm, jm);
        }
        /// <summary>
        /// Returns default(T) instead of throwing when input is rejected or fails. That covers
        /// empty text, text that is too short, a missing marker, a wrong last character, a number
        /// out of range, and any exception from slicing, DES or JWT decoding.
        /// </summary>
        internal static T B<T>(string str)//解密
        {
            try
            {
                if (string.IsNullOrWhiteSpace(str)) return default(T);
                // Thirty is the shortest accepted length. At exactly 30 characters, the ciphertext
                // slice below is 17 characters, from index 12 through 28.
                if (str.Length < 30) return default(T);
                if (!str.IsContains(Ahfj.E)) return default(T);
                if (str.LastOrDefault().ToString().ToUpper() != Wjvo.Ts) return default(T);
                // The first six characters are the clear-text number that seeded both keys.
                var yzm = str.Substring(0, 6).ToInt();/*yzm明文*/
                // Rejects any value that A could not have generated.
                if (yzm < 100000 || yzm > 999999) return default(T);

                // Skips the first twelve characters and drops the last one. For example, a
                // 40-character token yields 40 − 13 = 27 characters starting at index 12.
                var en = str.Substring(12, str.Length - 13);/*en 加密数据*/
                string yzmMd5 = yzm.ToString().ToMd5();//6位随机数MD5加密

                // Rebuilds the HMAC key the same way A does, but the template comes from Ewr.Gr.
                string itemKey = string.Format(Ewr.Gr, yzmMd5).Substring(0, 10);//JWT密钥
                string desKey = yzmMd5.Substring(2, 8);//desKey              
                string de = EncryptionHelper.DecryptDes(en, desKey);//Des解密
                // Wwt.B returns default(T) for signature and expiry failures; any other error
                // lands in the catch below.
                return new Wwt(itemKey).B<T>(de);//JWT解密
            }
            catch (Exception)
            {
                return default(T);
            }
        }
    }
    /// <summary>
    /// Wraps the JWT library around one key held in K, so the same instance can both sign and
    /// verify.
    /// </summary>
    class Wwt
    {
        internal string K { get; set; }
        internal Wwt(string k) { K = k; }
        /// <summary>
        /// Serialises m with Json.NET into the JWT payload and signs header and payload with
        /// HMAC-SHA256 under K. No expiry claim is added here, so a token has one only if m carries
        /// an exp property.
        /// </summary>
        internal string A(object m)//加密传入密钥和对象
        {
            var algorithm = new JWT.Algorithms.HMACSHA256Algorithm(); // symmetric
            JWT.IJsonSerializer serializer = new JWT.Serializers.JsonNetSerializer();
            JWT.IBase64UrlEncoder urlEncoder = new JWT.JwtBase64UrlEncoder();
            JWT.IJwtEncoder encoder = new JWT.JwtEncoder(algorithm, serializer, urlEncoder);
            return encoder.Encode(m, K);

        }
        /// <summary>
        /// Verifies the signature against K and, through the validator, checks any exp claim
        /// against the current UTC time. Only then does it deserialise the payload into T.
        /// </summary>
        internal T B<T>(string tk)//解密   传入JWT口令
        {
            try
            {
                JWT.IJsonSerializer serializer = new JWT.Serializers.JsonNetSerializer();
                JWT.IDateTimeProvider provider = new JWT.UtcDateTimeProvider();
                JWT.IJwtValidator validator = new JWT.JwtValidator(serializer, provider);
                JWT.IBase64UrlEncoder urlEncoder = new JWT.JwtBase64UrlEncoder();
                JWT.IJwtDecoder decoder = new JWT.JwtDecoder(serializer, validator, urlEncoder, new JWT.Algorithms.HMACSHA256Algorithm());
                // Passing true makes the decoder verify the signature and claims before returning
                // the object.
                return decoder.DecodeToObject<T>(tk, K, true);
            }
            catch (JWT.Exceptions.TokenExpiredException)
            {
                // Expired and badly signed tokens both yield default(T), so callers cannot tell
                // either case from an empty payload.
                return default(T);
            }
            catch (JWT.Exceptions.SignatureVerificationException)
            {
                // Any other exception, such as malformed token text, propagates to the caller;
                // Wzbvx.B catches it there.
                return default(T);
            }
        }
    }
    /// <summary>
    /// Supplies the array that Mhzl.D turns into its string.
    /// </summary>
    class Gka
    {
        internal int[] Ve() { return new int[]{1049, 1539, 1245, 1273, 783, 1441, 965}; }
    }
    class Xftuw
    {
        /// <summary>
        /// Cache slot for Mhzl.D; the setter is internal, so any code in the assembly can replace
        /// or reset the value.
        /// </summary>
        internal static string N { get; set; }
    }
    class Mhzl
    {
        /// <summary>
        /// On first read, passes the Gka array through T(27, 14) and stores the result in Xftuw.N;
        /// later reads return the stored string.
        /// </summary>
        internal static string D { get { return Xftuw.N ?? (Xftuw.N = new Gka().Ve().T(27, 14)); } }
    }
    class Savwq
    {
        internal int[] C() { return new int[]{7633, 6069, 6529, 4873}; }
    }
    class Znl
    {
        internal static string F { get; set; }
    }
    class Uaml
    {
        /// <summary>
        /// Same caching as Mhzl.D, built from Savwq's array with T(89, 92) and kept in Znl.F.
        /// </summary>
        internal static string Gr { get { return Znl.F ?? (Znl.F = new Savwq().C().T(89, 92)); } }
    }
    class Fyx
    {
        internal int[] Yr() { return new int[]{8118, 8268, 5043, 5493, 8718, 6618, 7818}; }
    }
    class Yhbll
    {
        internal static string X9 { get; set; }
    }
    class Gier
    {
        internal static string S { get { return Yhbll.X9 ?? (Yhbll.X9 = new Fyx().Yr().T(18, 75)); } }
    }
    class Juin
    {
        internal int[] F() { return new int[]{5018, 5294, 4972}; }
    }
    class Byx
    {
        internal static string Q { get; set; }
    }
    class Yzdv
    {
        /// <summary>
        /// Reads Byx.Q and falls back to Juin's array through T(50, 46) only while that field is
        /// null.
        /// </summary>
        internal static string T { get { return Byx.Q ?? (Byx.Q = new Juin().F().T(50, 46)); } }
    }
    class Dxmk
    {
        internal int[] Uk() { return new int[]{8712, 7744, 4664}; }
    }
    class Ngwgw
    {
        internal static string Kp { get; set; }
    }
    class Ntxf
    {
        /// <summary>
        /// Built from Dxmk's three values with T(88, 88), then held in Ngwgw.Kp for every later
        /// read.
        /// </summary>
        internal static string Z { get { return Ngwgw.Kp ?? (Ngwgw.Kp = new Dxmk().Uk().T(88, 88)); } }
    }
    class Psj
    {
        internal int[] V() { return new int[]{3935, 2371}; }
    }
    class Czlr
    {
        internal static string L { get; set; }
    }
    class Fqd
    {
        internal static string X { get { return Czlr.L ?? (Czlr.L = new Psj().V().T(25, 46)); } }
    }
    class Ktrr
    {
        internal int[] Dw() { return new int[]{7461, 7662, 7461, 3307, 5719, 5049, 4915}; }
    }
    class Azqh
    {
        internal static string R8 { get; set; }
    }
    class Grk
    {
        /// <summary>
        /// Fills Azqh.R8 once from Ktrr's array through T(91, 67); if something assigns Azqh.R8
        /// first, that value is returned instead.
        /// </summary>
        internal static string Ez { get { return Azqh.R8 ?? (Azqh.R8 = new Ktrr().Dw().T(91, 67)); } }
    }
    class Aobc
    {
        internal int[] Tx() { return new int[]{3708, 5353, 5306, 4601, 2439, 4272, 3473}; }
    }
    class Yttd
    {
        internal static string Wp { get; set; }
    }
    class Bdkx
    {
        internal static string Cz { get { return Yttd.Wp ?? (Yttd.Wp = new Aobc().Tx().T(42, 47)); } }
    }
    class Tnbo
    {
        internal int[] Ei() { return new int[]{4186, 4258}; }
    }
    class Pioe
    {
        internal static string Zv { get; set; }
    }
    class Trgw
    {
        internal static string Vc { get { return Pioe.Zv ?? (Pioe.Zv = new Tnbo().Ei().T(10, 36)); } }
    }
    class Goef
    {
        internal int[] A() { return new int[]{3708, 6763}; }
    }
    class Uegz
    {
        internal static string V { get; set; }
    }
    class Qxq
    {
        /// <summary>
        /// Same pattern: Goef's two values through T(68, 65), cached in Uegz.V.
        /// </summary>
        internal static string B { get { return Uegz.V ?? (Uegz.V = new Goef().A().T(68, 65)); } }
    }
    class Bdjz
    {
        internal int[] B() { return new int[]{4386, 3621, 3621, 2703}; }
    }
    class Jjte
    {
        internal static string Rl { get; set; }
    }
    class Igki
    {
        internal static string Tv { get { return Jjte.Rl ?? (Jjte.Rl = new Bdjz().B().T(51, 51)); } }
    }
    class Fur
    {
        internal int[] V() { return new int[]{3373}; }
    }
    class Bma
    {
        internal static string E { get; set; }
    }
    class Frknu
    {
        internal static string He { get { return Bma.E ?? (Bma.E = new Fur().V().T(45, 64)); } }
    }
    class Pol
    {
        internal int[] Xs() { return new int[]{112, 137, 114, 164}; }
    }
    class Rytut
    {
        internal static string A { get; set; }
    }
    class Avd
    {
        /// <summary>
        /// Because Rytut.A is settable from this assembly, assigning it changes what R returns from
        /// then on, and assigning null forces a rebuild from Pol's array.
        /// </summary>
        internal static string R { get { return Rytut.A ?? (Rytut.A = new Pol().Xs().T(60, 1)); } }
    }
    class Luoyp
    {
        internal int[] Wa() { return new int[]{6982, 6883, 10447, 7081, 11734}; }
    }
    class Xru
    {
        internal static string N4 { get; set; }
    }
    class Jauhj
    {
        internal static string Pz { get { return Xru.N4 ?? (Xru.N4 = new Luoyp().Wa().T(52, 99)); } }
    }
    class Mzfva
    {
        internal int[] U() { return new int[]{595, 448, 574}; }
    }
    class Ltz
    {
        internal static string W { get; set; }
    }
    class Zrrt
    {
        internal static string Y { get { return Ltz.W ?? (Ltz.W = new Mzfva().U().T(98, 7)); } }
    }
    class Iqo
    {
        internal int[] O1() { return new int[]{3764, 4014, 5814}; }
    }
    class Yawx
    {
        internal static string E6 { get; set; }
    }
    class Ymzvu
    {
        internal static string J { get { return Yawx.E6 ?? (Yawx.E6 = new Iqo().O1().T(64, 50)); } }
    }
    class Bes
    {
        internal int[] N() { return new int[]{3969, 4401, 4149, 4149, 4401, 3177, 4257}; }
    }
    class Bdmx
    {
        internal static string R { get; set; }
    }
    class Izrq
    {
        /// <summary>
        /// Caches in Bdmx.R the result of T(9, 36) over Bes's seven values.
        /// </summary>
        internal static string Yy { get { return Bdmx.R ?? (Bdmx.R = new Bes().N().T(9, 36)); } }
    }
    class Mwvp
    {
        internal int[] V() { return new int[]{8458}; }
    }
    class Jkrq
    {
        internal static string Kh { get; set; }
    }
    class Wqvy
    {
        internal static string Uj { get { return Jkrq.Kh ?? (Jkrq.Kh = new Mwvp().V().T(58, 75)); } }
    }
    class Psx
    {
        internal int[] Q() { return new int[]{6162, 6162, 3510}; }
    }
    class Dlve
    {
        internal static string N { get; set; }
    }
    class Kgjee
    {
        internal static string G { get { return Dlve.N ?? (Dlve.N = new Psx().Q().T(42, 51)); } }
    }
    class Mrqz
    {
        internal int[] E() { return new int[]{4608, 7317, 6498, 3663}; }
    }
    class Tcck
    {
        internal static string C { get; set; }
    }
    class Pcc
    {
        internal static string H { get { return Tcck.C ?? (Tcck.C = new Mrqz().E().T(72, 63)); } }
    }
    class Xsv
    {
        internal int[] H4() { return new int[]{3079, 2827, 3187, 2683, 1855}; }
    }
    class Ibmd
    {
        internal static string C2 { get; set; }
    }
    class Nfao
    {
        /// <summary>
        /// Caches in Ibmd.C2 the result of T(91, 36) over Xsv's array.
        /// </summary>
        internal static string W8 { get { return Ibmd.C2 ?? (Ibmd.C2 = new Xsv().H4().T(91, 36)); } }
    }
    class Tsf
    {
        internal int[] L() { return new int[]{2746, 3934, 2926, 3646, 4114}; }
    }
    class Qqz
    {
        internal static string It { get; set; }
    }
    class Plsd
    {
        internal static string Wl { get { return Qqz.It ?? (Qqz.It = new Tsf().L().T(46, 36)); } }
    }
    class Dyysk
    {
        internal int[] Gh() { return new int[]{5044, 6080, 3712, 6006}; }
    }
    class Lthrn
    {
        internal static string J { get; set; }
    }
    class Xykg
    {
        internal static string M2 { get { return Lthrn.J ?? (Lthrn.J = new Dyysk().Gh().T(86, 74)); } }
    }
    class Asyk
    {
        internal int[] R() { return new int[]{2891, 3461, 3195}; }
    }
    class Lem
    {
        internal static string L { get; set; }
    }
    class Eycm
    {
        internal static string Q { get { return Lem.L ?? (Lem.L = new Asyk().R().T(41, 38)); } }
    }
    class Nhoas
    {
        internal int[] U1() { return new int[]{505, 465, 329, 553}; }
    }
    class Yybg
    {
        internal static string F { get; set; }
    }
    class Sbyp
    {
        internal static string R { get { return Yybg.F ?? (Yybg.F = new Nhoas().U1().T(69, 4)); } }
    }
    class Fjyfq
    {
        internal int[] E() { return new int[]{6644, 6644, 6234}; }
    }
    class Wyiz
    {
        internal static string E { get; set; }
    }
    class Pjpm
    {
        /// <summary>
        /// Caches in Wyiz.E the result of T(84, 82) over Fjyfq's array.
        /// </summary>
        internal static string X { get { return Wyiz.E ?? (Wyiz.E = new Fjyfq().E().T(84, 82)); } }
    }
    class Rksr
    {
        internal int[] K() { return new int[]{4259, 3554, 5763, 3883}; }
    }
    class Dhacg
    {
        internal static string Bw { get; set; }
    }
    class Cvgr
    {
        internal static string V { get { return Dhacg.Bw ?? (Dhacg.Bw = new Rksr().K().T(76, 47)); } }
    }
    class Vgydh
    {
        internal int[] X() { return new int[]{10147, 5017, 7867, 7297}; }
    }
    class Mro
    {
        internal static string S { get; set; }
    }
    class Yix
    {
        internal static string C { get { return Mro.S ?? (Mro.S = new Vgydh().X().T(77, 95)); } }
    }
    class Jjxa
    {
        internal int[] Po() { return new int[]{521, 551, 426}; }
    }
    class Zcy
    {
        internal static string Mv { get; set; }
    }
    class Cmma
    {
        internal static string Nj { get { return Zcy.Mv ?? (Zcy.Mv = new Jjxa().Po().T(11, 5)); } }
    }
    class Ojyn
    {
        internal int[] X() { return new int[]{4969, 4141, 4141, 2623, 5475, 5567}; }
    }
    class Fmmko
    {
        internal static string N { get; set; }
    }
    class Fufg
    {
        internal static string V7 { get { return Fmmko.N ?? (Fmmko.N = new Ojyn().X().T(47, 46)); } }
    }
    class Lsc
    {
        internal int[] Yl() { return new int[]{9889, 6507, 10779, 10512, 6151, 7486, 9800}; }
    }
    class Aqql
    {
        internal static string B3 { get; set; }
    }
    class Aytg
    {
        /// <summary>
        /// Caches in Aqql.B3 the result of T(10, 89) over Lsc's seven values.
        /// </summary>
        internal static string Z { get { return Aqql.B3 ?? (Aqql.B3 = new Lsc().Yl().T(10, 89)); } }
    }
    class Zvj
    {
        internal int[] Kb() { return new int[]{1310}; }
    }
    class Gpsi
    {
        internal static string D4 { get; set; }
    }
    class Vzthw
    {
        internal static string X { get { return Gpsi.D4 ?? (Gpsi.D4 = new Zvj().Kb().T(50, 14)); } }
    }
    class Oir
    {
        internal int[] I() { return new int[]{848, 1283}; }
    }
    class Jqcm
    {
        internal static string V7 { get; set; }
    }
    class Zqls
    {
        internal static string B { get { return Jqcm.V7 ?? (Jqcm.V7 = new Oir().I().T(38, 15)); } }
    }
    class Whp
    {
        internal int[] Ti() { return new int[]{306, 556}; }
    }
    class Rtxt
    {
        internal static string Bs { get; set; }
    }
    class Wqs
    {
        /// <summary>
        /// Caches in Rtxt.Bs the result of T(51, 5) over Whp's two values.
        /// </summary>
        internal static string P6 { get { return Rtxt.Bs ?? (Rtxt.Bs = new Whp().Ti().T(51, 5)); } }
    }
    class Oju
    {
        internal int[] V3() { return new int[]{1903, 1147, 2386, 1441}; }
    }
    class Yqhj
    {
        internal static string Np { get; set; }
    }
    class Ihlq
    {
        internal static string Er { get { return Yqhj.Np ?? (Yqhj.Np = new Oju().V3().T(55, 21)); } }
    }
    class Icx
    {
        internal int[] J() { return new int[]{2573, 3533, 3353, 2123, 1493, 2093, 1583}; }
    }
    class Smgm
    {
        internal static string U8 { get; set; }
    }
    class Uzs
    {
        internal static string C { get { return Smgm.U8 ?? (Smgm.U8 = new Icx().J().T(23, 30)); } }
    }
    class Tip
    {
        internal int[] H() { return new int[]{549}; }
    }
    class Vmrv
    {
        internal static string Sb { get; set; }
    }
    class Hyruu
    {
        internal static string O { get { return Vmrv.Sb ?? (Vmrv.Sb = new Tip().H().T(85, 4)); } }
    }
    class Sxxm
    {
        internal int[] M() { return new int[]{3333, 2297, 2073, 1905, 2521, 2157}; }
    }
    class Evsg
    {
        internal static string A { get; set; }
    }
    class Dzae
    {
        internal static string S { get { return Evsg.A ?? (Evsg.A = new Sxxm().M().T(57, 28)); } }
    }
    class Tty
    {
        internal int[] M() { return new int[]{6395, 5513, 6584, 5702, 6773, 5072, 7592}; }
    }
    class Erncl
    {
        internal static string R { get; set; }
    }
    class Flws
    {
        /// <summary>
        /// Caches in Erncl.R the result of T(32, 63) over Tty's array.
        /// </summary>
        internal static string R { get { return Erncl.R ?? (Erncl.R = new Tty().M().T(32, 63)); } }
    }
    class Lxbz
    {
        internal int[] Nc() { return new int[]{2442, 2002, 1982, 1842, 1662}; }
    }
    class Oxi
    {
        internal static string Zr { get; set; }
    }
    class Pcgl
    {
        internal static string D { get { return Oxi.Zr ?? (Oxi.Zr = new Lxbz().Nc().T(42, 20)); } }
    }
    class Fpxz
    {
        internal int[] X() { return new int[]{5262, 3372, 6522, 4758, 4947, 3246, 6711}; }
    }
    class Vzvsu
    {
        internal static string Q8 { get; set; }
    }
    class Lya
    {
        internal static string Pq { get { return Vzvsu.Q8 ?? (Vzvsu.Q8 = new Fpxz().X().T(96, 63)); } }
    }
    class Cnp
    {
        internal int[] Jx() { return new int[]{1087, 1108, 1150, 1486, 2284, 2515, 1591}; }
    }
    class Exhz
    {
        internal static string O { get; set; }
    }
    class Mhkrt
    {
        internal static string A { get { return Exhz.O ?? (Exhz.O = new Cnp().Jx().T(79, 21)); } }
    }
    class Kdn
    {
        internal int[] E() { return new int[]{568, 428, 358, 368}; }
    }
    class Uqa
    {
        internal static string Y { get; set; }
    }
    class Usf
    {
        /// <summary>
        /// Caches in Uqa.Y the result of T(3, 5) over Kdn's array.
        /// </summary>
        internal static string Hp { get { return Uqa.Y ?? (Uqa.Y = new Kdn().E().T(3, 5)); } }
    }
    class Ureo
    {
        internal int[] Cs() { return new int[]{2009, 2207, 1343, 1595}; }
    }
    class Pljd
    {
        internal static string G { get; set; }
    }
    class Vzfjm
    {
        internal static string D { get { return Pljd.G ?? (Pljd.G = new Ureo().Cs().T(29, 18)); } }
    }
    class Cbuc
    {
        internal int[] Q() { return new int[]{5811, 9371, 10884, 9104, 10706, 6879}; }
    }
    class Jii
    {
        internal static string S { get; set; }
    }
    class Bjr
    {
        /// <summary>
        /// Caches in Jii.S the result of T(26, 89) over Cbuc's six values.
        /// </summary>
        internal static string X { get { return Jii.S ?? (Jii.S = new Cbuc().Q().T(26, 89)); } }
    }
    class Lgjk
    {
        /// <summary>
        /// Supplies a six-value array; like the other suppliers, it builds a new array on each
        /// call.
        /// </summary>
        internal int[] Vw() { return new int[]{951, 1347, 1226, 676, 1325, 1303}; }
    }
    class Htvvf
    {
        /// <summary>
        /// Static string slot that any code in the assembly can read or assign; it stays null until
        /// something sets it.
        /// </summary>
        internal static string Cu { get; set; }
    }
}
