namespace Tool.Common
{
    class Wajs
    {
        /// <summary>
        /// D starts null; no instance is created for it here.
        /// </summary>
        public Dxhj D { get; set; }
    }
}
