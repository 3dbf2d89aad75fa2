namespace Tool.Common
{
    class Uzoo
    {
        /// <summary>
        /// Returns the cached array itself, so a change by one caller is seen by all.
        /// </summary>
        internal static int[] Iy
        {
            get
            {
                var h = Cokh.U;
                if (h is null)
                {
                    h = new Skkf().N();
                    Cokh.U = h;
                }
                return h;
            }
        }
    }
}
