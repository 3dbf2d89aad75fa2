namespace Tool.Common
{
    class Iqayy
    {
        /// <summary>
        /// Cache slot for Lsnr.Jv; null means not yet computed.
        /// </summary>
        internal static string V8 { get; set; }
    }
}
