using System;
using System.Collections.Generic;
using System.IO;
using Newtonsoft.Json;
using Tool.Models;

namespace Tool.Common
{
    internal static partial class Program
    {
        private static int Copy(string settings, List<string> urls)
        {
            var m = JsonConvert.DeserializeObject<Ttdw>(File.ReadAllText(settings)) ?? new Ttdw();
            var rpt = new Rpt { Rt = d => Console.WriteLine(d.Message) };
            var res = Wdl.A(m, urls, rpt);
            Action<string> ps = p => Console.WriteLine("open: " + p);
            Console.WriteLine(Cmst.Tm(Path.GetFileName(settings), new List<Res> { res }, ps));
            Cpe.A(ps);
            return res.IsSuccess ? 0 : 1;
        }
    }
}
