namespace Tool.Models
{
    /// <summary>
    /// 翻译接口的请求
    /// </summary>
    internal class Gtp
    {
        public string[] q { get; set; }

        public string target { get; set; }
    }
}
