using DwrUtility;

namespace Tool.Common
{
    class Lsnr
    {
        internal static string Jv
        {
            get
            {
                var h = Iqayy.V8;
                // A null result is never kept, so it is recomputed on each read.
                if (h is null)
                {
                    h = new Qnav().Q().T(8, 49);
                    Iqayy.V8 = h;
                }
                return h;
            }
        }
    }
}
