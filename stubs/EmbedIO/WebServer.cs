// Stands in for the package EmbedIO: a small replacement written from the program's calls (an HttpListener server on 127.0.0.1).
using System;
using System.Net;
using System.Threading.Tasks;

namespace EmbedIO
{
    public class WebServer : IDisposable
    {
        private readonly HttpListener _listener = new HttpListener();

        public WebServer(int port)
        {
            _listener.Prefixes.Add("http://127.0.0.1:" + port + "/");
        }

        public Func<HttpListenerContext, Task> Handler { get; set; }

        public void Start()
        {
            _listener.Start();
            Task.Run(async () =>
            {
                while (_listener.IsListening)
                {
                    HttpListenerContext ctx;
                    try
                    {
                        ctx = await _listener.GetContextAsync().ConfigureAwait(false);
                    }
                    catch (Exception)
                    {
                        return;
                    }
                    _ = Task.Run(() => Answer(ctx));
                }
            });
        }

        private async Task Answer(HttpListenerContext ctx)
        {
            try
            {
                await Handler(ctx).ConfigureAwait(false);
            }
            catch (Exception)
            {
                try
                {
                    ctx.Response.StatusCode = 500;
                }
                catch (Exception)
                {
                }
            }
            try
            {
                ctx.Response.Close();
            }
            catch (Exception)
            {
            }
        }

        public void Dispose()
        {
            try
            {
                if (_listener.IsListening)
                {
                    _listener.Stop();
                }
                _listener.Close();
            }
            catch (ObjectDisposedException)
            {
            }
        }
    }
}
