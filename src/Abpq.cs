using DwrUtility;

namespace Tool.Common
{
    class Abpq
    {
        /// <summary>
        /// Computed once and kept in Kuqzq.C5; later reads skip the conversion.
        /// </summary>
        internal static int Ig
        {
            get
            {
                if (Kuqzq.C5 != null) return Kuqzq.C5.Value;
                return (Kuqzq.C5 = new Cjdl().Lm().T(30, 84).ToInt()).Value;
            }
        }
    }
}
