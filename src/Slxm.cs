namespace Tool.Common
{
    internal class Slxm
    {
        private static bool? M { get; set; }

        /// <summary>
        /// Stores a through A1 and always returns true.
        /// </summary>
        internal static bool A(bool a)
        {
            A1(a);
            return true;
        }
        
        internal static void A1(bool a)
        {
            M = a;
        }

        internal static bool B()
        {
            return B1();
        }

        internal static bool B1()
        {
            // Reports true until A or A1 has stored a value.
            return M == null || M.Value;
        }
    }
}
