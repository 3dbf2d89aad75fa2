// Stands in for the package DeviceId: a small replacement written from the program's calls (MAC addresses of the adapters).
using System.IO;
using System.Linq;
using System.Net.NetworkInformation;

namespace DeviceId.Components
{
    public class NetworkAdapterDeviceIdComponent
    {
        private readonly bool _excludeWireless;

        private readonly bool _excludeNonPhysical;

        public NetworkAdapterDeviceIdComponent(bool excludeWireless, bool excludeNonPhysical)
        {
            _excludeWireless = excludeWireless;
            _excludeNonPhysical = excludeNonPhysical;
        }

        public virtual string GetValue()
        {
            var macs = NetworkInterface.GetAllNetworkInterfaces()
                .Where(n => n.NetworkInterfaceType != NetworkInterfaceType.Loopback)
                .Where(n => !_excludeWireless || n.NetworkInterfaceType != NetworkInterfaceType.Wireless80211)
                .Where(n => !_excludeNonPhysical || IsPhysical(n))
                .Select(n => n.GetPhysicalAddress().GetAddressBytes())
                .Where(b => b.Length > 0 && b.Any(x => x != 0))
                .Select(b => string.Join(":", b.Select(x => x.ToString("X2"))))
                .Distinct()
                .OrderBy(m => m, System.StringComparer.Ordinal);
            return string.Join(",", macs);
        }

        private static bool IsPhysical(NetworkInterface n)
        {
            var sys = "/sys/class/net/" + n.Id;
            if (Directory.Exists(sys))
            {
                return Directory.Exists(sys + "/device");
            }
            return n.NetworkInterfaceType != NetworkInterfaceType.Tunnel && n.NetworkInterfaceType != NetworkInterfaceType.Ppp;
        }
    }
}
