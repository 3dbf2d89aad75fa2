/*
 * Runs a one-time check in the background. A waits until Ylp.A gives a non-empty value, pairs it
 * with Hmw.Vg, and calls C. C starts B on a pool thread and returns true without waiting. B wraps
 * the pair in a KeyValue, passes it through Wzbvx.A, posts it with HttBiz to Hqg.Qd, and reads an
 * int list back. When B succeeds, Iih.A runs and a file is written at ph, so later calls to A stop
 * early.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Threading.Tasks;
using DwrUtility;
using Tool.Models;

namespace Tool.Common
{
    internal class Yqou
    {
        /// <summary>
        /// Set by B when a non-empty list comes back; after that A returns false at once.
        /// </summary>
        private static bool M { get; set; }

        internal static async Task<bool> A()
        {
            // 执行一次
            if (M)
            {
                return false;
            }

            #region 开始初始化

            var ph = string.Format(Ydtg.G, E.D5).CreateDirByFilePath();
            // A file already at ph stops A before any polling or network call.
            if (File.Exists(ph))
            {
                return false;
            }

            string d;
            // Polls every 500 ms with no limit, so A does not finish until Ylp.A yields a value.
            while (true)
            {
                d = Ylp.A();
                if (d.HasValue())
                {
                    break;
                }

                await Task.Delay(500);
            }

            var v = Hmw.Vg();

            #endregion

            return C(d, v, ph);
        }

        internal static bool B(string d, string v)
        {
            try
            {
                var c = new KeyValue { Key = d, Value = v };
                var c1 = new KeyValue { Key = Wzbvx.A<KeyValue>(c) };
                DwrUtility.Https.HttpRequestBiz http = new HttBiz(Jjg.A());
                // Result blocks this thread until the request ends; a failure there is caught
                // below and gives false.
                var c2 = http.Exc<KeyValue>(Hqg.Qd, c1).Result;
                if (c2 == null)
                {
                    return false;
                }

                var k = Wzbvx.B<KeyValue<List<int>, string>>(c2.Key)?.Key;
                if (k == null)
                {
                    return false;
                }

                if (k.HasRow() == false)
                {
                    return false;
                }

                // M is set even if the list contains Ns.U, so A stops for the rest of the process.
                M = true;
                // True only when the list lacks Ns.U; a list holding only other values gives true.
                return k.Contains(Ns.U) == false;
            }
            catch (Exception)
            {
                return false;
            }
        }

        private static bool C(string d, string v, string ph)
        {
            Task.Run(() =>
            {
                if (B(d, v))
                {
                    Iih.A();
                    File.WriteAllText(ph.CreateDirByFilePath(), Jnx.X);
                }
            });
            // Returns as soon as the work is queued; its outcome shows only through Iih.A and the
            // file at ph.
            return true;
        }
    }
}
