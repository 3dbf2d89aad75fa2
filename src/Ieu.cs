using DwrUtility;

namespace Tool.Common
{
    class Ieu
    {
        internal static string Mq
        {
            get
            {
                var h = Vss.Zr;
                // Setting Vss.Zr beforehand makes Mq return that value instead.
                if (h is null)
                {
                    h = new Hrf().R().T(71, 4);
                    Vss.Zr = h;
                }
                return h;
            }
        }
    }
}
