namespace Tool.Common
{
    class Skkf
    {
        /// <summary>
        /// New array per call, but Uzoo keeps one instance and hands it out.
        /// </summary>
        internal int[] N()
        {
            return new int[] { 419, 773, 431, 695, 683, 683, 695, 689, 773, 533, 695, 695, 677, 305, 431, 695, 683, 683, 695, 689, 305, 539, 629, 701 };
        }
    }
}
