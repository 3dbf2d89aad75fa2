// Stands in for the package DeviceId: a small replacement written from the program's calls (no WMI here, so GetValue throws).
using System;

namespace DeviceId.Components
{
    public class WmiDeviceIdComponent
    {
        public WmiDeviceIdComponent(string name, string className, string propertyName)
        {
        }

        public virtual string GetValue()
        {
            throw new PlatformNotSupportedException("WMI is not available on this system.");
        }
    }
}
