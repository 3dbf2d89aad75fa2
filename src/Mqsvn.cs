namespace Tool.Common
{
    class Mqsvn
    {
        /// <summary>
        /// R starts null; no instance is created here.
        /// </summary>
        public Ttsb R { get; set; }
    }
}
