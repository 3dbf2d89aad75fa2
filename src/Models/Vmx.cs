using System.Net;
using System.Net.Sockets;

namespace Tool.Common
{
    internal static class Vmx
    {
        internal static int B3()
        {
            TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
            try
            {
                listener.Start();
                return ((IPEndPoint)listener.LocalEndpoint).Port;
            }
            finally
            {
                listener.Stop();
            }
        }
    }
}
