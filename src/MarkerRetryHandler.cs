/*
 * Repeats a request while its response body contains a configured marker text. A loads the on
 * switch, marker, delay and retry count from the settings. B1 checks every response, while B2
 * checks only responses detected as JSON, HTML or text. Both hand over to C, which re-runs the
 * request up to Ts times and calls nf when the marker never goes away.
 */
namespace Tool.Common
{
    using DwrUtility;
    using DwrRestSharp;
    using Tool.Models;
    using RestSharp;
    using System.Threading.Tasks;
    using System.Threading;
    using System;

    /// <summary>
    /// 重试
    /// </summary>
    internal class MarkerRetryHandler
    {
        #region 重试

        private static bool O { get; set; }

        private static string T { get; set; }

        private static int Ms { get; set; }

        private static int Ts { get; set; }

        /// <summary>
        /// 重试
        /// </summary>
        internal static void A(Ttdw m)
        {
            O = false;
            T = null;
            Ms = Ts = 0;
            // When Lmur.D8 does not contain Dgx.Yc, the settings stay reset and the
            // RetryFilePath.A file is kept.
            if (!Lmur.D8.IsContains(Dgx.Yc))
            {
                return;
            }
            // Retrying turns on only with N3 set and a non-empty marker N4. N5 is scaled by
            // Oytaj.Ki to give the delay in milliseconds used by Task.Delay.
            if (m.N3 && m.N4.HasValue())
            {
                O = m.N3;
                T = m.N4;
                Ms = m.N5 * Oytaj.Ki;
                Ts = m.N6;
            }
            // N7 is handled apart from N3, so the file is deleted even when retrying is off.
            if (m.N7)
            {
                DwrUtility.FileHelper.DeleteFile(RetryFilePath.A, false);
            }
        }

        internal static async Task<RestSharp.RestResponse> B1(string url, Func<Task<RestSharp.RestResponse>> func, Func<RestSharp.RestResponse> nf, CancellationTokenSource ct)
        {
            RestSharp.RestResponse t = await func();
            return await C(url, func, nf, t, ct);
        }

        internal static async Task<RestSharp.RestResponse> B2(string url, Func<Task<RestSharp.RestResponse>> func, Func<RestSharp.RestResponse> nf, CancellationTokenSource ct)
        {
            RestSharp.RestResponse t = await func();
            FileTypeModel m = t.GetFileType(url, true);
            if (m.FileType != FileTypeEnum.Json && m.FileType != FileTypeEnum.Html && m.FileType != FileTypeEnum.Txt)
            {
                return t;
            }
            return await C(url, func, nf, t, ct);
        }

        private static async Task<RestSharp.RestResponse> C(string url, Func<Task<RestSharp.RestResponse>> func, Func<RestSharp.RestResponse> nf, RestSharp.RestResponse res, CancellationTokenSource ct)
        {
            if (!O)
            {
                return res;
            }
            if (!res.Content.IsContains(T))
            {
                return res;
            }
            int n = 0;
            // Example: with Ts 3 and Ms 2000, each of up to three new requests comes after a 2 s
            // wait, and the first response without the marker is returned at once. With Ts 0, nf
            // is called straight away. Cancelling ct makes Task.Delay throw out of this method.
            for (int i = 0; i < Ts; i++)
            {
                n++;
                await Task.Delay(Ms, ct.Token);
                RestSharp.RestResponse t = await func();
                if (!t.Content.IsContains(T))
                {
                    return t;
                }
            }
            // Reached only after all Ts retries still contained the marker, so n equals Ts.
            Loh.Log(string.Format(Ss.Gd, n, url));
            return nf();
        }

        #endregion
    }
}
