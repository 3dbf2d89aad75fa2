// Stands in for the package DeviceId: a small replacement written from the program's calls (serial of the disk holding "/").
using System;
using System.IO;
using System.Linq;

namespace DeviceId.Components
{
    public class SystemDriveSerialNumberDeviceIdComponent
    {
        public virtual string GetValue()
        {
            const string mounts = "/proc/self/mountinfo";
            if (File.Exists(mounts))
            {
                var root = File.ReadAllLines(mounts).Select(l => l.Split(' ')).LastOrDefault(f => f.Length > 4 && f[4] == "/");
                var uevent = root == null ? null : "/sys/dev/block/" + root[2] + "/uevent";
                var name = uevent != null && File.Exists(uevent) ? Field(File.ReadAllLines(uevent), "DEVNAME=") : null;
                var disk = name == null ? null : Disk(name);
                if (disk != null)
                {
                    foreach (var f in new[] { "/sys/block/" + disk + "/device/serial", "/sys/block/" + disk + "/serial" })
                    {
                        var v = File.Exists(f) ? File.ReadAllText(f).Trim() : null;
                        if (!string.IsNullOrEmpty(v))
                        {
                            return v;
                        }
                    }
                    var dev = "/sys/block/" + disk + "/dev";
                    var udev = File.Exists(dev) ? "/run/udev/data/b" + File.ReadAllText(dev).Trim() : null;
                    var s = udev != null && File.Exists(udev) ? Field(File.ReadAllLines(udev), "E:ID_SERIAL_SHORT=") : null;
                    if (!string.IsNullOrEmpty(s))
                    {
                        return s;
                    }
                }
            }
            throw new PlatformNotSupportedException("The serial number of the system drive cannot be read on this system.");
        }

        private static string Field(string[] lines, string key)
        {
            var line = lines.FirstOrDefault(l => l.StartsWith(key, StringComparison.Ordinal));
            return line?.Substring(key.Length).Trim();
        }

        private static string Disk(string name)
        {
            var dir = "/sys/block/" + name;
            if (Directory.Exists(dir))
            {
                var slaves = Directory.Exists(dir + "/slaves") ? Directory.GetFileSystemEntries(dir + "/slaves") : new string[0];
                return slaves.Length > 0 ? Disk(Path.GetFileName(slaves[0])) : name;
            }
            var parent = Directory.GetFileSystemEntries("/sys/block").FirstOrDefault(d => Directory.Exists(d + "/" + name));
            return parent == null ? null : Path.GetFileName(parent);
        }
    }
}
