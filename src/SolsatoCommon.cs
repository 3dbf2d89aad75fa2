/*
 * Holds the program's shared text values as static fields, each computed once when the class is
 * first used. Every initializer builds a new helper object, takes the value one of its methods
 * returns, and passes it with two integer arguments to ObjectExt.T, which yields the stored value.
 * The C# runtime runs these initializers in declaration order before any static member is first
 * accessed. An exception in any one of them therefore surfaces as a TypeInitializationException
 * and leaves the whole class unusable. CipherDataExtensions supplies the one indirect path, used
 * only by DocLinkHtml.
 */
using HtmlAgilityPack;
using Models;
using RestSharp;
using System.Security.Cryptography;
using EmbedIO;
using System.Net.Sockets;
using System.Data.OleDb;
using DwrUtility;

namespace Tool.Common
{
    internal static class CipherDataExtensions
    {
        /// <summary>
        /// Wraps the read of a Dub instance's codes so that Wocf.Rw() runs first, then returns the
        /// array from Og unchanged; only the DocLinkHtml initializer below goes through it.
        /// </summary>
        internal static int[] GetCodes(this Dub data)
        {
            // Runs on every call and always before Og, so whatever Rw does has already happened by
            // the time the codes are read; removing it would change that order for DocLinkHtml.
            Wocf.Rw();
            return data.Og();
        }
    }

    internal class SolsatoCommon
    {
        /// <summary>
        /// Keeps only the first character of the result; the index throws IndexOutOfRangeException
        /// if ObjectExt.T returns an empty string, which would fail initialization of the whole
        /// class.
        /// </summary>
        internal static char chr = ObjectExt.T(new Ooau().I6(), 7, 74)[0];

        /// <summary>
        /// Like every field here, it is internal static and not readonly, so any code in the
        /// assembly can reassign it after initialization.
        /// </summary>
        internal static string cvitipLink = ObjectExt.T(new Iyh().Ht(), 90, 35);

        /// <summary>
        /// Same first-character rule as chr, with the same failure if the result is empty.
        /// </summary>
        internal static char chrQuJian = ObjectExt.T(new Iucy().C(), 14, 63)[0];

        /// <summary>
        /// The only field whose input comes through GetCodes rather than a direct method call, so
        /// Wocf.Rw() runs while this field is initialized, after all the fields declared above it.
        /// </summary>
        internal static string DocLinkHtml = ObjectExt.T(new Dub().GetCodes(), 11, 64);

        internal static string zhibo = ObjectExt.T(new Wihw().J5(), 32, 98);

        internal static string mailMsgUrl = ObjectExt.T(new Aglrg().Z(), 16, 15);

        internal static string zhiboLink = ObjectExt.T(new Sllw().I(), 51, 19);

        internal static string gsnLink = ObjectExt.T(new Dxn().C(), 23, 59);

        internal static string youdao = ObjectExt.T(new Nncu().B(), 97, 13);

        /// <summary>
        /// Stored as a string despite its name; any caller that needs a number must parse it
        /// itself.
        /// </summary>
        internal static string maxImageCount = ObjectExt.T(new Npmo().Hj(), 58, 96);

        internal static string thesaurus = ObjectExt.T(new Ekyw().N(), 40, 61);

        internal static string beishang = ObjectExt.T(new Tji().Nm(), 35, 15);

        internal static string Heading = ObjectExt.T(new Jpq().D(), 93, 86);

        internal static string yunImgUpload = ObjectExt.T(new Acj().Y(), 63, 52);

        internal static string baiduTextApi = ObjectExt.T(new Kdkg().Gl(), 15, 8);

        internal static string baiduToken = ObjectExt.T(new Zpak().B(), 61, 1);

        internal static string baiduHeadImgApi = ObjectExt.T(new Nea().Y(), 13, 67);

        internal static string mfskus = ObjectExt.T(new Bxha().Wp(), 71, 22);

        internal static string zuixin = ObjectExt.T(new Ppde().C(), 26, 95);

        internal static string guojiUrl = ObjectExt.T(new Amh().V(), 65, 74);

        internal static string d229uploadImg = ObjectExt.T(new Qkfg().R6(), 3, 64);

        internal static string mailNumUrl = ObjectExt.T(new Wgq().I6(), 25, 32);

        internal static string IpUrl = ObjectExt.T(new Jefw().C(), 56, 19);

        internal static string mail = ObjectExt.T(new Fxor().Is(), 64, 77);

        internal static string LinkMail = ObjectExt.T(new Bgy().Q(), 43, 30);

        internal static string SiteName = ObjectExt.T(new Yle().Xs(), 32, 29);

        internal static string text1 = ObjectExt.T(new Ggt().Lz(), 90, 67);

        internal static string text2 = ObjectExt.T(new Xel().X(), 37, 24);

