using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Text;
using System.Threading.Tasks;
using DwrUtility;
using Tool.Common;
using Tool.Models;
using Xunit;

namespace Tool.Tests
{
    public class LicenceTests : IDisposable
    {
        private readonly string _e2 = E.E2;
        private readonly string _d5 = E.D5;
        private readonly string[] _w = Zmwk.W;
        private readonly List<Kls> _nl = Ftnc.Nl;
        private readonly string _a7 = Yixu.A7;
        private readonly long _a11 = Itsm.A11;
        private readonly List<string> _f2 = Cejt.F2;
        private readonly int _b = Xwta.B;
        private readonly bool _x = Mvqa.X;
        private readonly string _t0 = Pezbv.T0;
        private readonly string _ad = Ynae.Ad;
        private readonly string _se = Yvlns.Se;
        private readonly string _dir = Path.Combine(Path.GetTempPath(), "licence-" + Guid.NewGuid().ToString("N"));

        public void Dispose()
        {
            E.E2 = _e2;
            E.D5 = _d5;
            Zmwk.W = _w;
            Ftnc.Nl = _nl;
            Yixu.A7 = _a7;
            Itsm.A11 = _a11;
            Cejt.F2 = _f2;
            Xwta.B = _b;
            Mvqa.X = _x;
            Pezbv.T0 = _t0;
            Ynae.Ad = _ad;
            Yvlns.Se = _se;
            typeof(Svth).GetProperty("T", BindingFlags.Static | BindingFlags.NonPublic).SetValue(null, null);
            if (Directory.Exists(_dir))
            {
                Directory.Delete(_dir, true);
            }
            Gate.Close();
        }

        /// <summary>
        /// Answers every request the way the licence-server stand-in does.
        /// </summary>
        private static HttpListener Refuser(out int port)
        {
            TcpListener t = new TcpListener(IPAddress.Loopback, 0);
            t.Start();
            port = ((IPEndPoint)t.LocalEndpoint).Port;
            t.Stop();
            HttpListener l = new HttpListener();
            l.Prefixes.Add("http://127.0.0.1:" + port + "/");
            l.Start();
            Task.Run(() =>
            {
                while (l.IsListening)
                {
                    HttpListenerContext c;
                    try
                    {
                        c = l.GetContext();
                    }
                    catch (Exception)
                    {
                        return;
                    }
                    byte[] b = Encoding.UTF8.GetBytes("{\"Key\":\"\",\"Value\":\"\"}");
                    c.Response.ContentType = "application/json; charset=utf-8";
                    c.Response.OutputStream.Write(b, 0, b.Length);
                    c.Response.Close();
                }
            });
            return l;
        }

        [Fact]
        public void RefusalLeavesTheLicenceClosedAndNoMarker()
        {
            HttpListener l = Refuser(out int port);
            try
            {
                E.E2 = "127.0.0.1:" + port + "/";
                E.D5 = _dir;
                KeyValue r = new HttBiz(Jjg.A()).Exc<KeyValue>(Hqg.Qd, new KeyValue { Key = "x" }).Result;
                Assert.NotNull(r);
                Assert.Null(Wzbvx.B<KeyValue<List<int>, string>>(r.Key));

                Assert.False(Yqou.B("device", Hmw.Vg()));
                Task.Delay(500).Wait();
                Assert.False(File.Exists(string.Format(Ydtg.G, E.D5)));
                Assert.False(Gv.A19);
                Assert.False(Gv.E);
                Assert.Empty(Sram.N);
                Assert.True(Lix.A15);
                Assert.Null(Cejt.F2);
                Assert.Equal(0, Xwta.B);
                Assert.False(Mvqa.X);
            }
            finally
            {
                l.Close();
            }
        }

        /// <summary>
        /// A test token signed with the key Rjs derives from test holder values.
        /// </summary>
        private static void Token(string mcId, long end)
        {
            string[] ws = Enumerable.Range(0, 14).Select(i => "w" + (char)('a' + i)).ToArray();
            Ftnc.Nl = new List<Kls> { new Kls { Id = Guid.NewGuid(), B = "bz" } };
            string key = string.Concat(ws.Skip(4).Take(10).Select(s => s.Last())) + "z";
            ws[1] = Thr.GetToken(new Rei { McId = mcId, End = end }, key);
            Zmwk.W = ws;
            Rei m = Tds.De<Rei>(ws[1], key);
            Assert.Equal(mcId, m.McId);
            Assert.Equal(end, m.End);
        }

        private static void AssertRejected()
        {
            Cejt.F2 = null;
            Xwta.B = 0;
            Mvqa.X = false;
            Pezbv.T0 = "t";
            Assert.True(Rjs.A());
            Assert.Null(Cejt.F2);
            Assert.Equal(0, Xwta.B);
            Assert.False(Mvqa.X);
            Assert.Null(Pezbv.T0);
        }

        [Fact]
        public void TokenForAnotherDeviceIsRejected()
        {
            Yixu.A7 = "this-device";
            Itsm.A11 = DateTime.Now.Ticks;
            Token("other-device", DateTime.Now.AddDays(30).Ticks);
            AssertRejected();
        }

        [Fact]
        public void ExpiredTokenIsRejected()
        {
            Yixu.A7 = "this-device";
            Itsm.A11 = DateTime.Now.Ticks;
            Token("this-device", DateTime.Now.AddDays(-1).Ticks);
            AssertRejected();
        }

        [Fact]
        public void ClockADayOffIsRejected()
        {
            Assert.True(Uoqxv.A(DateTime.Now.AddDays(1).AddMinutes(1).Ticks));
            Assert.False(Svth.G());
            Assert.True(Svth.A(DateTime.Now.AddDays(-1).AddMinutes(-1).Ticks));
            Assert.False(Svth.G());
        }
    }
}
