using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Newtonsoft.Json;
using Tool.Models;

namespace Tool.Common
{
    internal static partial class Program
    {
        private static int Copy(string settings, List<string> urls)
        {
            var m = JsonConvert.DeserializeObject<Ttdw>(File.ReadAllText(settings)) ?? new Ttdw();
            var rpt = new ProgressReporter { Rt = d => Console.WriteLine(d.Message) };
            var res = Bat(m, urls, rpt);
            Action<string> ps = p => Console.WriteLine("open: " + p);
            Console.WriteLine(SiteCopyHelper.Tm(Path.GetFileName(settings), res, ps));
            Cpe.A(ps);
            return res.Count > 0 && res.All(r => r.IsSuccess) ? 0 : 1;
        }

        /// <summary>
        /// One run and result for each batch of the batch type (SiteCopyHelper.Gbus; all together when unset); E.G9 3 numbers the
        /// batches from 1 for the features that read a row each (Uxi.A22).
        /// </summary>
        internal static List<CopyRunResult> Bat(Ttdw m, List<string> urls, ProgressReporter rpt)
        {
            var res = new List<CopyRunResult>();
            var bs = SiteCopyHelper.Gbus(urls, m.Bt ?? BatchTypes.Bat0);
            for (int i = 0; i < bs.Count; i++)
            {
                if (E.G9 == 3)
                {
                    Uxi.A22 = i + 1;
                }
                Cpe.Pp();
                res.Add(SiteDownloader.A(m, bs[i].Bu, rpt));
                Cpe.Dp();
            }
            return res;
        }
    }
}
