using DwrUtility;

namespace Tool.Common
{
    class Dikq
    {
        internal static string Wt
        {
            get
            {
                var h = Wzbu.H;
                // If T returns null, nothing is kept and every read recomputes.
                if (h is null)
                {
                    h = new Dtij().Ez().T(23, 53);
                    Wzbu.H = h;
                }
                return h;
            }
        }
    }
}
