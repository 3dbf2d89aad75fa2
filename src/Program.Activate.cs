using System;
using System.IO;
using System.Threading;
using Tool.Models;

namespace Tool.Common
{
    internal static partial class Program
    {
        private static int Activate()
        {
            Dhvz.A();
            Console.WriteLine("device code: " + Evvc.P);
            if (!Rjs.A())
            {
                Console.WriteLine("licence token: none held");
            }
            else
            {
                Console.WriteLine("licence token: " + (Cejt.F2 == null ? "refused" : "in force"));
            }
            Uoqxv.A(Itsm.A11);
            if (!Svth.G())
            {
                Console.WriteLine("clock: more than a day off the licence time");
            }
            Console.WriteLine("count allowed by the licence period: " + Sdc.A());
            var ph = string.Format(Ydtg.G, E.D5);
            var t = Yqou.A();
            if (!t.Wait(TimeSpan.FromSeconds(10)))
            {
                Console.Error.WriteLine("activate: no device string to send after 10 s; nothing was sent to the licence server (" + Jjg.A() + "); not activated");
                return 1;
            }
            if (!t.Result)
            {
                Console.WriteLine("activate: the activation marker exists (" + ph + "); no check was run");
                return 0;
            }
            for (int i = 0; i < 60; i++)
            {
                if (File.Exists(ph))
                {
                    Console.WriteLine("activate: accepted");
                    return 0;
                }
                Thread.Sleep(500);
            }
            Console.WriteLine("activate: the licence server (" + Jjg.A() + ") refused; not activated");
            return 1;
        }
    }
}