        internal static string text3 = ObjectExt.T(new Nqb().X(), 22, 43);

        internal static string text4 = ObjectExt.T(new Xhh().My(), 2, 10);

        internal static string text5 = ObjectExt.T(new Zpul().Jd(), 16, 21);

        internal static string text6 = ObjectExt.T(new Xlmh().Z1(), 23, 80);

        internal static string text7 = ObjectExt.T(new Nisl().C(), 89, 13);

        internal static string K0 = ObjectExt.T(new Vxx().J2(), 67, 58);

        internal static string r1 = ObjectExt.T(new Jni().Mn(), 87, 59);

        internal static string t1 = ObjectExt.T(new Tdrn().S(), 65, 6);

        internal static string InitDocHao = ObjectExt.T(new Ebht().J9(), 17, 82);

        internal static string text8 = ObjectExt.T(new Msz().D(), 19, 30);

        internal static string text9 = ObjectExt.T(new Anq().D(), 5, 66);

        internal static string text10 = ObjectExt.T(new Cyvu().J8(), 3, 46);

        internal static string IKEA = ObjectExt.T(new Aru().H(), 45, 90);

        internal static string text11 = ObjectExt.T(new Qrb().R(), 6, 54);

        internal static string text12 = ObjectExt.T(new Yokv().Y(), 6, 20);

        internal static string text13 = ObjectExt.T(new Nuwc().D(), 36, 1);

        internal static string hongisKjFBBugLink = ObjectExt.T(new Cvtu().G(), 22, 47);

        internal static string youuOrderNum = ObjectExt.T(new Myk().A(), 19, 28);

        internal static string text14 = ObjectExt.T(new Okck().D(), 33, 86);

        internal static string Ikea = ObjectExt.T(new Azo().Un(), 16, 17);

        internal static string text15 = ObjectExt.T(new Ieak().Je(), 27, 5);

        internal static string text16 = ObjectExt.T(new Aiz().D(), 11, 6);

        /// <summary>
        /// Separate from Encrypt.KEY, which is computed by that class's own initializer and does
        /// not depend on anything in this class.
        /// </summary>
        internal static string key = ObjectExt.T(new Trv().Kl(), 79, 25);

        internal static string workPlatform = ObjectExt.T(new Zoq().T(), 70, 98);

        internal static string imgmoduleid = ObjectExt.T(new Wdkt().B(), 29, 43);

        internal static string Weixin = ObjectExt.T(new Jqsu().Fg(), 96, 39);

        internal static string yun100 = ObjectExt.T(new Vdbo().I6(), 68, 43);

        internal static string maybeUrl = ObjectExt.T(new Avu().I(), 94, 6);

        internal static string Online = ObjectExt.T(new Ysl().P(), 32, 65);

        internal static string DIY = ObjectExt.T(new Zgo().Cy(), 70, 94);

        internal static string JieHeBaoYuanrar = ObjectExt.T(new Abxc().C6(), 95, 60);

        internal static string mailGetUrl = ObjectExt.T(new Xti().J(), 19, 45);

        internal static string q9_1_Beginning = ObjectExt.T(new Tblw().Uv(), 47, 24);

        internal static string gundang = ObjectExt.T(new Bam().M(), 16, 89);

        internal static string SH = ObjectExt.T(new Gjt().W(), 3, 19);

        internal static string text17 = ObjectExt.T(new Gnfd().N(), 25, 59);

        internal static string text18 = ObjectExt.T(new Rabs().Q(), 68, 86);

        internal static string text19 = ObjectExt.T(new Awtr().L(), 91, 10);

        internal static string text20 = ObjectExt.T(new Wzhl().H(), 62, 44);

        internal static string text21 = ObjectExt.T(new Nyg().N(), 83, 69);

        internal static string lunboban = ObjectExt.T(new Vcbj().G(), 48, 69);

        internal static string baytyKey = ObjectExt.T(new Msu().Z(), 34, 40);

        internal static string text22 = ObjectExt.T(new Ryws().Q0(), 79, 42);

        internal static string firstKeysKey = ObjectExt.T(new Rmm().Gc(), 42, 19);

        internal static string text23 = ObjectExt.T(new Rmy().Eq(), 51, 51);

        internal static string hmlist = ObjectExt.T(new Cuq().G(), 26, 58);

        internal static string zbim_166_chat_sturl = ObjectExt.T(new Iyne().Ls(), 94, 76);

        internal static string aspnetservice = ObjectExt.T(new Zfcc().X(), 23, 29);

        /// <summary>
        /// Last initializer to run. Every field above is already set when it executes, although
        /// none of these initializers reads another field.
        /// </summary>
        internal static string baiduTokenUrl = ObjectExt.T(new Azeh().N4(), 59, 81);
    }
}
