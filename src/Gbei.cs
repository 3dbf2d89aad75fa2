namespace Tool.Common
{
    class Gbei
    {
        /// <summary>
        /// C starts null; no instance is created here.
        /// </summary>
        public Awu C { get; set; }
    }
}
