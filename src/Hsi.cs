namespace Tool.Common
{
    class Hsi
    {
        /// <summary>
        /// W starts null; no instance is created here.
        /// </summary>
        public Hzn W { get; set; }
    }
}
