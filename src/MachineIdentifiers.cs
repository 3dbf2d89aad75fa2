/*
 * Gathers hardware and OS identifiers in the background. Dih.B starts a task and returns at once,
 * and callers await Dih.A for the resulting Dvm. Each component class wraps a DeviceId component
 * or the OS-name query so that a failure becomes the exception message in place of a value. Any
 * field of Dvm may therefore hold error text rather than an identifier.
 */
using HtmlAgilityPack;
using System;
using Tool.Models;

namespace Tool.Common
{
    internal class Dih
    {
        internal static System.Threading.Tasks.Task<Dvm> A { get; set; }

        internal static bool B()
        {
            // Replaces any earlier task, so each call to B starts a fresh collection.
            A = System.Threading.Tasks.Task.Run(async () =>
            {
                try
                {
                    var tm = new Dvm
                    {
                        D = new Nad().A(),
                        E = new Pwp().A(),
                        F = new Mws().A(),
                        G = new Sdd().A(),
                        H = new Swu().A(),
                        I = Osf.A(),
                    };
                    // Up to three attempts at Ujtz.J, waiting 1, 2 and then 3 seconds after each
                    // null result. The wait also follows the last failed attempt, so the worst
                    // case adds 6 seconds.
                    for (int i = 1; i <= 3; i++)
                    {
                        tm.Ns = Ujtz.J();
                        if (tm.Ns != null)
                        {
                            break;
                        }
                        await System.Threading.Tasks.Task.Delay(1000 * i);
                    }
                    return tm;
                }
                catch (System.Exception ex)
                {
                    // If anything outside the per-component wrappers throws, only the message is
                    // returned in D and every other field is left unset.
                    return new Dvm
                    {
                        D = ex.Message,
                    };
                }
            });
            // Always true, because the task has only been started and its outcome is not known
            // here.
            return true;
        }
    }

    internal class Sdd : DeviceId.Components.SystemDriveSerialNumberDeviceIdComponent
    {
        internal string A()
        {
            try
            {
                return base.GetValue();
            }
            catch (Exception ex)
            {
                return ex.Message;
            }
        }
    }

    internal class Nad : DeviceId.Components.NetworkAdapterDeviceIdComponent
    {
        public Nad() : base(false, false)
        {
        }

        internal string A()
        {
            try
            {
                return base.GetValue();
            }
            catch (Exception ex)
            {
                return ex.Message;
            }
        }
    }

    internal class Pwp : DeviceId.Components.WmiDeviceIdComponent
    {
        public Pwp() : base(Zz.Tc, Zz.Sk, Zz.Vs)
        {
        }

        internal string A()
        {
            try
            {
                return base.GetValue();
            }
            catch (Exception ex)
            {
                return ex.Message;
            }
        }
    }

    internal class Mws : DeviceId.Components.WmiDeviceIdComponent
    {
        public Mws() : base(Zz.Wz, Zz.Eg, Zz.Vh)
        {
        }

        internal string A()
        {
            try
            {
                return base.GetValue();
            }
            catch (Exception ex)
            {
                return ex.Message;
            }
        }
    }

    internal class Swu : DeviceId.Components.WmiDeviceIdComponent
    {
        public Swu() : base(Zz.Ry, Zz.Zb, Zz.Bq)
        {
        }

        internal string A()
        {
            try
            {
                return base.GetValue();
            }
            catch (Exception ex)
            {
                return ex.Message;
            }
        }
    }

    internal class Osf
    {
        internal static string A()
        {
            try
            {
                // OSFullName comes from Microsoft.VisualBasic's ComputerInfo.
                var t = new Microsoft.VisualBasic.Devices.ComputerInfo().OSFullName;
                return t;
            }
            catch (Exception ex)
            {
                return ex.Message;
            }
        }
    }
}
